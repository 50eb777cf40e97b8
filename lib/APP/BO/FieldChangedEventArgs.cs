using System;

namespace MELDADEX.APP.BO
{
	/// <summary>Names the field of a record whose value was changed.</summary>
	public class FieldChangedEventArgs : EventArgs
	{
		public FieldChangedEventArgs(string fieldName)
		{
			FieldName = fieldName;
		}

		public string FieldName { get; private set; }
	}

	public delegate void FieldChangedEventHandler(object sender, FieldChangedEventArgs e);
}
