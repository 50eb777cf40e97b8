using System.ComponentModel;

namespace MELDADEX.APP.DB
{
	/// <summary>
	/// What the list forms (frmBaseListView) need of a business list object (bo*List): its view,
	/// its rows and how to read and delete them. The rows are the object's row objects (bor*),
	/// each an IRecord (its ID), with a public property for each column the list shows.
	/// </summary>
	public interface IListObject
	{
		/// <summary>Which rows the list shows (query parameter, filters, most rows).</summary>
		rrTableView View { get; }

		/// <summary>The rows of the last Load (a BindingList of the row objects).</summary>
		IBindingList List { get; }

		/// <summary>
		/// Reads the rows again from the database into List, through View.Select(sql, args).
		/// </summary>
		void Load();

		/// <summary>Deletes the record with this ID from the database and from List.</summary>
		void Delete(int ID);
	}
}
