/*
 * A status report: either a plain message, or a message id from a source with its parameters, to
 * be stored and translated later. The time it was made is kept in UTC unless given.
 */
using System;

namespace Tormera.Common
{
	public class StatusEventArgs : EventArgs
	{
		private readonly string _message;

		public StatusEventArgs(string message)
			: this(message, DateTime.UtcNow, StatusLevel.Info) { }

		public StatusEventArgs(string message, DateTime loggedAt, StatusLevel level)
		{
			_message = message;
			LoggedAt = loggedAt;
			Level = level;
		}

		public StatusEventArgs(string source, string messageId, StatusLevel level = StatusLevel.Info)
		{
			Source = source;
			MessageId = messageId;
			Level = level;
			LoggedAt = DateTime.UtcNow;
		}

		public string Source { get; }

		public string MessageId { get; }

		public DateTime LoggedAt { get; }

		public StatusLevel Level { get; }

		public string Parameters { get; set; }

		/// <summary>
		/// The plain message, or the message id when the report carries an id instead.
		/// </summary>
		public string Message => _message ?? MessageId;
	}
}
