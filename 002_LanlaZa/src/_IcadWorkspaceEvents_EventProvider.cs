/*
 * Connects .NET delegates to a COM connection point. Each add_ method creates a sink helper,
 * advises it on a connection point found through the container given to the constructor, and
 * records the helper and its cookie in one list shared by all events. Each remove_ method finds
 * the first helper holding an equal delegate for its event and unadvises it; when that was the
 * last helper, it also releases the connection point and drops the list. Init creates the
 * connection point and the list lazily on the first add and creates them again after they are torn
 * down, so the two fields are null or set together. Every add and remove runs under a Monitor lock
 * on this instance, which serializes subscription changes across threads. Dispose runs the type's
 * Finalize through reflection and then suppresses finalization.
 */
namespace LanlaZa;

using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

/// <summary>
/// Handles the Connection Point protocol and provides easier event
/// semantics and accessors.
/// </summary>
internal sealed partial class _IcadWorkspaceEvents_EventProvider : _IcadWorkspaceEvents_Event, IDisposable
{
    /// <summary>
    /// Set only by the constructor and never cleared. Init queries it each time the connection
    /// point has to be found again, including when a new handler is added after the last one was
    /// removed.
    /// </summary>
    private IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Holds one sink helper per successful add, for all events together, in subscription order. It
    /// is null until the first add calls Init and is set back to null when the last helper is
    /// removed. Remove methods treat null as nothing subscribed, and entries are cast back to
    /// _IcadWorkspaceEvents_SinkHelper on read.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Null means the connection point was not yet found or has been released. Add methods test it
    /// to decide whether Init must run, and it is non-null exactly while m_aEventSinkHelpers is
    /// non-null, given how Init and the remove methods assign the two.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;

    /// <summary>
    ///	Constructor. Takes an object that will implement the connections
    ///	point container interface to attach to.
    ///
    ///	Parameters:
    ///		container = object implementing the IConnectionPointContainer interface
    ///			to be used to attach sinks to
    /// </summary>
    public _IcadWorkspaceEvents_EventProvider(object container) {
        // The cast happens at construction, so an object without IConnectionPointContainer fails
        // here with InvalidCastException rather than at the first subscription. For a COM object
        // the cast performs a QueryInterface through its runtime callable wrapper.
        m_ConnectionPointContainer = (IConnectionPointContainer)container;
    }

    /// <summary>
    ///	Internal methods that finds the interface in the connectionpoint
    ///	container, has a list for holding all active event handlers and
    ///	attaches to the shared object type connectionpoints for the source
    ///	interface.
    /// </summary>
    private void Init() {
        IConnectionPoint connectionPoint = null;
        // These sixteen bytes form the interface identifier of the outgoing interface whose
        // connection point is requested. The Guid(byte[]) constructor accepts only an array of
        // exactly 16 bytes.
        Guid iid = new Guid(new byte[] { 0xd1, 0xc1, 0x11, 0x80, 0x36, 0x7e, 0xd1, 0x11, 0xbc, 0x5a, 0x00, 0x60, 0x08, 0x96, 0x08, 0xa4 });

        // FindConnectionPoint in the ComTypes interface is not marked PreserveSig, so a failing
        // result is thrown as an exception. Neither field below is then assigned, both stay null,
        // and the next add call runs Init again.
        m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
        // The connection point is assigned before the list is created, so a throw from the lookup
        // leaves both fields null together, never a list without a connection point.
        m_ConnectionPoint = (IConnectionPoint)connectionPoint;
        // A fresh empty list replaces any earlier one. Init runs only while m_ConnectionPoint is
        // null, which this class lets happen only while the list is also null, so no live helper
        // is ever dropped here.
        m_aEventSinkHelpers = new ArrayList();
    }

    /// <summary>
    ///	Adds an event handler to the delegate so it can recieve events. It
    ///	will find the correct event semantics start method and attach itself
    ///	to the COM object.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void add_StartupApp(_IcadWorkspaceEvents_StartupAppEventHandler handler) {
        // This flag becomes true only once Monitor.Enter has actually acquired the lock. The
        // finally block therefore never calls Monitor.Exit for a lock this thread does not hold.
        bool lockTaken = false;

