/*
 * Maps .NET event subscriptions onto one COM sink per provider: each event accessor passes a
 * lambda naming the sink event to Add or Remove, which manage the connection around it. The sink
 * implements DRichTextEvents explicitly and raises its matching event when the control calls in.
 * State lives in the connection point, sink and cookie fields, which are set together and cleared
 * together, so a subscription after a full removal starts again with a fresh lookup, sink and
 * cookie.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace RichTextLib
{
	/// <summary>
	/// The event provider of DRichTextEvents_Event, made by the runtime with the control object: the first handler
	/// advises a sink on the control's DRichTextEvents connection point, removing the last one unadvises it.
	/// </summary>
	internal sealed class DRichTextEvents_EventProvider : DRichTextEvents_Event
	{
		/// <summary>
		/// Cast once in the constructor, so an object without IConnectionPointContainer fails there
		/// with InvalidCastException rather than at the first subscription.
		/// </summary>
		private readonly IConnectionPointContainer container;
		private IConnectionPoint connectionPoint;
		/// <summary>
		/// A null sink is the only marker of "not advised"; cookie keeps its old value after
		/// Unadvise but is read only while sink is set.
		/// </summary>
		private DRichTextEvents_SinkHelper sink;
		private int cookie;

		public DRichTextEvents_EventProvider(object control)
		{
			container = (IConnectionPointContainer)control;
		}

		/// <summary>
		/// The sink is advised before the handler is attached, so for a moment it is connected with
		/// no handlers; its callbacks then simply do nothing.
		/// </summary>
		private void Add(Action<DRichTextEvents_SinkHelper> add)
		{
			if (sink == null)
			{
				// The lookup uses the GUID of DRichTextEvents, the interface the sink implements,
				// and Advise returns the cookie that Unadvise needs later.
				Guid iid = typeof(DRichTextEvents).GUID;
				container.FindConnectionPoint(ref iid, out connectionPoint);
				sink = new DRichTextEvents_SinkHelper();
				connectionPoint.Advise(sink, out cookie);
			}
			add(sink);
		}

		private void Remove(Action<DRichTextEvents_SinkHelper> remove)
		{
			// A removal before any subscription, or after the last one, finds no sink and is
			// ignored.
			if (sink == null)
				return;
			remove(sink);
			// The connection stays while any handler of any event remains: with Change and KeyDown
			// subscribed, removing Change keeps it, then removing KeyDown unadvises.
			if (sink.IsEmpty)
			{
				connectionPoint.Unadvise(cookie);
				// Clearing both references makes the next Add look the connection point up again
				// and advise a new sink.
				connectionPoint = null;
				sink = null;
			}
		}

		/// <summary>
		/// Each accessor only names the sink event the handler joins or leaves; the same shape
		/// repeats for all sixteen events.
		/// </summary>
		public event DRichTextEvents_ChangeEventHandler Change { add { Add(s => s.Change += value); } remove { Remove(s => s.Change -= value); } }

		public event DRichTextEvents_ClickEventHandler Click { add { Add(s => s.Click += value); } remove { Remove(s => s.Click -= value); } }

		public event DRichTextEvents_DblClickEventHandler DblClick { add { Add(s => s.DblClick += value); } remove { Remove(s => s.DblClick -= value); } }

		public event DRichTextEvents_KeyDownEventHandler KeyDown { add { Add(s => s.KeyDown += value); } remove { Remove(s => s.KeyDown -= value); } }

		public event DRichTextEvents_KeyUpEventHandler KeyUp { add { Add(s => s.KeyUp += value); } remove { Remove(s => s.KeyUp -= value); } }

		public event DRichTextEvents_KeyPressEventHandler KeyPress { add { Add(s => s.KeyPress += value); } remove { Remove(s => s.KeyPress -= value); } }

		public event DRichTextEvents_MouseDownEventHandler MouseDown { add { Add(s => s.MouseDown += value); } remove { Remove(s => s.MouseDown -= value); } }

		public event DRichTextEvents_MouseMoveEventHandler MouseMove { add { Add(s => s.MouseMove += value); } remove { Remove(s => s.MouseMove -= value); } }

		public event DRichTextEvents_MouseUpEventHandler MouseUp { add { Add(s => s.MouseUp += value); } remove { Remove(s => s.MouseUp -= value); } }

		public event DRichTextEvents_SelChangeEventHandler SelChange { add { Add(s => s.SelChange += value); } remove { Remove(s => s.SelChange -= value); } }

		public event DRichTextEvents_OLEStartDragEventHandler OLEStartDrag { add { Add(s => s.OLEStartDrag += value); } remove { Remove(s => s.OLEStartDrag -= value); } }

		public event DRichTextEvents_OLEGiveFeedbackEventHandler OLEGiveFeedback { add { Add(s => s.OLEGiveFeedback += value); } remove { Remove(s => s.OLEGiveFeedback -= value); } }

		public event DRichTextEvents_OLESetDataEventHandler OLESetData { add { Add(s => s.OLESetData += value); } remove { Remove(s => s.OLESetData -= value); } }

		public event DRichTextEvents_OLECompleteDragEventHandler OLECompleteDrag { add { Add(s => s.OLECompleteDrag += value); } remove { Remove(s => s.OLECompleteDrag -= value); } }

		public event DRichTextEvents_OLEDragOverEventHandler OLEDragOver { add { Add(s => s.OLEDragOver += value); } remove { Remove(s => s.OLEDragOver -= value); } }

		public event DRichTextEvents_OLEDragDropEventHandler OLEDragDrop { add { Add(s => s.OLEDragDrop += value); } remove { Remove(s => s.OLEDragDrop -= value); } }
	}

	/// <summary>The sink that the control calls through DRichTextEvents; it raises the handlers added to it.</summary>
	[ClassInterface(ClassInterfaceType.None)]
	internal sealed class DRichTextEvents_SinkHelper : DRichTextEvents
	{
		/// <summary>
		/// The provider adds and removes handlers on these events and reads them only through
		/// IsEmpty.
		/// </summary>
		public event DRichTextEvents_ChangeEventHandler Change;
		public event DRichTextEvents_ClickEventHandler Click;
		public event DRichTextEvents_DblClickEventHandler DblClick;
		public event DRichTextEvents_KeyDownEventHandler KeyDown;
		public event DRichTextEvents_KeyUpEventHandler KeyUp;
		public event DRichTextEvents_KeyPressEventHandler KeyPress;
		public event DRichTextEvents_MouseDownEventHandler MouseDown;
		public event DRichTextEvents_MouseMoveEventHandler MouseMove;
		public event DRichTextEvents_MouseUpEventHandler MouseUp;
		public event DRichTextEvents_SelChangeEventHandler SelChange;
		public event DRichTextEvents_OLEStartDragEventHandler OLEStartDrag;
		public event DRichTextEvents_OLEGiveFeedbackEventHandler OLEGiveFeedback;
		public event DRichTextEvents_OLESetDataEventHandler OLESetData;
		public event DRichTextEvents_OLECompleteDragEventHandler OLECompleteDrag;
		public event DRichTextEvents_OLEDragOverEventHandler OLEDragOver;
		public event DRichTextEvents_OLEDragDropEventHandler OLEDragDrop;

		/// <summary>
		/// Any event added to this class must be added here too, or Remove would unadvise while
		/// that event still has handlers.
		/// </summary>
		public bool IsEmpty => Change == null
			&& Click == null
			&& DblClick == null
			&& KeyDown == null
			&& KeyUp == null
			&& KeyPress == null
			&& MouseDown == null
			&& MouseMove == null
			&& MouseUp == null
			&& SelChange == null
			&& OLEStartDrag == null
			&& OLEGiveFeedback == null
			&& OLESetData == null
			&& OLECompleteDrag == null
			&& OLEDragOver == null
			&& OLEDragDrop == null;

		/// <summary>
		/// Explicit implementation avoids clashing with the same-named events; with no handler
		/// attached a callback does nothing.
		/// </summary>
		void DRichTextEvents.Change() { Change?.Invoke(); }

		void DRichTextEvents.Click() { Click?.Invoke(); }

		void DRichTextEvents.DblClick() { DblClick?.Invoke(); }

		/// <summary>
		/// Ref parameters pass straight through, so a handler's change to KeyCode or an effect
		/// value is what the control sees afterwards; with several handlers each sees the value the
		/// previous one left.
		/// </summary>
		void DRichTextEvents.KeyDown(ref short KeyCode, short Shift) { KeyDown?.Invoke(ref KeyCode, Shift); }

		void DRichTextEvents.KeyUp(ref short KeyCode, short Shift) { KeyUp?.Invoke(ref KeyCode, Shift); }

		void DRichTextEvents.KeyPress(ref short KeyAscii) { KeyPress?.Invoke(ref KeyAscii); }

		void DRichTextEvents.MouseDown(short Button, short Shift, int x, int y) { MouseDown?.Invoke(Button, Shift, x, y); }

		void DRichTextEvents.MouseMove(short Button, short Shift, int x, int y) { MouseMove?.Invoke(Button, Shift, x, y); }

		void DRichTextEvents.MouseUp(short Button, short Shift, int x, int y) { MouseUp?.Invoke(Button, Shift, x, y); }

		void DRichTextEvents.SelChange() { SelChange?.Invoke(); }

		void DRichTextEvents.OLEStartDrag(ref DataObject Data, ref int AllowedEffects) { OLEStartDrag?.Invoke(ref Data, ref AllowedEffects); }

		void DRichTextEvents.OLEGiveFeedback(ref int Effect, ref bool DefaultCursors) { OLEGiveFeedback?.Invoke(ref Effect, ref DefaultCursors); }

		void DRichTextEvents.OLESetData(ref DataObject Data, ref short DataFormat) { OLESetData?.Invoke(ref Data, ref DataFormat); }

		void DRichTextEvents.OLECompleteDrag(ref int Effect) { OLECompleteDrag?.Invoke(ref Effect); }

		void DRichTextEvents.OLEDragOver(ref DataObject Data, ref int Effect, ref short Button, ref short Shift, ref float x, ref float y, ref short State) { OLEDragOver?.Invoke(ref Data, ref Effect, ref Button, ref Shift, ref x, ref y, ref State); }

		void DRichTextEvents.OLEDragDrop(ref DataObject Data, ref int Effect, ref short Button, ref short Shift, ref float x, ref float y) { OLEDragDrop?.Invoke(ref Data, ref Effect, ref Button, ref Shift, ref x, ref y); }
	}
}
