/*
 * Receives callbacks from the host's event connection point and forwards each one to at most one
 * managed delegate. The event provider creates one instance per subscription and fills a single
 * delegate field plus the advise cookie. Every other delegate field stays null, so the host's
 * calls for other event kinds fall through the null checks and do nothing.
 */
namespace SeltevelApp
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IOdaHostAppEvents_SinkHelper : _IOdaHostAppEvents
    {
        public _IOdaHostAppEvents_StepEventHandler m_StepDelegate;
        public _IOdaHostAppEvents_StartEventHandler m_StartDelegate;
        public _IOdaHostAppEvents_StopEventHandler m_StopDelegate;
        public _IOdaHostAppEvents_SetLimitEventHandler m_SetLimitDelegate;
        public _IOdaHostAppEvents_AuditErrorEventHandler m_AuditErrorDelegate;
        public _IOdaHostAppEvents_AuditMessageEventHandler m_AuditMessageDelegate;
        public _IOdaHostAppEvents_AuditErrorExEventHandler m_AuditErrorExDelegate;
        public _IOdaHostAppEvents_GetPasswordEventHandler m_GetPasswordDelegate;
        /// <summary>
        /// Cookie returned by Advise when this sink was connected; the provider's remove_ methods
        /// pass it to Unadvise to detach exactly this sink.
        /// </summary>
        public int m_dwCookie;

        public void Step()
        {
            if (this.m_StepDelegate != null)
            {
                this.m_StepDelegate();
            }
        }

        public void Start(string a)
        {
            if (this.m_StartDelegate != null)
            {
                this.m_StartDelegate(a);
            }
        }

        public void Stop()
        {
            if (this.m_StopDelegate != null)
            {
                this.m_StopDelegate();
            }
        }

        public void SetLimit(int a)
        {
            if (this.m_SetLimitDelegate != null)
            {
                this.m_SetLimitDelegate(a);
            }
        }

        public void AuditError(string a)
        {
            if (this.m_AuditErrorDelegate != null)
            {
                this.m_AuditErrorDelegate(a);
            }
        }

        public void AuditMessage(string a)
        {
            if (this.m_AuditMessageDelegate != null)
            {
                this.m_AuditMessageDelegate(a);
            }
        }

        public void AuditErrorEx(string a, string b, string c, string d)
        {
            if (this.m_AuditErrorExDelegate != null)
            {
                this.m_AuditErrorExDelegate(a, b, c, d);
            }
        }

        /// <summary>
        /// The host passes b by reference. When a handler is set, its out value replaces b and
        /// travels back to the host; with no handler, b goes back unchanged.
        /// </summary>
        public void GetPassword(string a, ref string b)
        {
            if (this.m_GetPasswordDelegate != null)
            {
                this.m_GetPasswordDelegate(a, out b);
            }
        }

        /// <summary>
        /// Internal, so sinks are created inside this assembly. The cookie starts at zero until
        /// Advise assigns a real one.
        /// </summary>
        internal _IOdaHostAppEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_StepDelegate = null;
            this.m_StartDelegate = null;
            this.m_StopDelegate = null;
            this.m_SetLimitDelegate = null;
            this.m_AuditErrorDelegate = null;
            this.m_AuditMessageDelegate = null;
            this.m_AuditErrorExDelegate = null;
            this.m_GetPasswordDelegate = null;
        }
    }
}
