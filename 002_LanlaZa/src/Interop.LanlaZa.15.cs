#pragma warning disable 1591

namespace LanlaZa
{
    /// <summary>
    /// ComImport with this Guid makes a cast query the server for exactly this interface
    /// identifier. The TypeLibType flags only record hidden, dual and IDispatch-derived for tools.
    /// No InterfaceType attribute is present, so the runtime treats the interface as dual: vtable
    /// slots start after the seven IUnknown and IDispatch slots and follow member order. Inserting,
    /// removing or reordering members shifts every later slot, and early-bound calls would then
    /// reach the wrong server function.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("8011C106-7E36-11d1-BC5A-0060089608A4")]
    public interface IIcadLibrary
    {
        /// <summary>
        /// InternalCall, repeated on every member, tells the runtime it supplies the body, which
        /// for a ComImport interface means forwarding to the COM object. All three coordinates
        /// default to zero: CreatePoint() sends (0, 0, 0) and CreatePoint(5) sends (5, 0, 0). The
        /// returned pointer is wrapped in a runtime callable wrapper, and a null pointer comes back
        /// as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743810)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LanlaZa.Point CreatePoint([System.Runtime.InteropServices.In] double X1 = 0, [System.Runtime.InteropServices.In] double Y1 = 0, [System.Runtime.InteropServices.In] double Z1 = 0);
        
        /// <summary>
        /// The integer defaults to 0, so CreateColor() and CreateColor(0) send the same value; the
        /// signature fixes only a 32-bit int and leaves its meaning to the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743811)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LanlaZa.color CreateColor([System.Runtime.InteropServices.In] int color = 0);
        
        /// <summary>
        /// Takes no input and returns a Points pointer, the same type that ConvertArrayToPoints,
        /// IntersectWith and Divide return and that ConvertPointsToArray accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743812)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LanlaZa.Points CreatePoints();
        
