/*
 * Delivers a batch of account statements on a background worker, either printing them or e-mailing
 * them, and counts the successful deliveries for each method. Print walks the records returned by
 * the business object, reports progress, and hands each record to PrintSingle. PrintSingle
 * generates the statement data, picks the delivery channel, and on an error asks the user to
 * abort, ignore or retry. The e-mail settings are read once and kept in a static field that later
 * calls share.
 */
namespace MELDADEX.RMS.AR.Forms
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    internal static class exePrintStatement
    {
        /// <summary>
        /// Filled on the first e-mailed statement. If the read returns null, it stays null and is
        /// read again on the next mail.
        /// </summary>
        private static APP.DB.EmailSettings emailSettings;

        /// <summary>
        /// Returns null when cancelled. Otherwise Item1 is the number of records fetched, including
        /// skipped or failed ones, and Item2 counts only successful deliveries per method.
        /// </summary>
        public static Tuple<int, Dictionary<MELDADEX.AR.DB.StatementDeliveryMethod, int>> Print(APP.PR.ReportingManager RM, StatementManager STM, MELDADEX.RMS.AR.BO.paPrintStatement BO, BackgroundWorker worker)
        {
            if (RM == null || STM == null || BO == null || worker == null) throw new ArgumentNullException();
            var recs = BO.GetStatements();
            var result = new Tuple<int, Dictionary<MELDADEX.AR.DB.StatementDeliveryMethod, int>>
            (
                recs == null ? 0 : recs.Length,
                new Dictionary<MELDADEX.AR.DB.StatementDeliveryMethod, int>
                {
                    [MELDADEX.AR.DB.StatementDeliveryMethod.DeliveryMail] = 0,
                    [MELDADEX.AR.DB.StatementDeliveryMethod.DeliveryPost] = 0
                }
            );
            var count = recs?.Length ?? 0;
            int percent, reported = 0;
            for (int index = 0; index < count; index++)
            {
                if (worker.CancellationPending) return null;
                // Integer percent of records started, so with 3 records the steps are 0, 33 and
                // 66. 0 is never reported because reported starts at 0, and 100 is sent after the
                // loop.
                percent = 100 * index / count;
                if (reported != percent)
                {
                    reported = percent;
                    worker.ReportProgress(reported);
                }
                var printed = PrintSingle(RM, STM, BO, recs[index]);
                // The counts stay unchanged on a null result (no data, unknown method, ignored
                // error) or a false one (a mail with no address).
                if (printed?.Item2 == true)
                {
                    result.Item2[printed.Item1]++;
                }
            }
            worker.ReportProgress(100);
            return result;
        }
        private static Tuple<MELDADEX.AR.DB.StatementDeliveryMethod, bool> PrintSingle(APP.PR.ReportingManager RM, StatementManager STM, MELDADEX.RMS.AR.BO.paPrintStatement BO, MELDADEX.AR.DB.recAccountStatement rec)
        {
            const string EMAIL_SUBJECT_FORMAT = "Statement at {0:d}";
            var filter = new MELDADEX.AR.BO.datPrintStatement
            {
                Mode = (MELDADEX.AR.BO.StatementPrintMode)(-1),
                Number = rec.Number,
                StartingDate = rec.StartingDate,
                ClosingDate = rec.ClosingDate
            };
            // The data and report are built once, outside the retry loop, so failures here get no
            // abort/retry prompt and go straight to the caller.
            var data = STM.Generate(filter, rec.AccountID, rec.StatementType);
            if (data == null) return null;
            var rs = STM.GetReport(rec.StatementType);
            Func<bool> printed = () =>
            {
                RM.Print(rs, data, null, false);
                BO.MarkStatement(rec);
                return true;
            };
            Func<bool> mailed = () =>
            {
                // Without an address the statement is neither sent nor marked, and it counts as
                // undelivered.
                if (string.IsNullOrEmpty(rec.StatementAddress)) return false;
                var subject = string.Format(EMAIL_SUBJECT_FORMAT, rec.ClosingDate);
                string message = null;
                if (emailSettings == null) emailSettings = MELDADEX.APP.DB.ConfigCommand.ReadEmailSettings();
                if (emailSettings != null)
                {
                    if (!string.IsNullOrEmpty(emailSettings.Subject))
                    {
                        subject = emailSettings.Subject;
                        // A configured subject replaces the default, and its <ClosingDate> token
                        // becomes the closing date in short date form.
                        if (subject.Contains("<ClosingDate>")) subject = subject.Replace("<ClosingDate>", string.Format("{0:d}", rec.ClosingDate));
                    }
                    if (!string.IsNullOrEmpty(emailSettings.MessageBody)) message = emailSettings.MessageBody;
                    // With no configured body, message starts null, so the append yields just two
                    // line breaks followed by the signature.
                    if (!string.IsNullOrEmpty(emailSettings.Signature)) message += $"{Environment.NewLine}{Environment.NewLine}{emailSettings.Signature}";
                }
                // The attachment name is the statement table name followed by the closing date as
                // eight digits: year, then month, then day.
                RM.SendMail(rs, data, null, rec.StatementAddress, subject, message, $"{MELDADEX.AR.Common.rhAccountStatement.TableName}{rec.ClosingDate:yyyyMMdd}", BO.CH.Communication.Smtp, BO.CH.Statement.EMail.From);
                BO.MarkStatement(rec);
                return true;
            };
            while (true)
            {
                try
                {
                    // A batch-wide Mail or Post choice overrides each record's own preference. Any
                    // other value defers to the record, and a record with neither method gets
                    // null.
                    switch (BO.DeliveryMethod)
                    {
                        case MELDADEX.AR.DB.StatementDeliveryMethod.DeliveryMail:
                            return new Tuple<MELDADEX.AR.DB.StatementDeliveryMethod, bool>(MELDADEX.AR.DB.StatementDeliveryMethod.DeliveryMail, mailed());
                        case MELDADEX.AR.DB.StatementDeliveryMethod.DeliveryPost:
                            return new Tuple<MELDADEX.AR.DB.StatementDeliveryMethod, bool>(MELDADEX.AR.DB.StatementDeliveryMethod.DeliveryPost, printed());
                        default:
                            switch (rec.StatementDelivery)
                            {
                                case MELDADEX.AR.DB.StatementDeliveryMethod.DeliveryMail:
                                    return new Tuple<MELDADEX.AR.DB.StatementDeliveryMethod, bool>(MELDADEX.AR.DB.StatementDeliveryMethod.DeliveryMail, mailed());
                                case MELDADEX.AR.DB.StatementDeliveryMethod.DeliveryPost:
                                    return new Tuple<MELDADEX.AR.DB.StatementDeliveryMethod, bool>(MELDADEX.AR.DB.StatementDeliveryMethod.DeliveryPost, printed());
                                default:
                                    return null;
                            }
                    }
                }
                catch (Exception exc)
                {
                    // Abort raises CancelException, which leaves Print and ends the whole batch.
                    // Ignore skips this record, and any other answer runs the delivery switch
                    // again.
                    switch (MELDADEX.APP.Forms.Dialog.HandleErrorAbortRetry(exc.Message))
                    {
                        case System.Windows.Forms.DialogResult.Abort:
                            throw new APP.Core.CancelException();
                        case System.Windows.Forms.DialogResult.Ignore:
                            return null;
                        default:
                            continue;
                    }
                }
            }
        }
    }
}
