/*
 * Describes grid search state on top of WebBaseSearchInfoDescription, adding an active match index
 * and a reference to the match info cache. Both setters store the value and call MarkDirty with
 * the property's name, which is the key used for it in WebSearchInfoDescriptionMetadata. Type
 * overrides the base to return "WebSearchInfo".
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Dynamic;
using Infragistics.Shared;
using System.Xaml;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides serialization functionality for the <see cref="Infragistics.WebSearchInfo" /> type.
    /// </summary>
    [DontHide(), DontObfuscate()]
    public class WebSearchInfoDescription : WebBaseSearchInfoDescription
    {
        /// <summary>
        /// Holds a string reference rather than the cache itself; its metadata entry is
        /// "(w:MatchInfoCache,wf:MatchInfoCache)DataRef:object".
        /// </summary>
        private string _matchInfoCacheRef;
        /// <summary>
        /// Corresponds to the property <see cref="Infragistics.WebSearchInfo.MatchInfoCache" />.
        /// </summary>
        [DontObfuscate()]
        [ClientName("matchInfoCacheRef")]
        public string MatchInfoCacheRef
        {
            get
            {
                return _matchInfoCacheRef;

            }
            set
            {
                _matchInfoCacheRef = value;
                MarkDirty("MatchInfoCacheRef");
            }
        }




        /// <summary>
        /// Gets the type name.
        /// </summary>
        [DontObfuscate()]
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public override string Type
        {
            get
            {
                return "WebSearchInfo";
            }
        }

        /// <summary>
        /// A double, matching its "Number:double" metadata. It starts at 0 until set, so an unset
        /// value reads the same as index 0.
        /// </summary>
        private double _activeMatchIndex;
        /// <summary>
        /// Corresponds to the property <see cref="Infragistics.WebSearchInfo.ActiveMatchIndex" />.
        /// </summary>
        [DontObfuscate()]
        [ClientName("activeMatchIndex")]
        public double ActiveMatchIndex
        {
            get
            {
                return _activeMatchIndex;

            }
            set
            {
                _activeMatchIndex = value;
                MarkDirty("ActiveMatchIndex");
            }
        }




        /// <summary>
        /// Initializes a new instance of the <see cref="WebSearchInfoDescription" /> class.
        /// </summary>
        public WebSearchInfoDescription()
            : base()
        {


        }





    }
}
