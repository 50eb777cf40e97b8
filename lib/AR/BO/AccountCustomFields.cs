/*
 * Loads, edits and stores the captions of one form's custom fields. Captions are kept as three
 * in-memory arrays of five strings each (texts, numbers, dates), read and set by 1-based index.
 * The constructor fills every slot with an empty string, then copies in each matching
 * AR_CustomField row. Setters change only memory; Save writes all fifteen slots in one
 * transaction.
 */
using System;
using System.Data;

using MELDADEX.APP.DB;

namespace MELDADEX.AR.BO
{
	/// <summary>
	/// The captions of the custom fields of a form (five texts, five numbers, five dates), kept in
	/// AR_CustomField. A field without a caption is not used.
	/// </summary>
	public class AccountCustomFields
	{
		private const string TEXT = "Text";
		private const string NUMBER = "Number";
		private const string DATE = "Date";

		private readonly DatabaseScope scope;
		private readonly string[] texts;
		private readonly string[] numbers;
		private readonly string[] dates;

		internal AccountCustomFields(DatabaseScope scope, int formID)
		{
			this.scope = scope;
			FormID = formID;
			texts = Empty();
			numbers = Empty();
			dates = Empty();
			foreach (DataRow row in scope.Query("SELECT [FieldType], [FieldIndex], [Caption] FROM [AR_CustomField] WHERE [FormID] = @p0", formID).Rows)
			{
				string[] captions = Captions(Convert.ToString(row["FieldType"]));
				int index = Convert.ToInt32(row["FieldIndex"]);
				// Rows of an unknown type (null array) or with an index outside 1 to 5 are
				// skipped. For example, a FieldIndex of 0 or 6 is ignored.
				if (captions != null && index >= 1 && index <= Count)
					captions[index - 1] = Convert.ToString(row["Caption"]);
			}
		}

		/// <summary>The form the captions belong to.</summary>
		public int FormID { get; private set; }

		/// <summary>The number of fields of each kind.</summary>
		public int Count
		{
			get { return 5; }
		}

		public string CustomText(int index) { return Get(texts, index); }
		public string CustomNumber(int index) { return Get(numbers, index); }
		public string CustomDate(int index) { return Get(dates, index); }

		public void SetCustomText(int index, string caption) { Set(texts, index, caption); }
		public void SetCustomNumber(int index, string caption) { Set(numbers, index, caption); }
		public void SetCustomDate(int index, string caption) { Set(dates, index, caption); }

		/// <summary>Stores the captions of the form.</summary>
		public void Save()
		{
			using (var conn = scope.Open())
			using (var tran = conn.BeginTransaction())
			{
				Save(conn, tran, TEXT, texts);
				Save(conn, tran, NUMBER, numbers);
				Save(conn, tran, DATE, dates);
				// An exception while saving any kind comes before this commit, so none of the
				// form's captions are committed.
				tran.Commit();
			}
		}

		private void Save(MySqlConnector.MySqlConnection conn, MySqlConnector.MySqlTransaction tran, string type, string[] captions)
		{
			for (int i = 0; i < captions.Length; i++)
			{
				// Every slot is written, including empty ones. The index is stored 1-based, as the
				// constructor reads it back.
				using (var cmd = scope.Command(conn, "REPLACE INTO [AR_CustomField] ([FormID], [FieldType], [FieldIndex], [Caption]) VALUES (@p0, @p1, @p2, @p3)",
					new object[] { FormID, type, i + 1, captions[i] ?? string.Empty }))
				{
					cmd.Transaction = tran;
					cmd.ExecuteNonQuery();
				}
			}
		}

		private string[] Captions(string type)
		{
			// The match is exact and case-sensitive, so a type of "text" returns null.
			switch (type)
			{
				case TEXT: return texts;
				case NUMBER: return numbers;
				case DATE: return dates;
				default: return null;
			}
		}

		private string[] Empty()
		{
			string[] captions = new string[Count];
			for (int i = 0; i < captions.Length; i++) captions[i] = string.Empty;
			return captions;
		}

		private string Get(string[] captions, int index)
		{
			// An out-of-range index reads as an empty caption, whereas Set throws for the same
			// index.
			return index >= 1 && index <= captions.Length ? captions[index - 1] : string.Empty;
		}

		private void Set(string[] captions, int index, string caption)
		{
			if (index < 1 || index > captions.Length)
				throw new ArgumentOutOfRangeException("index");
			// A null becomes empty, and " Due " is stored as "Due".
			captions[index - 1] = (caption ?? string.Empty).Trim();
		}
	}
}
