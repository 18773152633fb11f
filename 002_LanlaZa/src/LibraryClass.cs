/*
 * Exposes, as a managed proxy over the COM class named by the CLSID in its Guid attribute, factory
 * and arithmetic calls for Point, Points, color, Vector and Matrix objects, plus conversions
 * between those objects and arrays carried in VARIANTs. The class is ComImport with
 * ClassInterfaceType.None, so it has no managed bodies: every method is a virtual InternalCall
 * extern, and the runtime forwards each call through IIcadLibrary and Library to the native
 * object. Values cross as COM interface pointers, so a Point or Matrix returned here can go
 * straight back into other methods here or into entity calls such as LineClass.Move or
 * TransformBy. No state is kept on the managed side, and the declarations impose no call order.
 */
namespace LanlaZa {
    
    
    /// <summary>
    /// This class supports the LanlaZa library interface and is intended to be used through the Library interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8011C116-7E36-11D1-BC5A-0060089608A4")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class LibraryClass : IIcadLibrary, Library {
        
        /// <summary>
        /// Every coordinate is optional with default 0, so CreatePoint() sends (0, 0, 0) and
        /// CreatePoint(5) sends (5, 0, 0); C# compiles default values into each call site, so
        /// changing them here does not affect callers already compiled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        public virtual extern Point CreatePoint([System.Runtime.InteropServices.In()] double X1 = 0, [System.Runtime.InteropServices.In()] double Y1 = 0, [System.Runtime.InteropServices.In()] double Z1 = 0);
        
        /// <summary>
        /// The single int is passed by value and defaults to 0 when omitted; the result is returned
        /// as an interface pointer wrapped in the color type as declared.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        public virtual extern color CreateColor([System.Runtime.InteropServices.In()] int color = 0);
        
        /// <summary>
        /// Takes no arguments, unlike ConvertArrayToPoints, which builds a Points object from a
        /// VARIANT array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        public virtual extern Points CreatePoints();
        
        /// <summary>
        /// Both points cross as interface pointers marked In, so the native side receives
        /// references to the caller's objects rather than loose coordinates; the double result
        /// needs no MarshalAs because it maps directly to a native double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        public virtual extern double CalculateDistance([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point1, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point2);
        
        /// <summary>
        /// Only X2 and Y2 are required; Z2 and the whole X1, Y1, Z1 triple default to 0, so
        /// CreateVector(3, 4) sends (3, 4, 0, 0, 0, 0). The second triple comes first because C#
        /// requires optional parameters to follow required ones, so positional callers must keep
        /// this order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        public virtual extern Vector CreateVector([System.Runtime.InteropServices.In()] double X2, [System.Runtime.InteropServices.In()] double Y2, [System.Runtime.InteropServices.In()] double Z2 = 0, [System.Runtime.InteropServices.In()] double X1 = 0, [System.Runtime.InteropServices.In()] double Y1 = 0, [System.Runtime.InteropServices.In()] double Z1 = 0);
        
        /// <summary>
        /// Returns its result as a Vector interface, so sums can be chained into SubtractVectors,
        /// VectorScalarMultiply or ConvertVectorToArray without converting to arrays first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        public virtual extern Vector AddVectors([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Vector Vector1, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Vector Vector2);
        
        /// <summary>
        /// Vector1 and Vector2 are distinct positional parameters, so swapping them at a call site
        /// changes what is sent; the Vector result chains like that of AddVectors.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        public virtual extern Vector SubtractVectors([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Vector Vector1, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Vector Vector2);
        
        /// <summary>
        /// Same two Vector inputs as the cross product below, but the result is a plain double
        /// returned by value rather than an interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        public virtual extern double VectorDotProduct([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Vector Vector1, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Vector Vector2);
        
        /// <summary>
        /// Returns a Vector interface, unlike VectorDotProduct's double, so its result can feed
        /// VectorUnitize or VectorLength directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        public virtual extern Vector VectorCrossProduct([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Vector Vector1, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Vector Vector2);
        
        /// <summary>
        /// The parameter named Vector shares its type's name, which C# allows; callers pass the
        /// Vector interface first and the double Scale second.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        public virtual extern Vector VectorScalarMultiply([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Vector Vector, [System.Runtime.InteropServices.In()] double Scale);
        
        /// <summary>
        /// One Vector interface in, one out; how a zero-length argument is handled is decided by
        /// the native object, not by anything in this declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        public virtual extern Vector VectorUnitize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Vector Vector);
        
        /// <summary>
        /// Returns a double by value with no interface wrapping; it takes a single Vector, while
        /// DistanceBetweenVectors below takes two.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        public virtual extern double VectorLength([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Vector Vector);
        
        /// <summary>
        /// Takes two Vector interfaces where CalculateDistance takes two Point interfaces; both
        /// return a plain double, so the choice depends only on which object type the caller holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        public virtual extern double DistanceBetweenVectors([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Vector Vector1, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Vector Vector2);
        
        /// <summary>
        /// Takes no arguments and returns a Matrix interface, usable as a starting value for
        /// ComposeMatrix or as a direct argument to ApplyMatrix and to entity TransformBy calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743823)]
        public virtual extern Matrix CreateIdentityMatrix();
        
