/*
 * Sends each statement in a run to a printer or by e-mail and returns how many were delivered by
 * each method. PrintStatements walks the statement list on a BackgroundWorker, reports progress
 * and hands each statement to PrintStatement. PrintStatement generates the report data, takes the
 * delivery method from the run or from the statement, and marks the statement once delivery
 * succeeds. E-mail settings are read once and kept in a static field that every later run shares.
 * A failure opens an abort/retry/ignore prompt that can stop the run, repeat the statement or skip
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MELDADEX.APP.PR;
using MELDADEX.APP.Core;
using MELDADEX.APP.Forms;
using MELDADEX.AR.BO;
using MELDADEX.AR.Common;
using MELDADEX.AR.DB;
using MELDADEX.RMS.AR.BO;

/// <summary>
/// Delivers each statement in printParams by printing or e-mail and counts the successful
/// deliveries per method.
/// </summary>
internal static class StatementPrinting
{
    /// <summary>
    /// Filled on the first e-mail send and reused after that; while the read returns null, it is
    /// tried again on the next send.
    /// </summary>
    private static MELDADEX.APP.DB.EmailSettings _EmailSettings = null;

    /// <summary>
    /// Returns null when cancellation is requested. Otherwise Item1 is the number of statements and
    /// Item2 counts successful deliveries, with Print and Email keys present from the start. A
    /// CancelException from an Abort answer passes out of this method.
    /// </summary>
    public static Tuple<int, Dictionary<StatementDeliveryMethod, int>> PrintStatements(ReportingManager pm,
                                                                                     StatementProvider psm,
                                                                                     paPrintStatement printParams,
                                                                                     BackgroundWorker worker)
    {
        if (pm == null || psm == null || printParams == null || worker == null)
            throw new ArgumentNullException();

        var accounts = printParams.GetStatements();
        // With no statements Item1 is 0, so the loop never runs and the division below never sees
        // a zero count.
        var result = new Tuple<int, Dictionary<StatementDeliveryMethod, int>>(accounts == null ? 0 : accounts.Length,
                                                                              new Dictionary<StatementDeliveryMethod, int>
                                                                              {
                                                                                { StatementDeliveryMethod.Email, 0 },
                                                                                { StatementDeliveryMethod.Print, 0 }
                                                                              });
        int percent = 0, i = 0;
        while (i < result.Item1)
        {
            if (worker.CancellationPending)
                return null;

            // Progress is reported only when the whole percent changes. With 200 statements, i = 3
            // gives 1; i = 0 gives 0, which matches the starting value, so nothing is reported
            // before the first statement.
            int progress = i * 100 / result.Item1;
            if (progress != percent) { percent = progress; worker.ReportProgress(percent); }

            Tuple<StatementDeliveryMethod, bool> item = PrintStatement(pm, psm, printParams, accounts[i]);
            // A null result (no generated data, no delivery choice, or an ignored error) and a
            // false flag (e-mail with no address) are both left out of the counts. Item1 is only
            // ever Print or Email, so the key always exists.
            if ((item != null) && item.Item2)
            {
                result.Item2[item.Item1]++;
            }

            i++;
        }

        // Sent after the loop because the last value computed inside it stays below 100.
        worker.ReportProgress(100);

        return result;
    }

    /// <summary>
    /// Returns the chosen method with whether it delivered, or null when nothing was attempted.
    /// </summary>
    private static Tuple<StatementDeliveryMethod, bool> PrintStatement(ReportingManager pm,
                                                                       StatementProvider psm,
                                                                       paPrintStatement printParams,
                                                                       recAccountStatement statement)
    {
        var parameters = new datPrintStatement()
        {
            Mode = StatementPrintMode.Printer,
            Number = statement.Number,
            StartingDate = statement.StartingDate,
            ClosingDate = statement.ClosingDate
        };
        var adapter = psm.Generate(parameters, statement.AccountID, statement.StatementType);
        if (adapter == null)
            return null;

        Tuple<StatementDeliveryMethod, bool> result = null;
        var source = psm.GetReportSource(statement.StatementType);
        Func<bool> fnPrint = () =>
        {
            pm.Print(source, adapter, null, false);
            // Marked only after Print returns, so a statement whose printing or sending throws
            // stays unmarked; the e-mail path does the same.
            printParams.MarkStatement(statement);
            return true;
        };
        Func<bool> fnSend = () =>
        {
            // A missing address yields false, which counts as an undelivered e-mail rather than an
            // error.
            if (string.IsNullOrEmpty(statement.StatementAddress))
                return false;
            #region Subject & Message

            string subject = null, message = null;
            if (_EmailSettings == null)
                _EmailSettings = MELDADEX.APP.DB.ConfigCommand.ReadEmailSettings();

            if (_EmailSettings != null)
            {
                if (!string.IsNullOrEmpty(_EmailSettings.Subject))
                {
                    subject = _EmailSettings.Subject;
                    // The token is replaced with the closing date in the current culture's short
                    // date format.
                    if (subject.Contains("<ClosingDate>"))
                        subject = subject.Replace("<ClosingDate>", string.Format("{0:d}", statement.ClosingDate));
                }

                if (!string.IsNullOrEmpty(_EmailSettings.MessageBody))
                    message = _EmailSettings.MessageBody;
                // When the body is empty, the message starts with two line breaks before the
                // signature, because concatenating a null string adds nothing.
                if (!string.IsNullOrEmpty(_EmailSettings.Signature))
                    message = (message + Environment.NewLine + Environment.NewLine + _EmailSettings.Signature);
            }

            #endregion
            // Used when settings are missing or give no subject.
            if (string.IsNullOrEmpty(subject))
                subject = string.Format("Statement at {0:d}", statement.ClosingDate);

            // The seventh argument joins the statement table name with the closing date written as
            // eight digits: year, month, day.
            pm.SendMail(source, adapter, null, statement.StatementAddress, subject, message,
                        string.Format("{0}{1:yyyyMMdd}", rhAccountStatement.TableName, statement.ClosingDate),
                        printParams.CH.Communication.Smtp,
                        printParams.CH.Statement.EMail.From);
            printParams.MarkStatement(statement);
            return true;
        };
        try
        {
            // A Print or Email setting on the run overrides each statement. Any other value falls
            // back to the statement's own delivery choice, and if that is neither, nothing is sent
            // and null is returned.
            switch (printParams.DeliveryMethod)
            {
                case StatementDeliveryMethod.Print:
                    result = new Tuple<StatementDeliveryMethod, bool>(StatementDeliveryMethod.Print, fnPrint());
                    break;

                case StatementDeliveryMethod.Email:
                    result = new Tuple<StatementDeliveryMethod, bool>(StatementDeliveryMethod.Email, fnSend());
                    break;

                default:
                    switch (statement.StatementDelivery)
                    {
                        case StatementDeliveryMethod.Print:
                            result = new Tuple<StatementDeliveryMethod, bool>(StatementDeliveryMethod.Print, fnPrint());
                            break;

                        case StatementDeliveryMethod.Email:
                            result = new Tuple<StatementDeliveryMethod, bool>(StatementDeliveryMethod.Email, fnSend());
                            break;

                        default:
                            result = null;
                            break;
                    }

                    break;
            }
        }
        catch (Exception err)
        {
            // Abort stops the whole run and Retry tries this statement again. For any other
            // answer, result is still null, so this statement is not counted.
            switch (Dialog.HandleErrorAbortRetry(err.Message))
            {
                case DialogResult.Abort:
                    throw new CancelException();

                case DialogResult.Retry:
                    // Retry starts again from Generate, so the data is rebuilt; each further Retry
                    // answer adds one more level of recursion.
                    return PrintStatement(pm, psm, printParams, statement);

                case DialogResult.Ignore:
                    result = null;
                    break;
            }
        }

        return result;
    }
}
