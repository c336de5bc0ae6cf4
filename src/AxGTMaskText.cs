/*
 * Wraps an ActiveX masked-text control in a Windows Forms AxHost and turns the calls it makes on
 * its event interface into ordinary .NET events. When AxHost creates the control it calls
 * CreateSink, which builds an AxGTMaskTextEventMulticaster and connects it to the control's
 * connection point, and DetachSink later disconnects it. Each interface method on the multicaster
 * packs its arguments into a small event object and calls the matching internal Raise method on
 * the wrapper. It then copies the fields handlers may change back into its ref parameters, so the
 * ActiveX control sees those changes. The delegate types at the end give each event object its
 * handler signature.
 */
using System;
using System.Windows.Forms;


namespace AxGTMaskText {
	/// <summary>
	/// The wrapper control: hosts the ActiveX control and raises its events, which reach it through
	/// AxGTMaskTextEventMulticaster, as .NET events.
	/// </summary>
	public class AxGTMaskText : AxHost
	{
		/// <summary>
		/// Built in CreateSink and held for the life of the connection; it is the object the
		/// control calls when an event happens.
		/// </summary>
		private AxGTMaskTextEventMulticaster eventMulticaster;

		/// <summary>
		/// Connection made in CreateSink and broken through in DetachSink. It stays null if
		/// CreateSink failed before the cookie was made.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		// The control's class id is not in these files; this GUID is a new one, not the control's.
		public AxGTMaskText() : base("20876ace-f9a5-4b07-97bd-a5107246f98d")
		{
		}

		/// <summary>
		/// Each event here is raised only from its Raise method below, which the multicaster calls,
		/// and handlers receive the wrapper as sender. MouseUpEvent, KeyDownEvent, ClickEvent and
		/// the like carry a suffix, so they stand apart from the Click, MouseUp, KeyDown and
		/// similar events that AxHost inherits from Control.
		/// </summary>
		public event _DMaskEvents_OnValidateEventHandler OnValidate;
		public event _DMaskEvents_BeforeUpdateEventHandler BeforeUpdate;
		public event _DMaskEvents_DataReadEventHandler DataRead;
		public event _DMaskEvents_DataErrorEventHandler DataError;
		public event _DMaskEvents_InvalidCharEventHandler InvalidChar;
		public event _DMaskEvents_StatusBarUpdateEventHandler StatusBarUpdate;
		public event _DMaskEvents_SmartEntryUpdateEventHandler SmartEntryUpdate;
		public event System.EventHandler ToolTipEnd;
		public event _DMaskEvents_ToolTipBeginEventHandler ToolTipBegin;
		public event System.EventHandler EllipsesClick;
		public event System.EventHandler AfterUpdate;
		public event _DMaskEvents_AutoCorrectionEventHandler AutoCorrection;
		public event System.EventHandler Change;
		public event _DMaskEvents_BeforeLostFocusEventHandler BeforeLostFocus;
		public event _DMaskEvents_MouseUpEventHandler MouseUpEvent;
		public event _DMaskEvents_MouseMoveEventHandler MouseMoveEvent;
		public event _DMaskEvents_MouseDownEventHandler MouseDownEvent;
		public event _DMaskEvents_KeyUpEventHandler KeyUpEvent;
		public event _DMaskEvents_KeyPressEventHandler KeyPressEvent;
		public event _DMaskEvents_KeyDownEventHandler KeyDownEvent;
		public event _DMaskEvents_ErrorEventHandler Error;
		public event System.EventHandler DblClick;
		public event System.EventHandler ClickEvent;

		/// <summary>
		/// Called by AxHost once the ActiveX object exists. The multicaster must be built first
		/// because the ConnectionPointCookie takes it as the sink, with GTMaskText._DMaskEvents
		/// naming the interface to connect. An exception from either step is caught and goes no
		/// further, and without a connection none of the events above is raised.
		/// </summary>
		protected override void CreateSink()
		{
			try {
				eventMulticaster = new AxGTMaskTextEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(GetOcx(), eventMulticaster, typeof(GTMaskText._DMaskEvents));
			}
			catch (System.Exception) {
			}
		}

