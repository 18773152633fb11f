namespace LanlaZa;

using System;
using System.Runtime.InteropServices;
using System.Threading;

internal sealed partial class _IcadWorkspaceEvents_EventProvider
{
    /// <summary>
    /// Unadvises every sink still in the list and releases the connection point. Errors are
    /// swallowed, since this also runs on the finalizer thread.
    /// </summary>
    ~_IcadWorkspaceEvents_EventProvider() {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            if (m_ConnectionPoint != null) {
                int count = m_aEventSinkHelpers.Count;

                for (int index = 0; index < count; index++) {
                    _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                }
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
        catch (Exception) {
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }
}
