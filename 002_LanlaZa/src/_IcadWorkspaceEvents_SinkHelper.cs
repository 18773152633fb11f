/*
 * Routes workspace event calls on the _IcadWorkspaceEvents interface to .NET delegates. Each
 * interface method checks its matching public delegate field and, if one is set, invokes it with
 * the same arguments. When the field is null, the method does nothing. Handlers are attached by
 * assigning these fields, and all of them start null, so an event raised before assignment is
 * silently dropped. BeforeExit is the one method that returns a value, and BeginQuit and
 * BeginFileDrop are the ones that write back to the caller through a ref argument. The m_dwCookie
 * integer sits alongside the delegates, but no method in the class reads it.
 */
using System.Runtime.InteropServices;

namespace LanlaZa
{
    /// <summary>
    /// FHidden marks the type as hidden in the type library. ClassInterfaceType.None stops COM from
    /// generating a class interface, so COM clients see this object only through the
    /// _IcadWorkspaceEvents interface it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
	public sealed class _IcadWorkspaceEvents_SinkHelper : _IcadWorkspaceEvents
	{
		/// <summary>
		/// Every forwarding method follows this shape: test the field, then call it. A handler that
		/// throws is not caught here, so its exception propagates back to whoever raised the event.
		/// </summary>
		public void StartupApp()
		{
			if(m_StartupAppDelegate != null)
			{
				m_StartupAppDelegate();
			}
		}
		
		/// <summary>
		/// The Document argument is passed through unchanged; New, Open, Save and Close differ only
		/// in which field they consult.
		/// </summary>
		public void New(Document a)
		{
			if(m_NewDelegate != null)
			{
				m_NewDelegate(a);
			}
		}
		
		public void Open(Document a)
		{
			if(m_OpenDelegate != null)
			{
				m_OpenDelegate(a);
			}
		}
		
		public void Save(Document a)
		{
			if(m_SaveDelegate != null)
			{
				m_SaveDelegate(a);
			}
		}
		
		public void Close(Document a)
		{
			if(m_CloseDelegate != null)
			{
				m_CloseDelegate(a);
			}
		}
		
		/// <summary>
		/// With no handler attached, the answer is false. If several handlers were combined into
		/// the field, only the last one's return value comes back. For example, handlers returning
		/// true then false yield false.
		/// </summary>
		public bool BeforeExit()
		{
			return (m_BeforeExitDelegate == null) ? false : m_BeforeExitDelegate();
		}
		
		public void Exit()
		{
			if(m_ExitDelegate != null)
			{
				m_ExitDelegate();
			}
		}
		
		/// <summary>
		/// String arguments are forwarded as received, with no null or empty check, so handlers
		/// must cope with whatever the caller sends.
		/// </summary>
		public void AddinRun(string a)
		{
			if(m_AddinRunDelegate != null)
			{
				m_AddinRunDelegate(a);
			}
		}
		
		public void Reinitialize()
		{
			if(m_ReinitializeDelegate != null)
			{
				m_ReinitializeDelegate();
			}
		}
		
		public void BeginSave(string a)
		{
			if(m_BeginSaveDelegate != null)
			{
				m_BeginSaveDelegate(a);
			}
		}
		
		public void EndSave(string a)
		{
			if(m_EndSaveDelegate != null)
			{
				m_EndSaveDelegate(a);
			}
		}
		
		public void BeginCommand(string a)
		{
			if(m_BeginCommandDelegate != null)
			{
				m_BeginCommandDelegate(a);
			}
		}
		
		public void EndCommand(string a)
		{
			if(m_EndCommandDelegate != null)
			{
				m_EndCommandDelegate(a);
			}
		}
		
		public void BeginLisp(string a)
		{
			if(m_BeginLispDelegate != null)
			{
				m_BeginLispDelegate(a);
			}
		}
		
		public void EndLisp()
		{
			if(m_EndLispDelegate != null)
			{
				m_EndLispDelegate();
			}
		}
		
		public void LispCanceled()
		{
			if(m_LispCanceledDelegate != null)
			{
				m_LispCanceledDelegate();
			}
		}
		
		public void SysVarChanged(string a)
		{
			if(m_SysVarChangedDelegate != null)
			{
				m_SysVarChangedDelegate(a);
			}
		}
		