		/// <summary>
		/// Called by AxHost when the ActiveX object is released. If CreateSink never produced a
		/// cookie, the call on the null field throws and the catch absorbs it, as it does any
		/// failure from Disconnect.
		/// </summary>
		protected override void DetachSink()
		{
			try {
				cookie.Disconnect();
			}
			catch (System.Exception) {
			}
		}

		/// <summary>
		/// Every Raise method has this form. The null-conditional Invoke does nothing when no
		/// handler is attached, leaving the event object as built, so the multicaster writes the
		/// original values back. With several handlers, they run in order on the same object and
		/// the last one to set a field decides. For example, if one sets valid to false and a later
		/// one sets it to true, the control gets true.
		/// </summary>
		internal void RaiseOnOnValidate(object sender, _DMaskEvents_OnValidateEvent e)
		{
			OnValidate?.Invoke(sender, e);
		}

		internal void RaiseOnBeforeUpdate(object sender, _DMaskEvents_BeforeUpdateEvent e)
		{
			BeforeUpdate?.Invoke(sender, e);
		}

		internal void RaiseOnDataRead(object sender, _DMaskEvents_DataReadEvent e)
		{
			DataRead?.Invoke(sender, e);
		}

		internal void RaiseOnDataError(object sender, _DMaskEvents_DataErrorEvent e)
		{
			DataError?.Invoke(sender, e);
		}

		internal void RaiseOnInvalidChar(object sender, _DMaskEvents_InvalidCharEvent e)
		{
			InvalidChar?.Invoke(sender, e);
		}

		internal void RaiseOnStatusBarUpdate(object sender, _DMaskEvents_StatusBarUpdateEvent e)
		{
			StatusBarUpdate?.Invoke(sender, e);
		}

		internal void RaiseOnSmartEntryUpdate(object sender, _DMaskEvents_SmartEntryUpdateEvent e)
		{
			SmartEntryUpdate?.Invoke(sender, e);
		}

		internal void RaiseOnToolTipEnd(object sender, System.EventArgs e)
		{
			ToolTipEnd?.Invoke(sender, e);
		}

		internal void RaiseOnToolTipBegin(object sender, _DMaskEvents_ToolTipBeginEvent e)
		{
			ToolTipBegin?.Invoke(sender, e);
		}

		internal void RaiseOnEllipsesClick(object sender, System.EventArgs e)
		{
			EllipsesClick?.Invoke(sender, e);
		}

		internal void RaiseOnAfterUpdate(object sender, System.EventArgs e)
		{
			AfterUpdate?.Invoke(sender, e);
		}

		internal void RaiseOnAutoCorrection(object sender, _DMaskEvents_AutoCorrectionEvent e)
		{
			AutoCorrection?.Invoke(sender, e);
		}

		internal void RaiseOnChange(object sender, System.EventArgs e)
		{
			Change?.Invoke(sender, e);
		}

		internal void RaiseOnBeforeLostFocus(object sender, _DMaskEvents_BeforeLostFocusEvent e)
		{
			BeforeLostFocus?.Invoke(sender, e);
		}

		internal void RaiseOnMouseUpEvent(object sender, _DMaskEvents_MouseUpEvent e)
		{
			MouseUpEvent?.Invoke(sender, e);
		}

		internal void RaiseOnMouseMoveEvent(object sender, _DMaskEvents_MouseMoveEvent e)
		{
			MouseMoveEvent?.Invoke(sender, e);
		}

		internal void RaiseOnMouseDownEvent(object sender, _DMaskEvents_MouseDownEvent e)
		{
			MouseDownEvent?.Invoke(sender, e);
		}

		internal void RaiseOnKeyUpEvent(object sender, _DMaskEvents_KeyUpEvent e)
		{
			KeyUpEvent?.Invoke(sender, e);
		}

		internal void RaiseOnKeyPressEvent(object sender, _DMaskEvents_KeyPressEvent e)
		{
			KeyPressEvent?.Invoke(sender, e);
		}

		internal void RaiseOnKeyDownEvent(object sender, _DMaskEvents_KeyDownEvent e)
		{
			KeyDownEvent?.Invoke(sender, e);
		}

		internal void RaiseOnError(object sender, _DMaskEvents_ErrorEvent e)
		{
			Error?.Invoke(sender, e);
		}

