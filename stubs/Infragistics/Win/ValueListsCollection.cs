// Stands in for the Infragistics type Infragistics.Win.ValueListsCollection: the value lists of a grid layout, by key.
using Infragistics.Shared;

namespace Infragistics.Win
{
	public class ValueListsCollection : KeyedSubObjectsCollectionBase<ValueList>
	{
		public ValueList Add(string key)
		{
			return this.InternalAdd(new ValueList(key));
		}

		public ValueList Add(ValueList valueList)
		{
			return this.InternalAdd(valueList);
		}
	}
}
