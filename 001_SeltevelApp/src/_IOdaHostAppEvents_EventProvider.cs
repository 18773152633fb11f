/*
 * Implements the managed events of the host's progress, audit and password interface by connecting
 * sink objects to the host's COM connection point. The connection point is looked up lazily on the
 * first add_ call. Each subscription gets its own sink helper, advised separately with its own
 * cookie and kept in one shared list. Each remove_ call finds the first sink holding an equal
 * delegate for that event and unadvises it; when that was the last sink, it releases the
 * connection point and drops the list, so the next add_ starts over. Every add and remove locks on
 * the provider instance, so the list and the connection point always change together.
 */
namespace SeltevelApp
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class _IOdaHostAppEvents_EventProvider : _IOdaHostAppEvents_Event, IDisposable
    {
        /// <summary>
        /// Set by the constructor and kept for the provider's lifetime, so Init can look the
        /// connection point up again after it has been released.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per subscription, in the order they were added. It is null before
        /// Init and again after the last sink is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected; every add_ method tests it to decide whether to call Init
        /// first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Asks the container for the connection point of the event interface and starts an empty
        /// sink list. If FindConnectionPoint fails, the exception leaves both fields unchanged, so
        /// the add_ call that triggered Init adds nothing.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            // The interface ID is built from sixteen raw bytes in Guid's byte order; changing any
            // byte selects a different connection point.
            Guid riid = new Guid(new byte[] { 
                0x80, 0x5e, 0xa7, 0x5f, 0x12, 0xd1, 0x86, 0x41, 0xad, 0x8e, 9, 0x92, 0xd7, 0xf1, 0x34, 0x75
             });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            // A fresh list is created on every connect, so sinks from an earlier connection never
            // mix with the new one.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes a handler to Step by creating a new sink, advising it and recording its
        /// cookie. Adding the same handler twice creates two sinks, so the handler then runs twice
        /// per event and must be removed twice.
        /// </summary>
        public void add_Step(_IOdaHostAppEvents_StepEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                // The lockTaken form of Monitor.Enter lets the finally block release the lock only
                // when it was actually acquired, even if Enter is interrupted.
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    // Lazy connect: this runs on the first subscription, and again on the first
                    // one after all sinks were removed.
                    this.Init();
                }
                _IOdaHostAppEvents_SinkHelper item = new _IOdaHostAppEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise runs before the delegate is stored, so if Advise throws, nothing is added
                // to the list. For the short gap before the assignment below, the sink is live
                // with no delegate and ignores any calls.
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_StepDelegate = value;
                // The list is the only place the cookie is kept; remove_Step finds it here to
                // unadvise the sink.
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Scans the sinks in order for the first one whose Step delegate equals value. Delegate
        /// equality compares target and method, so a new delegate made from the same method on the
        /// same object also matches. The call does nothing when there are no sinks or no match.
        /// </summary>
        public void remove_Step(_IOdaHostAppEvents_StepEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is read before any removal. It serves both as the loop bound and as
                    // the test for whether the matched sink was the last one.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _IOdaHostAppEvents_SinkHelper helper = (_IOdaHostAppEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // The null check comes first because sinks created for other events
                            // leave this field null.
                            if ((helper.m_StepDelegate != null) && helper.m_StepDelegate.Equals(value))
                            {
                                // At most one sink is removed and unadvised per call, and then the
                                // loop exits, so one remove drops exactly one subscription.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: with three sinks, count is 3 and the connection stays
                                // open. With a single sink, count is 1, the list is now empty, and
                                // control falls through to release the connection point.
                                if (count > 1)
                                {
                                    break;
                                }
                                // Releasing and nulling the connection point returns the provider
                                // to its initial state, so the next add_ calls Init again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // With the list null, later remove_ calls return at once until an
                                // add_ reconnects.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Each sink fills only m_StartDelegate. A Start sink is still advised for the whole
        /// interface, so it receives Step, Stop and the other calls too, and ignores them.
        /// </summary>
        public void add_Start(_IOdaHostAppEvents_StartEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IOdaHostAppEvents_SinkHelper item = new _IOdaHostAppEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_StartDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Matching looks only at the Start field, so a sink added for another event is never
        /// removed here, even if it holds the same target method.
        /// </summary>
        public void remove_Start(_IOdaHostAppEvents_StartEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _IOdaHostAppEvents_SinkHelper helper = (_IOdaHostAppEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_StartDelegate != null) && helper.m_StartDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Every advised sink receives every notification from the host. With n subscriptions
        /// across all events, each Stop is delivered n times, and only sinks holding a Stop
        /// delegate act on it.
        /// </summary>
        public void add_Stop(_IOdaHostAppEvents_StopEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IOdaHostAppEvents_SinkHelper item = new _IOdaHostAppEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_StopDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// If the match sits at index 2 of five sinks, RemoveAt shifts the later sinks down. The
        /// loop breaks right after, so the shifted indices are never read.
        /// </summary>
        public void remove_Stop(_IOdaHostAppEvents_StopEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _IOdaHostAppEvents_SinkHelper helper = (_IOdaHostAppEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_StopDelegate != null) && helper.m_StopDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// SetLimit sinks pass the host's integer a to value unchanged.
        /// </summary>
        public void add_SetLimit(_IOdaHostAppEvents_SetLimitEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IOdaHostAppEvents_SinkHelper item = new _IOdaHostAppEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_SetLimitDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// A null value matches nothing here, because sinks with a null field are skipped and a
        /// stored delegate never equals null.
        /// </summary>
        public void remove_SetLimit(_IOdaHostAppEvents_SetLimitEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _IOdaHostAppEvents_SinkHelper helper = (_IOdaHostAppEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_SetLimitDelegate != null) && helper.m_SetLimitDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Holding the lock across the null test and Advise means a concurrent remove cannot
        /// release the connection point between those two steps.
        /// </summary>
        public void add_AuditError(_IOdaHostAppEvents_AuditErrorEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IOdaHostAppEvents_SinkHelper item = new _IOdaHostAppEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_AuditErrorDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        public void remove_AuditError(_IOdaHostAppEvents_AuditErrorEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _IOdaHostAppEvents_SinkHelper helper = (_IOdaHostAppEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_AuditErrorDelegate != null) && helper.m_AuditErrorDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // If Unadvise throws, the sink is already out of the list and the
                                // connection point stays open; the finally block still releases
                                // the lock.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// AuditMessage sinks pass the host's message string to value unchanged.
        /// </summary>
        public void add_AuditMessage(_IOdaHostAppEvents_AuditMessageEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IOdaHostAppEvents_SinkHelper item = new _IOdaHostAppEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_AuditMessageDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Only the first equal AuditMessage delegate is removed; duplicates added earlier stay
        /// subscribed until they are removed separately.
        /// </summary>
        public void remove_AuditMessage(_IOdaHostAppEvents_AuditMessageEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _IOdaHostAppEvents_SinkHelper helper = (_IOdaHostAppEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_AuditMessageDelegate != null) && helper.m_AuditMessageDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The four strings from the host reach value in the same order: a, b, c, d.
        /// </summary>
        public void add_AuditErrorEx(_IOdaHostAppEvents_AuditErrorExEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IOdaHostAppEvents_SinkHelper item = new _IOdaHostAppEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_AuditErrorExDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// AuditErrorEx and AuditError use separate fields, so removing a handler from one leaves
        /// any subscription to the other in place.
        /// </summary>
        public void remove_AuditErrorEx(_IOdaHostAppEvents_AuditErrorExEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _IOdaHostAppEvents_SinkHelper helper = (_IOdaHostAppEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_AuditErrorExDelegate != null) && helper.m_AuditErrorExDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Each GetPassword subscription has its own sink. Each handler is therefore reached
        /// through a separate host call, not through a shared multicast delegate.
        /// </summary>
        public void add_GetPassword(_IOdaHostAppEvents_GetPasswordEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IOdaHostAppEvents_SinkHelper item = new _IOdaHostAppEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_GetPasswordDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The connection point is shared by all event kinds, so removing the last remaining sink
        /// here disconnects the provider entirely, whichever event that sink served.
        /// </summary>
        public void remove_GetPassword(_IOdaHostAppEvents_GetPasswordEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _IOdaHostAppEvents_SinkHelper helper = (_IOdaHostAppEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_GetPasswordDelegate != null) && helper.m_GetPasswordDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if container does not implement
        /// IConnectionPointContainer. No connection is made until the first handler is added.
        /// </summary>
        public _IOdaHostAppEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        /// <summary>
        /// Runs Finalize through reflection, since C# cannot call it directly, and then suppresses
        /// the finalizer, so finalization does not run a second time during collection.
        /// </summary>
        public void Dispose()
        {
            typeof(_IOdaHostAppEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
