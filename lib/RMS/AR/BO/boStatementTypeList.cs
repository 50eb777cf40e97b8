using System.Data;

using MELDADEX.APP.BO;
using MELDADEX.APP.Common;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>The statement types (AR_StatementType) with the datasets that can fill them.</summary>
	public class boStatementTypeList : boLookupList<borStatementType, borStatementTypeEditMode>
	{
		/// <summary>The right that covers the statement types (application 110).</summary>
		const string RIGHT = "90.80";

		IStatementDataset[] datasets = new IStatementDataset[0];

		public boStatementTypeList(BusinessContext context)
			: base(context, "AR_StatementType")
		{
		}

		/// <summary>The datasets a statement type can use, by ID.</summary>
		public IStatementDataset[] Datasets
		{
			get { return datasets; }
		}

		/// <summary>Takes the datasets (StatementProvider.GetDatasets) that the types refer to.</summary>
		public void LoadDataset(IStatementDataset[] list)
		{
			datasets = list ?? new IStatementDataset[0];
			foreach (borStatementType row in List)
				row.Datasets = datasets;
		}

		/// <summary>MenuAccess reads the types; any other kind (Design, Edit, ...) is refused to a view-only user.</summary>
		public bool AccessOK(AccessTokenType type)
		{
			return Context.Access == null || CH.AccessOK(RIGHT, type);
		}

		protected override borStatementType CreateRow(DataRow row)
		{
			borStatementType record = base.CreateRow(row);
			record.Datasets = datasets;
			record.ListRow = true;
			return record;
		}

		public override borStatementType Init()
		{
			borStatementType record = base.Init();
			record.Datasets = datasets;
			return record;
		}

		public override borStatementType Edit(int ID, borStatementTypeEditMode mode)
		{
			borStatementType record = base.Edit(ID, mode);
			if (record != null)
				record.Datasets = datasets;
			return record;
		}
	}
}
