using System;

namespace MELDADEX.APP.Forms
{
	/// <summary>What the shell shows of a module: its number, name and version.</summary>
	public class ModuleDescriptor
	{
		public ModuleDescriptor(int number, string name, Version version)
		{
			this.Number = number;
			this.Name = name;
			this.Version = version;
		}

		public int Number { get; private set; }

		public string Name { get; private set; }

		public Version Version { get; private set; }

		public override string ToString()
		{
			return this.Name + " " + this.Version;
		}
	}
}
