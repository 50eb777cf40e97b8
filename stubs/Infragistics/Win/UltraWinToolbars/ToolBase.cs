// Stands in for the Infragistics type Infragistics.Win.UltraWinToolbars.ToolBase: a tool of a toolbars manager, known by its key; each placement is an instance sharing SharedProps.
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinToolbars
{
	public abstract class ToolBase : KeyedSubObjectBase
	{
		private ToolBase root;

		protected ToolBase(string key)
		{
			this.Key = key;
			this.SharedProps = new SharedProps();
			this.InstanceProps = new InstanceProps(this);
			this.root = this;
		}

		public SharedProps SharedProps { get; private set; }

		public InstanceProps InstanceProps { get; private set; }

		/// <summary> The manager whose Tools hold the tool. </summary>
		public UltraToolbarsManager ToolbarsManager => this.root.manager;
		private UltraToolbarsManager manager;

		/// <summary> The tool in the manager's Tools that this instance places (the tool itself when it is that one). </summary>
		internal ToolBase Root => this.root;

		internal void SetManager(UltraToolbarsManager value)
		{
			this.root.manager = value;
		}

		/// <summary> A new placement of the tool: same type, key and SharedProps, its own InstanceProps. </summary>
		internal ToolBase CreateInstance()
		{
			ToolBase instance = (ToolBase)this.MemberwiseClone();
			instance.InstanceProps = new InstanceProps(instance);
			instance.root = this.root;
			return instance;
		}

		/// <summary> The strip items that show this instance on a toolbar or in a menu. </summary>
		internal abstract ToolStripItem[] CreateItems(bool onToolbar, bool large);

		/// <summary> Registers an item as one that shows the tool, and gives it the tool's settings. </summary>
		protected T Register<T>(T item, bool onToolbar, bool large) where T : ToolStripItem
		{
			item.Name = this.Key;
			this.SharedProps.Items.Add((item, onToolbar, large));
			this.SharedProps.UpdateItem(item, onToolbar, large);
			return item;
		}
	}
}
