/*
 * Describes the shared settings of a header: sort-indicator color and style, each with an "Actual"
 * counterpart, plus four integer paddings. It builds on the definition-base description. The
 * metadata class copies the base entries into one static dictionary and then adds its own. It
 * registers that dictionary under "Header" without a constructor, since the class is abstract and
 * can't be created directly. Every setter stores the value and then passes its property name to
 * MarkDirty.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Markup;
using Infragistics.Controls;
using Infragistics.Controls.Primitives;
using Infragistics.Windows.Helpers;
using Infragistics.Windows.DataPresenter;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Primitives;
using DataPresenter = Infragistics.Controls.Grids;
using DataPresenterInternal = Infragistics.Controls.Grids.Internal;
using DataPresenterEvents = Infragistics.Controls.Grids.Events;
using Infragistics.Windows.DataPresenter.Internal;
using Infragistics.Windows.Internal;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHideAttribute, System.Runtime.CompilerServices.DontObfuscateAttribute]
    public abstract class HeaderDescription : DefinitionBaseDescription
    {
        public override string Type { get { return "Header"; } }

        public HeaderDescription() { }

        /// <summary>
        /// Held as a string although its metadata entry, like ActualSortIndicatorColor's, names the
        /// type Brush.
        /// </summary>
        private string _sortIndicatorColor;
        [System.Runtime.CompilerServices.ClientNameAttribute("sortIndicatorColor")]
        public string SortIndicatorColor { get { return _sortIndicatorColor; } set { _sortIndicatorColor = value; MarkDirty("SortIndicatorColor"); } }

        private string _actualSortIndicatorColor;
        [System.Runtime.CompilerServices.ClientNameAttribute("actualSortIndicatorColor")]
        public string ActualSortIndicatorColor { get { return _actualSortIndicatorColor; } set { _actualSortIndicatorColor = value; MarkDirty("ActualSortIndicatorColor"); } }

        private string _sortIndicatorStyle;
        [System.Runtime.CompilerServices.ClientNameAttribute("sortIndicatorStyle")]
        public string SortIndicatorStyle { get { return _sortIndicatorStyle; } set { _sortIndicatorStyle = value; MarkDirty("SortIndicatorStyle"); } }

        private string _actualSortIndicatorStyle;
        [System.Runtime.CompilerServices.ClientNameAttribute("actualSortIndicatorStyle")]
        public string ActualSortIndicatorStyle { get { return _actualSortIndicatorStyle; } set { _actualSortIndicatorStyle = value; MarkDirty("ActualSortIndicatorStyle"); } }

        /// <summary>
        /// All four paddings are ints with no range check, so negative values are stored as given;
        /// they read 0 until set.
        /// </summary>
        private int _paddingLeft;
        [System.Runtime.CompilerServices.ClientNameAttribute("paddingLeft")]
        public int PaddingLeft { get { return _paddingLeft; } set { _paddingLeft = value; MarkDirty("PaddingLeft"); } }

        private int _paddingTop;
        [System.Runtime.CompilerServices.ClientNameAttribute("paddingTop")]
        public int PaddingTop { get { return _paddingTop; } set { _paddingTop = value; MarkDirty("PaddingTop"); } }

        private int _paddingRight;
        [System.Runtime.CompilerServices.ClientNameAttribute("paddingRight")]
        public int PaddingRight { get { return _paddingRight; } set { _paddingRight = value; MarkDirty("PaddingRight"); } }

        private int _paddingBottom;
        [System.Runtime.CompilerServices.ClientNameAttribute("paddingBottom")]
        public int PaddingBottom { get { return _paddingBottom; } set { _paddingBottom = value; MarkDirty("PaddingBottom"); } }

        /// <summary>
        /// Neither static field is read in this class; the alias equals the name that Type returns
        /// and Register uses.
        /// </summary>
        [System.Runtime.CompilerServices.DontObfuscateAttribute]
        private static bool __canMarshalByValue = true;

        [System.Runtime.CompilerServices.DontObfuscateAttribute]
        private static string __marshalByValueAlias = "Header";
    }

    public class HeaderDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Base entries go in first, so any key the base also defines is overwritten by the
            // assignments that follow.
            DefinitionBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["SortIndicatorColor"] = "Brush";
            metadata["ActualSortIndicatorColor"] = "Brush";
            metadata["SortIndicatorStyle"] = "ExportedType:string:SortIndicatorStyle";
            // Semicolon-separated list of the four names the style property accepts; the actual
            // style below carries the identical list.
            metadata["SortIndicatorStyle@names"] = "Default;FadingUpDownArrows;FadingSimpleUpDownArrows;Unset";
            metadata["ActualSortIndicatorStyle"] = "ExportedType:string:SortIndicatorStyle";
            metadata["ActualSortIndicatorStyle@names"] = "Default;FadingUpDownArrows;FadingSimpleUpDownArrows;Unset";
            metadata["PaddingLeft"] = "Number:int";
            metadata["PaddingTop"] = "Number:int";
            metadata["PaddingRight"] = "Number:int";
            metadata["PaddingBottom"] = "Number:int";
        }

        /// <summary>
        /// Only the metadata is registered; with no description constructor, "Header" can't be
        /// instantiated through the context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.Register("Header", _metadata);
        }
    }
}
