using System;
using System.Data.Common;

namespace MELDADEX.RMSPOP.DB
{
	/// <summary>
	/// Commands on the register's receipt journal (table Journal).
	/// </summary>
	public static class CommandJournal
	{
		/// <summary>
		/// The batch number and journal ID of the document with the given transaction number whose
		/// document code is one of documentCode; null when the journal holds no such document.
		/// </summary>
		public static Tuple<int, int> GetBatchNumberAndJournalID(DbConnection conn, int[] documentCode, int transactionNumber)
		{
			if (conn == null)
				throw new ArgumentNullException("conn");
			if (documentCode == null || documentCode.Length == 0)
				return null;

			using (DbCommand cmd = conn.CreateCommand())
			{
				string[] codes = new string[documentCode.Length];
				for (int i = 0; i < documentCode.Length; i++)
				{
					codes[i] = "@p" + (i + 1);
					AddParameter(cmd, codes[i], documentCode[i]);
				}
				AddParameter(cmd, "@p0", transactionNumber);
				cmd.CommandText = "SELECT BatchNumber, ID FROM Journal WHERE ReferenceID = @p0 AND ReferenceType IN ("
					+ string.Join(", ", codes) + ") ORDER BY ID DESC";

				using (DbDataReader reader = cmd.ExecuteReader())
				{
					if (!reader.Read())
						return null;
					return Tuple.Create(Convert.ToInt32(reader[0]), Convert.ToInt32(reader[1]));
				}
			}
		}

		static void AddParameter(DbCommand cmd, string name, object value)
		{
			DbParameter p = cmd.CreateParameter();
			p.ParameterName = name;
			p.Value = value;
			cmd.Parameters.Add(p);
		}
	}
}
