/*
 * Holds the three settable values of a property-update event description; each setter stores its
 * value and then calls MarkDirty with the property's own name.
 */
using Infragistics.Controls;
using System.Runtime.CompilerServices;
using System;
namespace Infragistics.Controls.Description
{
    [DontObfuscate][DontHide]
    public class PropertyUpdatedEventArgsDescription : Description
    {
        
        /// <summary>
        /// This fixed type name matches the key under which
        /// PropertyUpdatedEventArgsDescriptionMetadata registers this class's constructor and
        /// metadata.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "PropertyUpdatedEventArgs";
            }
        }
        
        public PropertyUpdatedEventArgsDescription()
        {
        }
        
        private string _propertyName;
        [ClientName("propertyName")]
        public string PropertyName
        {
            get
            {
                return _propertyName;
            }
            set
            {
                _propertyName = value;
                MarkDirty("PropertyName");
            }
        }
        
        /// <summary>
        /// OldValueRef and NewValueRef are held as strings, but their metadata entries mark them as
        /// DataRef values rather than plain String.
        /// </summary>
        private string _oldValueRef;
        [ClientName("oldValueRef")]
        public string OldValueRef
        {
            get
            {
                return _oldValueRef;
            }
            set
            {
                _oldValueRef = value;
                MarkDirty("OldValueRef");
            }
        }
        
        private string _newValueRef;
        [ClientName("newValueRef")]
        public string NewValueRef
        {
            get
            {
                return _newValueRef;
            }
            set
            {
                _newValueRef = value;
                MarkDirty("NewValueRef");
            }
        }
    }
}
