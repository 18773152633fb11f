/*
 * Wraps one spline entity that lives in a COM server, so managed code can drive it through the
 * runtime's COM interop. `new AcadSplineClass()`, or any COM call that hands one back, binds the
 * wrapper to a COM object. Every member is an extern stub, and the runtime forwards each call to
 * that object. The public virtual methods carry dispatch IDs for late-bound callers. A second set
 * of explicit IAcadSpline implementations, which holds every property, is reachable only through
 * an interface reference. Points, knots, weights and display settings all sit in the COM object,
 * so each call sees what earlier calls changed there.
 */
namespace ValteNor
{
    /// <summary>
    /// ComImport with the Guid gives the class identifier the runtime activates when code writes
    /// `new AcadSplineClass()`. ClassInterface value 0 is ClassInterfaceType.None, so no extra
    /// class interface is produced. TypeLibType value 2 is TypeLibTypeFlags.FCanCreate, which marks
    /// the class as creatable. ComSourceInterfaces takes a null-separated list that ends with a
    /// doubled null, so here it names exactly one event source interface. Because the class is
    /// ComImport, C# requires every method to be extern or abstract, so no managed body can be
    /// added to these members.
    /// </summary>
    [global::System.Runtime.InteropServices.ComSourceInterfaces("ValteNor.IAcadObjectEvents\0\0")]
    [global::System.Runtime.InteropServices.GuidAttribute("4C57BAAB-3AFC-4C57-B210-898080319169")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    public class AcadSplineClass : IOdaSpline, AcadSpline, IAcadObjectEvents_Event, IAcadSpline
    {
        /// <summary>
        /// Reads the extended data stored under AppName, which is sent as a BSTR. Both results come
        /// back as out VARIANTs typed object, so callers inspect and cast them at runtime. DispId
        /// 1026 lets late-bound IDispatch callers reach this method by number. A call made through
        /// an IAcadSpline reference lands on the explicit GetXData further down instead.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(1026)))]
        public virtual extern void GetXData([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataType, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataValue);

        /// <summary>
        /// Unlike GetXData it takes no application name; only the two VARIANTs are sent. They are
        /// marshalled as given, with no managed-side check that they agree in shape or length.
        /// Failures reported by the COM object surface as exceptions, not return codes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(1027)))]
        public virtual extern void SetXData([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataType, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataValue);

        /// <summary>
        /// Deletes the entity on the COM side. The wrapper keeps no flag recording this, so later
        /// calls on the same reference still go to the same COM object, and that object alone
        /// decides how they behave.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(1028)))]
        public virtual extern void Delete();

        /// <summary>
        /// The result is marshalled as an interface pointer, not IDispatch, and wrapped as
        /// AcadDictionary. The IAcadSpline view's HasExtensionDictionary reads the same object and
        /// can be checked before this call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(1033)))]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();

        /// <summary>
        /// TypeLibFunc value 64 is TypeLibFuncFlags.FHidden. It hides the method from type library
        /// browsers but does not change how a call is dispatched or marshalled.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(1141)))]
        public virtual extern void Erase();

        /// <summary>
        /// AngleToFill and NumberOfObjects go by value, and CenterPoint goes as an unchecked
        /// VARIANT. Zero or negative counts are passed through unchanged. The result is a VARIANT
        /// typed object, so the caller must examine its runtime type before using it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(1285)))]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object ArrayPolar([global::System.Runtime.InteropServices.InAttribute()] int NumberOfObjects, [global::System.Runtime.InteropServices.InAttribute()] double AngleToFill, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object CenterPoint);

        /// <summary>
        /// The three ints and the three doubles follow the same rows, columns, levels order.
        /// Because same-typed arguments can be swapped and still compile, the order must be checked
        /// by eye. For example, 2, 3, 1 with 10.0, 5.0, 0.0 pairs 2 rows with spacing 10.0 and 3
        /// columns with spacing 5.0.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(1286)))]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object ArrayRectangular([global::System.Runtime.InteropServices.InAttribute()] int NumberOfRows, [global::System.Runtime.InteropServices.InAttribute()] int NumberOfColumns, [global::System.Runtime.InteropServices.InAttribute()] int NumberOfLevels, [global::System.Runtime.InteropServices.InAttribute()] double DistBetweenRows, [global::System.Runtime.InteropServices.InAttribute()] double DistBetweenCols, [global::System.Runtime.InteropServices.InAttribute()] double DistBetweenLevels);

        /// <summary>
        /// HighlightFlag is a C# bool. Default COM interop marshalling sends it as a VARIANT_BOOL,
        /// so true arrives as -1 rather than 1.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(1287)))]
        public virtual extern void Highlight([global::System.Runtime.InteropServices.InAttribute()] bool HighlightFlag);

        /// <summary>
        /// Returns the new object as IDispatch wrapped in object, not as a typed spline. Callers
        /// cast it before using early-bound members. It is a separate wrapper from this one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(1288)))]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object Copy();

        /// <summary>
        /// FromPoint comes first and ToPoint second. Both are VARIANTs that pass unchecked, so a
        /// reversed pair compiles and runs without complaint on the managed side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(1289)))]
        public virtual extern void Move([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object FromPoint, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ToPoint);

        /// <summary>
        /// RotationAngle is a plain double and its unit is not stated in the signature. BasePoint
        /// is an unchecked VARIANT like every point argument in this class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(1290)))]
        public virtual extern void Rotate([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [global::System.Runtime.InteropServices.InAttribute()] double RotationAngle);

        /// <summary>
        /// Takes two VARIANT points, then the angle, where Rotate takes one base point. A wrong
        /// argument order between the points is not caught before the COM call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(1291)))]
        public virtual extern void Rotate3D([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [global::System.Runtime.InteropServices.InAttribute()] double RotationAngle);

        /// <summary>
        /// Like Copy, returns an IDispatch result that becomes a new wrapper. Move, Rotate,
        /// Rotate3D and ScaleEntity instead return nothing and act on this object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(1292)))]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object Mirror([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2);

        /// <summary>
        /// The third parameter is spelled point3 in lower case. This matters to C# named-argument
        /// calls and to late-bound callers that pass argument names.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(1293)))]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object Mirror3D([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object point3);

        /// <summary>
        /// ScaleFactor goes as a double without any managed range check, so zero or negative values
        /// reach the COM object exactly as given.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(1294)))]
        public virtual extern void ScaleEntity([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [global::System.Runtime.InteropServices.InAttribute()] double ScaleFactor);

        /// <summary>
        /// The matrix travels as a single VARIANT and its dimensions are not checked here. A
        /// wrongly shaped value fails, if it fails at all, inside the COM call, where a failing
        /// HRESULT is raised as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(1295)))]
        public virtual extern void TransformBy([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object TransformationMatrix);

        /// <summary>
        /// Takes no arguments and returns nothing, so any problem it meets shows up only as an
        /// exception from the COM call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(1296)))]
        public virtual extern void Update();

        /// <summary>
        /// Both corners come back through out VARIANTs. The caller must declare two object
        /// variables to receive them and inspect their runtime type before reading coordinates.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(1297)))]
        public virtual extern void GetBoundingBox([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object MinPoint, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object MaxPoint);

        /// <summary>
        /// IntersectObject is marshalled as IDispatch, so any COM object passed in must expose
        /// IDispatch. The AcExtendOption enum goes as its underlying integer value, and the VARIANT
        /// result needs runtime inspection.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(1298)))]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object IntersectWith([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object IntersectObject, [global::System.Runtime.InteropServices.InAttribute()] global::ValteNor.AcExtendOption option);

        /// <summary>
        /// Spline-specific members use small dispatch IDs, here 14 through 28, while the members
        /// shared with other entities use 1026 and up. Index is not range-checked on the managed
        /// side. The valid count can be read from NumberOfControlPoints on the IAcadSpline view of
        /// the same object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(14)))]
        public virtual extern void SetControlPoint([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object controlPoint);

        /// <summary>
        /// Returns the point at Index as a VARIANT typed object. A bad index is detected, if at
        /// all, by the COM object, and its failing HRESULT becomes an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(15)))]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetControlPoint([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Replaces the fit point at Index, where AddFitPoint inserts one. The fit point count is
        /// read through NumberOfFitPoints on the IAcadSpline view.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(16)))]
        public virtual extern void SetFitPoint([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object fitPoint);

        /// <summary>
        /// Counterpart of SetFitPoint. The result is a VARIANT, so the caller checks its runtime
        /// type before reading coordinates.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(17)))]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetFitPoint([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Sets a single weight by index. The Weights property on the IAcadSpline view replaces or
        /// reads the whole set in one call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(18)))]
        public virtual extern void SetWeight([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] double weight);

        /// <summary>
        /// Unlike the point getters, the result is a plain double rather than a VARIANT, so no cast
        /// is needed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(19)))]
        public virtual extern double GetWeight([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Inserts rather than replaces. A sequence of calls shifts later indices, so code adding
        /// several points in a loop must account for the growing count.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(20)))]
        public virtual extern void AddFitPoint([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object fitPoint);

        /// <summary>
        /// Removes the fit point at Index. As with AddFitPoint, later indices can move, so a loop
        /// deleting several points is simplest when it walks from the highest index down.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(21)))]
        public virtual extern void DeleteFitPoint([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Takes an order, not a degree. In the usual B-spline convention the order is the degree
        /// plus one, so a degree 3 spline has order 4. Degree can be read from the IAcadSpline view
        /// before choosing the value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(22)))]
        public virtual extern void ElevateOrder([global::System.Runtime.InteropServices.InAttribute()] int Order);

        /// <summary>
        /// Distance is a double and the result is a VARIANT typed object. Any new objects it
        /// describes come back through that value, not through this wrapper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(23)))]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Offset([global::System.Runtime.InteropServices.InAttribute()] double Distance);

        /// <summary>
        /// Takes no arguments. The fit data it acts on is the same data reported by
        /// NumberOfFitPoints and FitPoints on the IAcadSpline view.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(24)))]
        public virtual extern void PurgeFitData();

        /// <summary>
        /// Takes no arguments. Indexed reads made after it can return points in a different order
        /// from reads made before, so cached index values should be refreshed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(25)))]
        public virtual extern void Reverse();

        /// <summary>
        /// Sets degree, control points, knots, weights, two tolerances and periodicity in one call,
        /// with the three arrays passed as unchecked VARIANTs. Under the standard NURBS rule the
        /// knot count is the control point count plus the degree plus one. For example, degree 3
        /// with 5 control points needs 9 knots. Nothing in this class enforces that.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(28)))]
        public virtual extern void SetNurbsData([global::System.Runtime.InteropServices.InAttribute()] int Degree, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ControlPoints, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Knots, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Weights, [global::System.Runtime.InteropServices.InAttribute()] double controlPtTolerance, [global::System.Runtime.InteropServices.InAttribute()] double knotTolerance, [global::System.Runtime.InteropServices.InAttribute()] bool periodic);

        /// <summary>
        /// Every property in this class is an explicit IAcadSpline implementation. A variable typed
        /// AcadSplineClass cannot read Handle until it is cast to IAcadSpline. The value arrives as
        /// a BSTR converted to a managed string.
        /// </summary>
        extern string global::ValteNor.IAcadSpline.Handle
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Read-only and returned as a BSTR, like Handle. It has no setter on this view.
        /// </summary>
        extern string global::ValteNor.IAcadSpline.ObjectName
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Second GetXData, bound to IAcadSpline, with the same marshalling as the public one but
        /// no DispId. Both declarations call the same COM object, so they see the same stored data.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ValteNor.IAcadSpline.GetXData([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataType, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataValue);

        /// <summary>
        /// Explicit twin of the public SetXData, with the same VARIANT marshalling.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ValteNor.IAcadSpline.SetXData([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataType, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataValue);

        /// <summary>
        /// Explicit twin of the public Delete. Either path ends in the same COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ValteNor.IAcadSpline.Delete();

        /// <summary>
        /// ComAliasName only records the type library's name for the type and does not change
        /// marshalling. The managed value is an int.
        /// </summary>
        [global::System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.LONG_PTR")]
        extern int global::ValteNor.IAcadSpline.ObjectID
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.LONG_PTR")]
            get;
        }

        /// <summary>
        /// Returned as IDispatch typed object, so callers cast it to the interface they need.
        /// </summary>
        extern object global::ValteNor.IAcadSpline.Application
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// The getter is hidden (TypeLibFunc 64) and returns an interface pointer wrapped as
        /// AcadDatabase rather than an IDispatch object.
        /// </summary>
        extern global::ValteNor.AcadDatabase global::ValteNor.IAcadSpline.Database
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Read-only bool. It reads the same state that GetExtensionDictionary works on.
        /// </summary>
        extern bool global::ValteNor.IAcadSpline.HasExtensionDictionary
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Explicit twin of the public GetExtensionDictionary, with the same interface marshalling.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::ValteNor.AcadDictionary global::ValteNor.IAcadSpline.GetExtensionDictionary();

        /// <summary>
        /// Carries the same LONG_PTR alias as ObjectID and is likewise exposed as an int.
        /// </summary>
        [global::System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.LONG_PTR")]
        extern int global::ValteNor.IAcadSpline.OwnerID
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.LONG_PTR")]
            get;
        }

        /// <summary>
        /// Returned as IDispatch typed object, like Application.
        /// </summary>
        extern object global::ValteNor.IAcadSpline.Document
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// Explicit twin of Erase, and also hidden through TypeLibFunc 64.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        extern void global::ValteNor.IAcadSpline.Erase();

        /// <summary>
        /// Both accessors marshal an interface pointer. Assigning sends a color object to the COM
        /// entity; the legacy color property further down is a separate, hidden accessor on the
        /// same object.
        /// </summary>
        extern global::ValteNor.AcadAcCmColor global::ValteNor.IAcadSpline.TrueColor
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// The getter and setter both use BSTR marshalling. The string passes through unchanged,
        /// with no managed-side validation of the name.
        /// </summary>
        extern string global::ValteNor.IAcadSpline.Layer
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Same BSTR get and set pattern as Layer. Whether a given name is accepted is decided
        /// entirely by the COM object.
        /// </summary>
        extern string global::ValteNor.IAcadSpline.Linetype
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The ACAD_NOUNITS alias on the property and on both accessors is informational only. The
        /// value is a plain double in both directions.
        /// </summary>
        [global::System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_NOUNITS")]
        extern double global::ValteNor.IAcadSpline.LinetypeScale
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_NOUNITS")]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_NOUNITS")]
            set;
        }

        /// <summary>
        /// Default COM bool marshalling applies to both accessors, so the value crosses as a
        /// VARIANT_BOOL.
        /// </summary>
        extern bool global::ValteNor.IAcadSpline.Visible
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// From here through IntersectWith, each explicit member repeats a public method above with
        /// the same parameters and marshalling but no DispId. Calls through IAcadSpline use these,
        /// and calls through the class type use the public ones.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        extern object global::ValteNor.IAcadSpline.ArrayPolar([global::System.Runtime.InteropServices.InAttribute()] int NumberOfObjects, [global::System.Runtime.InteropServices.InAttribute()] double AngleToFill, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object CenterPoint);

        /// <summary>
        /// Explicit twin of ArrayRectangular. The same argument-order caution applies to its three
        /// ints and three doubles.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        extern object global::ValteNor.IAcadSpline.ArrayRectangular([global::System.Runtime.InteropServices.InAttribute()] int NumberOfRows, [global::System.Runtime.InteropServices.InAttribute()] int NumberOfColumns, [global::System.Runtime.InteropServices.InAttribute()] int NumberOfLevels, [global::System.Runtime.InteropServices.InAttribute()] double DistBetweenRows, [global::System.Runtime.InteropServices.InAttribute()] double DistBetweenCols, [global::System.Runtime.InteropServices.InAttribute()] double DistBetweenLevels);

        /// <summary>
        /// Explicit twin of Highlight, with bool marshalled as VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ValteNor.IAcadSpline.Highlight([global::System.Runtime.InteropServices.InAttribute()] bool HighlightFlag);

        /// <summary>
        /// Explicit twin of Copy, returning IDispatch typed object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        extern object global::ValteNor.IAcadSpline.Copy();

        /// <summary>
        /// Explicit twin of Move, with FromPoint before ToPoint.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ValteNor.IAcadSpline.Move([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object FromPoint, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ToPoint);

        /// <summary>
        /// Explicit twin of Rotate.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ValteNor.IAcadSpline.Rotate([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [global::System.Runtime.InteropServices.InAttribute()] double RotationAngle);

        /// <summary>
        /// Explicit twin of Rotate3D, taking two points and then the angle.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ValteNor.IAcadSpline.Rotate3D([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [global::System.Runtime.InteropServices.InAttribute()] double RotationAngle);

        /// <summary>
        /// Explicit twin of Mirror, returning a new IDispatch result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        extern object global::ValteNor.IAcadSpline.Mirror([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2);

        /// <summary>
        /// Explicit twin of Mirror3D, keeping the lower-case point3 name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        extern object global::ValteNor.IAcadSpline.Mirror3D([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object point3);

        /// <summary>
        /// Explicit twin of ScaleEntity, with no range check on the factor.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ValteNor.IAcadSpline.ScaleEntity([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [global::System.Runtime.InteropServices.InAttribute()] double ScaleFactor);

        /// <summary>
        /// Explicit twin of TransformBy, taking the matrix as a single VARIANT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ValteNor.IAcadSpline.TransformBy([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object TransformationMatrix);

        /// <summary>
        /// Explicit twin of Update.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ValteNor.IAcadSpline.Update();

        /// <summary>
        /// Explicit twin of GetBoundingBox, returning both corners as out VARIANTs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ValteNor.IAcadSpline.GetBoundingBox([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object MinPoint, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object MaxPoint);

        /// <summary>
        /// Explicit twin of IntersectWith, with the same IDispatch requirement on IntersectObject.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        extern object global::ValteNor.IAcadSpline.IntersectWith([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object IntersectObject, [global::System.Runtime.InteropServices.InAttribute()] global::ValteNor.AcExtendOption option);

        /// <summary>
        /// Another BSTR get and set pair. The managed side does not check that the named style
        /// exists.
        /// </summary>
        extern string global::ValteNor.IAcadSpline.PlotStyleName
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Typed as the ACAD_LWEIGHT enum, which marshals as its underlying integer. A value
        /// outside the declared enum members still compiles and is sent as is.
        /// </summary>
        [global::System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_LWEIGHT")]
        extern global::ValteNor.ACAD_LWEIGHT global::ValteNor.IAcadSpline.Lineweight
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_LWEIGHT")]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_LWEIGHT")]
            set;
        }

        /// <summary>
        /// Read-only. It returns an interface pointer wrapped as AcadHyperlinks, so changes go
        /// through that returned object rather than through a setter here.
        /// </summary>
        extern global::ValteNor.AcadHyperlinks global::ValteNor.IAcadSpline.Hyperlinks
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// BSTR get and set, like Layer and Linetype.
        /// </summary>
        extern string global::ValteNor.IAcadSpline.Material
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The getter is hidden through TypeLibFunc 64, like EntityType below.
        /// </summary>
        extern string global::ValteNor.IAcadSpline.EntityName
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Hidden read-only int. It is a plain number with no alias or enum type attached.
        /// </summary>
        extern int global::ValteNor.IAcadSpline.EntityType
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            get;
        }

        /// <summary>
        /// Lower-case name, with both accessors hidden through TypeLibFunc 64. It uses the
        /// ACAD_COLOR enum, while TrueColor above passes a color object.
        /// </summary>
        [global::System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_COLOR")]
        extern global::ValteNor.ACAD_COLOR global::ValteNor.IAcadSpline.color
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [return: global::System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_COLOR")]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_COLOR")]
            set;
        }

        /// <summary>
        /// The value is a string in both directions, not a number, so callers format and parse it
        /// themselves.
        /// </summary>
        extern string global::ValteNor.IAcadSpline.EntityTransparency
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-only count of control points, useful as the bound for the Index argument of
        /// GetControlPoint and SetControlPoint.
        /// </summary>
        extern int global::ValteNor.IAcadSpline.NumberOfControlPoints
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Reads or replaces the whole control point set as one VARIANT, where SetControlPoint
        /// changes a single entry. The assigned value is not shape-checked before the COM call.
        /// </summary>
        extern object global::ValteNor.IAcadSpline.ControlPoints
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Read-only count used to bound indices for the fit point methods. After AddFitPoint or
        /// DeleteFitPoint, read it again rather than reusing an earlier value.
        /// </summary>
        extern int global::ValteNor.IAcadSpline.NumberOfFitPoints
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Whole-set counterpart of SetFitPoint, marshalled as a VARIANT in both directions.
        /// </summary>
        extern object global::ValteNor.IAcadSpline.FitPoints
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Read-only here. ElevateOrder and SetNurbsData are the members that take an order or
        /// degree argument.
        /// </summary>
        extern int global::ValteNor.IAcadSpline.Degree
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only bool reported by the COM object. It has no setter on this view.
        /// </summary>
        extern bool global::ValteNor.IAcadSpline.Closed
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only bool, marshalled as VARIANT_BOOL like the other flags.
        /// </summary>
        extern bool global::ValteNor.IAcadSpline.IsPlanar
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only bool. Weights and SetWeight are the members that deal with the per-point
        /// weights.
        /// </summary>
        extern bool global::ValteNor.IAcadSpline.IsRational
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only. SetNurbsData's periodic argument is the only place in this class where
        /// periodicity is passed in.
        /// </summary>
        extern bool global::ValteNor.IAcadSpline.IsPeriodic
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read and written as a VARIANT. The setter sends whatever value is assigned without
        /// checking it.
        /// </summary>
        extern object global::ValteNor.IAcadSpline.StartTangent
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Same VARIANT get and set pattern as StartTangent.
        /// </summary>
        extern object global::ValteNor.IAcadSpline.EndTangent
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// A plain double in both directions. Zero or negative values are passed through without a
        /// managed check.
        /// </summary>
        extern double global::ValteNor.IAcadSpline.FitTolerance
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Read-only double computed by the COM object. It has no setter.
        /// </summary>
        extern double global::ValteNor.IAcadSpline.Area
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// From here through Reverse, each explicit member repeats a spline method above with the
        /// same signature and marshalling but no DispId. Callers holding an IAcadSpline reference
        /// use these.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ValteNor.IAcadSpline.SetControlPoint([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object controlPoint);

        /// <summary>
        /// Explicit twin of GetControlPoint, returning a VARIANT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        extern object global::ValteNor.IAcadSpline.GetControlPoint([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Explicit twin of SetFitPoint, which replaces rather than inserts.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ValteNor.IAcadSpline.SetFitPoint([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object fitPoint);

        /// <summary>
        /// Explicit twin of GetFitPoint.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        extern object global::ValteNor.IAcadSpline.GetFitPoint([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Explicit twin of SetWeight.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ValteNor.IAcadSpline.SetWeight([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] double weight);

        /// <summary>
        /// Explicit twin of GetWeight, returning a plain double.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern double global::ValteNor.IAcadSpline.GetWeight([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Explicit twin of AddFitPoint, which inserts and can shift later indices.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ValteNor.IAcadSpline.AddFitPoint([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object fitPoint);

        /// <summary>
        /// Explicit twin of DeleteFitPoint.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ValteNor.IAcadSpline.DeleteFitPoint([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Explicit twin of ElevateOrder, which takes an order rather than a degree.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ValteNor.IAcadSpline.ElevateOrder([global::System.Runtime.InteropServices.InAttribute()] int Order);

        /// <summary>
        /// Explicit twin of Offset, returning a VARIANT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        extern object global::ValteNor.IAcadSpline.Offset([global::System.Runtime.InteropServices.InAttribute()] double Distance);

        /// <summary>
        /// Explicit twin of PurgeFitData.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ValteNor.IAcadSpline.PurgeFitData();

        /// <summary>
        /// Explicit twin of Reverse.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ValteNor.IAcadSpline.Reverse();

        /// <summary>
        /// Reads or replaces the knot vector as one VARIANT. Assigning it separately from
        /// ControlPoints and Weights leaves the COM object to decide whether the counts fit,
        /// whereas SetNurbsData passes all of them in a single call.
        /// </summary>
        extern object global::ValteNor.IAcadSpline.Knots
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Whole-set counterpart of SetWeight and GetWeight, marshalled as a VARIANT. The number of
        /// weights normally matches NumberOfControlPoints, but this class does not check that.
        /// </summary>
        extern object global::ValteNor.IAcadSpline.Weights
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
    }
}
