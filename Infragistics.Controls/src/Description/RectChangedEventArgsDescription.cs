/*
 * Describes a rectangle-change event with old and new RectDescription values; each setter stores
 * the reference and calls MarkDirty with the property name.
 */
using Infragistics.Controls;
using System.Runtime.CompilerServices;
using System;
namespace Infragistics.Controls.Description
{
    [DontObfuscate][DontHide]
    public class RectChangedEventArgsDescription : Description
    {
        
        /// <summary>
        /// This matches the key under which RectChangedEventArgsDescriptionMetadata registers the
        /// constructor and the metadata.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "RectChangedEventArgs";
            }
        }
        
        public RectChangedEventArgsDescription()
        {
        }
        
        /// <summary>
        /// Holds the RectDescription reference as given, null included; the metadata types both
        /// members as Rect.
        /// </summary>
        private RectDescription _oldRect;
        [ClientName("oldRect")]
        public RectDescription OldRect
        {
            get
            {
                return _oldRect;
            }
            set
            {
                _oldRect = value;
                MarkDirty("OldRect");
            }
        }
        
        private RectDescription _newRect;
        [ClientName("newRect")]
        public RectDescription NewRect
        {
            get
            {
                return _newRect;
            }
            set
            {
                _newRect = value;
                MarkDirty("NewRect");
            }
        }
    }
}
