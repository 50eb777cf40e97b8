namespace MELDADEX.APP.Common
{
	/// <summary>A record that names a contact: its number, its name and the parts of the name.</summary>
	public interface IContact
	{
		string Number { get; }
		string Name { get; }
		ContactName DetailName { get; }
	}
}
