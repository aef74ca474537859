/*
 * Detail payload for the grid scroll event. It derives from the base event args detail description
 * and overrides Type. Its three properties hold a direction string, a raw event object and a
 * double scroll position. Each setter stores the value and then calls MarkDirty with its own
 * property name.
 */
using Infragistics.Controls.Description;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebGridScrollEventArgsDetailDescription : WebBaseEventArgsDetailDescription
    {
        /// <summary>
        /// Overrides the base name with the one the metadata builder registers.
        /// </summary>
        public override string Type => "WebGridScrollEventArgsDetail";
        
        #region Properties
        
        /// <summary>
        /// Any string is accepted, including null; this class does not check which directions are
        /// allowed.
        /// </summary>
        [ClientName("direction")]
        public string Direction
        {
            get
            {
                return this._direction;
            }
  
            set
            {
                this._direction = value;
                MarkDirty("Direction");
            }
        }
        [ClientName("event")]
        public object Event
        {
            get
            {
                return this._event;
            }
  
            set
            {
                this._event = value;
                MarkDirty("Event");
            }
        }
        /// <summary>
        /// Defaults to 0 and stores any double as given, negative values included.
        /// </summary>
        [ClientName("scrollPosition")]
        public double ScrollPosition
        {
            get
            {
                return this._scrollPosition;
            }
  
            set
            {
                this._scrollPosition = value;
                MarkDirty("ScrollPosition");
            }
        }
        #endregion //Properties
        
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
        /// <summary>
        /// The alias matches the metadata's qualified name, GridScrollEventArgsDetail.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridScrollEventArgsDetail";
        
        #region Fields
        private string _direction;
        private object _event;
        private double _scrollPosition;
        #endregion //Fields
    }
}
