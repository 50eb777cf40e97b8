// Stands in for the Infragistics control Infragistics.Win.UltraWinGrid.UltraCombo: a text box whose drop-down is a grid of a list; the chosen row's ValueMember is the Value.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraCombo : UltraDropDownBase
	{
		private readonly TextBox textBox;
		private readonly Button dropButton;
		private readonly ToolStripDropDown dropDown;
		private object value;
		private bool readOnly;
		private bool showing;
		private AppearanceBase appearance;
		private bool foreSet;
		private bool backSet;

		public UltraCombo()
		{
			// The grid goes into the drop-down; the control itself shows the text and the drop button.
			this.Controls.Remove(this.View);
			this.View.Dock = DockStyle.None;
			this.View.BindingContext = new BindingContext();
			this.View.ReadOnly = true;
			this.View.MultiSelect = false;
			this.View.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.View.Size = new Size(400, 200);
			this.View.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) this.Choose(e.RowIndex); };
			this.View.KeyDown += this.ViewKeyDown;
			this.dropDown = new ToolStripDropDown { Padding = Padding.Empty };
			this.dropDown.Items.Add(new ToolStripControlHost(this.View) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = this.View.Size });

			this.textBox = new TextBox { Dock = DockStyle.Fill };
			this.textBox.TextChanged += (s, e) => this.OnTextChanged(e);
			this.textBox.KeyDown += this.TextBoxKeyDown;
			this.textBox.KeyUp += (s, e) => this.OnKeyUp(e);
			this.textBox.Validating += (s, e) => this.TakeText();
			this.dropButton = new Button { Dock = DockStyle.Right, Width = 20, TabStop = false, Text = "\u25BC", Font = new Font(FontFamily.GenericSansSerif, 6f) };
			this.dropButton.Click += (s, e) => this.ShowDropDown();
			this.Controls.Add(this.dropButton);
			this.Controls.Add(this.textBox);
			this.textBox.BringToFront();
			this.ListChanged += (s, e) => this.ShowValue();
			this.Appearance = new Infragistics.Win.Appearance();
		}

		/// <summary> Colours of the text. </summary>
		public AppearanceBase Appearance
		{
			get => this.appearance;
			set
			{
				this.appearance = AppearanceBase.Attach(this.appearance, value, this.AppearanceChanged);
				this.AppearanceChanged(this, EventArgs.Empty);
			}
		}

		private void AppearanceChanged(object sender, EventArgs e)
		{
			this.appearance.ApplyColors(this.textBox, ref this.foreSet, ref this.backSet);
		}

		/// <summary> Raised when the value changes. </summary>
		public event EventHandler ValueChanged;

		/// <summary> The ValueMember of the chosen row (null when none). </summary>
		public object Value
		{
			get => this.value;
			set
			{
				bool changed = !ValueListItem.SameValue(value, this.value);
				this.value = value is DBNull ? null : value;
				this.ShowValue();
				if (changed)
					this.ValueChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary> The DisplayMember of the chosen row; setting it chooses the row with that text. </summary>
		public override string Text
		{
			get => this.textBox.Text;
			set
			{
				this.textBox.Text = value;
				this.TakeText();
			}
		}

		/// <summary> The chosen row (null when none). </summary>
		private UltraGridRow SelectedRow
		{
			get
			{
				object item = this.FindItem(this.value);
				if (item == null)
					return null;
				foreach (UltraGridRow row in this.Rows)
					if (row.ListObject == item)
						return row;
				return null;
			}
		}

		public bool ReadOnly
		{
			get => this.readOnly;
			set
			{
				this.readOnly = value;
				this.textBox.ReadOnly = value;
				this.dropButton.Enabled = !value;
			}
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			this.textBox.Focus();
		}

		/// <summary> Shows the text of the chosen row. </summary>
		private void ShowValue()
		{
			this.showing = true;
			this.textBox.Text = this.value == null ? string.Empty : (this.TryGetText(this.value, out string text) ? text : Convert.ToString(this.value));
			this.showing = false;
		}

		/// <summary> Chooses the row whose text was typed (an empty text chooses none; an unknown one is undone). </summary>
		private void TakeText()
		{
			if (this.showing)
				return;
			string text = this.textBox.Text.Trim();
			if (text.Length == 0)
				this.Value = null;
			else if (this.TryGetValue(text, out object found))
				this.Value = found;
			else
				this.ShowValue();
		}

		private void ShowDropDown()
		{
			if (this.readOnly)
				return;
			UltraGridRow row = this.SelectedRow;
			if (row != null)
				this.ActiveRow = row;
			this.dropDown.Items[0].Size = this.View.Size = new Size(Math.Max(this.Width, 300), 200);
			this.dropDown.Show(this, new Point(0, this.Height));
			this.View.Focus();
		}

		private void Choose(int rowIndex)
		{
			this.dropDown.Close();
			this.Value = this.ItemValue(this.View.Rows[rowIndex].DataBoundItem);
			this.textBox.Focus();
		}

		private void TextBoxKeyDown(object sender, KeyEventArgs e)
		{
			this.OnKeyDown(e);
			if (!e.Handled && (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)))
			{
				this.ShowDropDown();
				e.Handled = true;
			}
		}

		private void ViewKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter && this.View.CurrentCell != null)
			{
				this.Choose(this.View.CurrentCell.RowIndex);
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Escape)
			{
				this.dropDown.Close();
				e.Handled = true;
			}
		}
	}
}