		public void AppActivate()
		{
			if(m_AppActivateDelegate != null)
			{
				m_AppActivateDelegate();
			}
		}
		
		public void AppDeactivate()
		{
			if(m_AppDeactivateDelegate != null)
			{
				m_AppDeactivateDelegate();
			}
		}
		
		public void NewDrawing()
		{
			if(m_NewDrawingDelegate != null)
			{
				m_NewDrawingDelegate();
			}
		}
		
		public void BeginPlot(string a)
		{
			if(m_BeginPlotDelegate != null)
			{
				m_BeginPlotDelegate(a);
			}
		}
		
		public void EndPlot(string a)
		{
			if(m_EndPlotDelegate != null)
			{
				m_EndPlotDelegate(a);
			}
		}
		
		public void BeginModal()
		{
			if(m_BeginModalDelegate != null)
			{
				m_BeginModalDelegate();
			}
		}
		
		public void EndModal()
		{
			if(m_EndModalDelegate != null)
			{
				m_EndModalDelegate();
			}
		}
		
		public void BeginOpen(string a)
		{
			if(m_BeginOpenDelegate != null)
			{
				m_BeginOpenDelegate(a);
			}
		}
		
		public void EndOpen(string a)
		{
			if(m_EndOpenDelegate != null)
			{
				m_EndOpenDelegate(a);
			}
		}
		
		/// <summary>
		/// The int and bool are handed on without interpretation; this class attaches no meaning to
		/// either value.
		/// </summary>
		public void WindowMovedOrResized(int a,  bool b)
		{
			if(m_WindowMovedOrResizedDelegate != null)
			{
				m_WindowMovedOrResizedDelegate(a, b);
			}
		}
		
		public void WindowChanged(WindowState a)
		{
			if(m_WindowChangedDelegate != null)
			{
				m_WindowChangedDelegate(a);
			}
		}
		
		/// <summary>
		/// The caller's ref flag is passed to the handler as out, so a set handler must assign it
		/// and the incoming value is discarded. With no handler, the flag keeps whatever value the
		/// caller supplied.
		/// </summary>
		public void BeginQuit(ref bool a)
		{
			if(m_BeginQuitDelegate != null)
			{
				m_BeginQuitDelegate(out a);
			}
		}
		
		/// <summary>
		/// Same write-back rule as BeginQuit: the handler's out assignment to b replaces the
		/// caller's value, while the string a is only read.
		/// </summary>
		public void BeginFileDrop(string a, ref bool b)
		{
			if(m_BeginFileDropDelegate != null)
			{
				m_BeginFileDropDelegate(a, out b);
			}
		}
		
		public void WindowFocusChanged(int a, bool b)
		{
			if(m_WindowFocusChangedDelegate != null)
			{
				m_WindowFocusChangedDelegate(a, b);
			}
		}
		
		/// <summary>
		/// The name aWindowTitleChanged is used exactly as the interface declares it; the int and
		/// string go to the handler in order.
		/// </summary>
		public void aWindowTitleChanged(int a, string b)
		{
			if(m_aWindowTitleChangedDelegate != null)
			{
				m_aWindowTitleChangedDelegate(a, b);
			}
		}
		
		/// <summary>
		/// The constructor is internal, so only code in this assembly can create the helper. The
		/// explicit null and zero assignments match the fields' default values and leave every
		/// event unhandled until a field is set.
		/// </summary>
		internal _IcadWorkspaceEvents_SinkHelper()
		{
			m_dwCookie                         = 0;
			m_StartupAppDelegate               = null;
			m_NewDelegate                      = null;
			m_OpenDelegate                     = null;
			m_SaveDelegate                     = null;
			m_CloseDelegate                    = null;
			m_BeforeExitDelegate               = null;
			m_ExitDelegate                     = null;
			m_AddinRunDelegate                 = null;
			m_ReinitializeDelegate             = null;
			m_BeginSaveDelegate                = null;
			m_EndSaveDelegate                  = null;
			m_BeginCommandDelegate             = null;
			m_EndCommandDelegate               = null;
			m_BeginLispDelegate                = null;
			m_EndLispDelegate                  = null;
			m_LispCanceledDelegate             = null;
			m_SysVarChangedDelegate            = null;
			m_AppActivateDelegate              = null;
			m_AppDeactivateDelegate            = null;
			m_NewDrawingDelegate               = null;
			m_BeginPlotDelegate                = null;
			m_EndPlotDelegate                  = null;
			m_BeginModalDelegate               = null;
			m_EndModalDelegate                 = null;
			m_BeginOpenDelegate                = null;
			m_EndOpenDelegate                  = null;
			m_WindowMovedOrResizedDelegate     = null;
			m_WindowChangedDelegate            = null;
			m_BeginQuitDelegate                = null;
			m_BeginFileDropDelegate            = null;
			m_WindowFocusChangedDelegate       = null;
			m_aWindowTitleChangedDelegate      = null;
		}
		
