using System.Collections.Generic;
using DorriVia;

namespace Tormera.Communications.Gui.Commands
{
    /// <summary>
    /// This class is to give us access to key services, such as data persistence, during the
    /// commit cycle across multiple site components.
    /// </summary>
    public class SiteCommitContext
    {
        /// <summary>
        /// Gets the problems.
        /// </summary>
        /// <value>The problems.</value>
        public List<string> Problems { get; } = new List<string>();

        /// <summary>
        /// Initializes a new instance of the <see cref="SiteCommitContext"/> class.
        /// </summary>
        /// <param name="dataPersistence">The data persistence.</param>
        public SiteCommitContext(IDataPersistence dataPersistence)
        {
            DataPersistence = dataPersistence;
        }

        /// <summary>
        /// Gets the data persistence.
        /// </summary>
        /// <value>The data persistence.</value>
        public IDataPersistence DataPersistence { get; }
    }
}
