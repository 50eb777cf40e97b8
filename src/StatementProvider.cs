/*
 * Maps a statement type number to a statement dataset, then to a cached generator or a report
 * layout for that dataset. The constructor builds a dataset table keyed by dataset ID. Entry 0 is
 * the built-in standard statement, and each module that exposes a statement manager adds its own
 * datasets to the table. Generate and GetReportSource both resolve type 0 to the default type from
 * the account settings. They then look the type up and pick its dataset, falling back to dataset 0
 * when the type is null.
 */
using System; using System.Collections.Generic; using System.Linq; using System.Text; using MELDADEX.APP.BO; using MELDADEX.APP.Common; using MELDADEX.APP.Forms; using MELDADEX.AR.BO; using MELDADEX.AR.Common; using MELDADEX.RMS.AR.BO; using MELDADEX.APP.PR; using MELDADEX.RMS.AR.Forms;

/// <summary>
/// Provides the statement datasets, generators and report layouts for each statement type.
/// </summary>
internal class StatementProvider
{
	private IBusinessContext mbc;
	private Dictionary<int, IStatementGenerator> mGenerators;
	/// <summary>
	/// Keyed by dataset ID and kept sorted by that key; filled once in the constructor.
	/// </summary>
	private SortedList<int, IStatementDataset> mDatasets;
	private loStatementType mTypes;
	private int mDefaultType;

	internal StatementProvider(IModuleContext context)
	{
		mGenerators = new Dictionary<int, IStatementGenerator>();
		// Runs before context is dereferenced, so a null context raises ArgumentNullException from
		// LoadDatasets rather than a NullReferenceException on the next line.
		mDatasets = LoadDatasets(context);
		mbc = context.Context;
		mTypes = mbc.Dictionary.Get<loStatementType>();
		mDefaultType = mbc.Storage.Get<AccountSettings>().StatementType;
	}

	public object Generate(datPrintStatement data, int accountID, int statementType)
	{
		if (data == null) throw new ArgumentNullException("data");
		IStatementGenerator generator = GetGenerator(statementType);
		if (generator == null)
			return null;
		// A null result means the statement type resolved to no registered dataset.
		return generator.Generate(data, accountID);
	}

	public IStatementGenerator GetGenerator(int statementType)
	{
		if (statementType == 0) statementType = mDefaultType;
		lorStatementType type = mTypes[statementType];
		IStatementDataset dataset = FindDataset(type);
		if (dataset == null)
			return null;
		IStatementGenerator generator;
		// Generators are cached per dataset ID, not per statement type, so two types sharing a
		// dataset get the generator built with the options of whichever type asked first.
		mGenerators.TryGetValue(dataset.ID, out generator);
		if (generator == null)
		{
			generator = dataset.CreateGenerator(mbc, type == null ? null : type.Options);
			mGenerators[dataset.ID] = generator;
		}
		return generator;
	}

	public IReportSource GetReportSource(int statementType)
	{
		if (statementType == 0) statementType = mDefaultType;
		lorStatementType type = mTypes[statementType];
		IStatementDataset dataset = FindDataset(type);
		if (dataset == null)
			return null;
		// A non-empty template on the statement type replaces the dataset's own report layout.
		if (type != null && !string.IsNullOrEmpty(type.Template))
			return new InlineReportSource(type.Template);
		return new InlineReportSource(dataset.GetReport());
	}

	private IStatementDataset FindDataset(lorStatementType type)
	{
		IStatementDataset dataset;
		// A null type uses key 0, the standard dataset; an unregistered DataSet ID leaves dataset
		// null.
		mDatasets.TryGetValue(type != null ? type.DataSet : 0, out dataset);
		return dataset;
	}

	private static SortedList<int, IStatementDataset> LoadDatasets(IModuleContext context)
	{
		if (context == null) throw new ArgumentNullException("context");
		SortedList<int, IStatementDataset> datasets = new SortedList<int, IStatementDataset>();
		// Added first, so a module that registers a dataset with ID 0 replaces the standard one.
		datasets[0] = new StatementDataset(context, 0, ResArText.Text("STATEMENT_Standard"), ResArReport.STATEMENT);
		foreach (IModuleContext module in context.Manager)
		{
			IStatementManager manager = module.QueryInterface<IStatementManager>();
			if (manager == null)
				continue;
			IStatementDataset[] registered = manager.Register();
			if (registered == null)
				continue;
			foreach (IStatementDataset dataset in registered)
				datasets[dataset.ID] = dataset;
		}
		return datasets;
	}

	/// <summary>
	/// Builds a fresh table on each call and returns the datasets in ascending ID order.
	/// </summary>
	public static IStatementDataset[] GetDatasets(IModuleContext context)
	{
		return LoadDatasets(context).Values.ToArray();
	}
}