        try {
            // Locks on the provider instance itself. Every add_ and remove_ method takes this same
            // lock, so the lazy Init, the Advise call and the list update act as one step relative
            // to other subscription calls.
            Monitor.Enter(this, ref lockTaken);
            // True on the first subscription, or on the first one after the last handler of any
            // event was removed. Init must then find the connection point and create the list
            // before Advise can be called.
            if (m_ConnectionPoint == null) {
                Init();
            }
            // Each subscription gets its own sink object, so three StartupApp handlers mean three
            // separate Advise connections, each removable later by its own cookie.
            _IcadWorkspaceEvents_SinkHelper helper = new _IcadWorkspaceEvents_SinkHelper();
            int cookie = 0;

            // Registers the helper with the application. If Advise throws, the helper never
            // reaches the list, and the finally block still releases the lock.
            m_ConnectionPoint.Advise(helper, out cookie);
            // The cookie is the only handle Unadvise accepts, so it is stored on the helper that a
            // remove method later finds by delegate.
            helper.m_dwCookie = cookie;
            // Only this event's delegate field is assigned here. That is what lets
            // remove_StartupApp tell its helpers apart from those created for other events.
            helper.m_StartupAppDelegate = handler;
            // Helpers are appended at the end. If the same delegate is subscribed twice, the
            // earlier subscription is the one a remove call finds first.
            m_aEventSinkHelpers.Add(helper);
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Removes an event handler from the delegate so it will no longer
    ///	recieve events.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void remove_StartupApp(_IcadWorkspaceEvents_StartupAppEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // Null means no handler of any event is subscribed, either before the first add or
            // after the last removal. The call then returns without touching the connection point.
            if (m_aEventSinkHelpers != null) {
                // count is read before any removal and is not updated after RemoveAt. This causes
                // no stale read, because the loop exits right after a removal.
                int count = m_aEventSinkHelpers.Count, index = 0;

                // The list can be empty when Init ran but the first Advise threw. This guard keeps
                // the do-while from reading index 0 of an empty list.
                if (0 < count) {
                    do {
                        // Every entry is a sink helper, because only the add_ methods put items in
                        // this list.
                        _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // The null test skips helpers whose StartupApp field this provider did not
                        // set. Delegate Equals compares target and method, so a separately created
                        // but equal delegate still matches, while a null handler never matches.
                        if (helper.m_StartupAppDelegate != null && helper.m_StartupAppDelegate.Equals(handler)) {
                            // The helper leaves the list before Unadvise runs, so even if Unadvise
                            // throws, the list no longer holds it.
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Disconnects only this sink. Helpers for other handlers keep their
                            // own connections.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count still holds the size before removal. With count 3 and a match
                            // at index 1, two helpers remain, so the connection point stays and
                            // only this one match is removed.
                            if (1 < count) {
                                break;
                            }

                            // Reached only when count was 1, so the list is now empty. Releasing
                            // the wrapper drops this provider's reference to the connection point.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Clearing both fields together restores the uninitialized state, so
                            // the next add_ call for any event runs Init and calls
                            // FindConnectionPoint again.
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        // No match at this index. With count 2 and no equal delegate, the loop
                        // checks indices 0 and 1, then ends without changing anything or throwing.
                        index = index + 1;
                    } while (index < count);
                }
            }
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Adds an event handler to the delegate so it can recieve events. It
    ///	will find the correct event semantics start method and attach itself
    ///	to the COM object.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void add_New(_IcadWorkspaceEvents_NewEventHandler handler) {
        bool lockTaken = false;

        try {
            // Takes the same instance lock as the other subscription methods, so a concurrent
            // remove cannot null the connection point between the check below and Advise.
            Monitor.Enter(this, ref lockTaken);
            // Shares one connection point with every other event. A New handler added while Open
            // handlers exist reuses the existing connection and skips Init.
            if (m_ConnectionPoint == null) {
                Init();
            }
            _IcadWorkspaceEvents_SinkHelper helper = new _IcadWorkspaceEvents_SinkHelper();
            int cookie = 0;

            // A new connection is made even when an equal New delegate is already subscribed.
            // Adding the same handler twice yields two helpers, and two remove_New calls are
            // needed.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // Sets only the New field, which is the field remove_New compares against.
            helper.m_NewDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Removes an event handler from the delegate so it will no longer
    ///	recieve events.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void remove_New(_IcadWorkspaceEvents_NewEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // The helper list is shared by all events, so a non-null list here may hold only
            // helpers for other events. The loop then finds no New match and does nothing.
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count, index = 0;

                if (0 < count) {
                    do {
                        _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // Example: the list holds one New helper and one Open helper, so count is
                        // 2. At index 0 the New delegate matches, and at index 1 the New field is
                        // null and the helper is skipped.
                        if (helper.m_NewDelegate != null && helper.m_NewDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // In that example count is 2, so the method breaks here and the Open
                            // helper keeps the connection point alive.
                            if (1 < count) {
                                break;
                            }

                            // Runs only when the removed New helper was the sole entry, and so the
                            // sole subscriber of any event.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = index + 1;
                    } while (index < count);
                }
            }
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Adds an event handler to the delegate so it can recieve events. It
    ///	will find the correct event semantics start method and attach itself
    ///	to the COM object.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void add_Open(_IcadWorkspaceEvents_OpenEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // A null connection point here also means the list is null. Init sets up both before
            // the Advise below uses them.
            if (m_ConnectionPoint == null) {
                Init();
            }
            _IcadWorkspaceEvents_SinkHelper helper = new _IcadWorkspaceEvents_SinkHelper();
            int cookie = 0;

            // Advise is called while the lock is held, so callbacks that the source delivers
            // synchronously during Advise run with the lock still owned by this thread.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // The handler is stored after Advise has returned the cookie. The helper is then
            // listed, which is what remove_Open searches.
            helper.m_OpenDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Removes an event handler from the delegate so it will no longer
    ///	recieve events.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void remove_Open(_IcadWorkspaceEvents_OpenEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // Removal never needs Init. With nothing subscribed the list is null and the call
            // returns at once.
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count, index = 0;

                if (0 < count) {
                    do {
                        _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // Helpers are compared in list order. If the same Open delegate was added
                        // twice, the earlier helper is removed and the later one stays subscribed.
                        if (helper.m_OpenDelegate != null && helper.m_OpenDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Uses the cookie saved by add_Open for this exact helper, so other
                            // Open subscriptions are untouched.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (1 < count) {
                                break;
                            }

                            // With count equal to 1, the only helper just left, so nothing else
                            // needs the connection point.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = index + 1;
                    } while (index < count);
                }
            }
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Adds an event handler to the delegate so it can recieve events. It
    ///	will find the correct event semantics start method and attach itself
    ///	to the COM object.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void add_Save(_IcadWorkspaceEvents_SaveEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // Only add methods call Init. A provider that never has a handler added never looks up
            // the connection point.
            if (m_ConnectionPoint == null) {
                Init();
            }
            // The helper object is the sink that the connection point receives through Advise. The
            // list keeps it referenced on the managed side until remove_Save takes it out.
            _IcadWorkspaceEvents_SinkHelper helper = new _IcadWorkspaceEvents_SinkHelper();
            int cookie = 0;

            // On success, cookie holds the value the source assigned. On failure, nothing below
            // runs and the list is unchanged.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_SaveDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Removes an event handler from the delegate so it will no longer
    ///	recieve events.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void remove_Save(_IcadWorkspaceEvents_SaveEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // Example: after add_Save and then remove_Save, the list was nulled. A second
            // remove_Save with the same handler therefore returns here without error.
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count, index = 0;

                // The do-while body runs at least once, so this check supplies the usual
                // while-loop guard for an empty list.
                if (0 < count) {
                    do {
                        _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // A Save helper carries only the Save delegate from this provider. Passing
                        // a handler of another event type cannot reach this comparison.
                        if (helper.m_SaveDelegate != null && helper.m_SaveDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: three Save handlers give count 3. Removing the second
                            // leaves two, and the method returns through this break.
                            if (1 < count) {
                                break;
                            }

                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            // Stops the loop after teardown; the loop must not keep indexing after
                            // the list was nulled.
                            break;
                        }
                        index = index + 1;
                    } while (index < count);
                }
            }
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Adds an event handler to the delegate so it can recieve events. It
    ///	will find the correct event semantics start method and attach itself
    ///	to the COM object.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void add_Close(_IcadWorkspaceEvents_CloseEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // Close handlers share the connection point and the helper list with every other event
            // kind in this class.
            if (m_ConnectionPoint == null) {
                Init();
            }
            _IcadWorkspaceEvents_SinkHelper helper = new _IcadWorkspaceEvents_SinkHelper();
            int cookie = 0;

            // One Advise per added handler. Ten Close handlers produce ten sinks on the
            // application side, each called independently.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // Stores the delegate as given. A multicast delegate is kept as one unit and can be
            // removed only by an equal multicast delegate.
            helper.m_CloseDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Removes an event handler from the delegate so it will no longer
    ///	recieve events.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void remove_Close(_IcadWorkspaceEvents_CloseEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // Reading the field inside the lock ensures it is not being nulled by another remove
            // call at the same time.
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count, index = 0;

                if (0 < count) {
                    do {
                        _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // An equal Close delegate at index 0 is found without scanning further; a
                        // match at the last index needs count comparisons.
                        if (helper.m_CloseDelegate != null && helper.m_CloseDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Any other helper left in the list, for Close or for another event,
                            // keeps the shared connection point in place.
                            if (1 < count) {
                                break;
                            }

                            // ReleaseComObject acts on the runtime callable wrapper. The field is
                            // cleared right after, so this provider never uses the released
                            // wrapper again.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = index + 1;
                    } while (index < count);
                }
            }
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Adds an event handler to the delegate so it can recieve events. It
    ///	will find the correct event semantics start method and attach itself
    ///	to the COM object.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void add_BeforeExit(_IcadWorkspaceEvents_BeforeExitEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // The lazy setup keeps the constructor free of COM calls beyond the cast. The first
            // COM lookup happens when a BeforeExit handler, or any other, is added.
            if (m_ConnectionPoint == null) {
                Init();
            }
            // A new helper per call keeps each BeforeExit subscription independently removable.
            _IcadWorkspaceEvents_SinkHelper helper = new _IcadWorkspaceEvents_SinkHelper();
            int cookie = 0;

            m_ConnectionPoint.Advise(helper, out cookie);
            // Without the stored cookie, remove_BeforeExit could not identify this connection to
            // Unadvise.
            helper.m_dwCookie = cookie;
            helper.m_BeforeExitDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Removes an event handler from the delegate so it will no longer
    ///	recieve events.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void remove_BeforeExit(_IcadWorkspaceEvents_BeforeExitEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // Both the null check and the scan below run under the lock, so the list cannot be
            // swapped by Init partway through.
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count, index = 0;

                if (0 < count) {
                    do {
                        _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // The first helper whose BeforeExit delegate is equal wins. Later
                        // duplicates need further remove_BeforeExit calls.
                        if (helper.m_BeforeExitDelegate != null && helper.m_BeforeExitDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: one BeforeExit handler and one Exit handler give count 2.
                            // Removing BeforeExit breaks here, and the Exit subscription keeps
                            // working.
                            if (1 < count) {
                                break;
                            }

                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // With the list nulled, later remove calls of any kind return
                            // immediately until an add runs Init again.
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = index + 1;
                    } while (index < count);
                }
            }
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Adds an event handler to the delegate so it can recieve events. It
    ///	will find the correct event semantics start method and attach itself
    ///	to the COM object.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void add_Exit(_IcadWorkspaceEvents_ExitEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // The null test is repeated in every add method because any of them can be the first
            // subscription.
            if (m_ConnectionPoint == null) {
                Init();
            }
            _IcadWorkspaceEvents_SinkHelper helper = new _IcadWorkspaceEvents_SinkHelper();
            int cookie = 0;

            // If the application rejects the sink, the exception leaves this method after the lock
            // is released. No Exit helper is recorded, and an empty list may remain from Init.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // Sets the Exit delegate on a helper that has no other delegate assigned by this
            // provider.
            helper.m_ExitDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Removes an event handler from the delegate so it will no longer
    ///	recieve events.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void remove_Exit(_IcadWorkspaceEvents_ExitEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // A null list returns immediately, before the lock-protected loop.
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count, index = 0;

                if (0 < count) {
                    do {
                        _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // Equals is called on the stored delegate with the handler as argument, so
                        // a null handler returns false instead of throwing.
                        if (helper.m_ExitDelegate != null && helper.m_ExitDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Removing one of several helpers leaves m_ConnectionPoint set for the
                            // ones that remain.
                            if (1 < count) {
                                break;
                            }

                            // Only the last remaining helper, whatever its event, triggers release
                            // of the connection point.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = index + 1;
                    } while (index < count);
                }
            }
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Adds an event handler to the delegate so it can recieve events. It
    ///	will find the correct event semantics start method and attach itself
    ///	to the COM object.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void add_AddinRun(_IcadWorkspaceEvents_AddinRunEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // Example: add_AddinRun on a fresh provider calls Init once. A second add_AddinRun
            // finds m_ConnectionPoint set and goes straight to Advise.
            if (m_ConnectionPoint == null) {
                Init();
            }
            _IcadWorkspaceEvents_SinkHelper helper = new _IcadWorkspaceEvents_SinkHelper();
            int cookie = 0;

            // Advise receives the helper as an object, and the interop layer marshals it to the
            // COM sink interface the connection point expects.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // Assigning the delegate after Advise does not change the cookie. The pair is listed
            // together on the next line.
            helper.m_AddinRunDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Removes an event handler from the delegate so it will no longer
    ///	recieve events.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void remove_AddinRun(_IcadWorkspaceEvents_AddinRunEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // Removing a handler that was never added walks the whole list and changes nothing.
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count, index = 0;

                if (0 < count) {
                    do {
                        _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // A helper for another event has a null AddinRun field and fails the first
                        // test, so its other delegate is never compared.
                        if (helper.m_AddinRunDelegate != null && helper.m_AddinRunDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Since count is the size before removal, 1 < count is true whenever
                            // at least one helper is left after RemoveAt.
                            if (1 < count) {
                                break;
                            }

                            // The connection point found by Init is released only here and in the
                            // matching branches of the other remove methods.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = index + 1;
                    } while (index < count);
                }
            }
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Adds an event handler to the delegate so it can recieve events. It
    ///	will find the correct event semantics start method and attach itself
    ///	to the COM object.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void add_Reinitialize(_IcadWorkspaceEvents_ReinitializeEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // Init runs under the lock, so two threads adding Reinitialize handlers at once cannot
            // both create a list.
            if (m_ConnectionPoint == null) {
                Init();
            }
            // The helper exists only to receive calls for this subscription, and its lifetime in
            // this class follows its list entry.
            _IcadWorkspaceEvents_SinkHelper helper = new _IcadWorkspaceEvents_SinkHelper();
            int cookie = 0;

            m_ConnectionPoint.Advise(helper, out cookie);
            // The stored cookie must match the one Advise returned. Unadvise with another cookie
            // would disconnect a different sink or fail.
            helper.m_dwCookie = cookie;
            helper.m_ReinitializeDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Removes an event handler from the delegate so it will no longer
    ///	recieve events.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void remove_Reinitialize(_IcadWorkspaceEvents_ReinitializeEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // Example: no handlers at all gives a null list, so remove_Reinitialize returns at
            // once with no COM call.
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count, index = 0;

                if (0 < count) {
                    do {
                        _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // Matching is per delegate, not per helper object, so the caller needs no
                        // reference to the helper created by add_Reinitialize.
                        if (helper.m_ReinitializeDelegate != null && helper.m_ReinitializeDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // A break here leaves index unchanged and skips the teardown below.
                            if (1 < count) {
                                break;
                            }

                            // At this point the last cookie has already been unadvised, so the
                            // released connection point has no sinks left from this provider.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = index + 1;
                    } while (index < count);
                }
            }
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Adds an event handler to the delegate so it can recieve events. It
    ///	will find the correct event semantics start method and attach itself
    ///	to the COM object.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void add_BeginSave(_IcadWorkspaceEvents_BeginSaveEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // An earlier failed Init leaves m_ConnectionPoint null, so a BeginSave add after that
            // failure retries the lookup.
            if (m_ConnectionPoint == null) {
                Init();
            }
            _IcadWorkspaceEvents_SinkHelper helper = new _IcadWorkspaceEvents_SinkHelper();
            int cookie = 0;

            // Each BeginSave subscription is registered as its own sink with the connection point.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // Only the BeginSave field is set, so the helper matches nothing but remove_BeginSave.
            helper.m_BeginSaveDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Removes an event handler from the delegate so it will no longer
    ///	recieve events.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void remove_BeginSave(_IcadWorkspaceEvents_BeginSaveEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // Every remove method holds the lock for the whole scan, so a concurrent add cannot
            // append while the index walks the list.
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count, index = 0;

                if (0 < count) {
                    do {
                        _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // Example: helpers listed as Save, BeginSave, EndSave with count 3. The
                        // match is at index 1, after index 0 is skipped because its BeginSave
                        // field is null.
                        if (helper.m_BeginSaveDelegate != null && helper.m_BeginSaveDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // In that example two helpers remain after removal, so the method ends
                            // here.
                            if (1 < count) {
                                break;
                            }

                            // Reached only when BeginSave's helper was the single remaining
                            // subscription of any kind.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = index + 1;
                    } while (index < count);
                }
            }
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Adds an event handler to the delegate so it can recieve events. It
    ///	will find the correct event semantics start method and attach itself
    ///	to the COM object.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void add_EndSave(_IcadWorkspaceEvents_EndSaveEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // The connection point may have been torn down by the last removal. In that case this
            // EndSave add rebuilds it through Init.
            if (m_ConnectionPoint == null) {
                Init();
            }
            _IcadWorkspaceEvents_SinkHelper helper = new _IcadWorkspaceEvents_SinkHelper();
            int cookie = 0;

            // A throw from Advise propagates to the caller of add_EndSave, with nothing added to
            // the list.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // The delegate is kept in the helper, and the list keeps the helper reachable while
            // subscribed.
            helper.m_EndSaveDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Removes an event handler from the delegate so it will no longer
    ///	recieve events.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void remove_EndSave(_IcadWorkspaceEvents_EndSaveEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // With a null list the method neither unadvises nor throws, even for a handler that is
            // subscribed to nothing.
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count, index = 0;

                if (0 < count) {
                    do {
                        _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // The comparison stops at the first equal EndSave delegate; subscription
                        // order determines which duplicate goes first.
                        if (helper.m_EndSaveDelegate != null && helper.m_EndSaveDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // When other helpers remain, this early exit leaves the connection
                            // point and list intact.
                            if (1 < count) {
                                break;
                            }

                            // After the final Unadvise the connection point is released so the
                            // next add starts from a fresh lookup.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = index + 1;
                    } while (index < count);
                }
            }
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Adds an event handler to the delegate so it can recieve events. It
    ///	will find the correct event semantics start method and attach itself
    ///	to the COM object.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void add_BeginCommand(_IcadWorkspaceEvents_BeginCommandEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // Shares Init with all other add methods, so BeginCommand handlers find the connection
            // point through the same container.
            if (m_ConnectionPoint == null) {
                Init();
            }
            _IcadWorkspaceEvents_SinkHelper helper = new _IcadWorkspaceEvents_SinkHelper();
            int cookie = 0;

            // Each BeginCommand handler is its own connection, and the source calls each one
            // separately.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // This assignment is the only link between the helper and the handler;
            // remove_BeginCommand finds the helper by it.
            helper.m_BeginCommandDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Removes an event handler from the delegate so it will no longer
    ///	recieve events.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void remove_BeginCommand(_IcadWorkspaceEvents_BeginCommandEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // The shared list may contain helpers for many events. Only helpers with a non-null
            // BeginCommand field can match here.
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count, index = 0;

                if (0 < count) {
                    do {
                        _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // Example: two equal BeginCommand delegates subscribed at indices 0 and 2
                        // with count 3. This call removes index 0, and the one now at index 1
                        // stays.
                        if (helper.m_BeginCommandDelegate != null && helper.m_BeginCommandDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // In that example count is 3, so the break keeps the connection point
                            // for the two helpers left.
                            if (1 < count) {
                                break;
                            }

                            // Only a count of 1 leads here, meaning the BeginCommand helper was
                            // alone in the list.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = index + 1;
                    } while (index < count);
                }
            }
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Adds an event handler to the delegate so it can recieve events. It
    ///	will find the correct event semantics start method and attach itself
    ///	to the COM object.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void add_EndCommand(_IcadWorkspaceEvents_EndCommandEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // The connection point is looked up again only when this field is null, not on every
            // add.
            if (m_ConnectionPoint == null) {
                Init();
            }
            _IcadWorkspaceEvents_SinkHelper helper = new _IcadWorkspaceEvents_SinkHelper();
            int cookie = 0;

            // The cookie arrives through an out parameter, and the initial zero is overwritten
            // when Advise succeeds.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // One delegate per helper: an EndCommand helper carries nothing else from this
            // provider.
            helper.m_EndCommandDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Removes an event handler from the delegate so it will no longer
    ///	recieve events.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void remove_EndCommand(_IcadWorkspaceEvents_EndCommandEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // The scan only starts when the list exists; a null list means every helper was
            // removed or none was added.
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count, index = 0;

                if (0 < count) {
                    do {
                        _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // Delegate equality, not reference identity, decides the match, so an
                        // equal EndCommand delegate created anew still finds its helper.
                        if (helper.m_EndCommandDelegate != null && helper.m_EndCommandDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // After removal the list is one shorter than count, and a break here
                            // leaves the rest untouched.
                            if (1 < count) {
                                break;
                            }

                            // This is the only path that sets m_ConnectionPoint back to null after
                            // Init has set it.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = index + 1;
                    } while (index < count);
                }
            }
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Adds an event handler to the delegate so it can recieve events. It
    ///	will find the correct event semantics start method and attach itself
    ///	to the COM object.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void add_BeginLisp(_IcadWorkspaceEvents_BeginLispEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // BeginLisp subscription follows the same lazy path: find the connection point once,
            // then advise per handler.
            if (m_ConnectionPoint == null) {
                Init();
            }
            _IcadWorkspaceEvents_SinkHelper helper = new _IcadWorkspaceEvents_SinkHelper();
            int cookie = 0;

            // Advise links this helper to the application's connection point, and the cookie below
            // identifies the link.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // Only the BeginLisp delegate is assigned on this helper.
            helper.m_BeginLispDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Removes an event handler from the delegate so it will no longer
    ///	recieve events.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void remove_BeginLisp(_IcadWorkspaceEvents_BeginLispEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // Example: the list was nulled by an earlier final removal, so remove_BeginLisp here
            // has nothing to search and returns.
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count, index = 0;

                if (0 < count) {
                    do {
                        _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // Helpers whose BeginLisp field is null are skipped without calling
                        // Equals.
                        if (helper.m_BeginLispDelegate != null && helper.m_BeginLispDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count counts helpers of all events, so a single BeginLisp helper
                            // alongside an EndLisp helper still breaks here with count 2.
                            if (1 < count) {
                                break;
                            }

                            // With no helpers left, the connection point is released before its
                            // field is cleared.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = index + 1;
                    } while (index < count);
                }
            }
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Adds an event handler to the delegate so it can recieve events. It
    ///	will find the correct event semantics start method and attach itself
    ///	to the COM object.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void add_EndLisp(_IcadWorkspaceEvents_EndLispEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // Adding an EndLisp handler after every subscription was removed triggers a fresh
            // FindConnectionPoint through Init.
            if (m_ConnectionPoint == null) {
                Init();
            }
            _IcadWorkspaceEvents_SinkHelper helper = new _IcadWorkspaceEvents_SinkHelper();
            int cookie = 0;

            // Advise runs for every call, even for a delegate already subscribed; duplicates are
            // not detected on add.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // The EndLisp delegate is set on a helper created in this call and not shared with
            // other subscriptions.
            helper.m_EndLispDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Removes an event handler from the delegate so it will no longer
    ///	recieve events.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void remove_EndLisp(_IcadWorkspaceEvents_EndLispEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // The list check also covers the state after a failed first Init, where both fields
            // are still null.
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count, index = 0;

                if (0 < count) {
                    do {
                        _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // Only the first equal EndLisp delegate is removed per call, even if
                        // several helpers hold equal delegates.
                        if (helper.m_EndLispDelegate != null && helper.m_EndLispDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: count 4 with the EndLisp match at index 3. The loop reads
                            // indices 0 to 3, removes the last entry, and breaks because three
                            // remain.
                            if (1 < count) {
                                break;
                            }

                            // Releases the connection point only when EndLisp's helper was the one
                            // entry left.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = index + 1;
                    } while (index < count);
                }
            }
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Adds an event handler to the delegate so it can recieve events. It
    ///	will find the correct event semantics start method and attach itself
    ///	to the COM object.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void add_LispCanceled(_IcadWorkspaceEvents_LispCanceledEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // The LispCanceled add shares the instance lock, so it waits while another thread is
            // in any add_ or remove_ method.
            if (m_ConnectionPoint == null) {
                Init();
            }
            _IcadWorkspaceEvents_SinkHelper helper = new _IcadWorkspaceEvents_SinkHelper();
            int cookie = 0;

            // A separate LispCanceled connection is created for each call, so each handler has its
            // own cookie.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // Storing the delegate on the helper ties the handler to this cookie for later
            // removal.
            helper.m_LispCanceledDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Removes an event handler from the delegate so it will no longer
    ///	recieve events.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void remove_LispCanceled(_IcadWorkspaceEvents_LispCanceledEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // If the list is null, the connection point is null too, so skipping the loop avoids
            // calling Unadvise on a null field.
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count, index = 0;

                if (0 < count) {
                    do {
                        _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // Example: one LispCanceled handler subscribed and a different one passed.
                        // Equals returns false, index advances to 1, which equals count 1, and the
                        // loop ends.
                        if (helper.m_LispCanceledDelegate != null && helper.m_LispCanceledDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // A break here keeps the list and the connection point for the helpers
                            // still in the list.
                            if (1 < count) {
                                break;
                            }

                            // When count was 1, this LispCanceled helper was the last, and the
                            // connection point is given up.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = index + 1;
                    } while (index < count);
                }
            }
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Adds an event handler to the delegate so it can recieve events. It
    ///	will find the correct event semantics start method and attach itself
    ///	to the COM object.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void add_SysVarChanged(_IcadWorkspaceEvents_SysVarChangedEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // Every add path, including SysVarChanged, makes sure the connection point and list
            // exist before advising.
            if (m_ConnectionPoint == null) {
                Init();
            }
            _IcadWorkspaceEvents_SinkHelper helper = new _IcadWorkspaceEvents_SinkHelper();
            int cookie = 0;

            // Advise is called inside the try, so the lock is released even when the COM call
            // throws.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // The SysVarChanged field is the only delegate this provider assigns on this helper.
            helper.m_SysVarChangedDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Removes an event handler from the delegate so it will no longer
    ///	recieve events.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void remove_SysVarChanged(_IcadWorkspaceEvents_SysVarChangedEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // All reads of the shared list happen under the lock, so the cast below always sees
            // entries added by the add_ methods.
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count, index = 0;

                if (0 < count) {
                    do {
                        _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // Example: one SysVarChanged handler and three other helpers, with the
                        // match at index 2 and count 4. After RemoveAt, three remain, and the loop
                        // breaks below.
                        if (helper.m_SysVarChangedDelegate != null && helper.m_SysVarChangedDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Breaking here keeps the connection point alive for the other three
                            // helpers.
                            if (1 < count) {
                                break;
                            }

                            // Reached only for the single-helper case: the released connection
                            // point is not used again by this provider.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = index + 1;
                    } while (index < count);
                }
            }
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Adds an event handler to the delegate so it can recieve events. It
    ///	will find the correct event semantics start method and attach itself
    ///	to the COM object.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void add_AppActivate(_IcadWorkspaceEvents_AppActivateEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // AppActivate handlers share the connection point created by whichever add method ran
            // Init first.
            if (m_ConnectionPoint == null) {
                Init();
            }
            _IcadWorkspaceEvents_SinkHelper helper = new _IcadWorkspaceEvents_SinkHelper();
            int cookie = 0;

            // The connection point hands back a cookie unique to this sink, and it is copied to
            // the helper on the next line.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // Setting only AppActivate ensures remove methods of other events skip this helper.
            helper.m_AppActivateDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Removes an event handler from the delegate so it will no longer
    ///	recieve events.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void remove_AppActivate(_IcadWorkspaceEvents_AppActivateEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // Nothing to remove when the list is null. The method exits quietly and releases the
            // lock in finally.
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count, index = 0;

                if (0 < count) {
                    do {
                        _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // The stored delegate is compared to the handler, so a handler never
                        // subscribed finds no helper and nothing changes.
                        if (helper.m_AppActivateDelegate != null && helper.m_AppActivateDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Other helpers are still advised, so the connection point must stay.
                            if (1 < count) {
                                break;
                            }

                            // With the AppActivate helper gone and none left, the connection point
                            // is released and both fields reset.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = index + 1;
                    } while (index < count);
                }
            }
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Adds an event handler to the delegate so it can recieve events. It
    ///	will find the correct event semantics start method and attach itself
    ///	to the COM object.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void add_AppDeactivate(_IcadWorkspaceEvents_AppDeactivateEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // The AppDeactivate add may be the first subscription, in which case it runs Init.
            if (m_ConnectionPoint == null) {
                Init();
            }
            _IcadWorkspaceEvents_SinkHelper helper = new _IcadWorkspaceEvents_SinkHelper();
            int cookie = 0;

            // The sink is registered before its delegate is assigned, and the helper becomes
            // visible to removal only after the list update.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // The AppDeactivate delegate is kept on the helper until remove_AppDeactivate finds
            // it.
            helper.m_AppDeactivateDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Removes an event handler from the delegate so it will no longer
    ///	recieve events.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void remove_AppDeactivate(_IcadWorkspaceEvents_AppDeactivateEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // A null list here means remove_AppDeactivate was called with nothing subscribed, and
            // it does nothing.
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count, index = 0;

                if (0 < count) {
                    do {
                        _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // Helpers for other events fail the null test and are passed over by
                        // index.
                        if (helper.m_AppDeactivateDelegate != null && helper.m_AppDeactivateDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: two AppDeactivate handlers give count 2. Removing one
                            // leaves one, so the connection point is kept.
                            if (1 < count) {
                                break;
                            }

                            // Only when the removed AppDeactivate helper was the last of all
                            // helpers does this release run.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = index + 1;
                    } while (index < count);
                }
            }
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Adds an event handler to the delegate so it can recieve events. It
    ///	will find the correct event semantics start method and attach itself
    ///	to the COM object.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void add_NewDrawing(_IcadWorkspaceEvents_NewDrawingEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // The NewDrawing add follows the same lazy setup as every other add.
            if (m_ConnectionPoint == null) {
                Init();
            }
            _IcadWorkspaceEvents_SinkHelper helper = new _IcadWorkspaceEvents_SinkHelper();
            int cookie = 0;

            // Creates one more connection on the application side for this NewDrawing handler.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // The helper now holds the NewDrawing handler and the cookie together.
            helper.m_NewDrawingDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Removes an event handler from the delegate so it will no longer
    ///	recieve events.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void remove_NewDrawing(_IcadWorkspaceEvents_NewDrawingEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // The scan runs only for an existing list, whatever the event of its helpers.
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count, index = 0;

                if (0 < count) {
                    do {
                        _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // A NewDrawing helper matches only if its stored delegate equals the
                        // handler passed in.
                        if (helper.m_NewDrawingDelegate != null && helper.m_NewDrawingDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Remaining helpers of any event keep the connection point in use.
                            if (1 < count) {
                                break;
                            }

                            // The connection point is released once the final helper, here a
                            // NewDrawing one, is removed.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = index + 1;
                    } while (index < count);
                }
            }
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Adds an event handler to the delegate so it can recieve events. It
    ///	will find the correct event semantics start method and attach itself
    ///	to the COM object.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void add_BeginPlot(_IcadWorkspaceEvents_BeginPlotEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // The connection point is looked up on demand; BeginPlot subscriptions trigger that
            // lookup when nothing is set up yet.
            if (m_ConnectionPoint == null) {
                Init();
            }
            _IcadWorkspaceEvents_SinkHelper helper = new _IcadWorkspaceEvents_SinkHelper();
            int cookie = 0;

            // If Advise fails for BeginPlot, no partial entry is left in the list.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // The BeginPlot delegate set here is what remove_BeginPlot compares against.
            helper.m_BeginPlotDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Removes an event handler from the delegate so it will no longer
    ///	recieve events.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void remove_BeginPlot(_IcadWorkspaceEvents_BeginPlotEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // Example: three helpers, none for BeginPlot. The loop visits indices 0 to 2, finds no
            // non-null BeginPlot field, and ends.
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count, index = 0;

                if (0 < count) {
                    do {
                        _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // The helper whose BeginPlot delegate equals the argument is taken out at
                        // its current index.
                        if (helper.m_BeginPlotDelegate != null && helper.m_BeginPlotDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Because count predates RemoveAt, a value above 1 means helpers
                            // remain.
                            if (1 < count) {
                                break;
                            }

                            // Reached when the BeginPlot helper was alone; the connection point
                            // goes with it.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = index + 1;
                    } while (index < count);
                }
            }
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Adds an event handler to the delegate so it can recieve events. It
    ///	will find the correct event semantics start method and attach itself
    ///	to the COM object.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void add_EndPlot(_IcadWorkspaceEvents_EndPlotEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // An EndPlot add after teardown makes a fresh FindConnectionPoint call through Init.
            if (m_ConnectionPoint == null) {
                Init();
            }
            _IcadWorkspaceEvents_SinkHelper helper = new _IcadWorkspaceEvents_SinkHelper();
            int cookie = 0;

            // Each EndPlot handler gets its own Advise call and cookie.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // Assigns the EndPlot delegate alone, leaving this helper's other event fields unset
            // here.
            helper.m_EndPlotDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Removes an event handler from the delegate so it will no longer
    ///	recieve events.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void remove_EndPlot(_IcadWorkspaceEvents_EndPlotEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // Skips all work if no subscriptions of any kind exist.
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count, index = 0;

                if (0 < count) {
                    do {
                        _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // The first equal EndPlot delegate in list order is the one removed.
                        if (helper.m_EndPlotDelegate != null && helper.m_EndPlotDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // With other helpers still listed, the method returns without
                            // releasing anything.
                            if (1 < count) {
                                break;
                            }

                            // With no helpers left, the connection point reference is released
                            // here.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = index + 1;
                    } while (index < count);
                }
            }
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Adds an event handler to the delegate so it can recieve events. It
    ///	will find the correct event semantics start method and attach itself
    ///	to the COM object.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void add_BeginModal(_IcadWorkspaceEvents_BeginModalEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // BeginModal shares the lazily created connection point with every other event.
            if (m_ConnectionPoint == null) {
                Init();
            }
            _IcadWorkspaceEvents_SinkHelper helper = new _IcadWorkspaceEvents_SinkHelper();
            int cookie = 0;

            // The sink for this BeginModal handler is advised separately from any existing sinks.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // Only the BeginModal delegate is stored, which keeps each helper tied to a single
            // event.
            helper.m_BeginModalDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Removes an event handler from the delegate so it will no longer
    ///	recieve events.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void remove_BeginModal(_IcadWorkspaceEvents_BeginModalEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // A null list ends the call immediately, before any index is read.
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count, index = 0;

                if (0 < count) {
                    do {
                        _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // Example: helpers for BeginModal and EndModal at indices 0 and 1.
                        // remove_BeginModal matches at index 0, and count 2 leads to the break.
                        if (helper.m_BeginModalDelegate != null && helper.m_BeginModalDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // In that example the EndModal helper remains, so the connection point
                            // is kept.
                            if (1 < count) {
                                break;
                            }

                            // Only when BeginModal's was the sole helper does the release happen.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = index + 1;
                    } while (index < count);
                }
            }
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Adds an event handler to the delegate so it can recieve events. It
    ///	will find the correct event semantics start method and attach itself
    ///	to the COM object.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void add_EndModal(_IcadWorkspaceEvents_EndModalEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // The EndModal add sets up the connection point if it is missing, as every add does.
            if (m_ConnectionPoint == null) {
                Init();
            }
            _IcadWorkspaceEvents_SinkHelper helper = new _IcadWorkspaceEvents_SinkHelper();
            int cookie = 0;

            // The cookie from this call is unique to the EndModal helper created above.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // The EndModal delegate is stored on this helper for matching during removal.
            helper.m_EndModalDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Removes an event handler from the delegate so it will no longer
    ///	recieve events.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void remove_EndModal(_IcadWorkspaceEvents_EndModalEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // The list is checked for null first, because the last removal sets it to null.
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count, index = 0;

                if (0 < count) {
                    do {
                        _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // Matching uses the stored EndModal delegate's Equals with the handler as
                        // argument.
                        if (helper.m_EndModalDelegate != null && helper.m_EndModalDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // A break keeps the connection point for helpers still subscribed.
                            if (1 < count) {
                                break;
                            }

                            // The connection point is released when no helper remains after this
                            // removal.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = index + 1;
                    } while (index < count);
                }
            }
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Adds an event handler to the delegate so it can recieve events. It
    ///	will find the correct event semantics start method and attach itself
    ///	to the COM object.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void add_BeginOpen(_IcadWorkspaceEvents_BeginOpenEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // BeginOpen can trigger Init when no other handler exists.
            if (m_ConnectionPoint == null) {
                Init();
            }
            _IcadWorkspaceEvents_SinkHelper helper = new _IcadWorkspaceEvents_SinkHelper();
            int cookie = 0;

            // A new BeginOpen sink is connected, and duplicates of an equal delegate each get
            // their own connection.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // The BeginOpen field identifies this helper for remove_BeginOpen.
            helper.m_BeginOpenDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Removes an event handler from the delegate so it will no longer
    ///	recieve events.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void remove_BeginOpen(_IcadWorkspaceEvents_BeginOpenEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // A null list returns at once, with no Unadvise attempted.
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count, index = 0;

                if (0 < count) {
                    do {
                        _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // Example: BeginOpen and EndOpen helpers subscribed with the same method
                        // group. Each is checked only through its own field, so remove_BeginOpen
                        // never removes the EndOpen one.
                        if (helper.m_BeginOpenDelegate != null && helper.m_BeginOpenDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // More than one helper before removal means the connection point is
                            // still needed.
                            if (1 < count) {
                                break;
                            }

                            // The last helper is gone, so the connection point reference is
                            // released.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = index + 1;
                    } while (index < count);
                }
            }
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Adds an event handler to the delegate so it can recieve events. It
    ///	will find the correct event semantics start method and attach itself
    ///	to the COM object.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void add_EndOpen(_IcadWorkspaceEvents_EndOpenEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // EndOpen handlers reuse the existing connection point when it is set.
            if (m_ConnectionPoint == null) {
                Init();
            }
            _IcadWorkspaceEvents_SinkHelper helper = new _IcadWorkspaceEvents_SinkHelper();
            int cookie = 0;

            // If Advise throws, the list keeps its earlier contents and the exception reaches the
            // caller.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // Stores only the EndOpen delegate on this helper.
            helper.m_EndOpenDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Removes an event handler from the delegate so it will no longer
    ///	recieve events.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void remove_EndOpen(_IcadWorkspaceEvents_EndOpenEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // The scan requires an existing list; otherwise the call has no effect.
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count, index = 0;

                if (0 < count) {
                    do {
                        _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // Only a helper whose EndOpen delegate equals the handler matches.
                        if (helper.m_EndOpenDelegate != null && helper.m_EndOpenDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Other subscriptions remain, so the connection point and list stay in
                            // place.
                            if (1 < count) {
                                break;
                            }

                            // No subscriptions remain, so the connection point is released and the
                            // fields are cleared below.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = index + 1;
                    } while (index < count);
                }
            }
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Adds an event handler to the delegate so it can recieve events. It
    ///	will find the correct event semantics start method and attach itself
    ///	to the COM object.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void add_WindowMovedOrResized(_IcadWorkspaceEvents_WindowMovedOrResizedEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // Any add, including WindowMovedOrResized, can be the one that runs Init.
            if (m_ConnectionPoint == null) {
                Init();
            }
            _IcadWorkspaceEvents_SinkHelper helper = new _IcadWorkspaceEvents_SinkHelper();
            int cookie = 0;

            // A dedicated sink is advised for each WindowMovedOrResized handler.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // The WindowMovedOrResized delegate is the helper's only event delegate from this
            // provider.
            helper.m_WindowMovedOrResizedDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Removes an event handler from the delegate so it will no longer
    ///	recieve events.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void remove_WindowMovedOrResized(_IcadWorkspaceEvents_WindowMovedOrResizedEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // A null list means no handlers of any event are subscribed, so the method returns.
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count, index = 0;

                if (0 < count) {
                    do {
                        _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // Example: five helpers with the WindowMovedOrResized match at index 4.
                        // Indices 0 to 3 fail the field test and index 4 is removed.
                        if (helper.m_WindowMovedOrResizedDelegate != null && helper.m_WindowMovedOrResizedDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // In that example count is 5, so four helpers remain and the method
                            // breaks here.
                            if (1 < count) {
                                break;
                            }

                            // Only the single-helper case releases the connection point.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = index + 1;
                    } while (index < count);
                }
            }
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Adds an event handler to the delegate so it can recieve events. It
    ///	will find the correct event semantics start method and attach itself
    ///	to the COM object.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void add_WindowChanged(_IcadWorkspaceEvents_WindowChangedEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // The WindowChanged add initializes the shared state when it is missing.
            if (m_ConnectionPoint == null) {
                Init();
            }
            _IcadWorkspaceEvents_SinkHelper helper = new _IcadWorkspaceEvents_SinkHelper();
            int cookie = 0;

            // The sink is advised before it is listed, so a failed Advise leaves the list
            // unchanged.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // The WindowChanged delegate is stored for later equality checks in
            // remove_WindowChanged.
            helper.m_WindowChangedDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Removes an event handler from the delegate so it will no longer
    ///	recieve events.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void remove_WindowChanged(_IcadWorkspaceEvents_WindowChangedEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // A null list ends the call with no effect.
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count, index = 0;

                if (0 < count) {
                    do {
                        _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // The first equal WindowChanged delegate is removed. Later equal ones
                        // remain subscribed.
                        if (helper.m_WindowChangedDelegate != null && helper.m_WindowChangedDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // If other helpers exist, the connection point is kept.
                            if (1 < count) {
                                break;
                            }

                            // The removed WindowChanged helper was the last, so the connection
                            // point is released.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = index + 1;
                    } while (index < count);
                }
            }
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Adds an event handler to the delegate so it can recieve events. It
    ///	will find the correct event semantics start method and attach itself
    ///	to the COM object.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void add_BeginQuit(_IcadWorkspaceEvents_BeginQuitEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // BeginQuit also relies on the shared lazy initialization.
            if (m_ConnectionPoint == null) {
                Init();
            }
            _IcadWorkspaceEvents_SinkHelper helper = new _IcadWorkspaceEvents_SinkHelper();
            int cookie = 0;

            // One more BeginQuit connection is created on each call.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // The BeginQuit delegate is set only on this new helper.
            helper.m_BeginQuitDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Removes an event handler from the delegate so it will no longer
    ///	recieve events.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void remove_BeginQuit(_IcadWorkspaceEvents_BeginQuitEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // Returns at once when nothing is subscribed.
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count, index = 0;

                if (0 < count) {
                    do {
                        _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // Example: the BeginQuit handler was added twice, giving count 2. The
                        // first call removes index 0 and breaks, and the second call finds count 1
                        // and tears down.
                        if (helper.m_BeginQuitDelegate != null && helper.m_BeginQuitDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Helpers remaining after removal keep the shared connection point
                            // alive.
                            if (1 < count) {
                                break;
                            }

                            // The last helper has been unadvised, so the connection point is
                            // released.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = index + 1;
                    } while (index < count);
                }
            }
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Adds an event handler to the delegate so it can recieve events. It
    ///	will find the correct event semantics start method and attach itself
    ///	to the COM object.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void add_BeginFileDrop(_IcadWorkspaceEvents_BeginFileDropEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // A BeginFileDrop add on an uninitialized provider runs Init first.
            if (m_ConnectionPoint == null) {
                Init();
            }
            _IcadWorkspaceEvents_SinkHelper helper = new _IcadWorkspaceEvents_SinkHelper();
            int cookie = 0;

            // The cookie for this BeginFileDrop sink is filled in by Advise.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // Only BeginFileDrop is assigned, so only remove_BeginFileDrop matches this helper.
            helper.m_BeginFileDropDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Removes an event handler from the delegate so it will no longer
    ///	recieve events.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void remove_BeginFileDrop(_IcadWorkspaceEvents_BeginFileDropEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // A null list leaves nothing to search.
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count, index = 0;

                if (0 < count) {
                    do {
                        _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // Helpers without a BeginFileDrop delegate are skipped, and the first
                        // equal one is removed.
                        if (helper.m_BeginFileDropDelegate != null && helper.m_BeginFileDropDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Remaining helpers keep the connection point open.
                            if (1 < count) {
                                break;
                            }

                            // No helpers remain after this removal, so the connection point is
                            // released.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = index + 1;
                    } while (index < count);
                }
            }
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Adds an event handler to the delegate so it can recieve events. It
    ///	will find the correct event semantics start method and attach itself
    ///	to the COM object.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void add_WindowFocusChanged(_IcadWorkspaceEvents_WindowFocusChangedEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // WindowFocusChanged subscriptions share the same setup path and lock.
            if (m_ConnectionPoint == null) {
                Init();
            }
            _IcadWorkspaceEvents_SinkHelper helper = new _IcadWorkspaceEvents_SinkHelper();
            int cookie = 0;

            // Each WindowFocusChanged handler gets a separate advised sink.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // This helper's WindowFocusChanged delegate is what removal compares.
            helper.m_WindowFocusChangedDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Removes an event handler from the delegate so it will no longer
    ///	recieve events.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void remove_WindowFocusChanged(_IcadWorkspaceEvents_WindowFocusChangedEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // Nothing happens when the list is null.
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count, index = 0;

                if (0 < count) {
                    do {
                        _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // Matches the first helper holding an equal WindowFocusChanged delegate.
                        if (helper.m_WindowFocusChangedDelegate != null && helper.m_WindowFocusChangedDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Other helpers are still subscribed, so the method stops after this
                            // one removal.
                            if (1 < count) {
                                break;
                            }

                            // This was the last helper, so the connection point is released.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = index + 1;
                    } while (index < count);
                }
            }
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Adds an event handler to the delegate so it can recieve events. It
    ///	will find the correct event semantics start method and attach itself
    ///	to the COM object.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void add_aWindowTitleChanged(_IcadWorkspaceEvents_aWindowTitleChangedEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // The aWindowTitleChanged add follows the same lazy initialization as the others.
            if (m_ConnectionPoint == null) {
                Init();
            }
            _IcadWorkspaceEvents_SinkHelper helper = new _IcadWorkspaceEvents_SinkHelper();
            int cookie = 0;

            // A separate sink is advised for each aWindowTitleChanged handler.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // Stores the aWindowTitleChanged delegate, the only field remove_aWindowTitleChanged
            // tests.
            helper.m_aWindowTitleChangedDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    ///	Removes an event handler from the delegate so it will no longer
    ///	recieve events.
    ///
    ///	Call individual remove methods for each individual delegate to remove
    ///	a specific delegate.
    /// </summary>
    public void remove_aWindowTitleChanged(_IcadWorkspaceEvents_aWindowTitleChangedEventHandler handler) {
        bool lockTaken = false;

        try {
            Monitor.Enter(this, ref lockTaken);
            // Returns without work when the list is null.
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count, index = 0;

                if (0 < count) {
                    do {
                        _IcadWorkspaceEvents_SinkHelper helper = (_IcadWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // Example: a single aWindowTitleChanged helper gives count 1. It is
                        // removed and unadvised, and the method falls through to the release
                        // below.
                        if (helper.m_aWindowTitleChangedDelegate != null && helper.m_aWindowTitleChangedDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Skipped in that example, since count is 1.
                            if (1 < count) {
                                break;
                            }

                            // Releases the connection point and resets the fields, so a later add
                            // starts over with Init.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = index + 1;
                    } while (index < count);
                }
            }
        }
        finally {
            if (lockTaken) {
                Monitor.Exit(this);
            }
        }
    }

    #region IDisposable Members

    /// <summary>
    /// Disposal runs the type's Finalize method and then stops the garbage collector from calling
    /// it a second time.
    /// </summary>
    public void Dispose() {
        // C# code cannot call a finalizer directly, so reflection looks up the non-public,
        // parameterless instance method named Finalize and invokes it on this instance.
        typeof(_IcadWorkspaceEvents_EventProvider)
            .GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null)
            .Invoke(this, null);
        // This call must follow the Invoke. Once cleanup has run, finalization is suppressed for
        // this instance; if Invoke throws, this line is skipped and finalization stays registered.
        GC.SuppressFinalize(this);
    }

    #endregion
}
