/*
 * Exposes a data folder and a Changed event, along with RaiseChanged.
 */
using System;

namespace Tormera.Communications
{
  public interface ILocalDataManager
  {
    string DataFolder { get; }
    event EventHandler Changed;
    void RaiseChanged();
  }
}
