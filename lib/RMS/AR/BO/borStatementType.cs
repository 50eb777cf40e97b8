using System;

using MELDADEX.APP.BO;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// A statement type (AR_StatementType): code, name, the dataset that fills its statements, the
	/// generator's options and the designed template. A row of the statement type list keeps a
	/// template change at once (the list's design, import and restore tools have no save step);
	/// a record of the card keeps it at Update.
	/// </summary>
	public class borStatementType : borLookupBase
	{
		static readonly string[] FIELDS = { "Code", "Name", "Inactive", "DataSet", "Options", "Template" };

		string template;

		public borStatementType(BusinessContext context)
			: base(context)
		{
		}

		protected override string TableName
		{
			get { return "AR_StatementType"; }
		}

		protected override string[] Fields
		{
			get { return FIELDS; }
		}

		/// <summary>The datasets the list knows (boStatementTypeList.LoadDataset).</summary>
		internal IStatementDataset[] Datasets { get; set; }

		/// <summary>Set for a row of the list: a template change is stored at once.</summary>
		internal bool ListRow { get; set; }

		/// <summary>The dataset's ID (0 is the standard statement).</summary>
		public int DataSet { get; set; }

		/// <summary>The options text handed to the dataset's generator.</summary>
		public string Options { get; set; }

		/// <summary>The designed template; null for the dataset's standard report.</summary>
		public string Template
		{
			get { return template; }
			set
			{
				template = string.IsNullOrEmpty(value) ? null : value;
				if (ListRow && ID != 0)
					DB.Execute("UPDATE AR_StatementType SET [Template] = @p0 WHERE [ID] = @p1", template, ID);
			}
		}

		/// <summary>Whether the type has a designed template of its own.</summary>
		public bool Customized
		{
			get { return !string.IsNullOrEmpty(template); }
		}

		/// <summary>The type's dataset, or null when no dataset of that ID is known.</summary>
		public IStatementDataset GetDataset()
		{
			if (Datasets == null)
				return null;
			return Array.Find(Datasets, ds => ds != null && ds.ID == DataSet);
		}

		protected override void Validate()
		{
			base.Validate();
			if (DataSet < 0)
				throw new MELDADEX.APP.Core.ValidationException("The dataset is not valid.");
		}
	}
}
