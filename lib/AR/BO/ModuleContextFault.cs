namespace MELDADEX.AR.BO
{
	/// <summary>Why a module could not start: a module it needs is missing, or an error.</summary>
	public class ModuleContextFault
	{
		private ModuleContextFault(string message)
		{
			this.Message = message;
		}

		public string Message { get; private set; }

		/// <summary>The core module is missing, or (version) it is of another version.</summary>
		public static ModuleContextFault GetDependencyFault(bool version)
		{
			return new ModuleContextFault(version
				? "The core module is of another version than this module needs."
				: "The core module that this module needs is not loaded.");
		}

		public static ModuleContextFault GetErrorFault(string message)
		{
			return new ModuleContextFault(message);
		}

		public override string ToString()
		{
			return this.Message;
		}
	}
}
