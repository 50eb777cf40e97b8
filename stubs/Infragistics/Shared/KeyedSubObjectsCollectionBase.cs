// Stands in for Infragistics.Shared.KeyedSubObjectsCollectionBase: a list read by index or by key (keys compare without case).
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Shared
{
	public abstract class KeyedSubObjectsCollectionBase<T> : IEnumerable<T> where T : KeyedSubObjectBase
	{
		protected readonly List<T> Items = new List<T>();

		public int Count => this.Items.Count;

		public T this[int index] => this.Items[index];

		public T this[string key]
		{
			get
			{
				T item = this.Find(key);
				if (item == null)
					throw new ArgumentException(string.Format("Key not found: '{0}'", key), nameof(key));
				return item;
			}
		}

		public bool Exists(string key)
		{
			return this.Find(key) != null;
		}

		public int IndexOf(string key)
		{
			return this.Items.FindIndex(i => string.Equals(i.Key, key, StringComparison.OrdinalIgnoreCase));
		}

		public int IndexOf(T item)
		{
			return this.Items.IndexOf(item);
		}

		protected T Find(string key)
		{
			int index = this.IndexOf(key);
			return index < 0 ? null : this.Items[index];
		}

		/// <summary> Called after every change of the list. </summary>
		protected virtual void OnChanged()
		{
		}

		protected T InternalAdd(T item)
		{
			this.Items.Add(item);
			this.OnChanged();
			return item;
		}

		protected T InternalInsert(int index, T item)
		{
			this.Items.Insert(Math.Max(0, Math.Min(index, this.Items.Count)), item);
			this.OnChanged();
			return item;
		}

		public void Remove(T item)
		{
			if (this.Items.Remove(item))
				this.OnChanged();
		}

		public void Clear()
		{
			this.Items.Clear();
			this.OnChanged();
		}

		public IEnumerator<T> GetEnumerator()
		{
			return this.Items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
	}
}