        /// <summary>
        /// Angle and AxisEnd are required, while AxisStart defaults to null, which crosses as a
        /// null interface pointer; AxisEnd precedes AxisStart because optional parameters must come
        /// last. CreateRotationMatrix(a, p) therefore sends (a, p, null), and what that null means
        /// is decided by the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        public virtual extern Matrix CreateRotationMatrix([System.Runtime.InteropServices.In()] double Angle, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point AxisEnd, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point AxisStart = null);
        
        /// <summary>
        /// Each offset defaults to 0, so CreateTranslationMatrix() sends (0, 0, 0) and
        /// CreateTranslationMatrix(10) sends (10, 0, 0); the parameter names are lowercase, which
        /// matters for named arguments such as z: 5.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743825)]
        public virtual extern Matrix CreateTranslationMatrix([System.Runtime.InteropServices.In()] double x = 0, [System.Runtime.InteropServices.In()] double y = 0, [System.Runtime.InteropServices.In()] double z = 0);
        
        /// <summary>
        /// Defaults are 1, not 0 as in CreateTranslationMatrix, so CreateScaleMatrix(2) sends (2,
        /// 1, 1); passing 0 explicitly sends a zero factor for that axis.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        public virtual extern Matrix CreateScaleMatrix([System.Runtime.InteropServices.In()] double x = 1, [System.Runtime.InteropServices.In()] double y = 1, [System.Runtime.InteropServices.In()] double z = 1);
        
        /// <summary>
        /// All three flags default to false, so CreateMirrorMatrix(true) sends (true, false,
        /// false); the bool parameters carry no MarshalAs and use the runtime's default COM
        /// marshaling for bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743827)]
        public virtual extern Matrix CreateMirrorMatrix([System.Runtime.InteropServices.In()] bool MirrorX = false, [System.Runtime.InteropServices.In()] bool MirrorY = false, [System.Runtime.InteropServices.In()] bool MirrorZ = false);
        
        /// <summary>
        /// Both Matrix arguments cross as interface pointers in the order given; the returned
        /// Matrix can be passed on to ApplyMatrix, InvertMatrix or an entity's TransformBy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743828)]
        public virtual extern Matrix ComposeMatrix([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Matrix Matrix1, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Matrix Matrix2);
        
        /// <summary>
        /// Matrix comes first and Point second; the result is a Point interface, so a transformed
        /// point can go straight into ConvertPointToArray or into another ApplyMatrix call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        public virtual extern Point ApplyMatrix([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Matrix Matrix, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point);
        
        /// <summary>
        /// One Matrix in, one Matrix out; whether a matrix with no inverse yields an error or a
        /// value is decided by the native object, since this declaration carries no check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743830)]
        public virtual extern Matrix InvertMatrix([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Matrix Matrix);
        
        /// <summary>
        /// ArrayOfDoubles is typed object and marshaled as Struct, meaning a VARIANT, so a managed
        /// array passed here is wrapped as a SAFEARRAY inside it; Is3DPoint is passed alongside so
        /// the native side knows which layout the caller means.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743831)]
        public virtual extern Point ConvertArrayToPoint([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ArrayOfDoubles, [System.Runtime.InteropServices.In()] bool Is3DPoint);
        
        /// <summary>
        /// Same marshaling as ConvertArrayToPoint, but the result is a Points collection; the
        /// single Is3DPoint flag applies to the whole array passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743832)]
        public virtual extern Points ConvertArrayToPoints([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ArrayOfDoubles, [System.Runtime.InteropServices.In()] bool Is3DPoint);
        
        /// <summary>
        /// Uses Is3DVector instead of Is3DPoint but marshals the same way: a VARIANT holding the
        /// array and a bool passed by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743833)]
        public virtual extern Vector ConvertArrayToVector([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ArrayOfDoubles, [System.Runtime.InteropServices.In()] bool Is3DVector);
        
        /// <summary>
        /// Takes only the array, with no dimension flag, unlike the point and vector conversions;
        /// the parameter name states the expected count of 16 doubles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743834)]
        public virtual extern Matrix ConvertArrayToMatrix([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ArrayOf16Doubles);
        
        /// <summary>
        /// The return is marshaled as Struct, so the VARIANT from the native side surfaces as a
        /// managed object; callers must cast it, for example to an array type, before reading
        /// elements.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743835)]
        public virtual extern object ConvertPointToArray([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point, [System.Runtime.InteropServices.In()] bool Is3DPoint);
        
        /// <summary>
        /// Returns the whole Points collection as one VARIANT object, the reverse direction of
        /// ConvertArrayToPoints; one Is3DPoint flag covers all points.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743836)]
        public virtual extern object ConvertPointsToArray([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Points Points, [System.Runtime.InteropServices.In()] bool Is3DPoint);
        
        /// <summary>
        /// Same VARIANT return as ConvertPointToArray, selected by Is3DVector; the returned object
        /// has to be cast before its elements can be read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743837)]
        public virtual extern object ConvertVectorToArray([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Vector Vector, [System.Runtime.InteropServices.In()] bool Is3DVector);
        
        /// <summary>
        /// Takes no flag, matching ConvertArrayToMatrix, and returns the matrix as a VARIANT object
        /// that the caller must cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743838)]
        public virtual extern object ConvertMatrixToArray([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Matrix Matrix);
    }
}
