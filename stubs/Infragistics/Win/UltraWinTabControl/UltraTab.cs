// Stands in for the Infragistics type Infragistics.Win.UltraWinTabControl.UltraTab: one tab of a tab control, with the page it shows.
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinTabControl
{
	public class UltraTab : KeyedSubObjectBase
	{
		private readonly TabPage page = new TabPage();
		private UltraTabPageControl tabPage;
		private bool visible = true;

		public UltraTab()
		{
		}

		/// <summary> The tab control that shows the tab. </summary>
		public UltraTabControlBase TabControl { get; internal set; }

		/// <summary> The position of the tab in its control's Tabs. </summary>
		public int Index => this.TabControl == null ? -1 : this.TabControl.Tabs.IndexOf(this);

		public string Text
		{
			get => this.page.Text;
			set => this.page.Text = value;
		}

		public bool Visible
		{
			get => this.visible;
			set
			{
				this.visible = value;
				this.TabControl?.ShowPages();
			}
		}

		public bool Enabled
		{
			get => this.page.Enabled;
			set => this.page.Enabled = value;
		}

		/// <summary> True while the tab is the selected one; setting it selects the tab. </summary>
		public bool Selected
		{
			get => this.TabControl != null && this.TabControl.SelectedTab == this;
			set
			{
				if (value && this.TabControl != null)
					this.TabControl.SelectedTab = this;
			}
		}

		/// <summary> The page with the tab's controls. </summary>
		public UltraTabPageControl TabPage
		{
			get => this.tabPage;
			set
			{
				this.tabPage = value;
				if (value != null)
				{
					value.Tab = this;
					value.Dock = DockStyle.Fill;
					this.page.Controls.Add(value);
				}
			}
		}

		/// <summary> The WinForms page that shows the tab. </summary>
		internal TabPage Page => this.page;
	}
}
