using MELDADEX.APP.Common;
using MELDADEX.AR.BO;
using MELDADEX.RMS.AR.BO;

namespace MELDADEX.APP.BO
{
	/// <summary>A kind of statement data: its standard report and the generator that fills it.</summary>
	public interface IStatementDataset
	{
		int ID { get; }

		string Name { get; }

		ReportDescriptor GetReport();

		/// <summary>Builds a generator; data is the statement type's options text (may be null).</summary>
		IStatementGenerator CreateGenerator(IBusinessContext ctx, string data);
	}
}
