// Stand-in for the UI suite's bars, ribbon and docking (DevExpress.XtraBars), which no registry
// here serves. Built on System.Windows.Forms with only what the program calls: the ribbon shows
// each page's group items as buttons with their captions, and dock panels are docked panels.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

	public class ItemClickEventArgs : EventArgs
	{
	}

	public class ItemImageOptions
	{
		public Image Image { get; set; }

		public Image LargeImage { get; set; }
	}

	public class BarItem : Component
	{
		// The button that shows the item on its ribbon page; it raises ItemClick only while enabled.
		internal readonly Button Button = new Button { AutoSize = true, Height = 40 };

		public BarItem()
		{
			Button.Click += delegate { if (ItemClick != null) ItemClick(this, new ItemClickEventArgs()); };
		}

		public event ItemClickEventHandler ItemClick;

		public int Id { get; set; }

		public string Name { get; set; }

		public ItemImageOptions ImageOptions { get; } = new ItemImageOptions();

		public string Caption
		{
			get { return Button.Text; }
			set { Button.Text = value; }
		}

		public bool Enabled
		{
			get { return Button.Enabled; }
			set { Button.Enabled = value; }
		}
	}

	public class BarButtonItem : BarItem
	{
	}
}

namespace DevExpress.XtraBars.Ribbon
{
	public class FormIconOptions
	{
		private readonly Form form;

		public FormIconOptions(Form form)
		{
			this.form = form;
		}

		public Icon Icon
		{
			get { return form.Icon; }
			set { if (value != null) form.Icon = value; }
		}

		public Image Image { get; set; }
	}

	public class RibbonForm : Form
	{
		public RibbonForm()
		{
			IconOptions = new FormIconOptions(this);
		}

		public RibbonControl Ribbon { get; set; }

		public FormIconOptions IconOptions { get; private set; }
	}

	public class RibbonPageGroup : Component
	{
		public string Name { get; set; }

		public string Text { get; set; }

		public List<BarItem> ItemLinks { get; } = new List<BarItem>();
	}

	public class RibbonPage : Component
	{
		public string Name { get; set; }

		public string Text { get; set; }

		public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
	}

	// The ribbon is a tab control: a tab a page, holding the buttons of its groups' items.
	public class RibbonControl : TabControl, ISupportInitialize
	{
		public RibbonControl()
		{
			Dock = DockStyle.Top;
		}

		public BarItem ExpandCollapseItem { get; } = new BarButtonItem();

		public BarItem SearchEditItem { get; } = new BarButtonItem();

		public List<BarItem> Items { get; } = new List<BarItem>();

		public List<RibbonPage> Pages { get; } = new List<RibbonPage>();

		public int MaxItemId { get; set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
			TabPages.Clear();
			foreach (RibbonPage page in Pages)
			{
				FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Fill };
				foreach (RibbonPageGroup group in page.Groups)
				{
					foreach (BarItem item in group.ItemLinks)
					{
						buttons.Controls.Add(item.Button);
					}
				}
				TabPage tabPage = new TabPage(page.Text);
				tabPage.Controls.Add(buttons);
				TabPages.Add(tabPage);
			}
		}
	}
}

namespace DevExpress.XtraBars.Docking
{
	public enum DockingStyle
	{
		Bottom = DockStyle.Bottom,
		Fill = DockStyle.Fill
	}

	public enum LayoutOrientation
	{
		Vertical,
		Horizontal
	}

	public class DockManager : Component, ISupportInitialize
	{
		public DockManager(IContainer container)
		{
			container.Add(this);
		}

		public ContainerControl Form { get; set; }

		public List<DockPanel> RootPanels { get; } = new List<DockPanel>();

		public List<string> TopZIndexControls { get; } = new List<string>();

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}

	public class DockPanel : Panel
	{
		private DockingStyle dock;

		public Guid ID { get; set; }

		public bool FloatVertical { get; set; }

		public Size OriginalSize { get; set; }

		public DockingStyle SavedDock { get; set; }

		public int SavedIndex { get; set; }

		public LayoutOrientation ChildPanelOrientation { get; set; }

		public new DockingStyle Dock
		{
			get { return dock; }
			set { dock = value; base.Dock = (DockStyle)value; }
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			// Child panels side by side: the first keeps its width on the left, the second fills
			// the rest (it must come first in the z-order to be docked last).
			if (ChildPanelOrientation == LayoutOrientation.Horizontal && Controls.Count == 2 && Controls[1].Dock == DockStyle.Fill)
			{
				Controls[0].Dock = DockStyle.Left;
				Controls[0].SendToBack();
			}
			base.OnLayout(e);
		}
	}

	public class ControlContainer : Panel
	{
		public ControlContainer()
		{
			Dock = DockStyle.Fill;
		}
	}
}
