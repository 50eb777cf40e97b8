// Stands in for the Infragistics component Infragistics.Win.UltraWinToolbars.UltraToolbarsManager: the tools of a form, shown on it as tool strips; a click raises ToolClick, a combo change ToolValueChanged.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>
	/// Each ribbon tab shows as one tool strip (its groups apart by separators, a popup menu as a drop-down button,
	/// a combo box tool as its caption and a combo box), each toolbar as another.
	/// </summary>
	public class UltraToolbarsManager : Component, ISupportInitialize
	{
		private readonly List<ToolStrip> strips = new List<ToolStrip>();
		private Control container;
		private bool initializing;
		private bool dirty;
		private bool rebuildPosted;
		private int raising;

		public UltraToolbarsManager()
		{
			this.Tools = new RootToolsCollection(this);
			this.Ribbon = new Ribbon(this) { Visible = true };
			this.Toolbars = new UltraToolbarsCollection(this);
		}

		public UltraToolbarsManager(IContainer container)
			: this()
		{
			container?.Add(this);
		}

		/// <summary> Raised when a button or menu item is clicked. </summary>
		public event ToolClickEventHandler ToolClick;

		/// <summary> Raised when the value of a tool (a combo box) changes. </summary>
		public event ToolEventHandler ToolValueChanged;

		/// <summary> Every tool of the manager, by key. </summary>
		public RootToolsCollection Tools { get; }

		public Ribbon Ribbon { get; }

		public UltraToolbarsCollection Toolbars { get; }

		/// <summary> The form or control whose top edge shows the tools. </summary>
		public Control DockWithinContainer
		{
			get => this.container;
			set
			{
				this.RemoveStrips();
				if (this.container != null)
					this.container.ControlAdded -= this.ContainerControlAdded;
				this.container = value;
				if (value != null)
					value.ControlAdded += this.ContainerControlAdded;
				this.Invalidate();
			}
		}

		/// <summary> The tool strips shown on the container, top to bottom. </summary>
		internal IReadOnlyList<ToolStrip> Strips => this.strips;

		public void BeginInit()
		{
			this.initializing = true;
		}

		public void EndInit()
		{
			this.initializing = false;
			this.Invalidate();
		}

		internal void RaiseToolClick(ToolBase tool)
		{
			this.raising++;
			try
			{
				this.ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
			}
			finally
			{
				this.raising--;
			}
		}

		internal void RaiseToolValueChanged(ToolBase tool)
		{
			this.raising++;
			try
			{
				this.ToolValueChanged?.Invoke(this, new ToolEventArgs(tool));
			}
			finally
			{
				this.raising--;
			}
		}

		/// <summary>
		/// The tools were placed or removed: the strips are built again (after the event being raised, when one is,
		/// so that no strip goes while it handles a click).
		/// </summary>
		internal void Invalidate()
		{
			this.dirty = true;
			if (this.initializing || this.container == null)
				return;
			if (this.raising > 0)
			{
				if (!this.rebuildPosted && this.container.IsHandleCreated)
				{
					this.rebuildPosted = true;
					this.container.BeginInvoke(new MethodInvoker(() =>
					{
						this.rebuildPosted = false;
						if (this.dirty)
							this.Rebuild();
					}));
				}
				return;
			}
			this.Rebuild();
		}

		/// <summary> The strip items of the tools, a separator before each tool that starts a group. </summary>
		internal static List<ToolStripItem> CreateItems(ToolsCollection tools, bool onToolbar, bool large)
		{
			var items = new List<ToolStripItem>();
			foreach (ToolBase tool in tools)
			{
				if (tool.InstanceProps.IsFirstInGroup && items.Count > 0)
					items.Add(new ToolStripSeparator());
				items.AddRange(tool.CreateItems(onToolbar, large));
			}
			return items;
		}

		private void Rebuild()
		{
			this.dirty = false;
			if (this.container == null || this.container.IsDisposed)
				return;
			this.RemoveStrips();
			foreach (ToolBase tool in this.Tools)
				tool.SharedProps.Items.Clear();

			if (this.Ribbon.Visible)
			{
				foreach (RibbonTab tab in this.Ribbon.Tabs.Where(t => t.Visible))
				{
					ToolStrip strip = NewStrip(tab.Key, tab.Caption);
					bool large = false;
					foreach (RibbonGroup group in tab.Groups.Where(g => g.Visible))
					{
						bool groupLarge = group.PreferredToolSize == RibbonToolSize.Large;
						List<ToolStripItem> items = CreateItems(group.Tools, true, groupLarge);
						if (items.Count == 0)
							continue;
						if (strip.Items.Count > 0)
							strip.Items.Add(new ToolStripSeparator { Name = group.Key });
						strip.Items.AddRange(items.ToArray());
						large |= groupLarge;
					}
					if (large)
						strip.ImageScalingSize = new Size(32, 32);
					this.strips.Add(strip);
				}
			}
			foreach (UltraToolbar toolbar in this.Toolbars.Where(t => t.Visible))
			{
				ToolStrip strip = NewStrip(toolbar.Key, toolbar.Text);
				strip.Items.AddRange(CreateItems(toolbar.Tools, true, false).ToArray());
				this.strips.Add(strip);
			}

			this.container.SuspendLayout();
			foreach (ToolStrip strip in this.strips)
			{
				UpdateSeparators(strip);
				this.container.Controls.Add(strip);
			}
			this.container.ResumeLayout();
			this.OrderStrips();
		}

		/// <summary> Keeps the strips at the back of the container's controls, so that they dock first (at the top edge), the first strip topmost. </summary>
		private void OrderStrips()
		{
			for (int i = this.strips.Count - 1; i >= 0; i--)
				this.strips[i].SendToBack();
		}

		private void ContainerControlAdded(object sender, ControlEventArgs e)
		{
			if (!(e.Control is ToolStrip strip && this.strips.Contains(strip)))
				this.OrderStrips();
		}

		/// <summary> Shows a separator only between shown items (a group whose tools are all hidden leaves none). </summary>
		internal static void UpdateSeparators(ToolStrip strip)
		{
			if (strip == null)
				return;
			ToolStripSeparator pending = null;
			bool shownBefore = false;
			foreach (ToolStripItem item in strip.Items)
			{
				if (item is ToolStripSeparator separator)
				{
					separator.Available = false;
					if (shownBefore)
						pending = separator;
				}
				else if (item.Available)
				{
					if (pending != null)
						pending.Available = true;
					pending = null;
					shownBefore = true;
				}
			}
		}

		private static ToolStrip NewStrip(string key, string text)
		{
			return new ToolStrip { Name = key, Text = text, Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, CanOverflow = true };
		}

		private void RemoveStrips()
		{
			foreach (ToolStrip strip in this.strips)
			{
				strip.Parent?.Controls.Remove(strip);
				strip.Dispose();
			}
			this.strips.Clear();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.RemoveStrips();
				if (this.container != null)
					this.container.ControlAdded -= this.ContainerControlAdded;
			}
			base.Dispose(disposing);
		}
	}
}
