using System;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolbars;

using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.AR.BO;

namespace MELDADEX.APP.Forms
{
	/// <summary>
	/// A card of one record of a list. OpenRecord(action, ID) and OpenCurrent(action) (the active
	/// row of RecordList) load it through the form's InitRecord; the save tools store it through
	/// SaveRecord and read the list again; FIRST, PREV, NEXT and LAST step through the list's rows.
	/// A card opened to view, or for a user who may only look, is read-only.
	/// </summary>
	public class frmBaseCardRec : frmBaseCard
	{
		protected ButtonTool		btnRecCopy;
		protected ButtonTool		btnRecPrint;
		protected BindingSrcExt		_bindExt;

		bool readOnly;

		public frmBaseCardRec()
		{
			InitCardRec();
		}

		public frmBaseCardRec(IModuleContext context)
			: base(context)
		{
			InitCardRec();
		}

		void InitCardRec()
		{
			btnRecCopy			= (ButtonTool)ToolBar.Tools["RecCopy"];
			btnRecPrint			= (ButtonTool)ToolBar.Tools["RecPrint"];
			_bindExt			= new BindingSrcExt(recSource);
			_bindExt.ChangeNotification = true;
			ChangeTrackHelper	= new ChangeTrackHelper(pnlCard, recSource);
			Action				= CardFormAction.Edit;
			Mode				= CardFormMode.Normal;
		}

		#region Properties

		/// <summary>The action the card was opened with.</summary>
		public CardFormAction Action { get; private set; }

		/// <summary>ReadOnly: the card only shows and edits existing records (no new, no copy).</summary>
		public CardFormMode Mode { get; set; }

		/// <summary>The list the card was opened from (its rows are stepped and read again).</summary>
		public frmBaseListView RecordList { get; set; }

		public ChangeTrackHelper ChangeTrackHelper { get; private set; }

		/// <summary>The ID of the record shown (0: none, or a new one not yet saved).</summary>
		protected virtual int RecordID
		{
			get { return 0; }
		}

		/// <summary>Whether the record was changed since it was loaded.</summary>
		protected virtual bool HasChanges
		{
			get { return ChangeTrackHelper.HasChanges; }
		}

		/// <summary>Whether the user may do this to the card's records.</summary>
		protected virtual bool AccessOK(AccessTokenType access)
		{
			return access == AccessTokenType.MenuAccess || !IsViewOnly;
		}

		#endregion

		#region Open

		/// <summary>Opens the card on a new record.</summary>
		public bool OpenRecord(CardFormAction action)
		{
			return OpenRecord(action, 0);
		}

		/// <summary>
		/// Opens the card on the record with this ID (with the add action: a new record, a copy
		/// of that record when ID is not 0).
		/// </summary>
		public bool OpenRecord(CardFormAction action, int ID)
		{
			try
			{
				using (new WaitCursor())
				{
					Action = action;
					ChangeTrackHelper.Suspend(true);
					bool opened = InitRecord(action, ID);
					ChangeTrackHelper.Suspend(false);
					ChangeTrackHelper.Reset();
					return opened;
				}
			}
			catch (Exception ex)
			{
				ChangeTrackHelper.Suspend(false);
				Dialog.HandleError(this, ex);
				return false;
			}
		}

		/// <summary>Opens the card on the active row of RecordList.</summary>
		public bool OpenCurrent(CardFormAction action)
		{
			int ID = CurrentListID();
			if (ID == 0 && action != CardFormAction.Add) return false;
			return OpenRecord(action, ID);
		}

		int CurrentListID()
		{
			if (RecordList == null) return 0;
			var record = RecordList.ActiveDataRowObject as IRecord;
			return record == null ? 0 : record.ID;
		}

		/// <summary>
		/// Loads the record (the forms override it, load their record, then call the base): the
		/// base sets the mode and the tools for the action.
		/// </summary>
		protected virtual bool InitRecord(CardFormAction action, int ID)
		{
			Action = action;
			bool add = action == CardFormAction.Add;
			bool locked = action == CardFormAction.View || action == CardFormAction.EditReadOnly
				|| !AccessOK(add ? AccessTokenType.Create : AccessTokenType.Write);
			InitMode(locked);

			bool list = RecordList != null && !add;
			foreach (string key in new[] { "FIRST", "PREV", "NEXT", "LAST" })
				ToolBar.Tools[key].SharedProps.Enabled = list;
			bool single = Mode == CardFormMode.ReadOnly;
			ToolBar.Tools["SAVE2"].SharedProps.Visible = !single;
			btnRecCopy.SharedProps.Enabled = !add && !single && !locked;
			return true;
		}

		/// <summary>Sets the card read-only or editable: its fields and its save tools.</summary>
		protected virtual void InitMode(bool readOnly)
		{
			this.readOnly = readOnly;
			SetFieldsReadOnly(pnlCard, false);
			if (readOnly) SetFieldsReadOnly(pnlCard, true);
			EnableSaveTools(!readOnly);
		}

		#endregion

		#region Save

		/// <summary>Stores the record (the forms override it); action is the save tool's number.</summary>
		protected virtual bool SaveRecord(int action)
		{
			return true;
		}

		bool Save(int action)
		{
			if (readOnly) return false;
			try
			{
				Validate();
				recSource.EndEdit();
				using (new WaitCursor())
				{
					if (!SaveRecord(action)) return false;
				}
				ChangeTrackHelper.Reset();
				if (RecordList != null) RecordList.RefreshData(RecordID);
				return true;
			}
			catch (Exception ex)
			{
				Dialog.HandleError(this, ex);
				return false;
			}
		}

		/// <summary>Asks to save the changes; false when the user cancels.</summary>
		bool SaveChanges()
		{
			if (readOnly || !HasChanges) return true;
			switch (MessageBox.Show(this, "Save the changes?", Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
			{
				case DialogResult.Yes:		return Save(3);
				case DialogResult.No:		ChangeTrackHelper.Reset(); return true;
				default:					return false;
			}
		}

		#endregion

		#region Toolbar

		protected override void ToolbarClicked(ToolClickEventArgs e)
		{
			string key = e.Tool.Key.ToUpperInvariant();
			switch (key)
			{
				case "SAVE1":
					if (Save(1))
					{
						DialogResult = DialogResult.OK;
						if (!Modal) Close();
					}
					break;
				case "SAVE2":
					if (Save(2)) OpenRecord(CardFormAction.Add, 0);
					break;
				case "SAVE3":
					if (Save(3) && RecordID != 0) OpenRecord(Action == CardFormAction.Add ? CardFormAction.Edit : Action, RecordID);
					break;
				case "FIRST":
				case "PREV":
				case "NEXT":
				case "LAST":
					if (RecordList == null || !SaveChanges()) break;
					RecordList.MoveRow(key);
					int ID = CurrentListID();
					if (ID != 0) OpenRecord(Action == CardFormAction.Add ? CardFormAction.Edit : Action, ID);
					break;
				case "RECCOPY":
					if (RecordID != 0 && SaveChanges()) OpenRecord(CardFormAction.Add, RecordID);
					break;
				case "REFRESH":
					if (RecordID != 0) OpenRecord(Action, RecordID);
					break;
				default:
					base.ToolbarClicked(e);
					break;
			}
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			if (DialogResult != DialogResult.OK && e.CloseReason == CloseReason.UserClosing && !SaveChanges())
				e.Cancel = true;
			base.OnFormClosing(e);
		}

		#endregion
	}
}