		internal void RaiseOnDblClick(object sender, System.EventArgs e)
		{
			DblClick?.Invoke(sender, e);
		}

		internal void RaiseOnClickEvent(object sender, System.EventArgs e)
		{
			ClickEvent?.Invoke(sender, e);
		}
	}

	/// <summary>
	/// The event objects below hold public mutable fields, and each constructor only stores its
	/// arguments. Fields that the multicaster copies back after raising, such as valid here, are
	/// how a handler answers the control. The other fields are input only.
	/// </summary>
	public class _DMaskEvents_OnValidateEvent{
  	public string text;
    public bool valid;
  	public _DMaskEvents_OnValidateEvent(string text, bool valid){
  		this.text = text;
      this.valid = valid;
   }
  }

	/// <summary>
	/// newValue and cancel are both copied back, so a handler may replace the value or set cancel.
	/// </summary>
	public class _DMaskEvents_BeforeUpdateEvent{
  	public object newValue;
    public bool cancel;
  	public _DMaskEvents_BeforeUpdateEvent(object newValue, bool cancel){
  		this.newValue = newValue;
      this.cancel = cancel;
   }
  }

	/// <summary>
	/// Both fields go back to the control after handlers run.
	/// </summary>
	public class _DMaskEvents_DataReadEvent{
  	public object newValue;
    public bool dataChanged;
  	public _DMaskEvents_DataReadEvent(object newValue, bool dataChanged){
  		this.newValue = newValue;
      this.dataChanged = dataChanged;
   }
  }

	/// <summary>
	/// Input only: DataError passes these by value and copies nothing back.
	/// </summary>
	public class _DMaskEvents_DataErrorEvent{
  	public short errorType;
    public string errorText;
  	public _DMaskEvents_DataErrorEvent(short errorType, string errorText){
  		this.errorType = errorType;
      this.errorText = errorText;
   }
  }

	public class _DMaskEvents_InvalidCharEvent{
  	public string  @char;
    public short position;
  	public _DMaskEvents_InvalidCharEvent(string @char, short position){
  		this.@char = @char;
      this.position = position;
   }
  }

	/// <summary>
	/// restore is input only, while displayText and cancel are copied back.
	/// </summary>
	public class _DMaskEvents_StatusBarUpdateEvent{
  	public bool restore;
    public string displayText;
    public bool cancel;
  	public _DMaskEvents_StatusBarUpdateEvent(bool restore, string displayText, bool cancel){
  		this.restore = restore;
      this.displayText = displayText;
      this.cancel = cancel;
   }
  }

	/// <summary>
	/// found is input only, while newText and cancel are copied back.
	/// </summary>
	public class _DMaskEvents_SmartEntryUpdateEvent{
  	public bool found;
    public string newText;
    public bool cancel;
  	public _DMaskEvents_SmartEntryUpdateEvent(bool found, string newText, bool cancel){
  		this.found = found;
      this.newText = newText;
      this.cancel = cancel;
   }
  }

	/// <summary>
	/// The single cancel field is copied back, so a handler can change the flag the control passed
	/// in.
	/// </summary>
	public class _DMaskEvents_ToolTipBeginEvent{
  	public bool cancel;
  	public _DMaskEvents_ToolTipBeginEvent(bool cancel){
  		this.cancel = cancel;
   }
  }

	/// <summary>
	/// All three fields are copied back, oldWord included.
	/// </summary>
	public class _DMaskEvents_AutoCorrectionEvent{
  	public string oldWord;
    public string newWord;
    public bool cancel;
  	public _DMaskEvents_AutoCorrectionEvent(string oldWord, string newWord, bool cancel){
  		this.oldWord = oldWord;
      this.newWord = newWord;
      this.cancel = cancel;
   }
  }

	/// <summary>
	/// As with ToolTipBegin, the one cancel field is copied back to the control.
	/// </summary>
	public class _DMaskEvents_BeforeLostFocusEvent{
  	public bool cancel;
  	public _DMaskEvents_BeforeLostFocusEvent(bool cancel){
  		this.cancel = cancel;
   }
  }

