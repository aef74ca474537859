namespace Tormera.Core.IO
{
    public enum SearchScope
    {
        /// <summary>The folder itself only.</summary>
        Current,

        /// <summary>The folder and all folders below it.</summary>
        Recursive
    }
}
