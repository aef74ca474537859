/*
 * Builds a text summary of an ADRIntelligentBoardEntry once, in the constructor, and returns it
 * through OutputText. Slot and type are always written. Media size, file wrap mask and serial port
 * fields are added only when the board type is in the matching static list. Port 1 fields are
 * written for three types and port 2 fields only for Serial, which matches how many port blocks
 * ADRIntelligentBoardEntry.Read loads for each type.
 */
namespace DorriVia.Binary
{
    public class AdrIntelligentBoardEntryOutputTextBuilder
    {
        private string _outputText;
        private static readonly List<ADRIntelligentBoardType> MEDIASIZEVALIDTYPES = [
            ADRIntelligentBoardType.CPS_SRAM_Serial,
            ADRIntelligentBoardType.SRAM_2MB,
            ADRIntelligentBoardType.PCMCIA,
            ADRIntelligentBoardType.SDCard];
        private static readonly List<ADRIntelligentBoardType> FILEWRAPVALIDTYPES = [
            ADRIntelligentBoardType.CPS_SRAM_Serial,
            ADRIntelligentBoardType.SRAM_2MB,
            ADRIntelligentBoardType.PCMCIA,
            ADRIntelligentBoardType.SDCard];
        private static readonly List<ADRIntelligentBoardType> SERIALPORT1VALIDTYPES = [
            ADRIntelligentBoardType.CPS_SRAM_Serial,
            ADRIntelligentBoardType.Serial,
            ADRIntelligentBoardType.SDCard];
        private static readonly List<ADRIntelligentBoardType> SERIALPORT2VALIDTYPES = [
            ADRIntelligentBoardType.Serial];

        public AdrIntelligentBoardEntryOutputTextBuilder(ADRIntelligentBoardEntry entry)
        {
            ProcessOutputText(entry);
        }

        private void ProcessOutputText(ADRIntelligentBoardEntry entry)
        {
            var sw = new StringWriter();
            // The slot is formatted as hexadecimal, and "D" writes the board type as its numeric
            // value rather than its name.
            sw.Write("{0}: {1:x} ", ADREquipmentInfoBlockText.SlotAttribute, entry.BoardSlot);
            sw.Write("{0}: {1} ", ADREquipmentInfoBlockText.TypeAttribute, entry.BoardType.ToString("D"));


            if (MEDIASIZEVALIDTYPES.Contains(entry.BoardType))
            {
                sw.Write("{0}: {1} ", ADREquipmentInfoBlockText.MediaSizeAttribute, entry.MediaSize);
            }

            if (FILEWRAPVALIDTYPES.Contains(entry.BoardType))
            {
                // The mask is padded to two hex digits, so a mask of 5 prints as "05".
                sw.Write("{0}: {1:x2} ", ADREquipmentInfoBlockText.FileWrapMaskAttribute, entry.FileWrapMask);
            }

            if (SERIALPORT1VALIDTYPES.Contains(entry.BoardType))
            {
                // SerialPorts must hold at least one element here; Read creates one for
                // CPS_SRAM_Serial and SDCard and two for Serial.
                sw.Write("{0}: {1} ", ADREquipmentInfoBlockText.CPBaudAttribute, entry.SerialPorts[0].BaudRate);
                sw.Write("{0}: {1:x2} ", ADREquipmentInfoBlockText.CPMaskAttribute, entry.SerialPorts[0].CPMask);
            }

            if (SERIALPORT2VALIDTYPES.Contains(entry.BoardType))
            {
                // Reads index 1, which Read fills only for Serial boards.
                sw.Write("{0}: {1} ", ADREquipmentInfoBlockText.CPBaudAttribute, entry.SerialPorts[1].BaudRate);
                sw.Write("{0}: {1:x2} ", ADREquipmentInfoBlockText.CPMaskAttribute, entry.SerialPorts[1].CPMask);
            }

            _outputText = sw.ToString();
        }

        public string OutputText
        {
            get {
                return _outputText;
            }
        }
    }
}
