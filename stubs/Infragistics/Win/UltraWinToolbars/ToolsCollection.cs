// Stands in for the Infragistics type Infragistics.Win.UltraWinToolbars.ToolsCollection: the tools placed on a ribbon group, toolbar or menu (instances of the manager's tools).
using System;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinToolbars
{
	public class ToolsCollection : KeyedSubObjectsCollectionBase<ToolBase>
	{
		private readonly Func<UltraToolbarsManager> manager;

		internal ToolsCollection(Func<UltraToolbarsManager> manager)
		{
			this.manager = manager;
		}

		/// <summary> Places the manager's tool of that key here. </summary>
		public ToolBase AddTool(string key)
		{
			UltraToolbarsManager manager = this.manager();
			if (manager == null)
				throw new InvalidOperationException(string.Format("The tool '{0}' can't be placed before its owner belongs to a toolbars manager.", key));
			return this.InternalAdd(manager.Tools[key].CreateInstance());
		}

		public void AddToolRange(string[] keys)
		{
			foreach (string key in keys)
				this.AddTool(key);
		}

		/// <summary> Places the tools here (each as a new instance). </summary>
		public void AddRange(ToolBase[] tools)
		{
			foreach (ToolBase tool in tools)
				this.InternalAdd(tool.CreateInstance());
		}

		protected override void OnChanged()
		{
			this.manager()?.Invalidate();
		}
	}
}
