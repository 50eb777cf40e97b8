using MELDADEX.APP.Common;
using MELDADEX.AR.BO;

namespace MELDADEX.APP.PR
{
	/// <summary>A report whose template is held in memory: a built-in report or a designed template.</summary>
	public class InlineReportSource : IReportSource
	{
		public InlineReportSource(string Template)
		{
			this.Template = Template;
			Name = FirstLine(Template);
		}

		public InlineReportSource(ReportDescriptor Template)
		{
			if (Template != null)
			{
				this.Template = Template.Template;
				Name = Template.Name;
			}
		}

		public string Name { get; private set; }

		public string Template { get; private set; }

		static string FirstLine(string text)
		{
			if (string.IsNullOrEmpty(text))
				return null;
			int end = text.IndexOfAny(new[] { '\r', '\n' });
			return end < 0 ? text : text.Substring(0, end);
		}
	}
}