	/// <summary>
	/// Only keyCode is copied back, so a change to shift never reaches the control.
	/// </summary>
	public class _DMaskEvents_KeyUpEvent{
  	public short keyCode;
    public short shift;
  	public _DMaskEvents_KeyUpEvent(short keyCode, short shift){
  		this.keyCode = keyCode;
      this.shift = shift;
   }
  }

	/// <summary>
	/// keyAscii is copied back. For example, a handler that sets it to 0 makes the control receive
	/// 0 in place of the key code it passed.
	/// </summary>
	public class _DMaskEvents_KeyPressEvent{
  	public short keyAscii;
  	public _DMaskEvents_KeyPressEvent(short keyAscii){
  		this.keyAscii = keyAscii;
   }
  }

	/// <summary>
	/// Same shape and rule as the KeyUp object: only keyCode returns.
	/// </summary>
	public class _DMaskEvents_KeyDownEvent{
  	public short keyCode;
    public short shift;
  	public _DMaskEvents_KeyDownEvent(short keyCode, short shift){
  		this.keyCode = keyCode;
      this.shift = shift;
   }
  }

	/// <summary>
	/// The three mouse event objects have the same four fields, and all are input only.
	/// </summary>
	public class _DMaskEvents_MouseUpEvent{
  	public short button;
    public short shift;
    public int x;
    public int y;
  	public _DMaskEvents_MouseUpEvent(short button, short shift, int x, int y){
  		this.button = button;
      this.shift = shift;
      this.x = x;
      this.y = y;
   }
  }

	public class _DMaskEvents_MouseMoveEvent{
  	public short button;
    public short shift;
    public int x;
    public int y;
  	public _DMaskEvents_MouseMoveEvent(short button, short shift, int x, int y){
  		this.button = button;
      this.shift = shift;
      this.x = x;
      this.y = y;
   }
  }

	public class _DMaskEvents_MouseDownEvent{
  	public short button;
    public short shift;
    public int x;
    public int y;
  	public _DMaskEvents_MouseDownEvent(short button, short shift, int x, int y){
  		this.button = button;
      this.shift = shift;
      this.x = x;
      this.y = y;
   }
  }

	/// <summary>
	/// Of these seven fields, only description and cancelDisplay are copied back.
	/// </summary>
	public class _DMaskEvents_ErrorEvent{
  	public short number;
    public string description;
    public int scode;
    public string source;
    public string helpFile;
    public int helpContext;
    public bool cancelDisplay;
  	public _DMaskEvents_ErrorEvent(short number, string description, int scode, string source, string helpFile, int helpContext, bool cancelDisplay){
  		this.number = number;
      this.description = description;
      this.scode = scode;
      this.source = source;
      this.helpFile = helpFile;
      this.helpContext = helpContext;
      this.cancelDisplay = cancelDisplay;
   }
  }

	/// <summary>
	/// Implements the control's event interface so it can be passed as the sink in CreateSink. Each
	/// method is called by the control, builds an event object from its arguments, raises it
	/// through parent with parent as sender, and then copies back the ref values. The methods are
	/// virtual, so a subclass can override any of them.
	/// </summary>
	public class AxGTMaskTextEventMulticaster : GTMaskText._DMaskEvents
	{
		/// <summary>
		/// The wrapper given at construction; every method calls through it without checking for
		/// null.
		/// </summary>
		private AxGTMaskText parent;

