/*
 * Callback signature passing the sender and an AdrSetObjectStatusEventArgs with set-object status
 * details.
 */
namespace Tormera.Devices.DataCollection.ADR
{
    public delegate void SetObjectStatusEventHandler(object sender, AdrSetObjectStatusEventArgs e);
}
