/*
 * Forwards document events arriving through the _EIcadDocument interface to delegate fields, one
 * field per event. Every interface method has the same shape: if its matching m_...Delegate field
 * is non-null, it invokes that field with the same arguments; otherwise it returns without doing
 * anything. The constructor sets every delegate to null and the cookie to 0, so no event does
 * anything until code assigns a handler. BeginDocClose is the one method that hands a value back
 * to its caller, through its ref parameter.
 */
namespace LanlaZa
{
    /// <summary>
    /// FHidden marks the type as hidden in the type library it is exported to.
    /// ClassInterfaceType.None stops a class interface from being generated, so COM clients reach
    /// this object only through the interfaces it implements.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _EIcadDocument_SinkHelper : _EIcadDocument
    {
        /// <summary>
        /// Each field pairs with the interface method of the same stem. Assigning the field
        /// subscribes a handler, and setting it back to null turns that event into a no-op. A field
        /// combined with += is multicast, so each of its handlers runs in order.
        /// </summary>
        public _EIcadDocument_BeginSaveEventHandler m_BeginSaveDelegate;

        public _EIcadDocument_EndSaveEventHandler m_EndSaveDelegate;

        public _EIcadDocument_BeginCommandEventHandler m_BeginCommandDelegate;

        public _EIcadDocument_EndCommandEventHandler m_EndCommandDelegate;

        public _EIcadDocument_BeginLispEventHandler m_BeginLispDelegate;

        public _EIcadDocument_EndLispEventHandler m_EndLispDelegate;

        public _EIcadDocument_LispCanceledEventHandler m_LispCanceledDelegate;

        public _EIcadDocument_SelectionChangedEventHandler m_SelectionChangedDelegate;

        public _EIcadDocument_OnActivateEventHandler m_OnActivateDelegate;

        public _EIcadDocument_DeactivateEventHandler m_DeactivateDelegate;

        public _EIcadDocument_BeginRightClickEventHandler m_BeginRightClickDelegate;

        public _EIcadDocument_BeginDoubleClickEventHandler m_BeginDoubleClickDelegate;

        public _EIcadDocument_BeginPlotEventHandler m_BeginPlotDelegate;

        public _EIcadDocument_EndPlotEventHandler m_EndPlotDelegate;

        public _EIcadDocument_WindowMovedOrResizedEventHandler m_WindowMovedOrResizedDelegate;

        public _EIcadDocument_WindowChangedEventHandler m_WindowChangedDelegate;

        public _EIcadDocument_BeginCloseEventHandler m_BeginCloseDelegate;

        public _EIcadDocument_BeginDocCloseEventHandler m_BeginDocCloseDelegate;

        public _EIcadDocument_LayoutSwitchedEventHandler m_LayoutSwitchedDelegate;

        public _EIcadDocument_ObjectModifiedEventHandler m_ObjectModifiedDelegate;

        public _EIcadDocument_ObjectAddedEventHandler m_ObjectAddedDelegate;

        public _EIcadDocument_ObjectErasedEventHandler m_ObjectErasedDelegate;

        /// <summary>
        /// Plain integer kept alongside the handlers; the constructor sets it to 0 and nothing
        /// inside this class reads or changes it afterwards.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Example of the shared pattern: with m_BeginSaveDelegate set, BeginSave("a.dwg") calls it
        /// with "a.dwg"; with the field null, the call returns at once. An exception thrown by a
        /// handler is not caught here and goes back to the caller.
        /// </summary>
        public void BeginSave(string a)
        {
            if (this.m_BeginSaveDelegate != null)
            {
                this.m_BeginSaveDelegate(a); 
                return;
            } 
            return;
        }

        public void EndSave(string a)
        {
            if (this.m_EndSaveDelegate != null)
            {
                this.m_EndSaveDelegate(a); 
                return;
            } 
            return;
        }

        public void BeginCommand(string a)
        {
            if (this.m_BeginCommandDelegate != null)
            {
                this.m_BeginCommandDelegate(a); 
                return;
            } 
            return;
        }

        public void EndCommand(string a)
        {
            if (this.m_EndCommandDelegate != null)
            {
                this.m_EndCommandDelegate(a); 
                return;
            } 
            return;
        }

        public void BeginLisp(string a)
        {
            if (this.m_BeginLispDelegate != null)
            {
                this.m_BeginLispDelegate(a); 
                return;
            } 
            return;
        }

        /// <summary>
        /// Events with no payload pass nothing through; the handler learns only that the method was
        /// called.
        /// </summary>
        public void EndLisp()
        {
            if (this.m_EndLispDelegate != null)
            {
                this.m_EndLispDelegate(); 
                return;
            } 
            return;
        }

        public void LispCanceled()
        {
            if (this.m_LispCanceledDelegate != null)
            {
                this.m_LispCanceledDelegate(); 
                return;
            } 
            return;
        }

        public void SelectionChanged()
        {
            if (this.m_SelectionChangedDelegate != null)
            {
                this.m_SelectionChangedDelegate(); 
                return;
            } 
            return;
        }

        public void OnActivate()
        {
            if (this.m_OnActivateDelegate != null)
            {
                this.m_OnActivateDelegate(); 
                return;
            } 
            return;
        }

        public void Deactivate()
        {
            if (this.m_DeactivateDelegate != null)
            {
                this.m_DeactivateDelegate(); 
                return;
            } 
            return;
        }

        /// <summary>
        /// The argument arrives as object and is passed on without any cast or check, so a null
        /// here reaches the handler as null.
        /// </summary>
        public void BeginRightClick(object a)
        {
            if (this.m_BeginRightClickDelegate != null)
            {
                this.m_BeginRightClickDelegate(a); 
                return;
            } 
            return;
        }

        public void BeginDoubleClick(object a)
        {
            if (this.m_BeginDoubleClickDelegate != null)
            {
                this.m_BeginDoubleClickDelegate(a); 
                return;
            } 
            return;
        }

        public void BeginPlot(string a)
        {
            if (this.m_BeginPlotDelegate != null)
            {
                this.m_BeginPlotDelegate(a); 
                return;
            } 
            return;
        }

        public void EndPlot(string a)
        {
            if (this.m_EndPlotDelegate != null)
            {
                this.m_EndPlotDelegate(a); 
                return;
            } 
            return;
        }

        /// <summary>
        /// Both values are passed through unchanged and in the same order; this method does not
        /// interpret them.
        /// </summary>
        public void WindowMovedOrResized(int a, bool b)
        {
            if (this.m_WindowMovedOrResizedDelegate != null)
            {
                this.m_WindowMovedOrResizedDelegate(a, b); 
                return;
            } 
            return;
        }

        public void WindowChanged(LanlaZa.WindowState a)
        {
            if (this.m_WindowChangedDelegate != null)
            {
                this.m_WindowChangedDelegate(a); 
                return;
            } 
            return;
        }

        public void BeginClose()
        {
            if (this.m_BeginCloseDelegate != null)
            {
                this.m_BeginCloseDelegate(); 
                return;
            } 
            return;
        }

        /// <summary>
        /// The ref parameter is handed to the delegate as out, so whatever a handler writes
        /// replaces the caller's value; this is how a handler reports a result back. If no handler
        /// is set, a keeps the value the caller passed in, so a caller passing true gets true back.
        /// </summary>
        public void BeginDocClose(ref bool a)
        {
            if (this.m_BeginDocCloseDelegate != null)
            {
                // Because the parameter is out, each handler must assign it before returning. With
                // a multicast delegate, every handler writes to the same variable, so the last
                // handler's value is the one left in a.
                this.m_BeginDocCloseDelegate(out a); 
                return;
            } 
            return;
        }

        public void LayoutSwitched(string a)
        {
            if (this.m_LayoutSwitchedDelegate != null)
            {
                this.m_LayoutSwitchedDelegate(a); 
                return;
            } 
            return;
        }

        public void ObjectModified(object a)
        {
            if (this.m_ObjectModifiedDelegate != null)
            {
                this.m_ObjectModifiedDelegate(a); 
                return;
            } 
            return;
        }

        public void ObjectAdded(object a)
        {
            if (this.m_ObjectAddedDelegate != null)
            {
                this.m_ObjectAddedDelegate(a); 
                return;
            } 
            return;
        }

        /// <summary>
        /// Unlike ObjectAdded and ObjectModified, this event carries a ulong rather than an object,
        /// and passes that number on untouched.
        /// </summary>
        public void ObjectErased(ulong a)
        {
            if (this.m_ObjectErasedDelegate != null)
            {
                this.m_ObjectErasedDelegate(a); 
                return;
            } 
            return;
        }

        /// <summary>
        /// Internal, so only code in the same assembly can construct the helper. The assignments
        /// below leave each event silent until a handler is stored, and their order does not matter
        /// because none depends on another.
        /// </summary>
        internal _EIcadDocument_SinkHelper()
            : base()
        {
            this.m_dwCookie = 0;
            this.m_BeginSaveDelegate = null;
            this.m_EndSaveDelegate = null;
            this.m_BeginCommandDelegate = null;
            this.m_EndCommandDelegate = null;
            this.m_BeginLispDelegate = null;
            this.m_EndLispDelegate = null;
            this.m_LispCanceledDelegate = null;
            this.m_SelectionChangedDelegate = null;
            this.m_OnActivateDelegate = null;
            this.m_DeactivateDelegate = null;
            this.m_BeginRightClickDelegate = null;
            this.m_BeginDoubleClickDelegate = null;
            this.m_BeginPlotDelegate = null;
            this.m_EndPlotDelegate = null;
            this.m_WindowMovedOrResizedDelegate = null;
            this.m_WindowChangedDelegate = null;
            this.m_BeginCloseDelegate = null;
            this.m_BeginDocCloseDelegate = null;
            this.m_LayoutSwitchedDelegate = null;
            this.m_ObjectModifiedDelegate = null;
            this.m_ObjectAddedDelegate = null;
            this.m_ObjectErasedDelegate = null;
            return;
        }
    }
}
