/*
 * Sets the default export folder to the relative Export\TMG_2001 path, the same value
 * WriteTmg2001State declares as its Folder default.
 */
using Tmg.Common;

namespace Tormera.Tmg2001.States
{
    /// <summary>
    ///     Provides the naming convention for TMG 2001 export files.
    /// </summary>
    public class Tmg2001Naming : TmgPatternBasedNaming
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Tmg2001Naming"/> class.
        /// </summary>
        public Tmg2001Naming()
        {
            Folder = @".\Export\TMG_2001";
        }
    }
}
