/*
 * Supplies display text for state machine log messages: the four message ids recorded by this
 * library map to resource strings. When a message carries a file name, the text is wrapped as "{0}
 * for {1}" with that name.
 */
using System.Globalization;
using Tormera.Common;
using Tormera.Common.Messages;
using Tormera.Core.FiniteStateMachine.Properties;

namespace Tormera.Core.FiniteStateMachine
{
	internal class StateMachineLocalizer : ILocalizedMessageProvider
	{
		private readonly InternalLocalizer _internal = new();

		public string? GetLocalizedMessageFor(ITranslatableMessage message, string? innerContent)
		{
			if (message is not StateMachineMessage typedMessage) return innerContent;
			if (string.IsNullOrEmpty(innerContent))
			{
				innerContent = _internal.GetLocalizedMessageFor(message, innerContent);
			}

			// Without a file name the text is returned as is, which may be null for an unknown id;
			// with a file name, an unknown id falls back to the generic automatic-processing text
			// that names the id.
			if (string.IsNullOrEmpty(typedMessage.Filename)) return innerContent;
			if (string.IsNullOrEmpty(innerContent))
			{
				innerContent = string.Format(CultureInfo.CurrentCulture, StateMachineCoreText.UnknownAutomaticProcessingMessage, typedMessage.MessageId);
			}

			return string.Format(CultureInfo.CurrentCulture, StateMachineCoreText.LocalizedMessageProcessing, innerContent, typedMessage.Filename);
		}

		private class InternalLocalizer : LocalizedMessageProviderBase
		{
			public InternalLocalizer() : base()
			{
				Messages.Add(@"Started", Resources.AutomaticProcessingStarted);
				Messages.Add(@"Stopped", Resources.AutomaticProcessingStopped);
				Messages.Add(@"Fault", Resources.FaultObservedInProcessingState);
				Messages.Add(@"CannotStart", Resources.AutomaticProcessingConfigurationNotValid);
			}
		}
	}
}
