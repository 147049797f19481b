using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Data;
using Xunit;

namespace FWDReader.Tests
{
	// Drives the program's windows as a user does: answers each modal window as it opens.
	internal static class Ui
	{
		// Runs action and hands each modal window that opens meanwhile, in order, to the next answer.
		public static void Answer(Action action, params Action<Form>[] answers)
		{
			Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
			HashSet<Form> answered = new HashSet<Form>();
			bool busy = false;
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += delegate
			{
				Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
				if (dialog != null && queue.Count > 0 && !busy)
				{
					// An answer may open a window of its own, which its own Answer handles.
					busy = true;
					answered.Add(dialog);
					queue.Dequeue()(dialog);
					busy = false;
				}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				timer.Dispose();
			}
			Assert.Empty(queue);
		}

		public static Action<Form> Press(DialogResult result)
		{
			return dialog => dialog.DialogResult = result;
		}

		// Types the path into a file dialog and confirms it.
		public static Action<Form> PickFile(string path)
		{
			return dialog =>
			{
				ComboBox fileName = Find<ComboBox>(dialog).First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
				fileName.Text = path;
				Find<Button>(dialog).First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
			};
		}

		public static IEnumerable<T> Find<T>(Control parent) where T : Control
		{
			foreach (Control control in parent.Controls)
			{
				if (control is T)
				{
					yield return (T)control;
				}
				foreach (T inner in Find<T>(control))
				{
					yield return inner;
				}
			}
		}

		// Shows MainForm as the program does: the licence form is closed, the refusal acknowledged
		// and the exit confirmation answered No, so the window stays with what the check allows.
		public static MainForm Start(Action<Form> licenseForm = null)
		{
			MainForm form = new MainForm();
			Answer(form.Show, licenseForm ?? Press(DialogResult.Cancel), Press(DialogResult.OK), Press(DialogResult.No));
			return form;
		}

		public static T Get<T>(object owner, string field)
		{
			return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
		}

		public static void Call(object owner, string handler)
		{
			owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { null, null });
		}

		public static string TempFile(string name)
		{
			string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(folder);
			return Path.Combine(folder, name);
		}
	}
}
