/*
 * Drives a wrapper control's events by calling the event sink the way the masked-text control
 * would, then checks what each handler received and which ref values came back. Each test
 * subscribes handlers on the wrapper control, invokes the matching sink methods, and asserts on
 * values recorded by the handlers and on the ref arguments afterwards. The sink is built over the
 * wrapper in the constructor, so both fields refer to the same wrapper. The last test covers the
 * case with no handlers at all.
 */
using System.Collections.Generic;
using Xunit;

namespace AxGTMaskText.Tests {
	/// <summary>
	/// Each test plays the ActiveX control: it calls the sink that the wrapper control is given, as
	/// the control calls it, and checks what reaches the handlers and what comes back.
	/// </summary>
	public class EventTests
	{
		/// <summary>
		/// xUnit creates a new instance of this class for each test, so every test gets a fresh
		/// wrapper with no handlers left over from another test.
		/// </summary>
		private AxGTMaskText control = new AxGTMaskText();
		private GTMaskText._DMaskEvents sink;

		public EventTests()
		{
			// The multicaster is assigned to the interface type so the tests call it only through
			// the control's event methods.
			sink = new AxGTMaskTextEventMulticaster(control);
		}

		[Fact]
		public void OnValidateVerdictReturnsToControl()
		{
			object sender = null;
			// The sender is captured to prove handlers see the wrapper itself. The input "12-3_"
			// equals the rejected text, so the handler sets valid to false.
			control.OnValidate += (s, e) => { sender = s; e.valid = e.text != "12-3_"; };
			bool valid = true;
			sink.OnValidate("12-3_", ref valid);
			Assert.False(valid);
			Assert.Same(control, sender);
		}

		[Fact]
		public void BeforeUpdateReturnsValueAndCancelThenAfterUpdateAndChangeReachHandlers()
		{
			List<string> seen = new List<string>();
			// The handler appends "0", so "12-3" returns as "12-30". It records nothing, which is
			// why seen holds only Change and AfterUpdate.
			control.BeforeUpdate += (s, e) => { e.newValue = (string)e.newValue + "0"; e.cancel = true; };
			control.Change += (s, e) => seen.Add("Change");
			control.AfterUpdate += (s, e) => seen.Add("AfterUpdate");
			object newValue = "12-3";
			bool cancel = false;
			sink.Change();
			sink.BeforeUpdate(ref newValue, ref cancel);
			sink.AfterUpdate();
			Assert.Equal("12-30", newValue);
			Assert.True(cancel);
			// The expected order matches the call order Change then AfterUpdate, so BeforeUpdate
			// in between must not add an entry.
			Assert.Equal(new[] { "Change", "AfterUpdate" }, seen);
		}

		[Fact]
		public void DataReadReturnsSubstituteAndDataErrorReports()
		{
			string error = null;
			// Negating dataChanged turns the false that was sent into true. The string "raw" is
			// replaced by a boxed 42.
			control.DataRead += (s, e) => { e.newValue = 42; e.dataChanged = !e.dataChanged; };
			control.DataError += (s, e) => error = e.errorType + ":" + e.errorText;
			object newValue = "raw";
			bool dataChanged = false;
			sink.DataRead(ref newValue, ref dataChanged);
			sink.DataError(3, "no field");
			Assert.Equal(42, newValue);
			Assert.True(dataChanged);
			Assert.Equal("3:no field", error);
		}

