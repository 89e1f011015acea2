/*
 * Declares the .NET view of a COM rich text control and its helper objects. It has enums for the
 * control's numeric constants and a dispatch interface that the control fires events through.
 * Delegates and an event interface turn those callbacks into .NET events. Interfaces and import
 * classes cover the control, its data objects and its embedded OLE objects. Managed calls go
 * through the imported interfaces by vtable slot or by DispId, while events come back through
 * DRichTextEvents and reach handlers registered on DRichTextEvents_Event. None of these types has
 * fields; all behavior lives in the COM objects.
 */
namespace RichTextLib {
    
    
    /// <summary>
    /// Two-valued enum where 0 is flat and 1 is three-dimensional, so a zero-initialized field of
    /// this type reads as rtfFlat.
    /// </summary>
    public enum AppearanceConstants {
        
        rtfFlat = 0,
        
        rtfThreeD = 1,
    }

    /// <summary>
    /// The GUID attribute gives this enum an identity in the type library. Only 0 and 1 are named,
    /// so casting any other int gives an unnamed value rather than an error.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("3B7C886A-D78F-101B-B9B5-04021C009402")]
    public enum BorderStyleConstants {
        
        rtfNoBorder = 0,
        
        rtfFixedSingle = 1,
    }

    /// <summary>
    /// Values 1, 2, 3, 8, 9, 14 and 15 follow the standard predefined Windows clipboard format
    /// numbers; for example, rtfCFDIB is 8. Members are listed in numeric order except the last
    /// one.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D8898462-742F-11CF-8AEA-00AA00C00905")]
    public enum ClipBoardConstants {
        
        rtfCFText = 1,
        
        rtfCFBitmap = 2,
        
        rtfCFMetafile = 3,
        
        rtfCFDIB = 8,
        
        rtfCFPalette = 9,
        
        rtfCFEMetafile = 14,
        
        rtfCFFiles = 15,
        
        /// <summary>
        /// This is the only negative member, and it still fits in a short. That matters because
        /// GetData, GetFormat and OLESetData carry formats as short:
        /// (short)ClipBoardConstants.rtfCFRTF stays -16639.
        /// </summary>
        rtfCFRTF = -16639,
    }

    /// <summary>Defines the set of events exposed by the RichText control.</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("3B7C8862-D78F-101B-B9B5-04021C009402")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    public interface DRichTextEvents {
        
        /// <summary>Occurs when the contents of the control have changed.</summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Change();
        
        /// <summary>Occurs when the user clicks the control.</summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(-600)]
        void Click();
        
        /// <summary>Occurs when the user double clicks the control.</summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(-601)]
        void DblClick();
        
        /// <summary>Occurs when the user presses a key while the control has focus.</summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(-602)]
        void KeyDown(ref short KeyCode, short Shift);
        
        /// <summary>Occurs when the user releases a key while the control has the focus.</summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(-604)]
        void KeyUp(ref short KeyCode, short Shift);
        
        /// <summary>Occurs when the user presses and releases a key.</summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(-603)]
        void KeyPress(ref short KeyAscii);
        
