namespace TormeraCommandLine.Commands
{
	using Tormera.Common;

	internal class ReadFile : ITextCommand
	{
		private readonly IFileLoader _loader;

		public ReadFile(IFileLoader loader)
		{
			_loader = loader;
		}

		public string Name
		{
			get
			{
				return "read-file";
			}
		}

		public string Description { get; set; }

		public string[] Aliases
		{
			get
			{
				return new string[0];
			}
		}

		public void Process(string data, IContext context, ICommandProcessor processor)
		{
			if (data.Length > 0)
			{
				context.SetValue("File", data);
			}

			context.GetValue("DataStart");
		}
	}
}