		[Fact]
		public void KeysReturnKeyCodeAndKeyAsciiAndInvalidCharReports()
		{
			List<string> seen = new List<string>();
			// The handler records the sent code 13 and shift 1 before overwriting them. Only
			// keyCode is passed by ref, so 9 returns and the shift of 0 is lost.
			control.KeyDownEvent += (s, e) => { seen.Add("down " + e.keyCode + " " + e.shift); e.keyCode = 9; e.shift = 0; };
			control.KeyUpEvent += (s, e) => { seen.Add("up " + e.keyCode + " " + e.shift); e.keyCode = 0; };
			control.KeyPressEvent += (s, e) => e.keyAscii = (short)char.ToUpper((char)e.keyAscii);
			control.InvalidChar += (s, e) => seen.Add("invalid " + e.@char + " " + e.position);
			short down = 13, up = 13, ascii = 97;
			sink.KeyDown(ref down, 1);
			sink.KeyUp(ref up, 2);
			// The handler upper-cases the character, so ASCII 97 ('a') comes back as 65 ('A').
			sink.KeyPress(ref ascii);
			sink.InvalidChar("x", 4);
			Assert.Equal(9, down);
			Assert.Equal(0, up);
			Assert.Equal(65, ascii);
			Assert.Equal(new[] { "down 13 1", "up 13 2", "invalid x 4" }, seen);
		}

		[Fact]
		public void MouseEventsCarryButtonShiftAndPositionAndClicksRaiseTheirEvents()
		{
			List<string> seen = new List<string>();
			// Each entry lists button, shift, x and y in the order the sink receives them, so
			// swapped arguments change the expected strings.
			control.MouseDownEvent += (s, e) => seen.Add("down " + e.button + " " + e.shift + " " + e.x + " " + e.y);
			control.MouseMoveEvent += (s, e) => seen.Add("move " + e.button + " " + e.shift + " " + e.x + " " + e.y);
			control.MouseUpEvent += (s, e) => seen.Add("up " + e.button + " " + e.shift + " " + e.x + " " + e.y);
			control.ClickEvent += (s, e) => seen.Add("click");
			control.DblClick += (s, e) => seen.Add("dblclick");
			sink.MouseDown(1, 2, 30, 40);
			sink.MouseMove(0, 1, 31, 42);
			sink.MouseUp(2, 4, 32, 44);
			sink.Click();
			sink.DblClick();
			Assert.Equal(new[] { "down 1 2 30 40", "move 0 1 31 42", "up 2 4 32 44", "click", "dblclick" }, seen);
		}

		[Fact]
		public void EntryAidsReturnTheirRefValues()
		{
			List<string> seen = new List<string>();
			// restore and found are passed by value, so setting them to false here never reaches
			// the caller. The recorded "True" is the value that was sent.
			control.StatusBarUpdate += (s, e) => { seen.Add("status " + e.restore); e.restore = false; e.displayText += "!"; e.cancel = true; };
			control.SmartEntryUpdate += (s, e) => { seen.Add("smart " + e.found); e.found = false; e.newText = "Smith"; e.cancel = true; };
			// oldWord takes the incoming newWord "tea" before newWord becomes "the", so the two
			// ref strings return as "tea" and "the".
			control.AutoCorrection += (s, e) => { e.oldWord = e.newWord; e.newWord = "the"; e.cancel = true; };
			control.ToolTipBegin += (s, e) => e.cancel = true;
			control.ToolTipEnd += (s, e) => seen.Add("tipend");
			control.EllipsesClick += (s, e) => seen.Add("ellipses");
			string displayText = "Enter a date", newText = "Sm", oldWord = "teh", newWord = "tea";
			bool statusCancel = false, smartCancel = false, correctionCancel = false, tipCancel = false;
			sink.StatusBarUpdate(true, ref displayText, ref statusCancel);
			sink.SmartEntryUpdate(true, ref newText, ref smartCancel);
			sink.AutoCorrection(ref oldWord, ref newWord, ref correctionCancel);
			sink.ToolTipBegin(ref tipCancel);
			sink.ToolTipEnd();
			sink.EllipsesClick();
			Assert.Equal(new[] { "Enter a date!", "Smith", "tea", "the" }, new[] { displayText, newText, oldWord, newWord });
			Assert.Equal(new[] { true, true, true, true }, new[] { statusCancel, smartCancel, correctionCancel, tipCancel });
			// ToolTipBegin records nothing, so its effect shows only in tipCancel.
			Assert.Equal(new[] { "status True", "smart True", "tipend", "ellipses" }, seen);
		}

