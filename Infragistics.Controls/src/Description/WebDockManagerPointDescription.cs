/*
 * Holds the X and Y coordinates of a dock manager point as doubles, both zero until set. Each
 * setter stores the value and marks the matching property dirty, even when the value has not
 * changed.
 */
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebDockManagerPointDescription : Description
	{
		private double _x;

		private double _y;

		public virtual string Type
		{
			get
			{
				return "WebDockManagerPoint";
			}
		}

		public WebDockManagerPointDescription()
		{
		}

		[ClientName("x")]
		public double X
		{
			get
			{
				return this._x;
			}
			set
			{
				this._x = value;
				base.MarkDirty("X");
			}
		}

		[ClientName("y")]
		public double Y
		{
			get
			{
				return this._y;
			}
			set
			{
				this._y = value;
				base.MarkDirty("Y");
			}
		}

		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "DockManagerPoint";
	}
}
