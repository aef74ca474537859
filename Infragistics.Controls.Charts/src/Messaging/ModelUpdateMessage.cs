/*
 * A base type for model update messages that adds no members of its own.
 */
namespace Infragistics.Controls.Charts.Messaging
{
	internal class ModelUpdateMessage : Message
	{}
}
