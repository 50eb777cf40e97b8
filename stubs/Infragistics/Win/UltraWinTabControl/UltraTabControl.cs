// Stands in for the Infragistics control Infragistics.Win.UltraWinTabControl.UltraTabControl: a tab control whose tabs show UltraTabPageControl pages.
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabControl
{
	public class UltraTabControl : UltraTabControlBase
	{
		private UltraTabSharedControlsPage sharedControlsPage;
		private TabOrientation tabOrientation;

		/// <summary> The page of the controls that every tab shows (kept hidden while it holds none). </summary>
		public UltraTabSharedControlsPage SharedControlsPage
		{
			get => this.sharedControlsPage;
			set
			{
				this.sharedControlsPage = value;
				if (value != null)
					value.Visible = value.Controls.Count > 0;
			}
		}

		public TabOrientation TabOrientation
		{
			get => this.tabOrientation;
			set
			{
				this.tabOrientation = value;
				switch (value)
				{
					case TabOrientation.BottomLeft: this.TabControl.Alignment = TabAlignment.Bottom; break;
					case TabOrientation.LeftTop: this.TabControl.Alignment = TabAlignment.Left; break;
					case TabOrientation.RightTop: this.TabControl.Alignment = TabAlignment.Right; break;
					default: this.TabControl.Alignment = TabAlignment.Top; break;
				}
			}
		}

		public DefaultableBoolean UseOsThemes { get; set; }

		/// <summary> CommitEdit: the pending edit of the focused control on the pages goes to its data. </summary>
		public bool PerformAction(UltraTabControlAction action)
		{
			if (action == UltraTabControlAction.CommitEdit && this.GetContainerControl() is ContainerControl container)
				return container.Validate();
			return false;
		}
	}
}
