namespace ValteNor {
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("2A2DE140-59FA-4634-B36F-1ABBBDE64430")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("ValteNor.IAcadObjectEvents\0\0")]
    public class AcadSectionTypeSettingsClass : IAcadSectionTypeSettings2, AcadSectionTypeSettings, IAcadObjectEvents_Event, IAcadSectionTypeSettings {
        
        // This is the generation options.
        /// <summary>Gets or sets the generation options. </summary>
        /// <value>An <see cref="ValteNor.AcSectionGeneration"/> representing the generation options.</value>
        extern AcSectionGeneration ValteNor.IAcadSectionTypeSettings.GenerationOptions {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        // Source objects represents a represents a collection of 2D and 3D geometry objects that
        // form a basis for the creation of a 2D section.
        /// <summary>Gets or sets the source objects. </summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Source objects represents a represents a collection of 2D and 3D geometry objects that form a basis for the creation of a 2D section.</p></remarks>
        /// <returns>A represents a collection of 2D and 3D geometry objects that form a basis for the creation of a 2D section.</returns>
        extern object ValteNor.IAcadSectionTypeSettings.SourceObjects {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        // Destination block represents the block destination for the generated section. 
        /// <summary>Gets or sets the destination block.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Destination block represents the block destination for the generated section.</p></remarks>
        /// <returns>A represents the block destination for the generated section.</returns>
        extern object ValteNor.IAcadSectionTypeSettings.DestinationBlock {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        // Destination file represents the file destination for the generated section. 
        /// <summary>Gets or sets the destination file.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Destination file represents the file destination for the generated section.</p></remarks>
        /// <returns>A represents the file destination for the generated section.</returns>
        extern string ValteNor.IAcadSectionTypeSettings.DestinationFile {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        // The color for the objects in the intersection boundary layer. 
        /// <summary>Gets or sets the color for the objects in the intersection boundary layer.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> The color for the objects in the intersection boundary layer.</p></remarks>
        /// <returns>A object that represents the color for the intersection boundary layer objects.</returns>
        extern AcadAcCmColor ValteNor.IAcadSectionTypeSettings.IntersectionBoundaryColor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        // Intersection boundary layer is the layer's name. 
        /// <summary>Gets or sets the layer for the objects in the intersection boundary. </summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Intersection boundary layer is the layer's name.</p></remarks>
        /// <returns>A Id that represents the layer's name.</returns>
        extern string ValteNor.IAcadSectionTypeSettings.IntersectionBoundaryLayer {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        // The line type of the objects in the intersection boundary. 
        /// <summary>Gets or sets the line type of the objects in the intersection boundary. </summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> The line type of the objects in the intersection boundary.</p></remarks>
        /// <returns> The string that represents the line type of the objects in the intersection boundary. </returns>
        extern string ValteNor.IAcadSectionTypeSettings.IntersectionBoundaryLinetype {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        // The line type scale of the objects in the intersection boundary.
        /// <summary>Gets or sets the line type scale of the objects in the intersection boundary. </summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> The line type scale of the objects in the intersection boundary.</p></remarks>
        /// <returns>A that represents the line type scale of the objects in the intersection boundary.</returns>
        [System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_NOUNITS")]
        extern double ValteNor.IAcadSectionTypeSettings.IntersectionBoundaryLinetypeScale {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_NOUNITS")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_NOUNITS")]
            set;
        }
        
        // The plot style name of the profile geometry intersection boundary. 
        /// <summary>Gets or sets the plot style name of the profile geometry intersection boundary. </summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> The plot style name of the profile geometry intersection boundary.</p></remarks>
        /// <returns> A represents the plot style name of the profile geometry intersection boundary.</returns>
        extern string ValteNor.IAcadSectionTypeSettings.IntersectionBoundaryPlotStyleName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        // Gets or sets the line weight of the objects in the intersection boundary. 
        /// <summary>Gets or sets the line weight of the objects in the intersection boundary. </summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Gets or sets the line weight of the objects in the intersection boundary.</p></remarks>
        /// <returns>A represents the line weight of the objects in the intersection boundary.</returns>
        [System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_LWEIGHT")]
        extern ACAD_LWEIGHT ValteNor.IAcadSectionTypeSettings.IntersectionBoundaryLineweight {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_LWEIGHT")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_LWEIGHT")]
            set;
        }
        
        // The flag for the division lines of the intersection boundary. 
        /// <summary>Gets or sets the division lines of the intersection boundary.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> The flag for the division lines of the intersection boundary.</p></remarks>
        /// <returns>A that represents the intersection boundary division lines.</returns>
        extern bool ValteNor.IAcadSectionTypeSettings.IntersectionBoundaryDivisionLines {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        // The flag for the visibility of the intersection fill.
        /// <summary>Gets or sets the the flag for the visibility of the intersection fill.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> The flag for the visibility of the intersection fill.</p></remarks>
        /// <returns> A that represents the visibility of the intersection fill.</returns>
        extern bool ValteNor.IAcadSectionTypeSettings.IntersectionFillVisible {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        // Gets or sets the hatch pattern type for filling the intersection boundary.
        /// <summary>Gets or sets the hatch pattern type for filling the intersection boundary.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Gets or sets the hatch pattern type for filling the intersection boundary.</p></remarks>
        /// <returns>A represents the hatch pattern type for filling the intersection boundary.</returns>
        extern AcPatternType ValteNor.IAcadSectionTypeSettings.IntersectionFillHatchPatternType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        // Gets or sets the pattern name for filling the intersection boundary. 
        /// <summary>Gets or sets the pattern name for filling the intersection boundary.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Hatch pattern name for filling the intersection boundary.</p></remarks>
        /// <returns>A represents the hatch pattern name for filling the intersection boundary.</returns>
        extern string ValteNor.IAcadSectionTypeSettings.IntersectionFillHatchPatternName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        // Gets or sets the hatch pattern angle for filling the intersection boundary. 
        /// <summary>Gets or sets the hatch pattern angle for filling the intersection boundary.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Hatch pattern angle for filling the intersection boundary.</p></remarks>
        /// <returns>A represents the hatch pattern angle for filling the intersection boundary. </returns>
        [System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_ANGLE")]
        extern double ValteNor.IAcadSectionTypeSettings.IntersectionFillHatchAngle {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_ANGLE")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_ANGLE")]
            set;
        }
        
        // Gets or sets the hatch pattern scale for filling the intersection boundary. 
        /// <summary>Gets or sets the hatch pattern scale for filling the intersection boundary.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Gets or sets the hatch pattern scale for filling the intersection boundary.</p></remarks>
        /// <returns>A represents the hatch pattern scale for filling the intersection boundary. </returns>
        [System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_NOUNITS")]
        extern double ValteNor.IAcadSectionTypeSettings.IntersectionFillHatchScale {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_NOUNITS")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_NOUNITS")]
            set;
        }
        
        // Gets or sets the hatch pattern spacing for filling the intersection boundary. 
        /// <summary>Gets or sets the hatch pattern spacing for filling the intersection boundary.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Hatch pattern spacing for filling the intersection boundary.</p></remarks>
        /// <returns> A represents the hatch pattern spacing for filling the intersection boundary.</returns>
        extern double ValteNor.IAcadSectionTypeSettings.IntersectionFillHatchSpacing {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        // Gets or sets the color for filling the intersection boundary. 
        /// <summary>Gets or sets the color for filling the intersection boundary.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Gets or sets the color for filling the intersection boundary.</p></remarks>
        /// <returns>A object that represents the color for filling the intersection boundary.</returns>
        extern AcadAcCmColor ValteNor.IAcadSectionTypeSettings.IntersectionFillColor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        // Gets or sets the layer for filling the intersection boundary. 
        /// <summary>Gets or sets the layer for filling the intersection boundary.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Gets or sets the layer for filling the intersection boundary.</p></remarks>
        /// <returns> A represents the layer for filling the intersection boundary.</returns>
        extern string ValteNor.IAcadSectionTypeSettings.IntersectionFillLayer {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        // Gets or sets the line type of the objects in the intersection fill.
        /// <summary>Gets or sets the line type of the objects in the intersection fill.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Gets or sets the line type of the objects in the intersection fill.</p></remarks>
        /// <returns>A represents the line type of the objects in the intersection fill. </returns>
        extern string ValteNor.IAcadSectionTypeSettings.IntersectionFillLinetype {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        // Gets or sets the line type scale of the objects in the intersection fill. 
        /// <summary>Gets or sets the line type scale of the objects in the intersection fill.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Gets or sets the line type scale of the objects in the intersection fill.</p></remarks>
        /// <returns> A represents the line type scale of the objects in the intersection fill. </returns>
        [System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_NOUNITS")]
        extern double ValteNor.IAcadSectionTypeSettings.IntersectionFillLinetypeScale {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_NOUNITS")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_NOUNITS")]
            set;
        }
        
        // Gets or sets the plot style name for intersection fill. 
        /// <summary>Gets or sets the plot style name for intersection fill.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Gets or sets the plot style name for intersection fill.</p></remarks>
        /// <returns>A represents the plot style name for intersection fill.</returns>
        extern string ValteNor.IAcadSectionTypeSettings.IntersectionFillPlotStyleName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        // Gets or sets the line weight of the objects in the intersection fill. 
        /// <summary>Gets or sets the line weight of the objects in the intersection fill.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Gets or sets the line weight of the objects in the intersection fill.</p></remarks>
        /// <returns>A represents the line weight of the objects in the intersection fill.</returns>
        [System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_LWEIGHT")]
        extern ACAD_LWEIGHT ValteNor.IAcadSectionTypeSettings.IntersectionFillLineweight {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_LWEIGHT")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_LWEIGHT")]
            set;
        }
        
        // Gets or sets the face transparency for fill. 
        /// <summary>Gets or sets the face transparency for fill.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Gets or sets the face transparency for fill.</p></remarks>
        /// <returns>A represents the face transparency for fill.</returns>
        extern int ValteNor.IAcadSectionTypeSettings.IntersectionFillFaceTransparency {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        // The flag for the visibility of the background lines. 
        /// <summary>Gets or sets the visibility of the background lines.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> The flag for the visibility of the background lines.</p></remarks>
        /// <returns>A that represents the visibility option.</returns>
        extern bool ValteNor.IAcadSectionTypeSettings.BackgroundLinesVisible {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        // The flag for the appearance of background lines. 
        /// <summary>Gets or sets the appearance of background lines.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> The flag for the appearance of background lines.</p></remarks>
        /// <returns> A that represents the appearance of background lines.</returns>
        extern bool ValteNor.IAcadSectionTypeSettings.BackgroundLinesHiddenLine {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        // Gets or sets the color of background lines. 
        /// <summary>Gets or sets the color of background lines.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Gets or sets the color of background lines.</p></remarks>
        /// <returns>A represents the color of background lines.</returns>
        extern AcadAcCmColor ValteNor.IAcadSectionTypeSettings.BackgroundLinesColor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        // Gets or sets the layer for background lines. 
        /// <summary>Gets or sets the layer for background lines.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Gets or sets the layer for background lines.</p></remarks>
        /// <returns>A represents the layer for background lines.</returns>
        extern string ValteNor.IAcadSectionTypeSettings.BackgroundLinesLayer {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        // Gets or sets the line type of the objects in the background lines. 
        /// <summary>Gets or sets the line type of the objects in the background lines.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Gets or sets the line type of the objects in the background lines.</p></remarks>
        /// <returns> The represents the line type of the objects in the background lines.</returns>
        extern string ValteNor.IAcadSectionTypeSettings.BackgroundLinesLinetype {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        // Gets or sets the line type scale of the objects in the background lines. 
        /// <summary>Gets or sets the background line type scale of the objects in the background lines.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Gets or sets the background line type scale of the objects in the background lines.</p></remarks>
        /// <returns>A represents the background line type scale of the objects in the background lines.</returns>
        [System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_NOUNITS")]
        extern double ValteNor.IAcadSectionTypeSettings.BackgroundLinesLinetypeScale {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_NOUNITS")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_NOUNITS")]
            set;
        }
        
        // The name of the plot style name for background lines.
        /// <summary>Gets or sets the name of the plot style name for background lines.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> The name of the plot style name for background lines.</p></remarks>
        /// <returns>A represents the name of the plot style name for background.</returns>
        extern string ValteNor.IAcadSectionTypeSettings.BackgroundLinesPlotStyleName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        // Gets or sets the line weight of the objects in the background lines. 
        /// <summary>Gets or sets the line weight of the objects in the background lines.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Gets or sets the line weight of the objects in the background lines.</p></remarks>
        /// <returns>A represents the line weight of the objects in the background lines.</returns>
        [System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_LWEIGHT")]
        extern ACAD_LWEIGHT ValteNor.IAcadSectionTypeSettings.BackgroundLinesLineweight {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_LWEIGHT")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_LWEIGHT")]
            set;
        }
        
        // Gets or sets the visibility of the foreground lines. 
        /// <summary>Gets or sets the visibility of the foreground lines.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Gets or sets the visibility of the foreground lines.</p></remarks>
        /// <returns>A represents the visibility of the foreground lines.</returns>
        extern bool ValteNor.IAcadSectionTypeSettings.ForegroundLinesVisible {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        // Gets or sets the appearance of foreground lines. 
        /// <summary>Gets or sets the appearance of foreground lines.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Gets or sets the appearance of foreground lines.</p></remarks>
        /// <returns>A represents the appearance of foreground lines.</returns>
        extern bool ValteNor.IAcadSectionTypeSettings.ForegroundLinesHiddenLine {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        // Gets or sets the color of foreground lines. 
        /// <summary>Gets or sets the color of foreground lines.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Gets or sets the color of foreground lines.</p></remarks>
        /// <returns>A represents the color of foreground lines.</returns>
        extern AcadAcCmColor ValteNor.IAcadSectionTypeSettings.ForegroundLinesColor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        // Gets or sets the layer for foreground lines. 
        /// <summary>Gets or sets the layer for foreground lines.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Gets or sets the layer for foreground lines.</p></remarks>
        /// <returns>A represents the layer for foreground lines.</returns>
        extern string ValteNor.IAcadSectionTypeSettings.ForegroundLinesLayer {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        // Gets or sets the line type of the objects in the foreground lines.
        /// <summary>Gets or sets the line type of the objects in the foreground lines.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Gets or sets the line type of the objects in the foreground lines.</p></remarks>
        /// <returns>A represents the line type of the objects in the foreground lines.</returns>
        extern string ValteNor.IAcadSectionTypeSettings.ForegroundLinesLinetype {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        // Gets or sets the line type scale of the objects in the foreground lines. 
        /// <summary>Gets or sets the foreground line type scale of the objects in the foreground lines. </summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Gets or sets the foreground line type scale of the objects in the foreground lines.</p></remarks>
        /// <returns>A represents the foreground line type scale of the objects in the foreground lines.</returns>
        [System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_NOUNITS")]
        extern double ValteNor.IAcadSectionTypeSettings.ForegroundLinesLinetypeScale {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_NOUNITS")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_NOUNITS")]
            set;
        }
        
        // Gets or sets the plot style name for foreground lines. 
        /// <summary>Gets or sets the plot style name for foreground lines.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Gets or sets the plot style name for foreground lines.</p></remarks>
        /// <returns>A represents the plot style name for foreground lines.</returns>
        extern string ValteNor.IAcadSectionTypeSettings.ForegroundLinesPlotStyleName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        // Gets or sets the line weight of the objects in the foreground lines. 
        /// <summary>Gets or sets the line weight of the objects in the foreground lines.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Gets or sets the line weight of the objects in the foreground lines.</p></remarks>
        /// <returns>A represents the line weight of the objects in the foreground lines.</returns>
        [System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_LWEIGHT")]
        extern ACAD_LWEIGHT ValteNor.IAcadSectionTypeSettings.ForegroundLinesLineweight {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_LWEIGHT")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_LWEIGHT")]
            set;
        }
        
        // Gets or sets the face transparency of the objects in the foreground lines.
        /// <summary>Gets or sets the face transparency of the objects in the foreground lines.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Gets or sets the face transparency of the objects in the foreground lines.</p></remarks>
        /// <returns>A represents the face transparency of the objects in the foreground lines.</returns>
        extern int ValteNor.IAcadSectionTypeSettings.ForegroundLinesFaceTransparency {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        // Gets or sets the edge transparency of the objects in the foreground lines. 
        /// <summary>Gets or sets the edge transparency of the objects in the foreground lines.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Gets or sets the edge transparency of the objects in the foreground lines.</p></remarks>
        /// <returns>A represents the  edge transparency of the objects in the foreground lines.</returns>
        extern int ValteNor.IAcadSectionTypeSettings.ForegroundLinesEdgeTransparency {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        // Gets or sets  the visibility of curve tangency lines. 
        /// <summary>Gets or sets the visibility of curve tangency lines.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Gets or sets the visibility of curve tangency lines.</p></remarks>
        /// <returns>A represents the visibility of curve tangency lines.</returns>
        extern bool ValteNor.IAcadSectionTypeSettings.CurveTangencyLinesVisible {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        // Gets or sets the color of curve tangency lines. 
        /// <summary>Gets or sets the color of curve tangency lines.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Gets or sets the color of curve tangency lines.</p></remarks>
        /// <returns>A represents the color of curve tangency lines.</returns>
        extern AcadAcCmColor ValteNor.IAcadSectionTypeSettings.CurveTangencyLinesColor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        // Gets or sets the layer for curve tangency lines. 
        /// <summary>Gets or sets the layer for curve tangency lines.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Gets or sets the layer for curve tangency lines.</p></remarks>
        /// <returns>A represents the layer for curve tangency lines.</returns>
        extern string ValteNor.IAcadSectionTypeSettings.CurveTangencyLinesLayer {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        // Gets or sets the line type for curve tangency lines. 
        /// <summary>Gets or sets the line type for curve tangency lines.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Gets or sets the line type for curve tangency lines.</p></remarks>
        /// <returns>A represents the line type for curve tangency lines.</returns>
        extern string ValteNor.IAcadSectionTypeSettings.CurveTangencyLinesLinetype {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        // Gets or sets the line type scale for curve tangency lines. 
        /// <summary>Gets or sets the line type scale for curve tangency lines.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Gets or sets the line type scale for curve tangency lines.</p></remarks>
        /// <returns>A represents the line type scale for curve tangency lines.</returns>
        [System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_NOUNITS")]
        extern double ValteNor.IAcadSectionTypeSettings.CurveTangencyLinesLinetypeScale {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_NOUNITS")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_NOUNITS")]
            set;
        }
        
        // Gets or sets the plot style name for curve tangency lines. 
        /// <summary>Gets or sets the plot style name for curve tangency lines.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Gets or sets the plot style name for curve tangency lines.</p></remarks>
        /// <returns>A represents the plot style name for curve tangency lines.</returns>
        extern string ValteNor.IAcadSectionTypeSettings.CurveTangencyLinesPlotStyleName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        // Gets or sets the line weight of curve tangency lines. 
        /// <summary>Gets or sets the line weight of curve tangency lines.</summary>
        /// <remarks><p><img alt="Note" src="s_note.gif" /> Gets or sets the line weight of curve tangency lines.</p></remarks>
        /// <returns>A represents the line weight of curve tangency lines.</returns>
        [System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_LWEIGHT")]
        extern ACAD_LWEIGHT ValteNor.IAcadSectionTypeSettings.CurveTangencyLinesLineweight {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_LWEIGHT")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_LWEIGHT")]
            set;
        }
    }
}
