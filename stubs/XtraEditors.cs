// Stand-in for the UI suite's editors, dialogs, tooltips and splash screen (DevExpress.XtraEditors,
// DevExpress.Utils, DevExpress.XtraSplashScreen), which no registry here serves. Each type is the
// matching System.Windows.Forms control or a wrapper of the WinForms dialog, with only what the
// program calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
	public enum ButtonPredefines
	{
		Combo
	}

	public class EditorButton
	{
		public EditorButton(ButtonPredefines kind)
		{
			Kind = kind;
		}

		public ButtonPredefines Kind { get; private set; }
	}
}

namespace DevExpress.XtraEditors
{
	public class RepositoryItem : ISupportInitialize
	{
		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}

	public class RepositoryItemButtonEdit : RepositoryItem
	{
		public List<EditorButton> Buttons { get; } = new List<EditorButton>();
	}

	public class MaskSettings
	{
		private readonly Dictionary<string, object> values = new Dictionary<string, object>();

		/// <summary>
		/// Values are only stored here and never read, so no input mask applies, unlike DevExpress
		/// editors, which enforce their mask.
		/// </summary>
		public void Set(string name, object value)
		{
			values[name] = value;
		}
	}

	public class RepositoryItemDateEdit : RepositoryItemButtonEdit
	{
		public bool BeepOnError { get; set; }

		public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();

		public MaskSettings MaskSettings { get; } = new MaskSettings();
	}

	public class TextEdit : TextBox
	{
		public object MenuManager { get; set; }

		public RepositoryItem Properties { get; } = new RepositoryItem();
	}

	// A text box that keeps the date it was given and shows it as text.
	public class DateEdit : TextEdit
	{
		private DateTime dateTime;

		public new RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();

		/// <summary>
		/// Setting EditValue alone changes neither DateTime nor the shown text, unlike DevExpress,
		/// where EditValue drives the displayed date.
		/// </summary>
		public object EditValue { get; set; }

		public DateTime DateTime
		{
			get { return dateTime; }
			// The text is value.ToString() in the current culture; no mask or display format is
			// applied.
			set { dateTime = value; EditValue = value; Text = value.ToString(); }
		}
	}

	public class LabelControl : Label
	{
		public LabelControl()
		{
			AutoSize = true;
		}
	}

	public class SimpleButton : Button
	{
	}

	public class XtraScrollableControl : ScrollableControl
	{
		public XtraScrollableControl()
		{
			AutoScroll = true;
		}
	}

	public abstract class XtraFileDialog : Component
	{
		private readonly FileDialog dialog;

		protected XtraFileDialog(FileDialog dialog, IContainer container)
		{
			this.dialog = dialog;
			if (container != null)
			{
				container.Add(this);
			}
		}

		public string Filter
		{
			get { return dialog.Filter; }
			set { dialog.Filter = value; }
		}

		public int FilterIndex
		{
			get { return dialog.FilterIndex; }
			set { dialog.FilterIndex = value; }
		}

		public bool RestoreDirectory
		{
			get { return dialog.RestoreDirectory; }
			set { dialog.RestoreDirectory = value; }
		}

		public string FileName
		{
			get { return dialog.FileName; }
			set { dialog.FileName = value; }
		}

		public DialogResult ShowDialog()
		{
			return dialog.ShowDialog();
		}
	}

	public class XtraOpenFileDialog : XtraFileDialog
	{
		public XtraOpenFileDialog(IContainer container = null) : base(new OpenFileDialog(), container)
		{
		}
	}

	public class XtraSaveFileDialog : XtraFileDialog
	{
		public XtraSaveFileDialog(IContainer container = null) : base(new SaveFileDialog(), container)
		{
		}
	}

	public class XtraFolderBrowserDialog : Component
	{
		private readonly FolderBrowserDialog dialog = new FolderBrowserDialog();

		public string SelectedPath
		{
			get { return dialog.SelectedPath; }
			set { dialog.SelectedPath = value; }
		}

		/// <summary>
		/// Stored but unused: the plain WinForms folder dialog is shown whatever the style.
		/// </summary>
		public DevExpress.Utils.CommonDialogs.FolderBrowserDialogStyle DialogStyle { get; set; }

		public DialogResult ShowDialog()
		{
			return dialog.ShowDialog();
		}
	}
}

namespace DevExpress.Utils.CommonDialogs
{
	public enum FolderBrowserDialogStyle
	{
		Wide
	}
}

namespace DevExpress.Utils
{
	public class ToolTipController : Component
	{
		private readonly ToolTip toolTip = new ToolTip();

		public ToolTipController(IContainer container)
		{
			container.Add(this);
		}

		public void SetToolTip(Control control, string text)
		{
			toolTip.SetToolTip(control, text);
		}
	}
}

namespace DevExpress.XtraSplashScreen
{
	// Shows the splash form at once and closes it ClosingDelay ms after the parent form is shown.
	public class SplashScreenManager
	{
		/// <summary>
		/// useFadeIn and useFadeOut are ignored, so the splash appears and closes without fading.
		/// </summary>
		public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut)
		{
			Form splashForm = (Form)Activator.CreateInstance(splashFormType);
			splashForm.Show();
			splashForm.Update();
			parentForm.Shown += delegate
			{
				Timer timer = new Timer { Interval = Math.Max(1, ClosingDelay) };
				timer.Tick += delegate
				{
					timer.Dispose();
					splashForm.Close();
				};
				timer.Start();
			};
		}

		public int ClosingDelay { get; set; }
	}
}