        /// <summary>
        /// Both points cross as interface pointers, so the server reads the current state of those
        /// objects rather than copied coordinates. The result comes back as a bare double, and no
        /// wrapper is created for it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743813)]
        double CalculateDistance([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Point Point1, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Point Point2);
        
        /// <summary>
        /// The two required parameters come first, so the optional Z2 sits before the start point.
        /// CreateVector(3, 4) sends X2=3, Y2=4 and zero for Z2, X1, Y1 and Z1. To give a start
        /// point of (1, 1) positionally, Z2 must be written too, as in CreateVector(3, 4, 0, 1, 1);
        /// named arguments avoid this.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743814)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LanlaZa.Vector CreateVector([System.Runtime.InteropServices.In] double X2, [System.Runtime.InteropServices.In] double Y2, [System.Runtime.InteropServices.In] double Z2 = 0, [System.Runtime.InteropServices.In] double X1 = 0, [System.Runtime.InteropServices.In] double Y1 = 0, [System.Runtime.InteropServices.In] double Z1 = 0);
        
        /// <summary>
        /// Vector1 fills the first argument slot and Vector2 the second. The result is a Vector
        /// interface pointer, and whether it is a distinct object from either input is decided by
        /// the server, not by this signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743815)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LanlaZa.Vector AddVectors([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Vector Vector1, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Vector Vector2);
        
        /// <summary>
        /// Operand order reaches the server unchanged: swapping Vector1 and Vector2 at a call site
        /// swaps what the server receives in each slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743816)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LanlaZa.Vector SubtractVectors([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Vector Vector1, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Vector Vector2);
        
        /// <summary>
        /// Like VectorLength and DistanceBetweenVectors, this returns a plain double instead of an
        /// interface, so the caller gets a value with no COM lifetime to manage.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743817)]
        double VectorDotProduct([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Vector Vector1, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Vector Vector2);
        
        /// <summary>
        /// Takes the same two interface-pointer slots as the dot product but returns a Vector
        /// pointer, which is wrapped like the other vector results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743818)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LanlaZa.Vector VectorCrossProduct([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Vector Vector1, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Vector Vector2);
        
        /// <summary>
        /// The vector comes first and the scale second. The factor crosses as a plain double with
        /// no default, so both arguments must be supplied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743819)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LanlaZa.Vector VectorScalarMultiply([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Vector Vector, [System.Runtime.InteropServices.In] double Scale);
        
        /// <summary>
        /// Takes one vector pointer and returns a Vector pointer. Any failing result from the
        /// server surfaces as an exception, as described for InvertMatrix.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743820)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LanlaZa.Vector VectorUnitize([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Vector Vector);
        
        /// <summary>
        /// Returns the server's double for the single vector passed; no output object is created.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743821)]
        double VectorLength([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Vector Vector);
        
        /// <summary>
        /// Mirrors CalculateDistance but takes Vector pointers instead of Point pointers, and
        /// returns a double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743822)]
        double DistanceBetweenVectors([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Vector Vector1, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Vector Vector2);
        
        /// <summary>
        /// Takes no arguments. Its result is a Matrix pointer that ComposeMatrix, ApplyMatrix,
        /// InvertMatrix and the polyline's TransformBy all accept.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743823)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LanlaZa.Matrix CreateIdentityMatrix();
        
        /// <summary>
        /// Angle and AxisEnd are required and come before AxisStart, which defaults to null.
        /// Omitting AxisStart therefore sends a null interface pointer; what the server does with a
        /// null start is not fixed here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743824)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LanlaZa.Matrix CreateRotationMatrix([System.Runtime.InteropServices.In] double Angle, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Point AxisEnd, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Point AxisStart = null);
        
        /// <summary>
        /// Each offset defaults to zero: CreateTranslationMatrix(5) sends (5, 0, 0), and a call
        /// with no arguments sends (0, 0, 0).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743825)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LanlaZa.Matrix CreateTranslationMatrix([System.Runtime.InteropServices.In] double x = 0, [System.Runtime.InteropServices.In] double y = 0, [System.Runtime.InteropServices.In] double z = 0);
        
        /// <summary>
        /// Each factor defaults to 1 rather than 0: CreateScaleMatrix(2) sends (2, 1, 1), and
        /// CreateScaleMatrix() sends (1, 1, 1).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743826)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LanlaZa.Matrix CreateScaleMatrix([System.Runtime.InteropServices.In] double x = 1, [System.Runtime.InteropServices.In] double y = 1, [System.Runtime.InteropServices.In] double z = 1);
        
        /// <summary>
        /// With no MarshalAs on these bools, COM interop sends them as VARIANT_BOOL, so true
        /// crosses as -1 and false as 0. All three default to false, so CreateMirrorMatrix(true)
        /// sends (true, false, false).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743827)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LanlaZa.Matrix CreateMirrorMatrix([System.Runtime.InteropServices.In] bool MirrorX = false, [System.Runtime.InteropServices.In] bool MirrorY = false, [System.Runtime.InteropServices.In] bool MirrorZ = false);
        
        /// <summary>
        /// Matrix1 goes in the first slot and Matrix2 in the second. The signature does not set the
        /// composition order; swapping the arguments at a call site may change the result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743828)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LanlaZa.Matrix ComposeMatrix([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Matrix Matrix1, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Matrix Matrix2);
        
        /// <summary>
        /// The matrix comes first and the point second. A Point pointer is returned, which can be
        /// passed back into CalculateDistance or the polyline's point-taking methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743829)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LanlaZa.Point ApplyMatrix([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Matrix Matrix, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Point Point);
        
        /// <summary>
        /// No member carries PreserveSig. A failing HRESULT from this or any other call is
        /// therefore thrown as an exception, typically COMException, instead of being returned, and
        /// callers that expect failure must catch it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743830)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LanlaZa.Matrix InvertMatrix([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Matrix Matrix);
        
        /// <summary>
        /// MarshalAs Struct sends the object as a VARIANT, so a managed double[] arrives as a
        /// VARIANT holding a SAFEARRAY of doubles. Is3DPoint crosses as VARIANT_BOOL; how many
        /// elements the server reads is decided on its side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743831)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LanlaZa.Point ConvertArrayToPoint([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ArrayOfDoubles, [System.Runtime.InteropServices.In] bool Is3DPoint);
        
        /// <summary>
        /// Same VARIANT and VARIANT_BOOL marshaling as ConvertArrayToPoint. The result is a Points
        /// collection pointer instead of a single point.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743832)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LanlaZa.Points ConvertArrayToPoints([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ArrayOfDoubles, [System.Runtime.InteropServices.In] bool Is3DPoint);
        
        /// <summary>
        /// The flag here is named Is3DVector, but it marshals like Is3DPoint; the array travels as
        /// a VARIANT in the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743833)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LanlaZa.Vector ConvertArrayToVector([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ArrayOfDoubles, [System.Runtime.InteropServices.In] bool Is3DVector);
        
        /// <summary>
        /// The parameter name states sixteen values, but the signature fixes only a VARIANT, so the
        /// element count is checked, if at all, by the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743834)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LanlaZa.Matrix ConvertArrayToMatrix([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ArrayOf16Doubles);
        
        /// <summary>
        /// The returned VARIANT is converted back to a managed object that callers must cast. A
        /// one-dimensional, zero-based SAFEARRAY of doubles arrives as double[], while other bounds
        /// arrive as System.Array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743835)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ConvertPointToArray([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Point Point, [System.Runtime.InteropServices.In] bool Is3DPoint);
        
        /// <summary>
        /// Returns a VARIANT like ConvertPointToArray, built from a whole Points collection.
        /// Is3DPoint again crosses as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743836)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ConvertPointsToArray([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Points Points, [System.Runtime.InteropServices.In] bool Is3DPoint);
        
        /// <summary>
        /// Takes a Vector pointer and a VARIANT_BOOL flag and returns a VARIANT that the caller
        /// casts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743837)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ConvertVectorToArray([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Vector Vector, [System.Runtime.InteropServices.In] bool Is3DVector);
        
        /// <summary>
        /// Takes only the matrix, with no dimension flag, and returns a VARIANT holding whatever
        /// array the server builds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743838)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ConvertMatrixToArray([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Matrix Matrix);
    }
    
    /// <summary>
    /// DefaultMember names Handle as the member that late-bound or default-member access resolves
    /// to. COM interop builds this interface's vtable only from members declared in it; managed
    /// inheritance from IIcadEntity adds no slots. Every method reachable through this vtable,
    /// including the general entity operations, must therefore be listed here in the server's slot
    /// order. DispIds are resolved per interface, so values that repeat those in IIcadLibrary do
    /// not clash.
    /// </summary>
    [System.Reflection.DefaultMember("Handle")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("8011C16E-7E36-11d1-BC5A-0060089608A4")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IIcadLightWeightPolyline : IIcadEntity
    {
        /// <summary>
        /// Returns the value as a 64-bit unsigned integer. ComAliasName only records the library's
        /// type name for tools and does not change marshaling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743812)]
        [return: System.Runtime.InteropServices.ComAliasName("LanlaZa.ULONG_PTR")]
        ulong _handitem();
        
        /// <summary>
        /// AppName is sent as a BSTR. Both arrays are VARIANTs passed by reference in both
        /// directions: the caller's values go in and are replaced by what the server writes. An
        /// unassigned object variable goes in as an empty VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743813)]
        void GetXData([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object TypeArray, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DataArray);
        
        /// <summary>
        /// Unlike GetXData, both arrays are sent by value as VARIANTs and nothing is written back
        /// to the caller's variables.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743814)]
        void SetXData([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object TypeArray, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object DataArray);
        
        /// <summary>
        /// Takes no input and returns nothing. A failure shows up only as an exception, so code
        /// after the call can assume the server reported success.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743815)]
        void Delete();
        
        /// <summary>
        /// Returns a Dictionary interface pointer wrapped like any other returned object; a null
        /// pointer comes back as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743817)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LanlaZa.Dictionary GetExtensionDictionary();
        
        /// <summary>
        /// Four arguments are required. RotateObjects defaults to false, so ArrayPolar(6, angle,
        /// center, axisPoint) sends false. The created items come back together as a SelectionSet
        /// pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809358)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LanlaZa.SelectionSet ArrayPolar([System.Runtime.InteropServices.In] int NumberOfObjects, [System.Runtime.InteropServices.In] double IncludedAngle, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Point CenterPoint, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Point PointOnAxis, [System.Runtime.InteropServices.In] bool RotateObjects = false);
        
        /// <summary>
        /// All six parameters are required and have no defaults: three integer counts come first,
        /// then three double gaps in row, column and level order. Mixing up the two groups still
        /// compiles whenever the values convert.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809359)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LanlaZa.SelectionSet ArrayRectangular([System.Runtime.InteropServices.In] int NumberOfRows, [System.Runtime.InteropServices.In] int NumberOfColumns, [System.Runtime.InteropServices.In] int NumberOfLevels, [System.Runtime.InteropServices.In] double GapBetweenRows, [System.Runtime.InteropServices.In] double GapBetweenColumns, [System.Runtime.InteropServices.In] double GapBetweenLevels);
        
        /// <summary>
        /// Returns the general Entity interface. Casting the result to a more specific interface,
        /// such as this polyline one, queries the server and throws InvalidCastException if the
        /// object does not support it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809360)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LanlaZa.Entity Copy();
        
        /// <summary>
        /// Takes no arguments and returns nothing; as with Delete, only an exception signals
        /// failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809361)]
        void Erase();
        
        /// <summary>
        /// Both points are passed by reference in both directions, so callers may pass null
        /// variables. After the call, those variables hold whatever Point pointers the server
        /// wrote.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809362)]
        void GetBoundingBox([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref LanlaZa.Point MinPoint, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref LanlaZa.Point MaxPoint);
        
        /// <summary>
        /// The flag crosses as VARIANT_BOOL, so true is sent as -1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809363)]
        void Highlight([System.Runtime.InteropServices.In] bool HighlightFlag);
        
        /// <summary>
        /// IntersectingObject is marshaled as IDispatch, so it must be a COM object that supports
        /// IDispatch, such as another entity's wrapper; a managed object would be exposed through a
        /// COM callable wrapper. Option crosses as the enum's underlying integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809364)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LanlaZa.Points IntersectWith([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object IntersectingObject, [System.Runtime.InteropServices.In] LanlaZa.IntersectOptions Option);
        
        /// <summary>
        /// BlockName is Optional with no default value. When it is omitted, C# passes Type.Missing,
        /// which the marshaler sends as a VT_ERROR VARIANT meaning the parameter was not supplied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809365)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LanlaZa.Points Divide([System.Runtime.InteropServices.In] int NumberOfParts, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional()] object BlockName);
        
        /// <summary>
        /// MakeCopy defaults to true, so Mirror(p1, p2) sends true; to affect the original entity
        /// instead, a caller must pass false explicitly. The result is an Entity pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809366)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LanlaZa.Entity Mirror([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Point Point1, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Point Point2, [System.Runtime.InteropServices.In] bool MakeCopy = true);
        
        /// <summary>
        /// Same MakeCopy default of true as Mirror, but takes three points instead of two.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809367)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LanlaZa.Entity Mirror3D([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Point Point1, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Point Point2, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Point Point3, [System.Runtime.InteropServices.In] bool MakeCopy = true);
        
        /// <summary>
        /// Both points are interface pointers sent in order. Nothing is returned, so any effect is
        /// visible only on the entity itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809368)]
        void Move([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Point Point1, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Point Point2);
        
        /// <summary>
        /// Takes one base point and a plain double angle; the units of the angle are not fixed by
        /// this signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809369)]
        void Rotate([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Point BasePoint, [System.Runtime.InteropServices.In] double RotationAngle);
        
        /// <summary>
        /// The two points come first and the angle last, the reverse of the point-then-value order
        /// used by Rotate and ScaleEntity.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809370)]
        void Rotate3D([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Point Point1, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Point Point2, [System.Runtime.InteropServices.In] double RotationAngle);
        
        /// <summary>
        /// The factor is a required plain double, unlike the defaults of 1 on the library's
        /// CreateScaleMatrix.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809371)]
        void ScaleEntity([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Point BasePoint, [System.Runtime.InteropServices.In] double ScaleFactor);
        
        /// <summary>
        /// Accepts any Matrix pointer, including results of the library's Create*Matrix,
        /// ComposeMatrix and InvertMatrix calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809372)]
        void TransformBy([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Matrix Matrix);
        
        /// <summary>
        /// Takes no arguments. It is a separate slot from the transform and edit calls, and no call
        /// sequence is enforced here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809373)]
        void Update();
        
        /// <summary>
        /// Index is a 32-bit int sent before the point. Which index values the server accepts, and
        /// how it reports a bad one, is decided on its side and surfaces as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610874890)]
        void AddVertex([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanlaZa.Point Point);
        
        /// <summary>
        /// Takes no input and returns the resulting pieces as one SelectionSet pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610874891)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LanlaZa.SelectionSet Explode();
        
        /// <summary>
        /// Reads one double for the given index and returns it directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610874892)]
        double GetBulge([System.Runtime.InteropServices.In] int Index);
        
        /// <summary>
        /// Both widths are passed by reference in both directions, so the caller's initial values
        /// are sent to the server as well, and the variables hold the server's values afterward.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610874893)]
        void GetWidth([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref double StartWidth, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref double EndWidth);
        
        /// <summary>
        /// The parameter shares the method's name but is just a double distance; the results come
        /// back as a SelectionSet pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610874894)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LanlaZa.SelectionSet Offset([System.Runtime.InteropServices.In] double Offset);
        
        /// <summary>
        /// Writes the double for the given index; it is the setter counterpart of GetBulge, with
        /// the same index type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610874895)]
        void SetBulge([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In] double Bulge);
        
        /// <summary>
        /// Sends the index and two plain doubles by value. Unlike GetWidth, nothing is written back
        /// to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610874896)]
        void SetWidth([System.Runtime.InteropServices.In] int SegmentIndex, [System.Runtime.InteropServices.In] double StartWidth, [System.Runtime.InteropServices.In] double EndWidth);
    }
}
