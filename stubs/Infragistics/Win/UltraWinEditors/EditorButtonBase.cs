// Stands in for the Infragistics type Infragistics.Win.UltraWinEditors.EditorButtonBase: a button shown beside an editor's text.
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinEditors
{
	public abstract class EditorButtonBase : KeyedSubObjectBase
	{
		private readonly Button button;
		private AppearanceBase appearance;
		private bool visible = true;

		protected EditorButtonBase()
			: this(null)
		{
		}

		protected EditorButtonBase(string key)
		{
			this.Key = key;
			this.button = new Button { Width = 22, Dock = DockStyle.Right, TabStop = false, Text = "...", FlatStyle = FlatStyle.System };
			this.button.Click += (s, e) => this.OnClick();
			this.Appearance = new Infragistics.Win.Appearance();
		}

		/// <summary> The image shown on the button. </summary>
		public AppearanceBase Appearance
		{
			get => this.appearance;
			set
			{
				this.appearance = AppearanceBase.Attach(this.appearance, value, this.AppearanceChanged);
				this.AppearanceChanged(this, EventArgs.Empty);
			}
		}

		public bool Visible
		{
			get => this.visible;
			set
			{
				this.visible = value;
				this.button.Visible = value;
			}
		}

		/// <summary> The editor that shows the button. </summary>
		public EditorButtonControlBase Editor { get; internal set; }

		/// <summary> The button control shown in the editor. </summary>
		internal Button Control => this.button;

		/// <summary> A click: the editor raises its EditorButtonClick for this button. </summary>
		protected virtual void OnClick()
		{
			this.Editor?.RaiseEditorButtonClick(this);
		}

		private void AppearanceChanged(object sender, EventArgs e)
		{
			Image image = this.appearance.GetImage();
			if (image != null)
			{
				this.button.FlatStyle = FlatStyle.Standard;
				this.button.Image = new Bitmap(image, new Size(16, 16));
				this.button.Text = string.Empty;
			}
		}
	}
}
