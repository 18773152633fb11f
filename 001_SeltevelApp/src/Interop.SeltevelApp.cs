namespace SeltevelApp
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // Summary:
    //     Utility functions for unit conversion, coordinate transformation, user input
    //     and remote file handling.
    [ComImport]
    [Guid("5046A00A-7C22-4D39-ADE0-FB1AE3709B4D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAcadUtility
    {
        // Summary:
        //     Converts a specified angle value into a real number.
        //
        // Parameters:
        //   Angle:
        //     The angle value to be converted.
        //
        //   Unit:
        //     The angular units used when converting the angle value to a real number.
        //
        // Returns:
        //     The converted real number.
        [DispId(1610743808)]
        double AngleToReal([In][MarshalAs(UnmanagedType.BStr)] string Angle, [In] ValteNor.AcAngleUnits Unit);

        // Summary:
        //     Converts the specified angle value to a string using the specified angular
        //     unit and precision.
        //
        // Parameters:
        //   Angle:
        //     The angle value to be converted.
        //
        //   Unit:
        //     The angular units used when converting the angle value to a string.
        //
        //   precision:
        //     The precision used when converting the angle value to a string.
        //
        // Returns:
        //     The converted string value.
        [DispId(1610743809)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AngleToString([In] double Angle, [In] ValteNor.AcAngleUnits Unit, [In] int precision);

        // Summary:
        //     Converts the specified distance value to a real number using the specified
        //     units.
        //
        // Parameters:
        //   Distance:
        //     The distance to be converted.
        //
        //   Unit:
        //     The linear units used when converting the distance.
        //
        // Returns:
        //     The converted distance value as a real number value.
        [DispId(1610743810)]
        double DistanceToReal([In][MarshalAs(UnmanagedType.BStr)] string Distance, [In] ValteNor.AcUnits Unit);

        // Summary:
        //     Converts the specified distance value into a string using the specified unit
        //     and precision values.
        //
        // Parameters:
        //   Value:
        //     The distance value to be converted into a string.
        //
        //   Unit:
        //     The units to be used when converting the distance value.
        //
        //   precision:
        //     The precision value to be used when converting the distance value.
        //
        // Returns:
        //     The converted string value.
        [DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string RealToString([In] double Value, [In] ValteNor.AcUnits Unit, [In] int precision);

        // Summary:
        //     Transforms a specified 3D point from one coordinate system to another.
        //
        // Parameters:
        //   Point:
        //     The point to be transformed.
        //
        //   FromCoordSystem:
        //     The coordinate system being transformed from.
        //
        //   ToCoordSystem:
        //     The coordinate system being transformed to.
        //
        //   Displacement:
        //     Nonzero indicates that the point is to be treated as a displacement rather
        //     than a point in space. Zero indicates that the point is to be treated as an
        //     absolute point.
        //
        //   OCSNormal:
        //     The normal vector of the OCS when either the FromCoordSystem or the ToCoordSystem
        //     argument is the OCS.
        //
        // Returns:
        //     The transformed point.
        [DispId(1610743812)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object TranslateCoordinates(
            [In][MarshalAs(UnmanagedType.Struct)] object Point,
            [In] ValteNor.AcCoordinateSystem FromCoordSystem,
            [In] ValteNor.AcCoordinateSystem ToCoordSystem,
            [In] int Displacement,
            [In, Optional][MarshalAs(UnmanagedType.Struct)] object OCSNormal);

        // Summary:
        //     Provides standard support for user input to your application.
        //
        // Parameters:
        //   Bits:
        //     Specifies input options. Note that the options can be combined using the logical
        //     OR operator.
        //
        //   KeyWordList:
        //     Specifies a keyword list.
        [DispId(1610743813)]
        void InitializeUserInput([In] int Bits, [In, Optional][MarshalAs(UnmanagedType.Struct)] object KeyWordList);

        // Summary:
        //     Gets an integer value (positive or negative) from the user.
        //
        // Parameters:
        //   Prompt:
        //     The command prompt.
        //
        // Returns:
        //     The integer.
        [DispId(1610743814)]
        int GetInteger([In, Optional][MarshalAs(UnmanagedType.Struct)] object Prompt);

        // Summary:
        //     Gets a real value (positive or negative) from the user.
        //
        // Parameters:
        //   Prompt:
        //     The command prompt.
        //
        // Returns:
        //     The real value.
        [DispId(1610743815)]
        double GetReal([In, Optional][MarshalAs(UnmanagedType.Struct)] object Prompt);

        // Summary:
        //     Gets a string from the user.
        //
        // Returns:
        //     The string.
        [DispId(1610743816)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetInput();

        // Summary:
        //     Gets a keyword from the user.
        //
        // Parameters:
        //   Prompt:
        //     The command prompt.
        //
        // Returns:
        //     The keyword selected.
        [DispId(1610743817)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetKeyword([In, Optional][MarshalAs(UnmanagedType.Struct)] object Prompt);

        // Summary:
        //     Gets a string from the user.
        //
        // Parameters:
        //   HasSpaces:
        //     Nonzero if the string can have embedded spaces; zero if spaces terminate
        //     the string.
        //
        //   Prompt:
        //     The command prompt.
        //
        // Returns:
        //     The string.
        [DispId(1610743818)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetString([In] int HasSpaces, [In, Optional][MarshalAs(UnmanagedType.Struct)] object Prompt);

        // Summary:
        //     Gets an angle from the user.
        //
        // Parameters:
        //   Point:
        //     The base point for the angle.
        //
        //   Prompt:
        //     The command prompt.
        //
        // Returns:
        //     The angle.
        [DispId(1610743819)]
        double GetAngle(
            [In, Optional][MarshalAs(UnmanagedType.Struct)] object Point,
            [In, Optional][MarshalAs(UnmanagedType.Struct)] object Prompt);

        // Summary:
        //     Returns the angle from the x-axis to a line defined by 2 points.
        //
        // Parameters:
        //   StartPoint:
        //     The start point of the line.
        //
        //   EndPoint:
        //     The end point of the line.
        //
        // Returns:
        //     The angle.
        [DispId(1610743820)]
        double AngleFromXAxis(
            [In][MarshalAs(UnmanagedType.Struct)] object StartPoint,
            [In][MarshalAs(UnmanagedType.Struct)] object EndPoint);

        // Summary:
        //     Gets the other corner of a rectangle from the user.
        //
        // Parameters:
        //   Point:
        //     The point for the first corner.
        //
        //   Prompt:
        //     The command prompt.
        //
        // Returns:
        //     The point for the other corner.
        [DispId(1610743821)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCorner(
            [In][MarshalAs(UnmanagedType.Struct)] object Point,
            [In, Optional][MarshalAs(UnmanagedType.Struct)] object Prompt);

        // Summary:
        //     Gets a distance from the user.
        //
        // Parameters:
        //   Point:
        //     The first point for the distance.
        //
        //   Prompt:
        //     The command prompt.
        //
        // Returns:
        //     The distance.
        [DispId(1610743822)]
        double GetDistance(
            [In, Optional][MarshalAs(UnmanagedType.Struct)] object Point,
            [In, Optional][MarshalAs(UnmanagedType.Struct)] object Prompt);

        // Summary:
        //     Gets an orientation angle from the user.
        //
        // Parameters:
        //   Point:
        //     The base point.
        //
        //   Prompt:
        //     The command prompt.
        //
        // Returns:
        //     The orientation angle.
        [DispId(1610743823)]
        double GetOrientation(
            [In, Optional][MarshalAs(UnmanagedType.Struct)] object Point,
            [In, Optional][MarshalAs(UnmanagedType.Struct)] object Prompt);

        // Summary:
        //     Gets a point from the user.
        //
        // Parameters:
        //   Point:
        //     The base point from which the point value is returned.
        //
        //   Prompt:
        //     The command prompt.
        //
        // Returns:
        //     The point.
        [DispId(1610743824)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetPoint(
            [In, Optional][MarshalAs(UnmanagedType.Struct)] object Point,
            [In, Optional][MarshalAs(UnmanagedType.Struct)] object Prompt);

        // Summary:
        //     Returns the point at the given angle and distance from a base point.
        //
        // Parameters:
        //   Point:
        //     The base point.
        //
        //   Angle:
        //     The angle (in radians).
        //
        //   Distance:
        //     The distance.
        //
        // Returns:
        //     The polar point.
        [DispId(1610743825)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object PolarPoint([In][MarshalAs(UnmanagedType.Struct)] object Point, [In] double Angle, [In] double Distance);

        // Summary:
        //     Creates a variant that contains an array of the specified type.
        //
        // Parameters:
        //   varArr:
        //     The variant that receives the array.
        //
        //   Type:
        //     The type of the array elements.
        //
        //   inArgs:
        //     The values of the array elements.
        [DispId(1610743826)]
        void CreateTypedArray(
            [Out][MarshalAs(UnmanagedType.Struct)] out object varArr,
            [In] int Type,
            [In] params object[] inArgs);

        // Summary:
        //     Selects an entity and returns the selected entity's object and the picked point.
        //
        // Parameters:
        //   Object:
        //     The selected entity.
        //
        //   PickedPoint:
        //     The point that was selected.
        //
        //   Prompt:
        //     The message to be displayed to prompt the user for input.
        [DispId(1610743827)]
        void GetEntity(
            [Out][MarshalAs(UnmanagedType.IDispatch)] out object Object,
            [Out][MarshalAs(UnmanagedType.Struct)] out object PickedPoint,
            [In, Optional][MarshalAs(UnmanagedType.Struct)] object Prompt);

        // Summary:
        //     Prompts the user with a message without requiring input.
        //
        // Parameters:
        //   Message:
        //     The message to be displayed.
        [DispId(1610743828)]
        void Prompt([In][MarshalAs(UnmanagedType.BStr)] string Message);

        // Summary:
        //     Selects a sub entity of a compound object.
        //
        // Parameters:
        //   Object:
        //     The selected entity.
        //
        //   PickedPoint:
        //     The point that was selected.
        //
        //   transMatrix:
        //     The transformation matrix.
        //
        //   ContextData:
        //     The sub entity context data.
        //
        //   Prompt:
        //     The message to be displayed to prompt the user for input.
        [DispId(1610743829)]
        void GetSubEntity(
            [Out][MarshalAs(UnmanagedType.IDispatch)] out object Object,
            [Out][MarshalAs(UnmanagedType.Struct)] out object PickedPoint,
            [Out][MarshalAs(UnmanagedType.Struct)] out object transMatrix,
            [Out][MarshalAs(UnmanagedType.Struct)] out object ContextData,
            [In, Optional][MarshalAs(UnmanagedType.Struct)] object Prompt);

        // Summary:
        //     Determines whether a string is a URL.
        //
        // Parameters:
        //   URL:
        //     The string to be checked.
        //
        // Returns:
        //     true if the string is a valid URL; false otherwise.
        [DispId(1610743830)]
        bool IsURL([In][MarshalAs(UnmanagedType.BStr)] string URL);

        // Summary:
        //     Copies a remote file to a temporary local file.
        //
        // Parameters:
        //   URL:
        //     The URL of the remote file.
        //
        //   LocalFile:
        //     The name of the local file created after the remote file is copied.
        //
        //   IgnoreCache:
        //     If this is set to true, the cache is ignored.
        [DispId(1610743831)]
        void GetRemoteFile([In][MarshalAs(UnmanagedType.BStr)] string URL, [MarshalAs(UnmanagedType.BStr)] out string LocalFile, [In] bool IgnoreCache);

        // Summary:
        //     Copies a local file to the specified URL.
        //
        // Parameters:
        //   URL:
        //     The URL of the remote file.
        //
        //   LocalFile:
        //     The name of the local file to be copied to the remote location.
        [DispId(1610743832)]
        void PutRemoteFile([In][MarshalAs(UnmanagedType.BStr)] string URL, [In][MarshalAs(UnmanagedType.BStr)] string LocalFile);

        // Summary:
        //     Determines whether the specified file is a remote file or not.
        //
        // Parameters:
        //   LocalFile:
        //     The name of the local file.
        //
        //   URL:
        //     The remote URL of the file if it exists.
        [DispId(1610743833)]
        bool IsRemoteFile([In][MarshalAs(UnmanagedType.BStr)] string LocalFile, [Out][MarshalAs(UnmanagedType.BStr)] out string URL);

        // Summary:
        //     Displays a browser dialog box that enables the user to select a URL.
        //
        // Parameters:
        //   SelectedURL:
        //     The URL selected by the user.
        //
        //   DialogTitle:
        //     The title for the dialog box.
        //
        //   OpenButtonCaption:
        //     The caption for the Open button.
        //
        //   StartPageURL:
        //     The URL of the start page.
        //
        //   RegistryRootKey:
        //     The registry root key used by the dialog box.
        //
        //   OpenButtonAlwaysEnabled:
        //     If this value is true, the Open button is always enabled.
        //
        // Returns:
        //     True if the user did not press cancel, false otherwise.
        [DispId(1610743834)]
        bool LaunchBrowserDialog(
            [Out][MarshalAs(UnmanagedType.BStr)] out string SelectedURL,
            [In][MarshalAs(UnmanagedType.BStr)] string DialogTitle,
            [In][MarshalAs(UnmanagedType.BStr)] string OpenButtonCaption,
            [In][MarshalAs(UnmanagedType.BStr)] string StartPageURL,
            [In][MarshalAs(UnmanagedType.BStr)] string RegistryRootKey,
            [In] bool OpenButtonAlwaysEnabled);

        // Summary:
        //     Sets the flag indicating that a modeless operation has started.
        //
        // Parameters:
        //   operation:
        //     The operation.
        [DispId(1610743835)]
        void SendModelessOperationStart([In][MarshalAs(UnmanagedType.BStr)] string operation);

        // Summary:
        //     Sets the flag indicating that a modeless operation has ended.
        //
        // Parameters:
        //   operation:
        //     The operation.
        [DispId(1610743836)]
        void SendModelessOperationEnded([In][MarshalAs(UnmanagedType.BStr)] string operation);

        // Summary:
        //     Converts a 32-bit object id value into an object id string.
        //
        // Parameters:
        //   objectId32:
        //     The 32-bit object id value.
        //
        // Returns:
        //     The equivalent object id string.
        [DispId(1610743838)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ObjectId32ToObjectIdString([In] int objectId32);

        // Summary:
        //     Converts COM object id to string or hex string.
        //
        // Parameters:
        //   Object:
        //     COM object
        //
        //   asHex:
        //     If true, an hex string will be returned. If false, a string will returned.
        //
        // Returns:
        //     The equivalent ObjectID value.
        [DispId(1610743839)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetObjectIdString([In][MarshalAs(UnmanagedType.IDispatch)] object Object, [In] bool asHex);

        // Summary:
        //     Writes the specified message to the log.
        //
        // Parameters:
        //   msg:
        //     The message.
        [DispId(1610743856)]
        void LogMessage([In][MarshalAs(UnmanagedType.BStr)] string msg);
    }

    // Summary:
    //     Results of a drawing audit.
    [ComImport]
    [Guid("56B202FE-BE71-43B4-B504-1902EDE89644")]
    [TypeLibType(4160)]
    public interface IOdaAuditInfo
    {
        // Summary:
        //     The number of errors fixed.
        [DispId(1)]
        int numFixes { [DispId(1)] get; }

        // Summary:
        //     The number of errors encountered.
        [DispId(2)]
        int numErrors { [DispId(2)] get; }

        // Summary:
        //     Determines whether errors are fixed.
        [DispId(3)]
        bool fixErrors { [DispId(3)] get; }
    }

    // Summary:
    //     Serializes objects to and from buffers.
    [ComImport]
    [Guid("6EBA6B5A-1D9F-4B21-BC0B-35EFDBAB543D")]
    [TypeLibType(4160)]
    public interface IOdaBagFiler
    {
        // Summary:
        //     Writes an object to a buffer.
        //
        // Parameters:
        //   pObj:
        //     The object to write.
        //
        //   ResType:
        //     The types of the serialized values.
        //
        //   ResValue:
        //     The serialized values.
        [DispId(1)]
        void ObjectToBuffer(
            [In][MarshalAs(UnmanagedType.Interface)] ValteNor.AcadObject pObj,
            [Out][MarshalAs(UnmanagedType.Struct)] out object ResType,
            [Out][MarshalAs(UnmanagedType.Struct)] out object ResValue);

        // Summary:
        //     Reads an object from a buffer.
        //
        // Parameters:
        //   pObj:
        //     The object to set.
        //
        //   ResType:
        //     The types of the serialized values.
        //
        //   ResValue:
        //     The serialized values.
        [DispId(2)]
        void BufferToObject(
            [In][MarshalAs(UnmanagedType.Interface)] ValteNor.AcadObject pObj,
            [In][MarshalAs(UnmanagedType.Struct)] object ResType,
            [In][MarshalAs(UnmanagedType.Struct)] object ResValue);
    }

    // Summary:
    //     Writes a database to a Windows Bitmap (BMP) file.
    [ComImport]
    [Guid("11C4F7AA-D8CC-4762-8C7C-3064E65EEDBD")]
    [TypeLibType(4160)]
    public interface IOdaBmpOut
    {
        // Summary:
        //     Writes the contents of the database to a Bitmap (BMP) format file.
        //
        // Parameters:
        //   database:
        //     The database.
        //
        //   BitmapName:
        //     The bitmap file name.
        [DispId(1)]
        void WriteFile(
            [In][MarshalAs(UnmanagedType.Interface)] ValteNor.AcadDatabase database,
            [In][MarshalAs(UnmanagedType.BStr)] string BitmapName);
    }

    // Summary:
    //     Reads from and writes to the command line console.
    [ComImport]
    [Guid("9DFDB619-A15D-43CD-92D5-7987D452B9F1")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IOdaConsole
    {
        // Summary:
        //     Writes a string to the command line console.
        //
        // Parameters:
        //   text:
        //     The string.
        [DispId(1)]
        void PutString([In][MarshalAs(UnmanagedType.BStr)] string text);

        // Summary:
        //     Returns the string read from the console.
        //
        // Parameters:
        //   bAllowSpaces:
        //     Whether the string allows spaces or not.
        //
        // Returns:
        //     The string read from the console.
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetString([In] bool bAllowSpaces);
    }

    // Summary:
    //     Exports a database to a 3D DWF file.
    [ComImport]
    [Guid("4E99C4A8-AFC0-45E9-B312-61D7DB4F2EE6")]
    [TypeLibType(4160)]
    public interface IOdaDwf3dExport
    {
        // Summary:
        //     Exports a 3D DWF file.
        //
        // Parameters:
        //   database:
        //     The database.
        //
        //   FileName:
        //     The file name to export to.
        [DispId(1)]
        void Export3dDwf(
            [In][MarshalAs(UnmanagedType.Interface)] ValteNor.AcadDatabase database,
            [In][MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    // Summary:
    //     Imports DWF files into a database.
    [ComImport]
    [Guid("C5631279-833D-4FE0-8965-B06E2FEC0E9C")]
    [TypeLibType(4160)]
    public interface IOdaDwfImporter
    {
        // Summary:
        //     Imports a DWF file into the specified database.
        //
        // Parameters:
        //   database:
        //     The database into which the file is imported.
        //
        //   FileName:
        //     The name of the DWF file to import.
        //
        //   Password:
        //     The password.
        //
        //   wPaper:
        //     The page width.
        //
        //   hPaper:
        //     The page height.
        [DispId(1)]
        void Import(
            [In][MarshalAs(UnmanagedType.Interface)] ValteNor.AcadDatabase database,
            [In][MarshalAs(UnmanagedType.BStr)] string FileName,
            [In][MarshalAs(UnmanagedType.BStr)] string Password = "0",
            [In] double wPaper = 297.0,
            [In] double hPaper = 210.0);
    }

    // Summary:
    //     Imports DWF files into a database, with access to import properties.
    [ComImport]
    [Guid("7E8D21F1-6343-4CCC-9F7D-0B270A05DC12")]
    [TypeLibType(4160)]
    public interface IOdaDwfImporter2 : IOdaDwfImporter
    {
        [DispId(1)]
        new void Import(
            [In][MarshalAs(UnmanagedType.Interface)] ValteNor.AcadDatabase database,
            [In][MarshalAs(UnmanagedType.BStr)] string FileName,
            [In][MarshalAs(UnmanagedType.BStr)] string Password = "0",
            [In] double wPaper = 297.0,
            [In] double hPaper = 210.0);

        // Summary:
        //     Gets or sets a DWF property value.
        //
        // Parameters:
        //   Name:
        //     The name of the property.
        //
        // Returns:
        //     The value of the property.
        [IndexerName("Properties")]
        [DispId(2)]
        object this[[In][MarshalAs(UnmanagedType.BStr)] string Name]
        {
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(2)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        // Summary:
        //     Closes the imported DWF file.
        [DispId(3)]
        void Close();
    }
}
