// Drives ObreRa's modal dialogs as a user would: while the code under test shows a dialog, a timer
// hands it to the test (which types and clicks through the designer controls, found by name) and
// answers every message box, keeping its text.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace ObreRaTests
{
	static class Dialogs
	{
		public static List<string> Drive(Action show, Action<Form> onDialog)
		{
			List<string> messages = new List<string>();
			HashSet<Form> seen = new HashSet<Form>();
			Exception failure = null;
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				foreach (Form f in new List<Form>(Open()))
				{
					if (!f.Visible || seen.Contains(f)) continue;
					seen.Add(f);
					if (f.GetType().Name == "MessageBoxForm")
					{
						FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
						messages.Add(fi != null ? (string)fi.GetValue(f) : f.Text);
						f.DialogResult = DialogResult.OK;
					}
					else
					{
						// run outside the tick, so that message boxes the step opens get answered
						Form dialog = f;
						dialog.BeginInvoke(new MethodInvoker(delegate
						{
							try { onDialog(dialog); }
							catch (Exception e) { failure = e; dialog.Close(); }
						}));
					}
				}
			};
			t.Start();
			try { show(); }
			finally { t.Stop(); t.Dispose(); }
			if (failure != null) throw new Exception("dialog step failed", failure);
			return messages;
		}

		static IEnumerable<Form> Open()
		{
			foreach (Form f in Application.OpenForms) yield return f;
		}

		public static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true)[0];
		}

		public static void Click(Form f, string button)
		{
			Find<Button>(f, button).PerformClick();
			Application.DoEvents();
		}

		public static void Type(Form f, string box, string text)
		{
			Find<Control>(f, box).Text = text;
			Application.DoEvents();
		}

		/// <summary>Sends a key press to a control (as the keyboard would raise it).</summary>
		public static void Press(Control c, char key)
		{
			typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(c, new object[] { new KeyPressEventArgs(key) });
			Application.DoEvents();
		}

		public static void KeyDown(Control c, Keys key)
		{
			typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(c, new object[] { new KeyEventArgs(key) });
			Application.DoEvents();
		}
	}
}