        /// <summary>Occurs when the user presses a mouse button while over the control.</summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(-605)]
        void MouseDown(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>Occurs when the user moves the cursor.</summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(-606)]
        void MouseMove(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>Occurs when the user releases a mouse button while over the control.</summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(-607)]
        void MouseUp(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>Occurs when the selection within the RTF control changes.</summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void SelChange();
        
        /// <summary>
        /// Data and AllowedEffects are in/out by reference, so a handler can replace the data
        /// object or change the allowed effects, and the new values travel back to the caller. Data
        /// crosses as a COM interface pointer because of MarshalAs(Interface).
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1550)]
        void OLEStartDrag([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DataObject Data, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int AllowedEffects);
        
        /// <summary>
        /// Effect and DefaultCursors are both in/out, so whatever the handler assigns to them is
        /// returned through the references after it finishes.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1551)]
        void OLEGiveFeedback([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Effect, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool DefaultCursors);
        
        /// <summary>
        /// DataFormat arrives as a short, so compare it with ClipBoardConstants values cast to
        /// short; for example, (short)ClipBoardConstants.rtfCFText is 1.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1552)]
        void OLESetData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DataObject Data, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short DataFormat);
        
        /// <summary>
        /// The single Effect argument is in/out, so a value assigned by the handler is passed back
        /// to the caller.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1553)]
        void OLECompleteDrag([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Effect);
        
        /// <summary>
        /// Unlike MouseDown, MouseMove and MouseUp, x and y here are floats with no pixel alias, so
        /// don't assume the same units. State is a short and can be matched against
        /// DragOverConstants values cast to short, e.g. (short)DragOverConstants.rtfOver is 2.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1554)]
        void OLEDragOver([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DataObject Data, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Effect, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float x, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float y, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short State);
        
        /// <summary>
        /// Takes the same parameters as OLEDragOver except State, and every parameter is in/out by
        /// reference.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1555)]
        void OLEDragDrop([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DataObject Data, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Effect, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float x, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float y);
    }
    
    /// <summary>
    /// Each delegate copies one DRichTextEvents method signature, including its ref parameters and
    /// marshaling attributes, so a handler sees the same arguments the callback carries.
    /// ComVisible(false) keeps these delegates out of what COM sees.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DRichTextEvents_ChangeEventHandler();
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DRichTextEvents_ClickEventHandler();
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DRichTextEvents_DblClickEventHandler();
    
    /// <summary>
    /// KeyCode is by reference, so a value the handler assigns is visible to the caller after the
    /// handler returns. Shift is passed by value and changes to it stay local.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DRichTextEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DRichTextEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
    
    /// <summary>
    /// KeyAscii is by reference, so a handler can overwrite the value and the caller sees the new
    /// one.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DRichTextEvents_KeyPressEventHandler(ref short KeyAscii);
    
    /// <summary>
    /// x and y keep the stdole pixel-position aliases of the callback and are carried as int,
    /// unlike the float coordinates of the OLE drag delegates.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DRichTextEvents_MouseDownEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DRichTextEvents_MouseMoveEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DRichTextEvents_MouseUpEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DRichTextEvents_SelChangeEventHandler();
    
    /// <summary>
    /// The In, Out and MarshalAs(Interface) attributes repeat the callback's marshaling, so Data
    /// passes as a COM interface pointer in both directions.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DRichTextEvents_OLEStartDragEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DataObject Data, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int AllowedEffects);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DRichTextEvents_OLEGiveFeedbackEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int Effect, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool DefaultCursors);
    
    /// <summary>
    /// DataFormat is a short, matching the short format numbers used by DataObjectClass.GetData and
    /// GetFormat.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DRichTextEvents_OLESetDataEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DataObject Data, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short DataFormat);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DRichTextEvents_OLECompleteDragEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int Effect);
    
    /// <summary>
    /// The widest delegate: all seven parameters are by reference, and x and y are float.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DRichTextEvents_OLEDragOverEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DataObject Data, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int Effect, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Button, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Shift, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float x, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float y, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short State);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DRichTextEvents_OLEDragDropEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DataObject Data, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int Effect, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Button, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Shift, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float x, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float y);
    
    /// <summary>The control's events as .NET events, joined to its DRichTextEvents connection point.</summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(DRichTextEvents), typeof(DRichTextEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface DRichTextEvents_Event {
        
        /// <summary>
        /// Subscribing to any event here goes through the provider type named in the
        /// ComEventInterface attribute, which joins it to the control's DRichTextEvents source.
        /// Each event uses the delegate whose name ends with the matching callback name.
        /// </summary>
        event DRichTextEvents_ChangeEventHandler Change;
        
        event DRichTextEvents_ClickEventHandler Click;
        
        event DRichTextEvents_DblClickEventHandler DblClick;
        
        event DRichTextEvents_KeyDownEventHandler KeyDown;
        
        event DRichTextEvents_KeyUpEventHandler KeyUp;
        
        event DRichTextEvents_KeyPressEventHandler KeyPress;
        
        event DRichTextEvents_MouseDownEventHandler MouseDown;
        
        event DRichTextEvents_MouseMoveEventHandler MouseMove;
        
        event DRichTextEvents_MouseUpEventHandler MouseUp;
        
        event DRichTextEvents_SelChangeEventHandler SelChange;
        
        /// <summary>
        /// The OLE drag events use delegates with by-reference parameters, so handlers attached
        /// here can change the values handed back to the control.
        /// </summary>
        event DRichTextEvents_OLEStartDragEventHandler OLEStartDrag;
        
        event DRichTextEvents_OLEGiveFeedbackEventHandler OLEGiveFeedback;
        
        event DRichTextEvents_OLESetDataEventHandler OLESetData;
        
        event DRichTextEvents_OLECompleteDragEventHandler OLECompleteDrag;
        
        event DRichTextEvents_OLEDragOverEventHandler OLEDragOver;
        
        event DRichTextEvents_OLEDragDropEventHandler OLEDragDrop;
    }
    
    #pragma warning disable CS0109
    /// <summary>
    /// Because of the CoClass attribute, writing new DataObject() in C# creates a DataObjectClass.
    /// The interface adds no members of its own beyond IVBDataObject and shares its GUID with
    /// DataObjectClass.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("2334D2B2-713E-11CF-8AE5-00AA00C00905")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(DataObjectClass))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface DataObject : IVBDataObject {
    }

    /// <summary>
    /// Because of the CoClass attribute, new DataObjectFiles() creates a DataObjectFilesClass. The
    /// interface adds nothing beyond IVBDataObjectFiles.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("2334D2B4-713E-11CF-8AE5-00AA00C00905")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(DataObjectFilesClass))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface DataObjectFiles : IVBDataObjectFiles {
    }

    /// <summary>
    /// Joins IRichText's methods with DRichTextEvents_Event's events, so one reference can both
    /// call the control and subscribe to it. new RichTextBox() creates a RichTextBoxClass, and this
    /// interface carries the same GUID as IRichText.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E9A5593C-CAB0-11D1-8C0B-0000F8754DA1")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(RichTextBoxClass))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface RichTextBox : IRichText, DRichTextEvents_Event {
    }

    /// <summary>
    /// Because of the CoClass attribute, new OLEObjects() creates an OLEObjectsClass. The interface
    /// shares its GUID with IOLEObjects and adds no members.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("859321D0-3FD1-11CF-8981-00AA00688B10")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(OLEObjectsClass))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface OLEObjects : IOLEObjects {
    }

    /// <summary>
    /// Because of the CoClass attribute, new OLEObject() creates an OLEObjectClass. The interface
    /// shares its GUID with IOLEObject and adds no members.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("ED117630-4090-11CF-8981-00AA00688B10")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(OLEObjectClass))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface OLEObject : IOLEObject {
    }

    /// <summary>
    /// ComImport with ClassInterfaceType.None means the runtime creates the COM object by this
    /// GUID. The extern methods have no managed body: the runtime forwards each call to that
    /// object.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("2334D2B2-713E-11CF-8AE5-00AA00C00905")]
    public class DataObjectClass : IVBDataObject, DataObject {
        
        /// <summary>
        /// DispIds 1 through 4 on these methods are what late-bound callers use to reach each
        /// operation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void Clear();
        
        /// <summary>
        /// The result is marshaled as a VARIANT (UnmanagedType.Struct), so its runtime type can
        /// vary and should be checked before casting. sFormat is a short, so ClipBoardConstants
        /// values must be cast to short first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetData([System.Runtime.InteropServices.InAttribute()] short sFormat);
        
        /// <summary>
        /// Takes the same short format numbers as GetData; for example,
        /// (short)ClipBoardConstants.rtfCFRTF is -16639.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern bool GetFormat([System.Runtime.InteropServices.InAttribute()] short sFormat);
        
        /// <summary>
        /// Both parameters are optional VARIANTs, so either may be left out of a call. Whatever
        /// object is passed is converted to a VARIANT with no type check on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void SetData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vValue, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vFormat);
    }

    /// <summary>
    /// Also implements IEnumerable, so foreach over an instance goes through the GetEnumerator
    /// declared below.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("2334D2B4-713E-11CF-8AE5-00AA00C00905")]
    public class DataObjectFilesClass : IVBDataObjectFiles, DataObjectFiles, System.Collections.IEnumerable {
        
        /// <summary>
        /// bstrFilename is marshaled as a BSTR. vIndex is an optional VARIANT, so Add can be called
        /// with just the file name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilename, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vIndex);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void Clear();
        
        /// <summary>
        /// vIndex is a VARIANT, so any index form can be passed; its type is not checked before the
        /// call reaches the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// DispId -4 is the standard new-enumerator ID. The custom marshaler wraps the returned COM
        /// enumerator as an IEnumerator, which is what lets foreach work. FHidden keeps the method
        /// out of type browsers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    #pragma warning restore CS0109

    /// <summary>
    /// Two values: 0 for rtfDisplayContent and 1 for rtfDisplayIcon. A default-initialized value is
    /// rtfDisplayContent.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("587A1890-455E-11CF-8983-00AA00688B10")]
    public enum DisplayTypeConstants {
        
        rtfDisplayContent = 0,
        
        rtfDisplayIcon = 1,
    }

    /// <summary>
    /// Three values from 0 to 2. They are ints, so cast them to short before comparing with the
    /// short State of OLEDragOver.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D8898464-742F-11CF-8AEA-00AA00C00905")]
    public enum DragOverConstants {
        
        rtfEnter = 0,
        
        rtfLeave = 1,
        
        rtfOver = 2,
    }

    /// <summary>
    /// Members are not in numeric order; for example, rtfInvalidProcedureCall (5) follows
    /// rtfGetNotSupported (394), so compare by value, not by position. An error number not listed
    /// here still casts to this enum but matches no name.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A97022A1-D6C5-11CF-89B4-00AA00688B10")]
    public enum ErrorConstants {
        
        rtfOutOfMemory = 7,
        
        rtfInvalidPropertyValue = 380,
        
        rtfInvalidPropertyArrayIndex = 381,
        
        rtfSetNotSupported = 383,
        
        rtfSetNotPermitted = 387,
        
        rtfGetNotSupported = 394,
        
        rtfInvalidProcedureCall = 5,
        
        rtfInvalidObjectUse = 425,
        
        rtfWrongClipboardFormat = 461,
        
        rtfDataObjectLocked = 672,
        
        rtfExpectedAnArgument = 673,
        
        rtfRecursiveOleDrag = 674,
        
        rtfFormatNotByteArray = 675,
        
        rtfDataNotSetInFormat = 676,
        
        rtfPathFileAccessError = 75,
        
        rtfInvalidFileFormat = 321,
        
        rtfInvalidCharPosition = 32000,
        
        rtfInvalidHdc = 32001,
        
        rtfCannotLoadFile = 32002,
        
        rtfProtected = 32011,
        
        rtfInvalidKeyName = 32005,
        
        rtfInvalidClassName = 32006,
        
        rtfKeyNotFound = 32007,
        
        rtfOLESourceRequired = 32008,
        
        rtfNonUniqueKey = 32009,
        
        rtfInvalidObject = 32010,
        
        rtfOleCreate = 32012,
        
        rtfOleServer = 32013,
    }

    /// <summary>
    /// Each value is a separate bit, so they combine with the | operator: rtfWholeWord |
    /// rtfMatchCase gives 2 + 4 = 6. The enum has no Flags attribute, so ToString on 6 prints the
    /// number rather than the member names.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2991EA8-75B9-11CE-B4BC-524153480004")]
    public enum FindConstants {
        
        rtfWholeWord = 2,
        
        rtfMatchCase = 4,
        
        rtfNoHighlight = 8,
    }

    /// <summary>
    /// This is a dual interface with no InterfaceType attribute, so the runtime calls it through
    /// vtable slots in declaration order. Swapping DoVerb and FetchVerbs would send each call to
    /// the other's slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("ED117630-4090-11CF-8981-00AA00688B10")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IOLEObject {
        
        /// <summary>
        /// verb is an optional VARIANT, so it can be omitted, and any type passed reaches the
        /// object unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void DoVerb([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object verb);
        
        /// <summary>
        /// As a non-PreserveSig call, a failing HRESULT from the object surfaces as an exception
        /// rather than as the int result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        int FetchVerbs();
    }

    /// <summary>
    /// Inherits IEnumerable and redeclares GetEnumerator with the enumerator marshaler, so foreach
    /// works on it directly. As a dual interface, its declaration order is its vtable layout.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("859321D0-3FD1-11CF-8981-00AA00688B10")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IOLEObjects : System.Collections.IEnumerable {
        
        /// <summary>
        /// DispIds do not follow declaration order here (Clear 4, Add 2, Remove 3). Late-bound
        /// calls use the DispId and early-bound calls use the declared position, so both must stay
        /// as they are.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void Clear();
        
        /// <summary>
        /// All four arguments are optional VARIANTs and can be omitted. The result is marshaled as
        /// an interface pointer and returned typed as OLEObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        OLEObject Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Key, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object source, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object objclass);
        
        /// <summary>
        /// Item is a VARIANT, so any key or index form is passed through unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
        
        /// <summary>
        /// Same pattern as DataObjectFilesClass.GetEnumerator: DispId -4 plus the custom marshaler
        /// turn the COM enumerator into an IEnumerator.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
    }
    
    #pragma warning disable CS0108
    /// <summary>
    /// This dual interface is called by vtable position in the order declared, so moving or
    /// inserting a member shifts the slots of all members after it. DispIds, not order, apply to
    /// late-bound calls.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("E9A5593C-CAB0-11D1-8C0B-0000F8754DA1")]
    public interface IRichText {
        
        /// <summary>
        /// SpecialName marks this as a property accessor, but it is declared as a plain method, so
        /// callers invoke let_MouseIcon(picture) directly. The picture crosses as an
        /// stdole.IPictureDisp interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void let_MouseIcon([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);
        
        /// <summary>
        /// DispId -552 is the standard about-box ID. With PreserveSig on a void method, no HRESULT
        /// is turned into an exception at this boundary. FHidden keeps it out of type browsers.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void AboutBox();
        
        /// <summary>
        /// Only bstrString is required; vStart, vEnd and vOptions are optional VARIANTs that may be
        /// omitted. The result comes back as a 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        int Find([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrString, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vStart, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vEnd, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vOptions);
        
        /// <summary>
        /// Takes and returns a 32-bit int. Since the call is not PreserveSig, a failing HRESULT is
        /// raised as an exception instead of being returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        int GetLineFromChar([System.Runtime.InteropServices.InAttribute()] int lChar);
        
        /// <summary>
        /// bstrFilename is marshaled as a BSTR and vFileType is an optional VARIANT. Since the call
        /// is not PreserveSig, a failing HRESULT from the control surfaces as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        void LoadFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilename, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vFileType);

        /// <summary>
        /// Like AboutBox, PreserveSig on this void method means no HRESULT is translated into an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(-550)]
        void Refresh();

        /// <summary>
        /// Same shape as LoadFile: a BSTR file name plus one optional VARIANT, here vFlags.
        /// Failures surface as exceptions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        void SaveFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilename, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vFlags);

        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void UnusedSelPrint([System.Runtime.InteropServices.InAttribute()] int lHDC);

        /// <summary>
        /// bstrCharacterSet is required and marshaled as a BSTR; vForward and vNegate are optional
        /// VARIANTs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        void Span([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCharacterSet, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vForward, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vNegate);

        /// <summary>
        /// Takes the same arguments as Span, with DispId 36 next to Span's 35.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        void UpTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCharacterSet, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vForward, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vNegate);

        /// <summary>
        /// Takes no arguments and returns nothing. Being non-PreserveSig, a failure is raised as an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1552)]
        void OLEDrag();

        /// <summary>
        /// lHDC is passed as a 32-bit int and vStartDoc is an optional VARIANT that may be omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        void SelPrint([System.Runtime.InteropServices.InAttribute()] int lHDC, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vStartDoc);
}
}
