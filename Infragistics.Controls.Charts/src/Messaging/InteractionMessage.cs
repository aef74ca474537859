/*
 * A base type for interaction messages that adds no members of its own.
 */
using System.Windows;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class InteractionMessage : Message
	{}
}