		[Fact]
		public void BeforeLostFocusCancelReturns()
		{
			control.BeforeLostFocus += (s, e) => e.cancel = true;
			bool cancel = false;
			sink.BeforeLostFocus(ref cancel);
			Assert.True(cancel);
		}

		[Fact]
		public void ErrorReturnsDescriptionAndCancelDisplay()
		{
			string seen = null;
			control.Error += (s, e) =>
			{
				// These five values are passed by value and are only read. description and
				// cancelDisplay are the two that return.
				seen = e.number + " " + e.scode + " " + e.source + " " + e.helpFile + " " + e.helpContext;
				// The sent description "31/02" is kept behind the prefix, giving "Date out of
				// range: 31/02".
				e.description = "Date out of range: " + e.description;
				e.cancelDisplay = true;
			};
			string description = "31/02";
			bool cancelDisplay = false;
			sink.Error(380, ref description, -2146828908, "GTMaskText", "mask.hlp", 7, ref cancelDisplay);
			Assert.Equal("380 -2146828908 GTMaskText mask.hlp 7", seen);
			Assert.Equal("Date out of range: 31/02", description);
			Assert.True(cancelDisplay);
		}

		[Fact]
		public void EventsWithoutHandlersDoNothingAndLeaveRefValuesAsSent()
		{
			// Each start value is chosen so it would differ from anything a default could produce.
			// valid starts false and the cancel flags start true, so an unchanged value shows the
			// sink left it as sent.
			bool valid = false, cancel = true, dataChanged = true, tipCancel = true, focusCancel = true;
			object newValue = "v", readValue = "r";
			string displayText = "d", newText = "n", oldWord = "o", newWord = "w", description = "e";
			short keyCode = 65, upCode = 66, keyAscii = 97;
			bool statusCancel = true, smartCancel = true, correctionCancel = true, cancelDisplay = true;
			sink.OnValidate("t", ref valid);
			sink.BeforeUpdate(ref newValue, ref cancel);
			sink.DataRead(ref readValue, ref dataChanged);
			sink.StatusBarUpdate(false, ref displayText, ref statusCancel);
			sink.SmartEntryUpdate(false, ref newText, ref smartCancel);
			sink.AutoCorrection(ref oldWord, ref newWord, ref correctionCancel);
			sink.ToolTipBegin(ref tipCancel);
			sink.BeforeLostFocus(ref focusCancel);
			sink.KeyDown(ref keyCode, 0);
			sink.KeyUp(ref upCode, 0);
			sink.KeyPress(ref keyAscii);
			sink.Error(1, ref description, 0, "s", "h", 0, ref cancelDisplay);
			sink.DataError(1, "e");
			sink.InvalidChar("x", 0);
			// Every sink method is called once, including those without ref arguments, so none may
			// throw when no handler is subscribed.
			sink.MouseDown(1, 0, 0, 0);
			sink.MouseMove(1, 0, 0, 0);
			sink.MouseUp(1, 0, 0, 0);
			sink.ToolTipEnd();
			sink.EllipsesClick();
			sink.AfterUpdate();
			sink.Change();
			sink.Click();
			sink.DblClick();
			Assert.Equal(new object[] { "v", "r", "d", "n", "o", "w", "e" }, new object[] { newValue, readValue, displayText, newText, oldWord, newWord, description });
			Assert.Equal(new[] { false, true, true, true, true, true, true, true, true }, new[] { valid, cancel, dataChanged, statusCancel, smartCancel, correctionCancel, tipCancel, focusCancel, cancelDisplay });
			Assert.Equal(new short[] { 65, 66, 97 }, new[] { keyCode, upCode, keyAscii });
		}
	}
}
