/*
 * Describes the options object of a pivot date dimension as five boolean flags. Each setter
 * records its property name through MarkDirty, and that name matches the property's metadata key.
 * The metadata class builds its dictionary once per process, marks the type as a plain object, and
 * registers it with a constructor factory. It depends on no other types, so EnsureMetadata only
 * records that the context has seen it.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Reactive;
using System.Runtime.CompilerServices;
using Infragistics.WebClient;
using Infragistics.Controls;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebPivotDateDimensionOptionsDescription : Description
    {
        public virtual string Type { get {return "WebPivotDateDimensionOptions"; } }
        public WebPivotDateDimensionOptionsDescription() : base()
        {
        }
        /// <summary>
        /// Each flag is stored independently and defaults to false until assigned. Nothing here
        /// keeps the flags consistent with one another.
        /// </summary>
        bool _total;
        [ClientName("total")]
        public bool Total
        {
            get { return _total; }
            set
            {
            	_total = value;
                MarkDirty("Total");
            }
        }
        bool _years;
        [ClientName("years")]
        public bool Years
        {
            get { return _years; }
            set
            {
            	_years = value;
                MarkDirty("Years");
            }
        }
        bool _quarters;
        [ClientName("quarters")]
        public bool Quarters
        {
            get { return _quarters; }
            set
            {
            	_quarters = value;
                MarkDirty("Quarters");
            }
        }
        bool _months;
        [ClientName("months")]
        public bool Months
        {
            get { return _months; }
            set
            {
            	_months = value;
                MarkDirty("Months");
            }
        }
        bool _fullDate;
        [ClientName("fullDate")]
        public bool FullDate
        {
            get { return _fullDate; }
            set
            {
            	_fullDate = value;
                MarkDirty("FullDate");
            }
        }
    }

    public class WebPivotDateDimensionOptionsDescriptionMetadata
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
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:PivotDateDimensionOptions";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			// This marker stays in place here, whereas the date dimension metadata removes the
			// same key from its own dictionary. The two dictionaries are separate objects, so that
			// removal does not touch this one.
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Total"] = "Boolean";
			metadata["Years"] = "Boolean";
			metadata["Quarters"] = "Boolean";
			metadata["Months"] = "Boolean";
			metadata["FullDate"] = "Boolean";
		}
        public static void Register(TypeDescriptionContext context)
        {
        	EnsureMetadata(context);
        	context.RegisterDescriptionConstructor("WebPivotDateDimensionOptions", () =>
            {
                return new WebPivotDateDimensionOptionsDescription();
            });
            // Register adds the constructor and metadata on every call, even when EnsureMetadata
            // returned early because the context had already seen this dictionary.
            context.Register("WebPivotDateDimensionOptions", _metadata);
		}
    }
}
