/*
 * Carries the data of an active node change: row, column and level as doubles, plus a string tag,
 * on top of the fields of WebBaseEventArgsDetailDescription. Each setter stores the value and
 * passes its property name to MarkDirty on every assignment.
 */
using System;
using Infragistics.Controls.Description;
using System.Xaml;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description{
	[DontHide]
	[DontObfuscate]
	public class WebActiveNodeChangeEventArgsDetailDescription : WebBaseEventArgsDetailDescription
	{
		#region Constructor Methods

		public WebActiveNodeChangeEventArgsDetailDescription() :
			base() 
		{
		}


		#endregion

		#region Member Variables

		#region Row

		/// <summary>
		/// Held as a double, so a row index such as 3 is stored as 3.0; no rounding or range check
		/// is applied.
		/// </summary>
		private double _row;

		[ClientName("row")]
		public double Row
		{
			get
			{
				return this._row;
			}
			set
			{
				this._row = value;
				this.MarkDirty("Row");
			}
		}

		#endregion


		#region Column

		private double _column;

		[ClientName("column")]
		public double Column
		{
			get
			{
				return this._column;
			}
			set
			{
				this._column = value;
				this.MarkDirty("Column");
			}
		}

		#endregion


		#region Level

		private double _level;

		[ClientName("level")]
		public double Level
		{
			get
			{
				return this._level;
			}
			set
			{
				this._level = value;
				this.MarkDirty("Level");
			}
		}

		#endregion


		#region Tag

		/// <summary>
		/// Kept as a plain string. The metadata lists six names for it, but this setter accepts any
		/// string, including null.
		/// </summary>
		private string _tag;

		[ClientName("tag")]
		public string Tag
		{
			get
			{
				return this._tag;
			}
			set
			{
				this._tag = value;
				this.MarkDirty("Tag");
			}
		}

		#endregion


		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "ActiveNodeChangeEventArgsDetail";


		#endregion

		#region Public Properties

		public override string Type
		{
			get
			{
				return "WebActiveNodeChangeEventArgsDetail";
			}
		}
		#endregion

	}
}
