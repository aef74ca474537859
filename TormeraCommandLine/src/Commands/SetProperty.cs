/*
 * Sets one property's value from two parameters: the key to find and the new value, applied
 * through the property service.
 */
namespace TormeraCommandLine.Commands
{
	using System.Linq;

	using TormeraCommandLine;

	using Tormera.Common;
	using Tormera.Common.Commands;
	using Tormera.Common.Services;

	internal class SetProperty : TextCommandBase
	{
		private readonly IPropertyService _properties;

		public SetProperty(IPropertyService properties)
			: base("set-property")
		{
			_properties = properties;
		}

		protected override void InternalProcess(IContext context, ICommandProcessor processor)
		{
			if (Parameters.Length != 2)
			{
				processor.AppendToError("This command takes two parameters: The name of the property to change, and the new value.");
				return;
			}

			// The match is a case-sensitive substring match. The update runs only when exactly one
			// key contains the first parameter, so a partial key works as long as it is unique.
			var matchingProperties = _properties.Where(property => property.Key.Contains(Parameters[0]));
			if (matchingProperties.Count() != 1)
			{
				processor.AppendToError("There is no property named {0}", Parameters[0]);
				return;
			}

			var propertyToUpdate = matchingProperties.First();
			_properties.SetValue(propertyToUpdate.Key, Parameters[1]);
		}
	}
}
