/*
 * Exposes a file's details as a sequence of property pages.
 */
using System.Collections.Generic;
using Tormera.Common;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator;

internal interface IFileInformation
{
	IEnumerable<IPropertyPage> Pages { get; }
}
