// Stands in for the Infragistics control Infragistics.Win.UltraWinEditors.EditorButtonControlBase: an editor (an inner WinForms control) with buttons at its right side.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public class EditorButtonControlBase : ContainerControl, ISupportInitialize
	{
		private readonly EditorButtonsCollection buttonsRight;
		private Control editor;
		private AppearanceBase appearance;
		private bool readOnly;
		private bool foreSet;
		private bool backSet;

		public EditorButtonControlBase()
		{
			this.buttonsRight = new EditorButtonsCollection(this);
			this.Appearance = new Infragistics.Win.Appearance();
		}

		public event EditorButtonEventHandler EditorButtonClick;

		/// <summary> Raised when the editor's value changes. </summary>
		public event EventHandler ValueChanged;

		public EditorButtonsCollection ButtonsRight => this.buttonsRight;

		/// <summary> The binding context of the parent (a container would make its own, away from the form's). </summary>
		public override BindingContext BindingContext
		{
			get => this.bindingContext ?? this.Parent?.BindingContext;
			set
			{
				if (this.bindingContext == value)
					return;
				this.bindingContext = value;
				this.OnBindingContextChanged(EventArgs.Empty);
			}
		}
		private BindingContext bindingContext;

		/// <summary> Colours of the editor's text. </summary>
		public AppearanceBase Appearance
		{
			get => this.appearance;
			set
			{
				this.appearance = AppearanceBase.Attach(this.appearance, value, this.AppearanceChanged);
				this.AppearanceChanged(this, EventArgs.Empty);
			}
		}

		/// <summary> True: the value can't be changed by the user (the buttons still work). </summary>
		public bool ReadOnly
		{
			get => this.readOnly;
			set
			{
				this.readOnly = value;
				this.OnReadOnlyChanged();
			}
		}

		public override Color BackColor
		{
			get => base.BackColor;
			set
			{
				base.BackColor = value;
				if (this.editor != null && value.A == 255)
					this.editor.BackColor = value;
			}
		}

		public override Color ForeColor
		{
			get => base.ForeColor;
			set
			{
				base.ForeColor = value;
				if (this.editor != null)
					this.editor.ForeColor = value;
			}
		}

		/// <summary> The inner control that shows and edits the value. </summary>
		protected Control Editor => this.editor;

		protected override Size DefaultSize => new Size(100, 21);

		/// <summary> Puts the inner control into the editor, beside the buttons. </summary>
		protected void SetEditor(Control control)
		{
			this.editor = control;
			control.Dock = DockStyle.Fill;
			control.KeyDown += (s, e) => this.OnKeyDown(e);
			control.KeyUp += (s, e) => this.OnKeyUp(e);
			control.KeyPress += (s, e) => this.OnKeyPress(e);
			control.DoubleClick += (s, e) => this.OnDoubleClick(e);
			this.Controls.Add(control);
			control.BringToFront();
			this.AppearanceChanged(this, EventArgs.Empty);
		}

		protected virtual void OnReadOnlyChanged()
		{
		}

		protected virtual void OnValueChanged(EventArgs e)
		{
			this.ValueChanged?.Invoke(this, e);
		}

		internal void RaiseEditorButtonClick(EditorButtonBase button)
		{
			this.EditorButtonClick?.Invoke(this, new EditorButtonEventArgs(button, this));
		}

		/// <summary> Shows the buttons of ButtonsRight at the right side, the first one rightmost. </summary>
		internal void LayoutButtons()
		{
			this.SuspendLayout();
			foreach (EditorButtonBase button in this.buttonsRight)
			{
				if (button.Control.Parent != this)
					this.Controls.Add(button.Control);
				button.Control.BringToFront();
			}
			this.editor?.BringToFront();
			this.ResumeLayout();
		}

		private void AppearanceChanged(object sender, EventArgs e)
		{
			if (this.editor != null)
				this.appearance.ApplyColors(this.editor, ref this.foreSet, ref this.backSet);
		}

		public void BeginInit()
		{
			this.SuspendLayout();
		}

		public void EndInit()
		{
			this.ResumeLayout();
		}
	}
}
