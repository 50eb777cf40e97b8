/*
 * Shows the payment lines of an account journal in an editable grid, with the read-only total
 * amount and balance beside it. Init stores the context and journal and sets up the grid manager.
 * Open takes the payment collection from a journal record. Calculate binds that collection to the
 * grid on its first call, then recalculates it and copies Amount and Balance into the two editors.
 * The Add and Delete buttons change the same collection through the grid, and the layout event
 * sets captions and masks for the shown columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using MELDADEX.APP.Core;
using MELDADEX.APP.DB;
using MELDADEX.APP.Forms;
using MELDADEX.APP.Resources;
using MELDADEX.APP.BO;

using MELDADEX.RMS.AR.BO;
using MELDADEX.AR.DB;
using MELDADEX.AR.Common;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinMaskedEdit;

using Nullable = Infragistics.Win.UltraWinGrid.Nullable;

namespace MELDADEX.RMS.AR.Forms
{
   public partial class ctlPaymentProfile : UserControl
   {
      /// <summary>
      /// Key passed to listGrid.Config.Load to fetch this grid's saved configuration.
      /// </summary>
      public const int FORM_ID = 101113036;

      #region Private Properties ..............................................

      private ModuleContext CTX;
      private boAccountJournal BO;
      private bocAccountJournalPayment BOC;
      /// <summary>
      /// Set by the first Calculate so the grid configuration is loaded and bs is bound only once.
      /// </summary>
      private bool _Loaded = false;

      #endregion

      #region Construction and Initiation .....................................

      public ctlPaymentProfile()
      {
         InitializeComponent();

         listGrid.EnableUpdate(true);
         
         listGrid.KeyNavigation = true;
         listGrid.DataErrorInfo = SupportDataErrorInfo.CellsOnly;
         // Cell edits reach the bound list when the active cell changes or the grid loses focus,
         // not on each keystroke.
         listGrid.Grid.UpdateMode = UpdateMode.OnCellChangeOrLostFocus;
      }

      /// <summary>
      /// BO must be set before the grid raises its layout event, because listGrid_InitializeLayout
      /// reads the rounding setting from it.
      /// </summary>
      public void Init(ModuleContext CTX, boAccountJournal BO)
      {
         this.CTX = CTX;
         this.BO = BO;

         // GridLayout is handed to the manager as a callback that builds the default column
         // layout.
         listGrid.CreateManager(CTX, GridLayout);

         string mask = FormHelper.GetCurrencyMask();

         numAmount.MaskInput = mask;
         numBalance.MaskInput = mask;
      }

      /// <summary>
      /// Must run before the first Calculate, which dereferences BOC and binds its List.
      /// </summary>
      public void Open(borAccountJournal BOR)
      {
         BOC = BOR.GetPayment();
      }
      

      #endregion
      
      #region Calculations ....................................................

      /// <summary>
      /// Later calls only recalculate, so bs stays bound to the List that BOC held on the first
      /// call.
      /// </summary>
      public void Calculate()
      {
         if (!_Loaded)
         {
            listGrid.Config.Load(FORM_ID);
            bs.DataSource = BOC.List;
            _Loaded = true;
         }

         BOC.Calculate();
         numAmount.Value = BOC.Amount;
         numBalance.Value = BOC.Balance;
      }

      /// <summary>
      /// Refreshes only the balance editor and does not call BOC.Calculate, so the amount editor
      /// keeps its last value.
      /// </summary>
      public void BalanceChanged()
      {
         numBalance.Value = BOC.Balance;
      }

      #endregion
      
      #region Layout and Content ..............................................

      private void listGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
      {
         // Extended selection lets the user select several rows, which cmdDelete_Click removes
         // together.
         e.Layout.Override.SelectTypeRow = SelectType.Extended;

         // The amount rounding setting drives both the edit mask and the display format of the
         // Amount column.
         byte rounding = BO.CH.CoreSettings.General.Rounding.Amount;
         string amountMask = FormHelper.GetDoubleMask(rounding);
         string amountFormat = FormHelper.GetCurrencyFormat(rounding);

         // Columns not named below are hidden and kept out of the column chooser, so only these
         // five are shown.
         foreach (UltraGridColumn column in e.Layout.Bands[0].Columns)
         {
            switch (column.Key)
            {
               case Field.Reference:            
                  column.Header.Caption = rhAccountJournal.Field.Reference;
                  // A cleared cell is stored as an empty string rather than null.
                  column.Nullable = Nullable.EmptyString;
                  break;

               case Field.Description:
                  column.Header.Caption = rhAccountJournal.Field.Description;
                  column.Nullable = Nullable.EmptyString;
                  break;

               case Field.Amount:
                  column.Header.Caption = rhAccountJournal.Field.Amount;
                  column.CellAppearance.TextHAlign = HAlign.Right;
                  column.Nullable = Nullable.Nothing;
                  column.Format = amountFormat;
                  column.MaskInput = amountMask;
                  column.MaskDisplayMode = MaskMode.Raw;
                  column.PromptChar = FormHelper.PROMPT_CHAR;
                  break;

               case Field.AmountPCT:
                  column.Header.Caption = rhAccountJournal.Field.AmountPCT;
                  column.CellAppearance.TextHAlign = HAlign.Right;
                  column.Nullable = Nullable.Nothing;
                  column.MaskInput = FormHelper.GetPercentMask(3, 2);
                  column.MaskDisplayMode = MaskMode.Raw;
                  column.PromptChar = FormHelper.PROMPT_CHAR;
                  break;

               case Field.DueDate:
                  column.Header.Caption = rhAccountJournal.Field.DueDate;
                  column.Style = ColumnStyle.Date;
                  break;

               default:
                  column.Hidden = true;
                  column.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                  break;
            }
         }
      }

      /// <summary>
      /// Default layout: columns appear in this order with these widths in pixels.
      /// </summary>
      private rrListLayout GridLayout(int ID)
      {
         rrListLayout layout = new rrListLayout();
         rrGridBand band = layout.AddBand();

         band.AddColumn(Field.DueDate, 80, true, false, false);
         band.AddColumn(Field.Reference, 100, true, true, false);
         band.AddColumn(Field.Description, 200, true, true, false);
         band.AddColumn(Field.Amount, 80, true, false, false);
         band.AddColumn(Field.AmountPCT, 80, true, false, false);

         return layout;
      }

      #endregion

      #region Command Interface ...............................................

      private void cmdDelete_Click(object sender, EventArgs e)
      {
         try
         {
            // DeleteRows acts on the grid's rows; any exception is shown through
            // Dialog.HandleError instead of escaping the click handler.
            listGrid.DeleteRows();
         }
         catch (Exception ex)
         {
            Dialog.HandleError(this, ex);
         }
      }

      private void cmdAdd_Click(object sender, EventArgs e)
      {
         try
         {
            // BOC.Add creates the new payment, and its ID is used to make the new row the active
            // row in the grid.
            listGrid.ActivateRowByKey(BOC.Add().ID);
         }
         catch (Exception ex)
         {
            Dialog.HandleError(this, ex);
         }
      }

      #endregion
   }
}
