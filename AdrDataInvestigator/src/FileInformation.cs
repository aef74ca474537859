/*
 * Collects property pages and hands them out ordered by Priority.
 */
using System.Collections.Generic;
using System.Linq;
using Tormera.Common;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator
{
    internal class FileInformation : IFileInformation
    {
        private readonly List<IPropertyPage> _pages = new List<IPropertyPage>();

        public IEnumerable<IPropertyPage> Pages
        {
            get
            {
                // OrderBy is stable, so pages with equal Priority keep their insertion order;
                // ToList gives each caller a fresh snapshot that later AddPage calls don't change.
                IOrderedEnumerable<IPropertyPage> sortedPages = _pages.OrderBy(page => page.Priority);
                return sortedPages.ToList();
            }
        }

        public void AddPage(IPropertyPage propertyPage)
        {
            _pages.Add(propertyPage);
        }
    }
}
