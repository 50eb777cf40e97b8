// Stands in for Infragistics.Shared.KeyedSubObjectBase: an object that its collection finds by a key.
namespace Infragistics.Shared
{
	public abstract class KeyedSubObjectBase
	{
		public virtual string Key { get; set; }

		public object Tag { get; set; }

		public override string ToString()
		{
			return this.Key ?? base.ToString();
		}
	}
}
