/*
 * Shows the POS tester dialog and, on OK, builds an account request dated today and posts it.
 * Selected type 0 (Transaction) sends document type 1 with order 1 and the amount as both amount
 * and balance through ExecuteAccountRequest, then posts the returned request. Any other type sends
 * document type 0 for the customer through ResolveAccountRequest and posts that same object.
 */
using MELDADEX.AR.AddIn;
using MELDADEX.RMS.AR.Forms;
using System;

internal static class PosTransactionRunner
{
    public static void PostPosTransaction(ModuleContext context)
    {
        recAccountRequest lrecTransaction;
        recAccountRequest lrecLedger;

        using (var frmForm = new frmPOSTester(context))
        {
            if (frmForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var documentType = frmForm.DocumentType;
                if(documentType == 0)
                {
                    lrecTransaction = new recAccountRequest();
                    lrecTransaction.PostingDate = DateTime.Today;
                    lrecTransaction.DocumentType = 1;
                    lrecTransaction.OrderID = 1;
                    lrecTransaction.CustomerID = frmForm.CustomerID;
                    lrecTransaction.Amount = frmForm.Amount;
                    lrecTransaction.Balance = frmForm.Amount;

                    // The reassignment matters: PostTransaction receives the request that
                    // ExecuteAccountRequest returns, not the one built here.
                    lrecTransaction = posExecute.ExecuteAccountRequest(context, lrecTransaction);
                    posExecute.PostTransaction(context, lrecTransaction);
                }
                else
                {
                    lrecLedger = new recAccountRequest();
                    lrecLedger.PostingDate = DateTime.Today;
                    lrecLedger.DocumentType = 0;
                    lrecLedger.CustomerID = frmForm.CustomerID;

                    // Any return value is ignored. PostTransaction receives lrecLedger itself.
                    posExecute.ResolveAccountRequest(context, lrecLedger);
                    posExecute.PostTransaction(context, lrecLedger);
                }
            }
        }
    }
}
