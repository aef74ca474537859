/*
 * Wraps a device object behind a view model, with a change condition plus Commit and Revert.
 */
using Tormera.Common;
using Tormera.Common.Conditions;

namespace Tormera.Communications;

public interface IDeviceController
{
  public ICondition HasChanges { get; }
  NotifyPropertyChangedBase ViewModel { get; }
  object Device { get; set; }
  void Commit();
  void Revert();
}
