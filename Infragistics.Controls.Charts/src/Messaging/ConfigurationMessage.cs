/*
 * A base type for configuration messages that adds no members of its own.
 */
namespace Infragistics.Controls.Charts.Messaging
{
	internal class ConfigurationMessage : Message
	{}
}