		public AxGTMaskTextEventMulticaster(AxGTMaskText parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Trace: the control passes text "12" with valid true, a handler sets e.valid to false,
		/// and the ref write makes the control's valid false. With no handler attached, valid stays
		/// true.
		/// </summary>
		public virtual void OnValidate(string text, ref bool valid)
		{
			_DMaskEvents_OnValidateEvent e = new _DMaskEvents_OnValidateEvent(text, valid);
			parent.RaiseOnOnValidate(parent, e);
			valid = e.valid;
		}

		/// <summary>
		/// Both ref values are replaced by what the event object holds after handlers run, so
		/// assigning a new object to e.newValue changes what the control receives.
		/// </summary>
		public virtual void BeforeUpdate(ref object newValue, ref bool cancel)
		{
			_DMaskEvents_BeforeUpdateEvent e = new _DMaskEvents_BeforeUpdateEvent(newValue, cancel);
			parent.RaiseOnBeforeUpdate(parent, e);
			newValue = e.newValue;
			cancel = e.cancel;
		}

		public virtual void DataRead(ref object newValue, ref bool dataChanged)
		{
			_DMaskEvents_DataReadEvent e = new _DMaskEvents_DataReadEvent(newValue, dataChanged);
			parent.RaiseOnDataRead(parent, e);
			newValue = e.newValue;
			dataChanged = e.dataChanged;
		}

		public virtual void DataError(short errorType, string errorText)
		{
			_DMaskEvents_DataErrorEvent e = new _DMaskEvents_DataErrorEvent(errorType, errorText);
			parent.RaiseOnDataError(parent, e);
		}

		public virtual void InvalidChar(string @char, short position)
		{
			_DMaskEvents_InvalidCharEvent e = new _DMaskEvents_InvalidCharEvent(@char, position);
			parent.RaiseOnInvalidChar(parent, e);
		}

		/// <summary>
		/// restore comes in by value, so only displayText and cancel can return.
		/// </summary>
		public virtual void StatusBarUpdate(bool restore, ref string displayText, ref bool cancel)
		{
			_DMaskEvents_StatusBarUpdateEvent e = new _DMaskEvents_StatusBarUpdateEvent(restore, displayText, cancel);
			parent.RaiseOnStatusBarUpdate(parent, e);
			displayText = e.displayText;
			cancel = e.cancel;
		}

		public virtual void SmartEntryUpdate(bool found, ref string newText, ref bool cancel)
		{
			_DMaskEvents_SmartEntryUpdateEvent e = new _DMaskEvents_SmartEntryUpdateEvent(found, newText, cancel);
			parent.RaiseOnSmartEntryUpdate(parent, e);
			newText = e.newText;
			cancel = e.cancel;
		}

		/// <summary>
		/// Events with no data get a fresh EventArgs on each call and have nothing to copy back.
		/// </summary>
		public virtual void ToolTipEnd()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnToolTipEnd(parent, e);
		}

		public virtual void ToolTipBegin(ref bool cancel)
		{
			_DMaskEvents_ToolTipBeginEvent e = new _DMaskEvents_ToolTipBeginEvent(cancel);
			parent.RaiseOnToolTipBegin(parent, e);
			cancel = e.cancel;
		}

		public virtual void EllipsesClick()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnEllipsesClick(parent, e);
		}

