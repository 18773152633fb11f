/*
 * Declares COM interop types for an application object, a utility object and several exporter,
 * importer and filer objects, plus a hidden dispatch event interface with one delegate per event.
 * C# allows new on an interface only when it carries both ComImport and CoClass, and then new
 * builds the named class. TransmittalFile and TransmittalFilesGraph carry only a Guid, so they
 * cannot be created that way. _IOdaHostAppEvents_Event is tied through ComEventInterface to an
 * event provider whose finalizer unadvises each sink and releases the connection point.
 */
namespace SeltevelApp
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Combines the application's method interface with its event interface, so one reference
    /// exposes both.
    /// </summary>
    [ComImport, CoClass(typeof(AcadApplicationClass)), Guid("D48F17B7-773E-4238-A6C6-B2BBEBAA9A1E")] public interface AcadApplication : IAcadApplication, _DAcadApplicationEvents_Event { }
    [ComImport, CoClass(typeof(AcadUtilityClass)), Guid("5046A00A-7C22-4D39-ADE0-FB1AE3709B4D")] public interface AcadUtility : IAcadUtility { }
    [ComImport, CoClass(typeof(OdaBagFilerClass)), Guid("6EBA6B5A-1D9F-4B21-BC0B-35EFDBAB543D")] public interface OdaBagFiler : IOdaBagFiler { }
    [ComImport, CoClass(typeof(OdaBmpOutClass)), Guid("11C4F7AA-D8CC-4762-8C7C-3064E65EEDBD")] public interface OdaBmpOut : IOdaBmpOut { }
    [ComImport, CoClass(typeof(OdaDwf3dExportClass)), Guid("4E99C4A8-AFC0-45E9-B312-61D7DB4F2EE6")] public interface OdaDwf3dExport : IOdaDwf3dExport { }
    [ComImport, CoClass(typeof(OdaDwfImporterClass)), Guid("C5631279-833D-4FE0-8965-B06E2FEC0E9C")] public interface OdaDwfImporter : IOdaDwfImporter { }
    [ComImport, CoClass(typeof(OdaDwfTemplateClass)), Guid("8F2A46C2-4D8A-46D5-8BBE-B06A4027BE10")] public interface OdaDwfTemplate : IOdaDwfTemplate { }
    /// <summary>
    /// With a Guid but no CoClass, new cannot be used on this interface.
    /// </summary>
    [ComImport, Guid("0A107B59-34CE-4F40-9AF2-26060A3C2099")] public interface TransmittalFile : ITransmittalFile { }
    [ComImport, Guid("DE88EA7C-176A-42C7-BF1A-CFCCDEAB3EDB")] public interface TransmittalFilesGraph : ITransmittalFilesGraph { }

    public interface AcadDocument { }
    public interface AcadState { }
    public interface TransmittalInfo { }

    /// <summary>
    /// Calls arrive through IDispatch. FHidden keeps the interface out of type-library browsers,
    /// and FDispatchable marks it as callable through dispatch.
    /// </summary>
    [ComImport, Guid("5FA75E80-D112-4186-AD8E-0992D7F13475"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _IOdaHostAppEvents
    {
        void Step();
        void Start(string a);
        void Stop();
        void SetLimit(int a);
        void AuditError(string a);
        void AuditMessage(string a);
        void AuditErrorEx(string a, string b, string c, string d);
        /// <summary>
        /// The interface passes b by ref, but the matching delegate declares it out, so every
        /// handler must assign b before it returns.
        /// </summary>
        void GetPassword(string a, ref string b);
    }
    [ComEventInterface(typeof(_IOdaHostAppEvents), typeof(_IOdaHostAppEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IOdaHostAppEvents_Event { }
    [ComVisible(false)] public delegate void _IOdaHostAppEvents_StepEventHandler();
    [ComVisible(false)] public delegate void _IOdaHostAppEvents_StartEventHandler(string a);
    [ComVisible(false)] public delegate void _IOdaHostAppEvents_StopEventHandler();
    [ComVisible(false)] public delegate void _IOdaHostAppEvents_SetLimitEventHandler(int a);
    [ComVisible(false)] public delegate void _IOdaHostAppEvents_AuditErrorEventHandler(string a);
    [ComVisible(false)] public delegate void _IOdaHostAppEvents_AuditMessageEventHandler(string a);
    [ComVisible(false)] public delegate void _IOdaHostAppEvents_AuditErrorExEventHandler(string a, string b, string c, string d);
    [ComVisible(false)] public delegate void _IOdaHostAppEvents_GetPasswordEventHandler(string a, out string b);

    public interface _DAcadApplicationEvents_Event { }
}
