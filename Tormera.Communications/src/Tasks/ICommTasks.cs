using Tormera.Common;

namespace Tormera.Communications.Tasks
{
  public interface IGetBasicConfiguration : ITormeraCommand, IProgressProvider
  {
    object Settings { get; }
  }
  public interface ISendBasicConfiguration : ITormeraCommand, IProgressProvider
  {
    object Settings { get; set; }

    /// <summary>
    /// On devices that support two levels of configuration, this setting
    /// controls whether the configuration will be activated immediately,
    /// or if it will wait some period of time.
    /// On devices where this is not applicable, this setting is ignored.
    /// </summary>
    bool ActivateAfterSending { get; set; }
  }

  public interface IGetFirmwareVersion : ITormeraCommand
  {
    string FirmwareVersion { get; }
  }

  public interface IPingTask : ITormeraCommand
  {
    bool PingResult { get; }
  }
}