		public virtual void AfterUpdate()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnAfterUpdate(parent, e);
		}

		/// <summary>
		/// All three ref parameters are written back even when no handler touched them, which hands
		/// the control the same values it passed.
		/// </summary>
		public virtual void AutoCorrection(ref string oldWord, ref string newWord, ref bool cancel)
		{
			_DMaskEvents_AutoCorrectionEvent e = new _DMaskEvents_AutoCorrectionEvent(oldWord, newWord, cancel);
			parent.RaiseOnAutoCorrection(parent, e);
			oldWord = e.oldWord;
			newWord = e.newWord;
			cancel = e.cancel;
		}

		public virtual void Change()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnChange(parent, e);
		}

		public virtual void BeforeLostFocus(ref bool cancel)
		{
			_DMaskEvents_BeforeLostFocusEvent e = new _DMaskEvents_BeforeLostFocusEvent(cancel);
			parent.RaiseOnBeforeLostFocus(parent, e);
			cancel = e.cancel;
		}

		public virtual void MouseUp(short button, short shift, int x, int y)
		{
			_DMaskEvents_MouseUpEvent e = new _DMaskEvents_MouseUpEvent(button, shift, x, y);
			parent.RaiseOnMouseUpEvent(parent, e);
		}

		public virtual void MouseMove(short button, short shift, int x, int y)
		{
			_DMaskEvents_MouseMoveEvent e = new _DMaskEvents_MouseMoveEvent(button, shift, x, y);
			parent.RaiseOnMouseMoveEvent(parent, e);
		}

		public virtual void MouseDown(short button, short shift, int x, int y)
		{
			_DMaskEvents_MouseDownEvent e = new _DMaskEvents_MouseDownEvent(button, shift, x, y);
			parent.RaiseOnMouseDownEvent(parent, e);
		}

		/// <summary>
		/// shift is by value here, so only keyCode goes back. KeyDown below works the same way.
		/// </summary>
		public virtual void KeyUp(ref short keyCode, short shift)
		{
			_DMaskEvents_KeyUpEvent e = new _DMaskEvents_KeyUpEvent(keyCode, shift);
			parent.RaiseOnKeyUpEvent(parent, e);
			keyCode = e.keyCode;
		}

		public virtual void KeyPress(ref short keyAscii)
		{
			_DMaskEvents_KeyPressEvent e = new _DMaskEvents_KeyPressEvent(keyAscii);
			parent.RaiseOnKeyPressEvent(parent, e);
			keyAscii = e.keyAscii;
		}

		public virtual void KeyDown(ref short keyCode, short shift)
		{
			_DMaskEvents_KeyDownEvent e = new _DMaskEvents_KeyDownEvent(keyCode, shift);
			parent.RaiseOnKeyDownEvent(parent, e);
			keyCode = e.keyCode;
		}

		/// <summary>
		/// The five by-value arguments are only reported. description and cancelDisplay are written
		/// back after handlers run.
		/// </summary>
		public virtual void Error(short number, ref string description, int scode, string source, string helpFile, int helpContext, ref bool cancelDisplay)
		{
			_DMaskEvents_ErrorEvent e = new _DMaskEvents_ErrorEvent(number, description, scode, source, helpFile, helpContext, cancelDisplay);
			parent.RaiseOnError(parent, e);
			description = e.description;
			cancelDisplay = e.cancelDisplay;
		}

		public virtual void DblClick()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnDblClick(parent, e);
		}

		/// <summary>
		/// The control's Click comes out as the wrapper's ClickEvent, not the Click inherited from
		/// Control.
		/// </summary>
		public virtual void Click()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnClickEvent(parent, e);
		}
	}


	/// <summary>
	/// Handler signatures for the events that carry data. Each takes the wrapper as sender and the
	/// matching event object, whose fields the handler may change before the multicaster reads them
	/// back.
	/// </summary>
	public delegate void _DMaskEvents_AutoCorrectionEventHandler(object sender, _DMaskEvents_AutoCorrectionEvent e);
	public delegate void _DMaskEvents_BeforeLostFocusEventHandler(object sender, _DMaskEvents_BeforeLostFocusEvent e);
	public delegate void _DMaskEvents_BeforeUpdateEventHandler(object sender, _DMaskEvents_BeforeUpdateEvent e);
	public delegate void _DMaskEvents_DataErrorEventHandler(object sender, _DMaskEvents_DataErrorEvent e);
	public delegate void _DMaskEvents_DataReadEventHandler(object sender, _DMaskEvents_DataReadEvent e);
	public delegate void _DMaskEvents_ErrorEventHandler(object sender, _DMaskEvents_ErrorEvent e);
	public delegate void _DMaskEvents_InvalidCharEventHandler(object sender, _DMaskEvents_InvalidCharEvent e);
	public delegate void _DMaskEvents_KeyDownEventHandler(object sender, _DMaskEvents_KeyDownEvent e);
	public delegate void _DMaskEvents_KeyPressEventHandler(object sender, _DMaskEvents_KeyPressEvent e);
	public delegate void _DMaskEvents_KeyUpEventHandler(object sender, _DMaskEvents_KeyUpEvent e);
	public delegate void _DMaskEvents_MouseDownEventHandler(object sender, _DMaskEvents_MouseDownEvent e);
	public delegate void _DMaskEvents_MouseMoveEventHandler(object sender, _DMaskEvents_MouseMoveEvent e);
	public delegate void _DMaskEvents_MouseUpEventHandler(object sender, _DMaskEvents_MouseUpEvent e);
	public delegate void _DMaskEvents_OnValidateEventHandler(object sender, _DMaskEvents_OnValidateEvent e);
	public delegate void _DMaskEvents_SmartEntryUpdateEventHandler(object sender, _DMaskEvents_SmartEntryUpdateEvent e);
	public delegate void _DMaskEvents_StatusBarUpdateEventHandler(object sender, _DMaskEvents_StatusBarUpdateEvent e);
	public delegate void _DMaskEvents_ToolTipBeginEventHandler(object sender, _DMaskEvents_ToolTipBeginEvent e);
}
