/*
 * The command letters of the ADR protocol (see AdrSend for the messages each carries). A request
 * is answered with a message of the same letter, or with NEGACK.
 */
namespace Tormera.Devices.DataCollection.ADR
{
    public static class AdrCommandLetterConstants
    {
        public const string FIRMWARE_VERSION = "n";
        public const string SETUP_OBJECT = "x";
        public const string MONITOR = "M";
        public const string DATA_SETTING = "R";
        public const string DATA_SETTING_RESPONSE = DATA_SETTING;
        public const string WRITE_DATE_TIME = "W";
        public const string DIRECTORY = "D";
        public const string OPEN_FILE = "O";
        public const string FILE_BLOCK = "B";
        public const string FILE_ATTRIBUTES = "A";
        public const string DELETE_FILE = "K";
        public const string VIRTUAL_KEY = "V";
        public const string UPLOAD_FILE = "P";
        public const string CLOSE_COMMUNICATIONS = "Q";
        public const string EVENT_RECORDER = "E";
        public const string NEGACK = "N";

        // Sent by the unit while its screen is on.
        public const string UI_LINE = "L";
        public const string UI_CURSOR_POSITION = "C";
        public const string UI_CURSOR_TYPE = "U";
        public const string UI_OFF = "F";
        public const string SABRE_UI_LINE = "l";
        public const string SABRE_UI_CURSOR = "c";
    }
}
