// Stands in for the Infragistics control Infragistics.Win.UltraWinTabControl.UltraTabControlBase: a tab control (a WinForms TabControl inside) with keyed tabs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
	public class UltraTabControlBase : Control, ISupportInitialize
	{
		private readonly UltraTabsCollection tabs;
		private readonly TabControl tabControl;

		public UltraTabControlBase()
		{
			this.tabs = new UltraTabsCollection(this);
			this.tabControl = new TabControl { Dock = DockStyle.Fill };
			this.Controls.Add(this.tabControl);
			this.TabStop = false;
		}

		public UltraTabsCollection Tabs => this.tabs;

		/// <summary> The selected tab (null when none). </summary>
		public UltraTab SelectedTab
		{
			get => this.tabs.FirstOrDefault(t => t.Page == this.tabControl.SelectedTab && t.Visible);
			set
			{
				if (value != null && value.Visible)
					this.tabControl.SelectedTab = value.Page;
			}
		}

		/// <summary> The WinForms tab control that shows the tabs. </summary>
		protected TabControl TabControl => this.tabControl;

		/// <summary> Shows the pages of the visible tabs, in the order of Tabs. </summary>
		internal void ShowPages()
		{
			List<TabPage> wanted = this.tabs.Where(t => t.Visible).Select(t => t.Page).ToList();
			List<TabPage> shown = this.tabControl.TabPages.Cast<TabPage>().ToList();
			if (wanted.SequenceEqual(shown))
				return;
			TabPage selected = this.tabControl.SelectedTab;
			this.tabControl.SuspendLayout();
			this.tabControl.TabPages.Clear();
			this.tabControl.TabPages.AddRange(wanted.ToArray());
			if (selected != null && wanted.Contains(selected))
				this.tabControl.SelectedTab = selected;
			this.tabControl.ResumeLayout();
		}

		/// <summary> The inner tab control fills the control once it shows, whatever layout a designer left undone. </summary>
		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			this.PerformLayout();
		}

		public void BeginInit()
		{
			this.SuspendLayout();
		}

		public void EndInit()
		{
			this.ShowPages();
			this.ResumeLayout();
		}
	}
}
