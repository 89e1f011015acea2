/*
 * Declares managed COM interop types for a rich text ActiveX control and its helper objects. The
 * classes and interfaces carry no bodies: each `extern` member is marked `InternalCall` with
 * `MethodCodeType.Runtime`, so the runtime forwards calls to the underlying COM object. Where a
 * `DispId` is set, that number identifies the member to late-bound callers. The enums give numeric
 * values for arguments and properties. The interfaces describe collection and data objects passed
 * across the COM boundary.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace RichTextLib
{
	/// <summary>
	/// The Guid is the class ID the runtime uses to create the COM object when this type is
	/// constructed. `ClassInterface(None)` means no class interface is generated, so callers reach
	/// members only through the implemented interfaces or this type's own declarations.
	/// </summary>
	[Guid("3B7C8860-D78F-101B-B9B5-04021C009402")]
	[ComImport]
	[ComSourceInterfaces("RichTextLib.DRichTextEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class RichTextBoxClass : IRichText, RichTextBox, DRichTextEvents_Event
	{
		/// <summary>
		/// `SpecialName` marks this as a property accessor rather than an ordinary method. The
		/// `let_` form assigns the picture by value, as opposed to a by-reference put.
		/// </summary>
		[DispId(6)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern void let_MouseIcon([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);
		
		[DispId(1552)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern void OLEDrag();
		
		/// <summary>
		/// DispId -552 is the standard OLE dispatch ID for an about box. `PreserveSig` tells the
		/// runtime not to turn a failing HRESULT into an exception, so with a void return any
		/// failure is dropped silently.
		/// </summary>
		[DispId(-552)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern void AboutBox();
		
		/// <summary>
		/// Each optional `object` is marshaled as a VARIANT. An argument the caller omits goes
		/// across as a missing value rather than null, which lets the control apply its own
		/// default.
		/// </summary>
		[DispId(34)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern int Find([In] [MarshalAs(UnmanagedType.BStr)] string bstrString, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object vStart, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object vEnd, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object vOptions);
		
		[DispId(33)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern int GetLineFromChar([In] int lChar);
		
		[DispId(37)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern void LoadFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFilename, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object vFileType);
		
		/// <summary>
		/// -550 is the standard OLE dispatch ID for refresh. As with `AboutBox`, `PreserveSig`
		/// means a failing HRESULT raises no exception here.
		/// </summary>
		[DispId(-550)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern void Refresh();
		
		[DispId(38)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern void SaveFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFilename, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object vFlags);
		
		[DispId(49)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern void UnusedSelPrint([In] int lHDC);
		
		/// <summary>
		/// `Span` and `UpTo` share the same parameter shape: a character-set string plus two
		/// optional VARIANT flags that are passed as missing when omitted.
		/// </summary>
		[DispId(35)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern void Span([In] [MarshalAs(UnmanagedType.BStr)] string bstrCharacterSet, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object vForward, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object vNegate);
		
		[DispId(36)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern void UpTo([In] [MarshalAs(UnmanagedType.BStr)] string bstrCharacterSet, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object vForward, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object vNegate);
		
		/// <summary>
		/// `lHDC` is a 32-bit int, so only a handle value that fits in 32 bits can be passed as-is.
		/// </summary>
		[DispId(39)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern void SelPrint([In] int lHDC, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object vStartDoc);
		
		/// <summary>
		/// Each extern event's add and remove accessors are implemented by the runtime. Adding the
		/// first handler connects a sink to the control's connection point for the source
		/// interface, and removing the last handler disconnects it.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern event DRichTextEvents_ChangeEventHandler Change;
		
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern event DRichTextEvents_ClickEventHandler Click;
		
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern event DRichTextEvents_DblClickEventHandler DblClick;
		
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern event DRichTextEvents_KeyDownEventHandler KeyDown;
		
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern event DRichTextEvents_KeyUpEventHandler KeyUp;
		
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern event DRichTextEvents_KeyPressEventHandler KeyPress;
		
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern event DRichTextEvents_MouseDownEventHandler MouseDown;
		
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern event DRichTextEvents_MouseMoveEventHandler MouseMove;
		
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern event DRichTextEvents_MouseUpEventHandler MouseUp;
		
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern event DRichTextEvents_SelChangeEventHandler SelChange;
		
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern event DRichTextEvents_OLEStartDragEventHandler OLEStartDrag;
		
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern event DRichTextEvents_OLEGiveFeedbackEventHandler OLEGiveFeedback;
		
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern event DRichTextEvents_OLESetDataEventHandler OLESetData;
		
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern event DRichTextEvents_OLECompleteDragEventHandler OLECompleteDrag;
		
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern event DRichTextEvents_OLEDragOverEventHandler OLEDragOver;
		
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern event DRichTextEvents_OLEDragDropEventHandler OLEDragDrop;
	}

	/// <summary>
	/// `OLEDropEffectConstants` values act as bit flags. For example, Copy (1) combined with Scroll
	/// (`int.MinValue`, only the sign bit set) gives 0x80000001, and the two parts can still be
	/// tested separately.
	/// </summary>
	[Guid("D8898463-742F-11CF-8AEA-00AA00C00905")]
	public enum OLEDropEffectConstants
	{
		/// <summary>
		/// None is 0, Copy is 1 and Move is 2, each a distinct bit, so Copy|Move is 3.
		/// </summary>
		rtfOLEDropEffectNone,
		rtfOLEDropEffectCopy,
		rtfOLEDropEffectMove,
		/// <summary>
		/// Scroll is the only negative member. A signed comparison such as `effect &gt; 0` is false
		/// for any value that includes it.
		/// </summary>
		rtfOLEDropEffectScroll = int.MinValue
	}

	[Guid("D8898460-742F-11CF-8AEA-00AA00C00905")]
	public enum OLEDragConstants
	{
		rtfOLEDragManual,
		rtfOLEDragAutomatic
	}

	/// <summary>
	/// `OLEObjectsClass` supports `foreach` through `GetEnumerator`.
	/// </summary>
	[Guid("4A8F35A0-D900-11CF-89B4-00AA00688B10")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class OLEObjectsClass : IOLEObjects, OLEObjects, IEnumerable
	{
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern void Clear();
		
		/// <summary>
		/// All four arguments are optional VARIANTs, so `Add()` with none of them is a valid call.
		/// The returned interface is marshaled as a COM interface pointer.
		/// </summary>
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern OLEObject Add([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Index, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Key, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object source, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object objclass);
		
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern void Remove([In] [MarshalAs(UnmanagedType.Struct)] object Item);
		
		/// <summary>
		/// -4 is the standard new-enum dispatch ID. The custom marshaler wraps the COM
		/// `IEnumVARIANT` as an `IEnumerator`, so each item arrives as a boxed VARIANT value.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern IEnumerator GetEnumerator();
	}

	/// <summary>
	/// `FDual` lets callers reach members either through the vtable or through `IDispatch` by
	/// `DispId`. `FNonExtensible` means no members beyond those declared can be resolved at run
	/// time.
	/// </summary>
	[Guid("2334D2B3-713E-11CF-8AE5-00AA00C00905")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IVBDataObjectFiles : IEnumerable
	{
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Add([In] [MarshalAs(UnmanagedType.BStr)] string bstrFilename, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object vIndex);
		
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Clear();
		
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Remove([In] [MarshalAs(UnmanagedType.Struct)] object vIndex);
		
		/// <summary>
		/// `new` hides the `IEnumerable` method so this declaration can attach the dispatch ID and
		/// the custom enumerator marshaler while still satisfying `IEnumerable`.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new IEnumerator GetEnumerator();
	}

	/// <summary>
	/// Another runtime-backed coclass. Its two members dispatch by `DispId` 9 and 10.
	/// </summary>
	[Guid("4A8F35A1-D900-11CF-89B4-00AA00688B10")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class OLEObjectClass : IOLEObject, OLEObject
	{
		/// <summary>
		/// The verb argument is an optional VARIANT and is passed as missing when omitted.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern void DoVerb([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object verb);
		
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual
		extern int FetchVerbs();
	}

	[Guid("D8898461-742F-11CF-8AEA-00AA00C00905")]
	public enum OLEDropConstants
	{
		rtfOLEDropNone,
		rtfOLEDropManual,
		rtfOLEDropAutomatic
	}

	[Guid("3B7C886B-D78F-101B-B9B5-04021C009402")]
	public enum MousePointerConstants
	{
		/// <summary>
		/// Implicit numbering starts at 0, so `rtfArrow` is 1 and `rtfSizeAll` is 15.
		/// </summary>
		rtfDefault,
		rtfArrow,
		rtfCross,
		rtfIBeam,
		rtfIcon,
		rtfSize,
		rtfSizeNESW,
		rtfSizeNS,
		rtfSizeNWSE,
		rtfSizeEW,
		rtfUpArrow,
		rtfHourglass,
		rtfNoDrop,
		rtfArrowHourglass,
		rtfArrowQuestion,
		rtfSizeAll,
		/// <summary>
		/// The values jump from 15 to 99. Casting a number between them to this enum yields a value
		/// with no named member.
		/// </summary>
		rtfCustom = 99
	}

	[Guid("9FAEAB20-894B-11CE-9576-0020AF039CA3")]
	public enum LoadSaveConstants
	{
		rtfRTF,
		rtfText
	}

	[Guid("3B7C886C-D78F-101B-B9B5-04021C009402")]
	public enum ScrollBarsConstants
	{
		rtfNone,
		rtfHorizontal,
		rtfVertical,
		/// <summary>
		/// `rtfBoth` is 3, which equals `rtfHorizontal` (1) | `rtfVertical` (2) numerically.
		/// </summary>
		rtfBoth
	}

	[Guid("32D50A00-894E-11CE-9576-0020AF039CA3")]
	public enum SelAlignmentConstants
	{
		rtfLeft,
		rtfRight,
		rtfCenter
	}

	[Guid("2334D2B1-713E-11CF-8AE5-00AA00C00905")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IVBDataObject
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Clear();
		
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		object GetData([In] short sFormat);
		
		/// <summary>
		/// The COM boolean is marshaled to `bool` by the runtime's default rules.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool GetFormat([In] short sFormat);
		
		/// <summary>
		/// Both arguments are optional VARIANTs and either may be omitted, in which case it is sent
		/// as a missing value.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetData([Optional] [In] [MarshalAs(UnmanagedType.Struct)] object vValue, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object vFormat);
	}
}
