using System.Globalization;

namespace Tormera.Common
{
    /// <summary>
    /// A validation failure named by the source that raised it and a message id, so that it can be
    /// logged and translated by the message provider of that source.
    /// </summary>
    public class LoggableValidationFailure : IValidationFailure, ITranslatableMessage
    {
        public LoggableValidationFailure(string source, string id, ValidationFailureSeverity severity)
        {
            Source = source;
            Id = id;
            Severity = severity;
        }

        public string Source { get; private set; }

        public string Id { get; private set; }

        public string MessageId => Id;

        public ValidationFailureSeverity Severity { get; private set; }

        /// <summary>The level the failure is logged at, from its severity.</summary>
        public StatusLevel Level
            => Severity switch
            {
                ValidationFailureSeverity.Fatal => StatusLevel.Fatal,
                ValidationFailureSeverity.Error => StatusLevel.Error,
                ValidationFailureSeverity.Warning => StatusLevel.Warning,
                _ => StatusLevel.Info
            };

        /// <summary>Comma-separated values for the placeholders of the message.</summary>
        public string Parameters { get; set; }

        /// <summary>The untranslated form: source, id and parameters.</summary>
        public string Message
            => string.Format(CultureInfo.CurrentCulture, "{0}.{1}: {2}", Source, Id, Parameters);

        public override string ToString() => Message;
    }
}
