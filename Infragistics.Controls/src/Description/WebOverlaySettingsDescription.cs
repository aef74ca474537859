/*
 * Describes overlay settings: the target object, nested position and scroll strategy descriptions,
 * and three flags for modality, closing on an outside click, and closing on the Escape key. Type
 * reports "WebOverlaySettings". Each setter stores the value and calls MarkDirty with the property
 * name without comparing against the old value, so assigning the same value again still marks it
 * dirty.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    /// <exclude/>
    [DontHide]
    [DontObfuscate]
    public class WebOverlaySettingsDescription : Description
    {
        
        
        
        
        public virtual string Type
        { 
			get
            {
			    return "WebOverlaySettings";
			}
		}
        
        
        /// <summary>
        /// Typed as object, so any value, including null, is stored as given.
        /// </summary>
        [ClientName("target")]
        public object Target
        {
            get
			{
			    return _target;
			}
            set
			{
			    _target = value;
				MarkDirty("Target");
			}
		}
        private object _target;
        
        
        /// <summary>
        /// Nested description held by reference. Changes made to it after assignment are not
        /// reported through this setter.
        /// </summary>
        [ClientName("positionStrategy")]
        public WebPositionStrategyDescription PositionStrategy
        {
            get
			{
			    return _positionStrategy;
			}
            set
			{
			    _positionStrategy = value;
				MarkDirty("PositionStrategy");
			}
		}
        private WebPositionStrategyDescription _positionStrategy;
        
        
        /// <summary>
        /// Follows the same reference rule as PositionStrategy: only reassignment calls MarkDirty.
        /// </summary>
        [ClientName("scrollStrategy")]
        public WebScrollStrategyDescription ScrollStrategy
        {
            get
			{
			    return _scrollStrategy;
			}
            set
			{
			    _scrollStrategy = value;
				MarkDirty("ScrollStrategy");
			}
		}
        private WebScrollStrategyDescription _scrollStrategy;
        
        
        /// <summary>
        /// Modal, CloseOnOutsideClick and CloseOnEscape all read false until they are set.
        /// </summary>
        [ClientName("modal")]
        public bool Modal
        {
            get
			{
			    return _modal;
			}
            set
			{
			    _modal = value;
				MarkDirty("Modal");
			}
		}
        private bool _modal;
        
        
        [ClientName("closeOnOutsideClick")]
        public bool CloseOnOutsideClick
        {
            get
			{
			    return _closeOnOutsideClick;
			}
            set
			{
			    _closeOnOutsideClick = value;
				MarkDirty("CloseOnOutsideClick");
			}
		}
        private bool _closeOnOutsideClick;
		
        
        [ClientName("closeOnEscape")]
        public bool CloseOnEscape
        {
            get
			{
			    return _closeOnEscape;
			}
            set
			{
			    _closeOnEscape = value;
				MarkDirty("CloseOnEscape");
			}
		}
        private bool _closeOnEscape;
	}
}
