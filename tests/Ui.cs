using System;
using System.Linq;
using System.Windows.Forms;

namespace Tests
{
	/// <summary>
	/// Answers the windows a test opens: each answer runs on the UI thread once a visible window of its kind is open.
	/// </summary>
	internal static class Ui
	{
		public static void When<T>(Action<T> answer, Func<T, bool> match = null) where T : Form
		{
			var timer = new Timer { Interval = 50 };
			timer.Tick += (sender, e) =>
			{
				var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (match == null || match(f)));
				if (form == null)
					return;
				timer.Stop();
				timer.Dispose();
				answer(form);
			};
			timer.Start();
		}

		/// <summary>
		/// Answers the next message box by clicking the named button, and hands its text to the test.
		/// </summary>
		public static void AnswerMessageBox(string button, Action<string> text = null)
		{
			When<Form>(f =>
			{
				if (text != null)
					text(string.Join(" ", Find<Control>(f).Where(c => !(c is Button)).Select(c => c.Text)) + " " + MessageText(f));
				Find<Button>(f).First(b => b.Text.Replace("&", "") == button).PerformClick();
			}, f => f.GetType().Name == "MessageBoxForm");
		}

		private static string MessageText(Form form)
		{
			var field = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			return field == null ? "" : (string)field.GetValue(form);
		}

		public static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true).Single();
		}

		public static System.Collections.Generic.IEnumerable<T> Find<T>(Control parent) where T : Control
		{
			foreach (Control c in parent.Controls)
			{
				if (c is T t)
					yield return t;
				foreach (var d in Find<T>(c))
					yield return d;
			}
		}
	}
}
