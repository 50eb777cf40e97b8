using System;
using System.Data;
using System.Globalization;

using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Core;

using MySqlConnector;

namespace MELDADEX.AR.Common
{
	/// <summary>
	/// A number series (NumberSeries): numbers are the prefix followed by the running number,
	/// padded with zeros to NoOfDigit digits; LastUsed is the last number given out.
	/// </summary>
	public class borNumberSeries : borLookupBase
	{
		static readonly string[] FIELDS = { "Code", "Name", "Inactive", "Prefix", "NoOfDigit", "LastUsed" };

		/// <summary>The longest number (prefix and digits) that a series may give.</summary>
		const int MAX_LENGTH = 20;

		public borNumberSeries(BusinessContext context)
			: base(context)
		{
			Prefix = string.Empty;
		}

		public string	Prefix		{ get; set; }
		public byte		NoOfDigit	{ get; set; }
		public int		LastUsed	{ get; set; }

		protected override string TableName
		{
			get { return rhNumberSeries.TableName; }
		}

		protected override string[] Fields
		{
			get { return FIELDS; }
		}

		protected override void Validate()
		{
			base.Validate();
			Prefix = (Prefix ?? string.Empty).Trim();
			if (Prefix.Length > 5)
				throw new ValidationException("The prefix can have at most 5 characters.");
			if (Prefix.Length + NoOfDigit > MAX_LENGTH)
				throw new ValidationException(string.Format("The prefix and the digits together can have at most {0} characters.", MAX_LENGTH));
			if (LastUsed < 0)
				throw new ValidationException("The last used number cannot be negative.");
			if (Format(Prefix, NoOfDigit, LastUsed) == null)
				throw new ValidationException(string.Format("The last used number {0} has more than {1} digits.", LastUsed, NoOfDigit));
		}

		/// <summary>
		/// Takes the next number of the series: LastUsed + 1 is stored as the last used number
		/// (locked, so two sessions never get the same one) and returned with the prefix and zeros.
		/// </summary>
		public string NextNumber()
		{
			if (ID == 0)
				throw new InvalidOperationException("The number series is not saved yet.");

			using (MySqlConnection conn = DB.Open())
			using (MySqlTransaction tran = conn.BeginTransaction())
			{
				DataTable table = new DataTable();
				using (MySqlCommand cmd = DB.Command(conn, "SELECT [Code], [Prefix], [NoOfDigit], [LastUsed] FROM " + TableName + " WHERE [ID] = @p0 FOR UPDATE", new object[] { ID }))
				{
					cmd.Transaction = tran;
					using (MySqlDataReader reader = cmd.ExecuteReader())
						table.Load(reader);
				}
				if (table.Rows.Count == 0)
					throw new ValidationException("The number series no longer exists.");
				Load(table.Rows[0]);

				string number = Format(Prefix, NoOfDigit, LastUsed + 1);
				if (number == null)
					throw new ValidationException(string.Format("The number series {0} has no numbers left: {1} digits are used up.", Code, NoOfDigit));

				using (MySqlCommand cmd = DB.Command(conn, "UPDATE " + TableName + " SET [LastUsed] = @p0 WHERE [ID] = @p1", new object[] { LastUsed + 1, ID }))
				{
					cmd.Transaction = tran;
					cmd.ExecuteNonQuery();
				}
				tran.Commit();

				LastUsed++;
				return number;
			}
		}

		/// <summary>The prefix and the number padded to digits; null when the number has more digits.</summary>
		static string Format(string prefix, byte digits, int value)
		{
			string number = value.ToString(CultureInfo.InvariantCulture);
			if (digits > 0 && number.Length > digits) return null;
			return (prefix ?? string.Empty) + number.PadLeft(digits, '0');
		}
	}
}
