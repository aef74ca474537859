/*
 * The AT commands sent to a modem; each returns whether the bytes were sent.
 */
namespace Tormera.Communications
{
    public interface IModemSend
    {
        bool InitializeModem(string initString);

        bool DialNumber(string phoneNumber);

        bool AnswerCall();

        bool SendCommandMode();

        bool HangUp();
    }
}
