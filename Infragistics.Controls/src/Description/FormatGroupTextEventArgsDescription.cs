/*
 * Describes the event arguments used to format group text, and registers them.
 * FormatGroupTextEventArgsDescription derives directly from Description and holds a group name, a
 * group-value reference, and the formatted value and text. Each setter passes its property name to
 * MarkDirty. Its metadata class calls no base fill, so the registered dictionary has exactly these
 * four keys. Register records a constructor and that dictionary under "FormatGroupTextEventArgs".
 */
using System;
using System.Collections.Generic;



using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
[DontHideAttribute]
[DontObfuscateAttribute]
public class FormatGroupTextEventArgsDescription : Description
{	
		
		private string _groupName;


				private string _groupValueRef;


				private string _formattedValue;


				private string _formattedText;


		/// <summary>
		/// Declared virtual rather than override, because this type derives from Description, not
		/// from a series description. The returned string matches the key used in Register.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "FormatGroupTextEventArgs";
			}
		}
	
		
		public FormatGroupTextEventArgsDescription()
		{
		}

		[ClientName("groupName")]
		public string GroupName
		{
			get
			{
			    return this._groupName;
			}
			set
			{
				this._groupName = value;
				this.MarkDirty("GroupName");
			}
		}

		/// <summary>
		/// Its metadata type is a "DataRef" string, not a plain "String".
		/// </summary>
		[ClientName("groupValueRef")]
		public string GroupValueRef
		{
			get
			{
			    return this._groupValueRef;
			}
			set
			{
				this._groupValueRef = value;
				this.MarkDirty("GroupValueRef");
			}
		}

		[ClientName("formattedValue")]
		public string FormattedValue
		{
			get
			{
			    return this._formattedValue;
			}
			set
			{
				this._formattedValue = value;
				this.MarkDirty("FormattedValue");
			}
		}

		[ClientName("formattedText")]
		public string FormattedText
		{
			get
			{
			    return this._formattedText;
			}
			set
			{
				this._formattedText = value;
				this.MarkDirty("FormattedText");
			}
		}
}

public class FormatGroupTextEventArgsDescriptionMetadata
{
	private static Dictionary<string, string> _metadata = null;
	
	private static void EnsureMetadata(TypeDescriptionContext context)
	{
		if (FormatGroupTextEventArgsDescriptionMetadata._metadata == null)
		{
			FormatGroupTextEventArgsDescriptionMetadata._metadata = new Dictionary<string, string>();
			FormatGroupTextEventArgsDescriptionMetadata.FillMetadata(FormatGroupTextEventArgsDescriptionMetadata._metadata);
		}
		if(context.HasMetadata(FormatGroupTextEventArgsDescriptionMetadata._metadata))
		{
			return;
		}
		context.MarkSeen(FormatGroupTextEventArgsDescriptionMetadata._metadata);
	}

	internal static void FillMetadata(Dictionary<string, string> metadata)
	{	
		
		// No base FillMetadata is called first, so only the four keys written here end up in the
		// dictionary.
		metadata["GroupName"] = "String";
		metadata["GroupValueRef"] = "(w:GroupValue,wf:GroupValue)DataRef";
		metadata["FormattedValue"] = "String";
		metadata["FormattedText"] = "String";
	}
	
	public static void Register(TypeDescriptionContext context)
	{
		FormatGroupTextEventArgsDescriptionMetadata.EnsureMetadata(context);
		// The constructor is registered before the metadata, and both use the same key.
		context.RegisterDescriptionConstructor("FormatGroupTextEventArgs", () => {return new FormatGroupTextEventArgsDescription(); });
		
		context.Register("FormatGroupTextEventArgs", FormatGroupTextEventArgsDescriptionMetadata._metadata);
	}
}
}
