/*
 * Announces the end of an import of data files, so that views of sites and studies refresh.
 */
using System;

namespace Tormera.Common
{
    public interface IImportNotifier
    {
        event EventHandler ImportComplete;
    }
}
