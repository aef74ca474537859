/*
 * Byte offsets and length bounds for ADR messages; data starts at offset 6, after the command,
 * length and id fields.
 */
namespace Tormera.Devices.DataCollection.ADR
{
	public static class AdrProtocolConstants
	{
		public const int MinimumMessageLength = 8;
		public const int CommandCharOffset = 1;
		public const int MessageLengthOffset = 2;
		public const int MessageCommunicationIdOffset = 4;
		public const int MessageDataOffset = 6;
		public const int MaximumMessageLength = 4096;
	}
}
