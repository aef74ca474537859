using System.Collections.Generic;
using System.Linq;

namespace Tormera.Common
{
    /// <summary>
    /// Tries its loaders in the order they were added; the first that loads the file ends the
    /// search.
    /// </summary>
    public class MultipleFileLoader : IFileLoader
    {
        private readonly List<IFileLoader> _loaders = new List<IFileLoader>();

        public void Add(IFileLoader loader)
        {
            _loaders.Add(loader);
        }

        public bool Load(string filename, FileLoaderDelegate callback)
        {
            foreach (var loader in _loaders)
            {
                if (loader.Load(filename, callback))
                {
                    return true;
                }
            }

            return false;
        }

        public string Identifier => string.Join(";", _loaders.Select(l => l.Identifier));

        public string FilterString => string.Join("|", _loaders.Select(l => l.FilterString));
    }
}
