using System;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Primitives;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Utilities;
using Infragistics.Controls.Editors;
using System.Windows;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Automation;
using Infragistics.Client.Infrastructure;
namespace Infragistics.Controls.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class ColumnGroupDescriptionDescription : ColumnSortDescriptionDescription

     {
		
		private string _valueFormat;
		
		private FormatSpecifierDescription[] _valueFormatSpecifiers;
		
		private string _displayFormat;
		
		private FormatSpecifierDescription[] _displayFormatSpecifiers;
		
		private string _displayName;
		
		private string _formatText;
		

		[DontObfuscateAttribute]
		private static bool __marshalByValue = true;

		[DontObfuscateAttribute]
		private static string __marshalByValueAlias = "ColumnGroupDescription";

		public override string Type 
		{ 
			get 
			{ 
				return "ColumnGroupDescription";
			}
		}
		
		
		public ColumnGroupDescriptionDescription() : base()
		{
		
			
		}
		
		/// <summary>
		/// A Format string that formats the values of the grouped items before grouping. You can combine it with the DisplayFormat
		/// property to achieve better formatting results. The available <see cref="ValueFormat"/> specifiers for this property are described in <see cref="FormatSpecifierDescription"/>.
		/// </summary>
		[ClientName("valueFormat")]
		public string ValueFormat 
        { 
			get 
			{ 
				return this._valueFormat; 
			} 
			set 
			{ 
				this._valueFormat = value;
				
				MarkDirty("ValueFormat");
				
			} 
        }
		/// <summary>
		/// An array of <see cref="ValueFormat"/> specifiers that allows defining a list of different formatting strings needed for different grouped item values.
		/// </summary>
		[ClientName("valueFormatSpecifiers")]
		public FormatSpecifierDescription[] ValueFormatSpecifiers 
        { 
			get 
			{ 
				return this._valueFormatSpecifiers; 
			} 
			set 
			{ 
				this._valueFormatSpecifiers = value;
				
				MarkDirty("ValueFormatSpecifiers");
				
			} 
        }
		/// <summary>
		/// A Format string that formats the values of the grouped items after grouping. The Format string is applied to the item values - the specified key-field or the value returned by the ValueResolver.
		/// The available <see cref="DisplayFormat"/> specifiers for this property are described in <see cref="FormatSpecifierDescription"/>.
		/// </summary>
		[ClientName("displayFormat")]
		public string DisplayFormat 
        { 
			get 
			{ 
				return this._displayFormat; 
			} 
			set 
			{ 
				this._displayFormat = value;
				
				MarkDirty("DisplayFormat");
				
			} 
        }
		/// <summary>
		/// An array of <see cref="DisplayFormat"/> specifiers that allows defining a list of different formatting strings needed for different grouped item values.
		/// </summary>
		[ClientName("displayFormatSpecifiers")]
		public FormatSpecifierDescription[] DisplayFormatSpecifiers 
        { 
			get 
			{ 
				return this._displayFormatSpecifiers; 
			} 
			set 
			{ 
				this._displayFormatSpecifiers = value;
				
				MarkDirty("DisplayFormatSpecifiers");
				
			} 
        }
		/// <summary>
		/// A property that gets or sets a custom column name. If <seealso cref="Field"/> is not empty and <see cref="DisplayName"/> is empty, <see cref="DisplayName"/> will have Field's value assigned.
		/// </summary>
		[ClientName("displayName")]
		public string DisplayName 
        { 
			get 
			{ 
				return this._displayName; 
			} 
			set 
			{ 
				this._displayName = value;
				
				MarkDirty("DisplayName");
				
			} 
        }
		/// <summary>
		/// Gets or sets event handler which allows users to customize group column header text.
		/// </summary>
		[NativePropertyAttribute()]
		[ClientName("formatTextRef")]
		public string FormatTextRef 
        { 
			get 
			{ 
				return this._formatText; 
			} 
			set 
			{ 
				this._formatText = value;
				
				MarkDirty("FormatTextRef");
				
			} 
        }
		
		#region Serializable Members
		
		#if !VB6
        #endif

		#endregion


    }

    public class ColumnGroupDescriptionDescriptionMetadata
    {
		#region Registration
		private static System.Collections.Generic.Dictionary<string,string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string,string>();
				
				FillMetadata(_metadata);
			
			}
			
			if (context.HasMetadata(_metadata))
			{
				return;
			}
		
			context.MarkSeen(_metadata);
		
			FormatGroupTextEventArgsDescriptionMetadata.Register(context);
		
		}
		
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			ColumnSortDescriptionDescriptionMetadata.FillMetadata(metadata);
			
			
			
			metadata["__marshalByValue"] = "Boolean";

			metadata["ValueFormat"] = "String";

			metadata["ValueFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";

			metadata["ValueFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";

			metadata["DisplayFormat"] = "String";

			metadata["DisplayFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";

			metadata["DisplayFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";

			metadata["DisplayName"] = "String";

			metadata["FormatTextRef"] = "EventRef::formatText";
		
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("ColumnGroupDescription", () => new ColumnGroupDescriptionDescription());
			context.Register("ColumnGroupDescription", _metadata);
		}
		#endregion
    }

    [DontObfuscateAttribute]
    public class ColumnGroupDescriptionDescriptionModule
    {
		public static void Register(TypeDescriptionContext context)
		{
			ColumnSortDescriptionDescriptionModule.Register(context);
			
			ColumnGroupDescriptionDescriptionMetadata.Register(context);
		}
    }
}
