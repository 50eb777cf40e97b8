using System;
using System.Data;

using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Core;
using MELDADEX.AR.AddIn;
using MELDADEX.AR.Common;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// An account group (AR_AccountGroup): the defaults that a new account of the group takes —
	/// credit limit and its check, how payments are applied, and the account manager, finance
	/// charge, payment terms, number series and statement type. The card picks those by code
	/// (ManagerCode, ...); the table keeps their IDs.
	/// </summary>
	public class borAccountGroup : borLookupBase
	{
		public const string TABLE_NAME = "AR_AccountGroup";

		const string STATEMENT_TYPE_TABLE = "AR_StatementType";

		static readonly string[] FIELDS = { "Code", "Name", "Inactive", "CreditLimit", "ApplicationMethod", "CreditLimitCheck",
			"ManagerID", "FinChargeID", "PayTermsID", "NumberSeriesID", "StatementTypeID" };

		public borAccountGroup(BusinessContext context)
			: base(context)
		{
		}

		public decimal					CreditLimit			{ get; set; }
		public AccountApplicationMethod	ApplicationMethod	{ get; set; }
		public AccountCreditLimitCheck	CreditLimitCheck	{ get; set; }

		public int ManagerID		{ get; set; }
		public int FinChargeID		{ get; set; }
		public int PayTermsID		{ get; set; }
		public int NumberSeriesID	{ get; set; }
		public int StatementTypeID	{ get; set; }

		public string ManagerCode		{ get; set; }
		public string FinChargeCode		{ get; set; }
		public string PayTermsCode		{ get; set; }
		public string NumberSeriesCode	{ get; set; }
		public string StatementTypeCode	{ get; set; }

		protected override string TableName
		{
			get { return TABLE_NAME; }
		}

		protected override string[] Fields
		{
			get { return FIELDS; }
		}

		/// <summary>The groups with the codes of their defaults (the list's rows and Read).</summary>
		internal static readonly string SELECT_SQL =
			"SELECT g.*, m.[Code] AS ManagerCode, f.[Code] AS FinChargeCode, p.[Code] AS PayTermsCode, n.[Code] AS NumberSeriesCode, s.[Code] AS StatementTypeCode" +
			" FROM " + TABLE_NAME + " g" +
			" LEFT JOIN " + borAccountManager.TABLE_NAME + " m ON m.[ID] = g.[ManagerID]" +
			" LEFT JOIN " + rhFinanceCharge.TableName + " f ON f.[ID] = g.[FinChargeID]" +
			" LEFT JOIN " + rhPaymentTerms.TableName + " p ON p.[ID] = g.[PayTermsID]" +
			" LEFT JOIN " + rhNumberSeries.TableName + " n ON n.[ID] = g.[NumberSeriesID]" +
			" LEFT JOIN " + STATEMENT_TYPE_TABLE + " s ON s.[ID] = g.[StatementTypeID]";

		public override bool Read(int id)
		{
			DataTable table = DB.Query(SELECT_SQL + " WHERE g.[ID] = @p0", id);
			if (table.Rows.Count == 0) return false;
			Load(table.Rows[0]);
			return true;
		}

		protected override void Validate()
		{
			base.Validate();
			if (CreditLimit < 0)
				throw new ValidationException("The credit limit cannot be negative.");
			if (!Enum.IsDefined(typeof(AccountApplicationMethod), ApplicationMethod))
				throw new ValidationException("Choose how payments are applied.");
			if (!Enum.IsDefined(typeof(AccountCreditLimitCheck), CreditLimitCheck))
				throw new ValidationException("Choose what the credit limit is checked against.");

			ManagerID		= Resolve(borAccountManager.TABLE_NAME, ManagerCode, "account manager");
			FinChargeID		= Resolve(rhFinanceCharge.TableName, FinChargeCode, "finance charge");
			PayTermsID		= Resolve(rhPaymentTerms.TableName, PayTermsCode, "payment terms");
			NumberSeriesID	= Resolve(rhNumberSeries.TableName, NumberSeriesCode, "number series");
			StatementTypeID	= Resolve(STATEMENT_TYPE_TABLE, StatementTypeCode, "statement type");
		}

		/// <summary>The ID of the code in the table; 0 for no code.</summary>
		int Resolve(string table, string code, string what)
		{
			code = (code ?? string.Empty).Trim();
			if (code.Length == 0) return 0;
			object id = DB.Scalar("SELECT [ID] FROM " + table + " WHERE [Code] = @p0", code);
			if (id == null)
				throw new ValidationException(string.Format("There is no {0} with the code \"{1}\".", what, code));
			return Convert.ToInt32(id);
		}
	}
}
