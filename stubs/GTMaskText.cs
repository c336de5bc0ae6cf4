// Stand-in for the masked-text ActiveX control's interop assembly (GTMaskText), which can't be had
// here: only the control's event interface, with its 23 methods as AxGTMaskTextEventMulticaster
// implements them. Where the control is installed, its real interop assembly takes this one's place.
namespace GTMaskText {
	public interface _DMaskEvents
	{
		void OnValidate(string text, ref bool valid);
		void BeforeUpdate(ref object newValue, ref bool cancel);
		void DataRead(ref object newValue, ref bool dataChanged);
		void DataError(short errorType, string errorText);
		void InvalidChar(string @char, short position);
		void StatusBarUpdate(bool restore, ref string displayText, ref bool cancel);
		void SmartEntryUpdate(bool found, ref string newText, ref bool cancel);
		void ToolTipEnd();
		void ToolTipBegin(ref bool cancel);
		void EllipsesClick();
		void AfterUpdate();
		void AutoCorrection(ref string oldWord, ref string newWord, ref bool cancel);
		void Change();
		void BeforeLostFocus(ref bool cancel);
		void MouseUp(short button, short shift, int x, int y);
		void MouseMove(short button, short shift, int x, int y);
		void MouseDown(short button, short shift, int x, int y);
		void KeyUp(ref short keyCode, short shift);
		void KeyPress(ref short keyAscii);
		void KeyDown(ref short keyCode, short shift);
		void Error(short number, ref string description, int scode, string source, string helpFile, int helpContext, ref bool cancelDisplay);
		void DblClick();
		void Click();
	}
}
