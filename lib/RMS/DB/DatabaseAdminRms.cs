using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

using MELDADEX.APP.DB;
using MELDADEX.APP.Forms;
using MELDADEX.RMS.BO;

namespace MELDADEX.RMS.DB
{
	/// <summary>
	/// Creates the store database's tables from the schema script that ships in this library
	/// ("MELDADEX.DB.Schema.sql"), one statement at a time through DatabaseScope.Default. A
	/// statement ends with ';' at the end of a line; lines starting with "--" are comments.
	/// </summary>
	public class DatabaseAdminRms : DatabaseAdminBase
	{
		public const string SCRIPT = "MELDADEX.DB.Schema.sql";

		public DatabaseAdminRms(ModuleDescriptor descriptor, int version) : base(descriptor, version)
		{
		}

		public override void Update()
		{
			foreach (string statement in GetStatements())
				DatabaseScope.Default.Execute(statement);
		}

		/// <summary>The statements of the schema script, in order.</summary>
		public static IList<string> GetStatements()
		{
			var statements = new List<string>();
			var current = new StringBuilder();
			foreach (string raw in ReadScript().Split('\n'))
			{
				string line = raw.TrimEnd('\r', ' ', '\t');
				if (line.TrimStart().StartsWith("--", StringComparison.Ordinal) || line.Trim().Length == 0)
					continue;
				current.AppendLine(line);
				if (line.EndsWith(";", StringComparison.Ordinal))
				{
					string statement = current.ToString().Trim();
					statements.Add(statement.Substring(0, statement.Length - 1).TrimEnd());
					current.Clear();
				}
			}
			if (current.ToString().Trim().Length > 0)
				statements.Add(current.ToString().Trim());
			return statements;
		}

		private static string ReadScript()
		{
			using (Stream stream = typeof(DatabaseAdminRms).Assembly.GetManifestResourceStream(SCRIPT))
			{
				if (stream == null)
					throw new InvalidOperationException("The schema script " + SCRIPT + " is missing from " + typeof(DatabaseAdminRms).Assembly.GetName().Name + ".");
				using (var reader = new StreamReader(stream, Encoding.UTF8))
					return reader.ReadToEnd();
			}
		}
	}
}
