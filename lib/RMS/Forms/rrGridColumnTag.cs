using Infragistics.Win.UltraWinGrid;

using MELDADEX.RMS.AR.BO;

namespace MELDADEX.RMS.Forms
{
	/// <summary>
	/// Marks a worksheet column that is switched on and off (Activate): whether it can be edited
	/// when on, and whether it is hidden when off.
	/// </summary>
	public class rrGridColumnTag
	{
		public rrGridColumnTag(bool editable, bool hideInactive)
		{
			Editable		= editable;
			HideInactive	= hideInactive;
		}

		public bool Editable		{ get; private set; }
		public bool HideInactive	{ get; private set; }

		/// <summary>Switches a tagged column of the band on (editable) or off (greyed, or hidden).</summary>
		public static void Activate(UltraGridBand band, string key, bool active)
		{
			if (!band.Columns.Exists(key)) return;
			UltraGridColumn column = band.Columns[key];
			var tag = column.Tag as rrGridColumnTag;
			if (tag == null) return;
			column.CellActivation = active && tag.Editable ? Activation.AllowEdit : Activation.NoEdit;
			if (active) column.CellAppearance.ResetBackColor();
			else column.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
			if (tag.HideInactive) column.Hidden = !active;
		}
	}
}
