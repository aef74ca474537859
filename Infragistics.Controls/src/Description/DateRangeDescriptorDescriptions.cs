/*
 * Describes a date range descriptor as an object whose properties can be set, and registers it
 * under the name "DateRangeDescriptor". Each setter stores the value and then calls MarkDirty with
 * the property's name. Register builds one shared static metadata dictionary on first use. It then
 * registers a constructor and that dictionary with the given context.
 */
using System;
using System.Collections.Generic;
using Runtime = System.Runtime.CompilerServices;

#pragma warning disable 1591, 618
namespace Infragistics.Controls.Description
{
	[Runtime.DontHide, Runtime.DontObfuscate]
	public class DateRangeDescriptorDescription : Description
	{
		public virtual string Type => "DateRangeDescriptor";
		public DateRangeDescriptorDescription() { }

		private string _rangeType;
		/// <summary>
		/// Gets or sets the type of the range the date picker supports.
		/// </summary>
		[Runtime.ClientName("rangeType")]
		public string RangeType
		{
			get
			{
				return this._rangeType;
			}
			set
			{
				this._rangeType = value;
				this.MarkDirty("RangeType");
			}
		}

		private object _dateRange;
		/// <summary>
		/// Gets or sets the range of dates to be highlighted.
		/// </summary>
		[Runtime.ClientName("dateRange")]
		public object DateRange
		{
			get
			{
				return this._dateRange;
			}
			set
			{
				this._dateRange = value;
				this.MarkDirty("DateRange");
			}
		}

		[Runtime.DontObfuscate]
		private static bool __marshalByValue = true;
		[Runtime.DontObfuscate]
		private static string __marshalByValueAlias = "DateRangeDescriptor";
	}

	public class DateRangeDescriptorDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The dictionary is built only on the first call. Every context passed in afterwards
			// gets the same instance.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// Returning early here only skips MarkSeen. Register still goes on to register the
			// constructor and the metadata.
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["__marshalByValue"] = "Boolean";
			metadata["RangeType"] = "(wc:Type)ExportedType:string:DateRangeType";
			// The @names entry lists the names allowed for RangeType, separated by semicolons.
			metadata["RangeType@names"] = "After;Before;Between;Specific;Weekdays;Weekends";
			metadata["DateRange"] = "Unknown";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The constructor and the metadata are registered under the same type-name key, which
			// ties the factory to its property types.
			context.RegisterDescriptionConstructor("DateRangeDescriptor", () =>
				{
				 return new DateRangeDescriptorDescription();
				});
			context.Register("DateRangeDescriptor", _metadata);
		}
	}
}
