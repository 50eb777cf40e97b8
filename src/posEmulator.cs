/*
 * Drives a test form that stands in for a point-of-sale terminal and pushes one request through
 * the posting calls: a sale on account for document type 0, otherwise a payment. Nothing is posted
 * unless the form closes with OK.
 */
namespace MELDADEX.RMS.AR.Forms
{
    using MELDADEX.AR.AddIn;
    using System;
    using System.Windows.Forms;

    internal static class posEmulator
    {
        public static void Run(ModuleContext CTX)
        {
            using (var frmPOSTester = new global::MELDADEX.RMS.AR.Forms.frmPOSTester(CTX))
            {
                if (frmPOSTester.ShowDialog() == DialogResult.OK)
                switch (frmPOSTester.DocumentType)
                {
                    case 0:
                        // A sale request opens with its balance equal to its amount. The record
                        // that TenderEnd returns replaces it, and that is the one posted.
                        var rec = new recAccountRequest();
                        rec.PostingDate = DateTime.Today;
                        rec.DocumentType = 1;
                        rec.OrderID = 1;
                        rec.CustomerID = frmPOSTester.CustomerID;
                        rec.Amount = frmPOSTester.Amount;
                        rec.Balance = frmPOSTester.Amount;
                        rec = posExecute.TenderEnd(CTX, rec);
                        posExecute.PostTransaction(CTX, rec);
                        break;
                    default:
                        // The payment carries only a date and a customer. Because ReceivePayment's
                        // result is not kept, only changes it makes to this object in place reach
                        // PostTransaction.
                        var pmt = new recAccountRequest();
                         pmt.PostingDate = DateTime.Today;
                        pmt.DocumentType = 0;
                        pmt.CustomerID = frmPOSTester.CustomerID;
                        posExecute.ReceivePayment(CTX, pmt);
                        posExecute.PostTransaction(CTX, pmt);
                        break;
                }
            }
        }
    }
}
