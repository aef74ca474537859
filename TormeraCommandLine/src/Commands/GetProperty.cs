/*
 * Prints the properties whose keys contain any of the given parameters, ignoring case, or every
 * property when no parameters are given. Keys and values are printed as right-aligned key and
 * value columns.
 */
namespace TormeraCommandLine.Commands
{
	using System.Collections.Generic;
	using System.Globalization;
	using System.Linq;

	using Tormera.Common;
	using Tormera.Common.Commands;
	using Tormera.Common.Services;

	using StructureMap;

	internal class GetProperty : TextCommandBase
	{
		private readonly IPropertyService _properties;

		public GetProperty(IPropertyService properties, IContainer container)
			: base("get-property")
		{
			_properties = properties;
		}

		protected override void InternalProcess(Tormera.Common.IContext context, ICommandProcessor processor)
		{
			if (Parameters.Length == 0)
			{
				ShowProperties(processor, _properties.ToList());
				return;
			}

			var matchingProperties = new List<IProperty>();
			foreach (var currentItem in Parameters.Select(item => item.ToLowerInvariant()))
			{
				// The All check skips keys already collected. So with "get-property port com", a
				// key containing both words is listed once, in the position of the first parameter
				// that matched it.
				matchingProperties.AddRange(_properties.Where(p => p.Key.ToLowerInvariant().Contains(currentItem) && matchingProperties.All(m => m.Key != p.Key)).ToList());
			}

			ShowProperties(processor, matchingProperties);
		}

		private static void ShowProperties(ICommandProcessor processor, List<IProperty> matchingProperties)
		{
			if (matchingProperties.Count == 0)
			{
				return;
			}

			var maxKeyLength = matchingProperties.Max(a => a.Key.Length);
			// Doubled braces survive Format, so a longest key of 12 characters gives "{0,12} {1}".
			var formatString = string.Format(CultureInfo.InvariantCulture, "{{0,{0}}} {{1}}", maxKeyLength);

			foreach (var property in matchingProperties)
			{
				processor.AppendToOutput(formatString, property.Key, property.ValueAsString);
			}
		}
	}
}
