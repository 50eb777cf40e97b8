/*
 * Describes one statement dataset using three values given to its constructor. The key is exposed
 * as ID and the code as Name. The report key looks up the report descriptor, and each call to
 * CreateGenerator builds a new generator.
 */
using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Forms;

using MELDADEX.AR.BO;
using MELDADEX.AR.Common;

using MELDADEX.RMS.AR.BO;

/// <summary>
/// Dataset for standard sales statement
/// </summary>
class StatementDataset : IStatementDataset
{
    private int _CKey;
    private string _Code;
    private int _ReptKey;

    #region IStatementDataset Members

    /// <summary>
    /// Only the three values are stored; the context argument is not kept.
    /// </summary>
    public StatementDataset(IModuleContext context, int CKey, string Code, int ReptKey)
    {
        _CKey = CKey;
        _Code = Code;
        _ReptKey = ReptKey;
    }


    public int ID
    {
        get { return _CKey; }
    }

    public string Name
    {
        get { return _Code; }
    }

    public ReportDescriptor GetReport()
    {
        return ResArReport.Get(_ReptKey);
    }

    public IStatementGenerator CreateGenerator(IBusinessContext ctx, string data)
    {
        // The data string is not passed on; each call returns a fresh generator built on the
        // business context.
        return new roStatementBase(ctx);
    }

    #endregion
}
