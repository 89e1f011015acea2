/*
 * Declares the managed view of a COM automation interface for a rich text editing object, so .NET
 * code can read and change its plain and RTF text, selection formatting and appearance, and call
 * members such as Find, LoadFile, SaveFile and OLEDrag. No managed code runs here: every member is
 * InternalCall, and the runtime forwards each call to the COM object behind the interface,
 * marshaling strings as BSTRs and loosely typed values as VARIANTs. The interface is ComImport
 * with no InterfaceType attribute, so it is treated as dual: early-bound calls use vtable slots in
 * declaration order, while the DispId values serve late-bound IDispatch callers. All state lives
 * in the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RichTextLib {
    /// <summary>
    /// The runtime never creates this type; a COM object is cast to it, which calls QueryInterface
    /// with this Guid, and the cast throws InvalidCastException if the object does not implement
    /// that interface. Each accessor and method below takes the next vtable slot after the
    /// IDispatch methods, in the order written, so moving, inserting or removing a member shifts
    /// every later call onto the wrong native function.
    /// </summary>
    [ComImport]
    [Guid("3B7C8861-D78F-101B-B9B5-04021C009402")]
    public interface IRichText10 {
        /// <summary>
        /// DispId 0 is the dispatch ID of the default member, so a late-bound caller that uses the
        /// object itself as a value reads or writes this property. FHidden on both accessors keeps
        /// it out of browsers that honor that flag.
        /// </summary>
        [DispId(0)]
        string defTextRTF {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [DispId(0)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Enum-typed properties marshal as their underlying integer, so a value that is not one of
        /// the enum's members still reaches the COM object unchanged.
        /// </summary>
        [DispId(29)]
        AppearanceConstants Appearance {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(29)]
            get;
            // [param: In] marshals the value only into the call; nothing is copied back to the
            // caller.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(29)]
            [param: In]
            set;
        }

        /// <summary>
        /// Negative DispIds such as -501 here, and -514, -512, -515 and -517 below, are the
        /// standard OLE stock property IDs, which let generic containers find these properties
        /// without reading the type library. The OLE_COLOR alias marks the uint as an OLE color
        /// laid out 0x00BBGGRR, so pure red is 0x000000FF.
        /// </summary>
        [DispId(-501)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint BackColor {
            // FBindable marks a property that supports data binding, and FRequestEdit means the
            // object asks its container for permission before changing the value; Enabled carries
            // the same pair.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(-501)]
            [TypeLibFunc(TypeLibFuncFlags.FRequestEdit | TypeLibFuncFlags.FBindable)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(-501)]
            [TypeLibFunc(TypeLibFuncFlags.FRequestEdit | TypeLibFuncFlags.FBindable)]
            [param: In]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }

        [DispId(23)]
        BorderStyleConstants BorderStyle {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(23)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(23)]
            [param: In]
            set;
        }

        /// <summary>
        /// Float properties cross as 4-byte single-precision values; no unit conversion happens on
        /// the managed side.
        /// </summary>
        [DispId(30)]
        float BulletIndent {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(30)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(30)]
            [param: In]
            set;
        }

        /// <summary>
        /// Bool properties use the COM interop default, a 2-byte VARIANT_BOOL, so setting true
        /// sends -1 and any nonzero value read back becomes true.
        /// </summary>
        [DispId(7)]
        bool DisableNoScroll {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [param: In]
            set;
        }

        [DispId(-514)]
        bool Enabled {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(-514)]
            [TypeLibFunc(TypeLibFuncFlags.FRequestEdit | TypeLibFuncFlags.FBindable)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FRequestEdit | TypeLibFuncFlags.FBindable)]
            [DispId(-514)]
            [param: In]
            set;
        }

        /// <summary>
        /// A string is copied into a newly allocated BSTR for the call, and a returned BSTR is
        /// copied into a managed string and freed by the marshaler; a null string crosses as a null
        /// BSTR.
        /// </summary>
        [DispId(19)]
        string FileName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(19)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(19)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The font crosses as an IFontDisp interface pointer: the getter returns a runtime
        /// callable wrapper, and the setter passes the pointer itself rather than a copy of its
        /// values. FBindable appears here without FRequestEdit.
        /// </summary>
        [DispId(-512)]
        [ComAliasName("stdole.IFontDisp")]
        stdole.IFontDisp Font {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [DispId(-512)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [return: ComAliasName("stdole.IFontDisp")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [DispId(-512)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: ComAliasName("stdole.IFontDisp")]
            set;
        }

        [DispId(2)]
        bool HideSelection {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In]
            set;
        }

        /// <summary>
        /// The window handle is carried as a 32-bit int under the OLE_HANDLE alias, so APIs that
        /// take IntPtr need it widened, for example new IntPtr(hwnd).
        /// </summary>
        [DispId(-515)]
        [ComAliasName("stdole.OLE_HANDLE")]
        int Hwnd {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(-515)]
            [return: ComAliasName("stdole.OLE_HANDLE")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(-515)]
            [param: In]
            [param: ComAliasName("stdole.OLE_HANDLE")]
            set;
        }

        [DispId(22)]
        bool Locked {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(22)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(22)]
            [param: In]
            set;
        }

        [DispId(12)]
        int MaxLength {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12)]
            [param: In]
            set;
        }

        /// <summary>
        /// DispId 6 sits on the accessors here, and let_MouseIcon below targets the same ID: a COM
        /// property can have two put forms, while a C# property holds only one setter, so the
        /// second form is a separate method.
        /// </summary>
        stdole.IPictureDisp MouseIcon {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [return: ComAliasName("stdole.IPictureDisp")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: ComAliasName("stdole.IPictureDisp")]
            set;
        }

        /// <summary>
        /// SpecialName marks this as an accessor-style method, not an ordinary one. It takes its
        /// own vtable slot between the MouseIcon accessors and MousePointer, so it must keep this
        /// position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(6)]
        void let_MouseIcon([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);

        [DispId(1)]
        MousePointerConstants MousePointer {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [param: In]
            set;
        }

        [DispId(3)]
        bool MultiLine {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In]
            set;
        }

        [DispId(32)]
        float RightMargin {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(32)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(32)]
            [param: In]
            set;
        }

        [DispId(4)]
        ScrollBarsConstants ScrollBars {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: In]
            set;
        }

        /// <summary>
        /// The selection formatting properties are typed object and marshaled as VARIANTs
        /// (UnmanagedType.Struct), so a value read back can be any automation type. An empty
        /// VARIANT becomes null and VT_NULL becomes DBNull.Value, so test the runtime type before
        /// casting.
        /// </summary>
        [DispId(28)]
        object SelAlignment {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(28)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(28)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// On set, a boxed C# bool becomes a VT_BOOL VARIANT, so assigning true sends VARIANT_TRUE
        /// (-1).
        /// </summary>
        [DispId(24)]
        object SelBold {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(24)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(24)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(31)]
        object SelBullet {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(31)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(31)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(16)]
        object SelCharOffset {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(16)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(16)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(13)]
        object SelColor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(13)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(13)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(14)]
        object SelFontName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(14)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(14)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(15)]
        object SelFontSize {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(15)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(15)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(18)]
        object SelHangingIndent {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(18)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(18)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(17)]
        object SelIndent {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(17)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(17)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(25)]
        object SelItalic {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(25)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(25)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// SelLength and SelStart are declared int rather than object, so they return a number
        /// directly with no VARIANT unwrapping.
        /// </summary>
        [DispId(5)]
        int SelLength {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(5)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            set;
        }

        [DispId(48)]
        object SelProtected {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(48)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(48)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(21)]
        object SelRightIndent {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(21)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(21)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// The RTF markup travels as one BSTR, so the whole string is copied into unmanaged memory
        /// on each set and copied back on each get.
        /// </summary>
        [DispId(11)]
        string SelRTF {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(8)]
        int SelStart {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(8)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            set;
        }

        [DispId(26)]
        object SelStrikeThru {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(26)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(26)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Though a count, this is typed object like the other Sel values, so read it with
        /// Convert.ToInt32; a direct (int) cast throws InvalidCastException if the VARIANT holds
        /// another numeric type, such as a boxed short.
        /// </summary>
        [DispId(20)]
        object SelTabCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(20)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(20)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(9)]
        string SelText {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(27)]
        object SelUnderline {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(27)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(27)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// -517 is the stock Text ID, so containers that look text up by that ID find this
        /// property.
        /// </summary>
        [DispId(-517)]
        string Text {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(-517)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(-517)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(10)]
        string TextRTF {
            // FDefaultBind on the getter marks TextRTF as the single property that best represents
            // the object for binding, and FDisplayBind shows it to users as bindable.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FDefaultBind | TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FBindable)]
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The setter carries FDisplayBind and FBindable but not FDefaultBind.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FBindable)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Get-only, so this property takes a single vtable slot; the returned interface arrives as
        /// a runtime callable wrapper.
        /// </summary>
        [DispId(42)]
        OLEObjects OLEObjects {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(42)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(43)]
        bool AutoVerbMenu {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(43)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(43)]
            [param: In]
            set;
        }

        /// <summary>
        /// DispIds 1550 to 1552 group the drag and drop members: OLEDragMode, OLEDropMode and
        /// OLEDrag.
        /// </summary>
        [DispId(1550)]
        OLEDragConstants OLEDragMode {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1550)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1550)]
            [param: In]
            set;
        }

        [DispId(1551)]
        OLEDropConstants OLEDropMode {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1551)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1551)]
            [param: In]
            set;
        }

        /// <summary>
        /// PreserveSig with a void return makes the call discard the native HRESULT, so a failure
        /// here is silent instead of raising COMException; Refresh works the same way. -552 is the
        /// stock AboutBox ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void AboutBox();

        /// <summary>
        /// Without PreserveSig, a failing HRESULT is thrown as COMException and the native trailing
        /// out parameter becomes the int return value. The three optional VARIANTs may be omitted
        /// in C#, which then passes Type.Missing; it reaches the COM side as a VT_ERROR VARIANT
        /// holding DISP_E_PARAMNOTFOUND, the usual marker for an absent optional argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        int Find([In] [MarshalAs(UnmanagedType.BStr)] string bstrString, [In][Optional][MarshalAs(UnmanagedType.Struct)] object vStart, [In][Optional][MarshalAs(UnmanagedType.Struct)] object vEnd, [In][Optional][MarshalAs(UnmanagedType.Struct)] object vOptions);

        /// <summary>
        /// Takes and returns 32-bit ints directly, with no VARIANT conversion; a failing HRESULT
        /// surfaces as COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        int GetLineFromChar([In] int lChar);

        /// <summary>
        /// The file name crosses as a BSTR and vFileType as a VARIANT; leaving vFileType out passes
        /// Type.Missing, as with Find. Any failure the object reports arrives as COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        void LoadFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFilename, [In][Optional][MarshalAs(UnmanagedType.Struct)] object vFileType);

        /// <summary>
        /// As with AboutBox, the HRESULT is discarded; -550 is the stock Refresh ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-550)]
        void Refresh();

        /// <summary>
        /// Same marshaling as LoadFile: a BSTR file name and an optional VARIANT for vFlags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        void SaveFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFilename, [In][Optional][MarshalAs(UnmanagedType.Struct)] object vFlags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(49)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void UnusedSelPrint([In] int lHDC);

        /// <summary>
        /// IndexerName renames the C# indexer so its accessors are get_SelTabs and set_SelTabs,
        /// matching a parameterized COM property. C# code calls it as rt[(short)2]; the index is a
        /// short passed by value, so an int index needs a cast.
        /// </summary>
        [IndexerName("SelTabs")]
        [DispId(40)]
        object this[[In] short sElement] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(40)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(40)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Both optional flags are VARIANTs: a boxed bool arrives as VT_BOOL, and an omitted flag
        /// arrives as the parameter-not-found marker.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        void Span([In] [MarshalAs(UnmanagedType.BStr)] string bstrCharacterSet, [In][Optional][MarshalAs(UnmanagedType.Struct)] object vForward, [In][Optional][MarshalAs(UnmanagedType.Struct)] object vNegate);

        /// <summary>
        /// Declared with the same parameter shape as Span, so the same marshaling rules apply; on
        /// the managed side only the DispId and vtable slot differ.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        void UpTo([In] [MarshalAs(UnmanagedType.BStr)] string bstrCharacterSet, [In][Optional][MarshalAs(UnmanagedType.Struct)] object vForward, [In][Optional][MarshalAs(UnmanagedType.Struct)] object vNegate);

        /// <summary>
        /// Takes no arguments, and because PreserveSig is absent, a failure still surfaces as
        /// COMException, unlike AboutBox and Refresh.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1552)]
        void OLEDrag();

        /// <summary>
        /// lHDC is a 32-bit int, so a handle held as IntPtr must be converted with ToInt32, which
        /// throws OverflowException if the value does not fit. vStartDoc is an optional VARIANT
        /// that may be omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(39)]
        void SelPrint([In] int lHDC, [In][Optional][MarshalAs(UnmanagedType.Struct)] object vStartDoc);
    }

}
