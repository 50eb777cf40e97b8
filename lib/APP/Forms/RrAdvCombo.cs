using System;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

namespace MELDADEX.APP.Forms
{
	/// <summary>
	/// A lookup combo of a card: a drop-down grid of a lookup list (rows with Code) bound to a
	/// code field of the record (AddBinding). The form fills it when it is first needed (LoadList)
	/// and lays out its columns (InitializeLayout); both are raised with the combo as sender.
	/// </summary>
	public class RrAdvCombo : Control
	{
		readonly UltraCombo combo;
		bool listLoaded;

		public RrAdvCombo()
		{
			combo = new UltraCombo();
			combo.Dock			= DockStyle.Fill;
			combo.ValueMember	= "Code";
			combo.DisplayMember	= "Code";
			combo.InitializeLayout += (s, e) =>
			{
				if (InitializeLayout != null) InitializeLayout(this, e);
			};
			combo.Enter += delegate { EnsureList(); };
			Controls.Add(combo);
			Size = new System.Drawing.Size(150, 21);
		}

		/// <summary>The drop-down grid itself.</summary>
		public UltraCombo Combo
		{
			get { return combo; }
		}

		/// <summary>The lookup rows (set by the LoadList handler).</summary>
		public object DataSource
		{
			get { return combo.DataSource; }
			set
			{
				listLoaded = true;
				combo.DataSource = value;
			}
		}

		public bool ReadOnly
		{
			get { return combo.ReadOnly; }
			set { combo.ReadOnly = value; }
		}

		public event InitializeLayoutEventHandler InitializeLayout;

		/// <summary>Raised once, when the combo first needs its rows.</summary>
		public event EventHandler LoadList;

		/// <summary>Binds the combo's value to a code field of the record.</summary>
		public void AddBinding(BindingSource source, string field)
		{
			combo.DataBindings.Add("Value", source, field, true, DataSourceUpdateMode.OnPropertyChanged);
		}

		void EnsureList()
		{
			if (listLoaded || LoadList == null) return;
			listLoaded = true;
			try
			{
				LoadList(this, EventArgs.Empty);
			}
			catch (Exception ex)
			{
				listLoaded = false;
				Dialog.HandleError(this, ex);
			}
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			EnsureList();
		}
	}
}
