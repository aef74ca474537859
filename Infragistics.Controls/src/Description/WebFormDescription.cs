/*
 * Describes a form component with the tag igc-form: a novalidate flag plus two string references
 * bound to its submit and reset events. Registering the form first registers the form-data event
 * args and the void event args, which between them pull in WebFormData. The description stores
 * each value and marks the matching property dirty.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class WebFormDescriptionMetadata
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

			// These two registrations run only when the form table is new to the context, after it
			// is marked seen.
			WebFormDataEventArgsDescriptionMetadata.Register(context);
			VoidEventArgsDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:" + "Form";
			// This is the only table here with a custom element tag name, igc-form.
			metadata["__tagNameWC"] = "String:" + "igc-form";

			metadata["__skipModuleRegisterWebComponents"] = "Boolean" ;
			metadata["__importTypesWebComponents"] = "String:" + "igniteui-webcomponents" ;
			metadata["Novalidate"] = "Boolean" ;
			// The value is EventRef: with an empty middle part followed by the event name, here
			// submit.
			metadata["SubmitRef"] = "EventRef::" + "submit";
			metadata["ResetRef"] = "EventRef::" + "reset";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebForm", () =>
			{
				return new WebFormDescription();
			});

			context.Register("WebForm", _metadata);
		}
	}

	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WebFormDescription : Description
	{
		private bool _novalidate;
		/// <summary>
		/// The backing fields are named after the events, while the properties that expose them end
		/// in Ref.
		/// </summary>
		private string _submit;
		private string _reset;
		public virtual string Type
		{
			get
			{
				return "WebForm";
			}
		}

		public WebFormDescription() : base()
		{
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("novalidate")]
		public bool Novalidate
		{
			get
			{
				return _novalidate;
			}
			set
			{
				_novalidate = value;
				MarkDirty("Novalidate");
			}
		}
		/// <summary>
		/// The client name is submitRef, while the key passed to MarkDirty and used in the metadata
		/// is SubmitRef.
		/// </summary>
		[System.Runtime.CompilerServices.NativePropertyAttribute()]
		[System.Runtime.CompilerServices.ClientNameAttribute("submitRef")]
		public string SubmitRef
		{
			get
			{
				return _submit;
			}
			set
			{
				_submit = value;
				MarkDirty("SubmitRef");
			}
		}
		[System.Runtime.CompilerServices.NativePropertyAttribute()]
		[System.Runtime.CompilerServices.ClientNameAttribute("resetRef")]
		public string ResetRef
		{
			get
			{
				return _reset;
			}
			set
			{
				_reset = value;
				MarkDirty("ResetRef");
			}
		}
	}
}
