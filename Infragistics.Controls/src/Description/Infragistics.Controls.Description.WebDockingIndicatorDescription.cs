/*
 * Describes a docking indicator by its position name, a root flag and a direction string. Each
 * setter stores the value and flags the property by its C# name, so an IsRoot left at false is
 * never flagged.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{		
	[DontObfuscate()]
	[DontHide()]
	public class WebDockingIndicatorDescription 
	    : Description
	{
		private string _position;
		
		
		private bool _isRoot;
		
		
		private string _direction;
		
		
		public virtual string Type { get { return @"WebDockingIndicator"; } }
		
		public WebDockingIndicatorDescription() : base()
		{
		}
		
		[ClientName("position")]
		public string Position
		{
			get
			{
				 return _position; 
			}
			set
			{
				_position = value;
				MarkDirty("Position");
			}
		}
		
		[ClientName("isRoot")]
		public bool IsRoot
		{
			get
			{
				 return _isRoot; 
			}
			set
			{
				_isRoot = value;
				// Setting IsRoot to false explicitly still flags it, which separates a chosen
				// false from the default.
				MarkDirty("IsRoot");
			}
		}
		
		[ClientName("direction")]
		public string Direction
		{
			get
			{
				 return _direction; 
			}
			set
			{
				_direction = value;
				MarkDirty("Direction");
			}
		}
	}
}