		/// <summary>
		/// The fields are public and writable from outside. Assigning with = replaces any existing
		/// handler, while += combines handlers so all of them run in the order added.
		/// </summary>
		public _IcadWorkspaceEvents_StartupAppEventHandler                   m_StartupAppDelegate;
		public _IcadWorkspaceEvents_NewEventHandler                          m_NewDelegate;
		public _IcadWorkspaceEvents_OpenEventHandler                         m_OpenDelegate;
		public _IcadWorkspaceEvents_SaveEventHandler                         m_SaveDelegate;
		public _IcadWorkspaceEvents_CloseEventHandler                        m_CloseDelegate;
		public _IcadWorkspaceEvents_BeforeExitEventHandler                   m_BeforeExitDelegate;
		public _IcadWorkspaceEvents_ExitEventHandler                         m_ExitDelegate;
		public _IcadWorkspaceEvents_AddinRunEventHandler                     m_AddinRunDelegate;
		public _IcadWorkspaceEvents_ReinitializeEventHandler                 m_ReinitializeDelegate;
		public _IcadWorkspaceEvents_BeginSaveEventHandler                    m_BeginSaveDelegate;
		public _IcadWorkspaceEvents_EndSaveEventHandler                      m_EndSaveDelegate;
		public _IcadWorkspaceEvents_BeginCommandEventHandler                 m_BeginCommandDelegate;
		public _IcadWorkspaceEvents_EndCommandEventHandler                   m_EndCommandDelegate;
		public _IcadWorkspaceEvents_BeginLispEventHandler                    m_BeginLispDelegate;
		public _IcadWorkspaceEvents_EndLispEventHandler                      m_EndLispDelegate;
		public _IcadWorkspaceEvents_LispCanceledEventHandler                 m_LispCanceledDelegate;
		public _IcadWorkspaceEvents_SysVarChangedEventHandler                m_SysVarChangedDelegate;
		public _IcadWorkspaceEvents_AppActivateEventHandler                  m_AppActivateDelegate;
		public _IcadWorkspaceEvents_AppDeactivateEventHandler                m_AppDeactivateDelegate;
		public _IcadWorkspaceEvents_NewDrawingEventHandler                   m_NewDrawingDelegate;
		public _IcadWorkspaceEvents_BeginPlotEventHandler                    m_BeginPlotDelegate;
		public _IcadWorkspaceEvents_EndPlotEventHandler                      m_EndPlotDelegate;
		public _IcadWorkspaceEvents_BeginModalEventHandler                   m_BeginModalDelegate;
		public _IcadWorkspaceEvents_EndModalEventHandler                     m_EndModalDelegate;
		public _IcadWorkspaceEvents_BeginOpenEventHandler                    m_BeginOpenDelegate;
		public _IcadWorkspaceEvents_EndOpenEventHandler                      m_EndOpenDelegate;
		public _IcadWorkspaceEvents_WindowMovedOrResizedEventHandler         m_WindowMovedOrResizedDelegate;
		public _IcadWorkspaceEvents_WindowChangedEventHandler                m_WindowChangedDelegate;
		public _IcadWorkspaceEvents_BeginQuitEventHandler                    m_BeginQuitDelegate;
		public _IcadWorkspaceEvents_BeginFileDropEventHandler                m_BeginFileDropDelegate;
		public _IcadWorkspaceEvents_WindowFocusChangedEventHandler           m_WindowFocusChangedDelegate;
		public _IcadWorkspaceEvents_aWindowTitleChangedEventHandler          m_aWindowTitleChangedDelegate;

		/// <summary>
		/// Starts at 0 and is changed by no member of this class; any other value must be written
		/// from outside.
		/// </summary>
		public int                                                 m_dwCookie;
	}
}
