// Drives the BriroVia screens as a user would: hosts a control in a shown form, reaches its
// designer controls by name, and answers the message boxes and dialogs a step opens (a message
// box is watched for only while a step of Answering runs, so other tests' dialogs are left alone).
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace BriroViaTests
{
	static class Ui
	{
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		public static readonly List<string> Unexpected = new List<string>();
		static Timer watcher;
		static DialogResult answer = DialogResult.OK;
		static List<string> sink = Unexpected;
		static Action<Form> onDialog;
		static readonly HashSet<Form> seen = new HashSet<Form>();

		public static T Get<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, ANY).GetValue(o);
		}

		public static Form Host(Control c)
		{
			Watch();
			Form f = new Form();
			f.Size = new System.Drawing.Size(c.Width + 40, c.Height + 60);
			f.Controls.Add(c);
			f.Show();
			Application.DoEvents();
			return f;
		}

		/// <summary>
		/// Runs step; every message box it opens is answered with Answer and its text returned,
		/// and every other modal dialog is handed to OnDialog (which must close it).
		/// </summary>
		public static List<string> Answering(DialogResult Answer, Action step, Action<Form> OnDialog = null)
		{
			Watch();
			List<string> texts = new List<string>();
			answer = Answer; sink = texts; onDialog = OnDialog;
			try { step(); }
			finally { answer = DialogResult.OK; sink = Unexpected; onDialog = null; watcher.Stop(); watcher.Dispose(); watcher = null; }
			return texts;
		}

		static void Watch()
		{
			if (watcher != null) return;
			watcher = new Timer();
			watcher.Interval = 50;
			watcher.Tick += delegate
			{
				List<Form> open = new List<Form>();
				foreach (Form f in Application.OpenForms) open.Add(f);
				foreach (Form f in open)
				{
					if (!f.Visible || seen.Contains(f)) continue;
					if (f.GetType().Name == "MessageBoxForm")
					{
						seen.Add(f);
						FieldInfo fi = f.GetType().GetField("msgbox_text", ANY);
						sink.Add(fi != null ? (string)fi.GetValue(f) : f.Text);
						f.DialogResult = answer;
					}
					else if (onDialog != null && f.Modal)
					{
						seen.Add(f);
						onDialog(f);
					}
				}
			};
			watcher.Start();
		}
	}
}
