namespace SeltevelApp
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;

    internal sealed partial class _IOdaHostAppEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still in the list and releases the connection point. Errors are
        /// swallowed, since this also runs on the finalizer thread.
        /// </summary>
        ~_IOdaHostAppEvents_EventProvider()
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IOdaHostAppEvents_SinkHelper helper = (_IOdaHostAppEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
    }
}
