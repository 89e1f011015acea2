/*
 * A fake control acting as both container and connection point records what the provider asks for,
 * and each test drives the advised sink directly to play the control raising events.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Xunit;

namespace RichTextLib.Tests
{
	/// <summary>
	/// The control's events through the provider that DRichTextEvents_Event names, made as the runtime makes it.
	/// </summary>
	public class EventProviderTests
	{
		/// <summary>Stands in for the control: its DRichTextEvents connection point.</summary>
		private sealed class Control : IConnectionPointContainer, IConnectionPoint
		{
			/// <summary>
			/// Found is the requested interface GUID; Sink holds the advised object until Unadvise
			/// clears it; the counters show how often each ran.
			/// </summary>
			public Guid Found;
			public object Sink;
			public int Advised;
			public int Unadvised;

			public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { Found = riid; ppCP = this; }
			/// <summary>
			/// The fixed cookie 42 lets Unadvise check that the provider hands back the cookie it
			/// was given.
			/// </summary>
			public void Advise(object pUnkSink, out int pdwCookie) { Sink = pUnkSink; Advised++; pdwCookie = 42; }
			public void Unadvise(int dwCookie) { Assert.Equal(42, dwCookie); Sink = null; Unadvised++; }
			/// <summary>
			/// The provider calls none of these, so any call fails the test.
			/// </summary>
			public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
			public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
			public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
			public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
		}

		private static DRichTextEvents_Event EventsOf(Control control)
		{
			var provider = typeof(DRichTextEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
			return (DRichTextEvents_Event)Activator.CreateInstance(provider, control);
		}

		[Fact]
		public void ChangeHandlerIsAdvisedRaisedAndUnadvised()
		{
			var control = new Control();
			var events = EventsOf(control);
			var changes = 0;
			DRichTextEvents_ChangeEventHandler handler = () => changes++;

			events.Change += handler;
			Assert.Equal(typeof(DRichTextEvents).GUID, control.Found);
			Assert.Equal(1, control.Advised);

			((DRichTextEvents)control.Sink).Change();
			// One call through the sink must reach the handler exactly once.
			Assert.Equal(1, changes);

			events.Change -= handler;
			Assert.Equal(1, control.Unadvised);
			Assert.Null(control.Sink);
		}

		[Fact]
		public void HandlersShareOneSinkUntilTheLastIsRemoved()
		{
			var control = new Control();
			var events = EventsOf(control);
			DRichTextEvents_ChangeEventHandler change = () => { };
			// Writing 0 to the ref argument shows whether the sink passes handler changes back to
			// the caller.
			DRichTextEvents_KeyDownEventHandler keyDown = (ref short keyCode, short shift) => keyCode = 0;

			events.Change += change;
			events.KeyDown += keyDown;
			Assert.Equal(1, control.Advised);

			events.Change -= change;
			// Removing Change leaves KeyDown subscribed, so the sink stays advised and still turns
			// key 65 into 0.
			Assert.Equal(0, control.Unadvised);
			short key = 65;
			((DRichTextEvents)control.Sink).KeyDown(ref key, 0);
			Assert.Equal(0, key);

			events.KeyDown -= keyDown;
			Assert.Equal(1, control.Unadvised);
		}
	}
}
