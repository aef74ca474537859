/*
 * Supplies a display name that is looked up in the assembly resources under the given key each
 * time it is read.
 */
using System.ComponentModel;
using System.Globalization;
using Tormera.Devices.DataCollection.ADR.Properties;

namespace Tormera.Devices.DataCollection.ADR.Common;

public class LocalizedDisplayNameAttribute : DisplayNameAttribute
{
    private readonly string resourceName;
    public LocalizedDisplayNameAttribute(string resourceName) => this.resourceName = resourceName;

    /// <summary>
    /// Uses CurrentCulture rather than CurrentUICulture. ResourceManager.GetString returns null
    /// when the key is absent.
    /// </summary>
    public override string? DisplayName => Resources.ResourceManager.GetString(resourceName, CultureInfo.CurrentCulture);
}
