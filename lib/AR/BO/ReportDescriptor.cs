namespace MELDADEX.AR.BO
{
	/// <summary>One of the module's built-in reports: its number, name and standard template.</summary>
	public class ReportDescriptor
	{
		public ReportDescriptor(int id, string name, string template)
		{
			ID = id;
			Name = name;
			Template = template;
		}

		public int ID { get; private set; }

		public string Name { get; private set; }

		public string Template { get; private set; }
	}
}
