using System;

using AxGTMaskText;

namespace Example {
	/// <summary>
	/// Hosts an AxGTMaskText as a form would and, since neither the ActiveX control nor COM runs
	/// here, plays the control's part: for each text given it fires the events the control fires
	/// while a user types and leaves the field, then prints what came back to the control.
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			AxGTMaskText.AxGTMaskText control = new AxGTMaskText.AxGTMaskText();
			control.KeyPressEvent += (sender, e) => e.keyAscii = (short)char.ToUpperInvariant((char)e.keyAscii);
			control.OnValidate += (sender, e) => e.valid = e.text.Length > 0;
			control.BeforeUpdate += (sender, e) => e.cancel = ((string)e.newValue).Length == 0;
			GTMaskText._DMaskEvents sink = new AxGTMaskTextEventMulticaster(control);
			foreach (string text in args) {
				string typed = "";
				foreach (char c in text) {
					short keyAscii = (short)c;
					sink.KeyPress(ref keyAscii);
					typed += (char)keyAscii;
				}
				bool valid = true;
				sink.OnValidate(typed, ref valid);
				object newValue = typed;
				bool cancel = false;
				sink.BeforeUpdate(ref newValue, ref cancel);
				Console.WriteLine("\"{0}\" typed as \"{1}\": {2}, update {3}", text, typed, valid ? "valid" : "rejected", cancel ? "cancelled" : "done");
			}
		}
	}
}
