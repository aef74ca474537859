/*
 * Sends each message to the one handler registered for the message's runtime type.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class MessageHandler
	{
		private Dictionary<Type, MessageHandlerEventHandler> _dictionary = new Dictionary<Type, MessageHandlerEventHandler>();

		public void AddHandler(Type messageType, MessageHandlerEventHandler handler)
		{
			this._dictionary.Add(messageType, handler);
		}

		public void MessageReceived(Message m)
		{
			MessageHandlerEventHandler handler;
			// The lookup uses the exact type, so a handler registered for a base class never gets
			// its subclasses, and messages with no match are dropped.
			if (this._dictionary.TryGetValue(m.GetType(), out handler))
			{
				handler(m);
			}
		}
	}
}
