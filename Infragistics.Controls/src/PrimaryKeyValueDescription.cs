/*
 * Describes a primary key value as two arrays, Key of strings and Value of objects, with
 * __marshalByValue set to true and the alias "PrimaryKeyValue". Unlike the series descriptions,
 * its metadata does not chain to a base FillMetadata; it lists only "__marshalByValue" and the two
 * arrays. Register binds a constructor and that dictionary to "PrimaryKeyValue", and the module
 * forwards to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml;namespace Infragistics.Controls.Description
{
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public  class PrimaryKeyValueDescription : Description
	{
		/// <summary>
		/// These fields are static, so every instance shares them; only "__marshalByValue" has a
		/// metadata entry, and the alias has none.
		/// </summary>
		[DontObfuscateAttribute]
		private static bool __marshalByValue = true;
		[DontObfuscateAttribute]
		private static string __marshalByValueAlias = "PrimaryKeyValue";

		/// <summary>
		/// The setters store the given array references; nothing here checks that Key and Value
		/// have the same length.
		/// </summary>
		private string[] _key;
		[ClientNameAttribute("key")]
		
		public string[] Key
		{
			get
            {
				return this._key;
			}
			set
            {
				this._key = value;
				MarkDirty("Key");
			}
		}		
		private object[] _value;
		[ClientNameAttribute("value")]
		
		public object[] Value
		{
			get
            {
				return this._value;
			}
			set
            {
				this._value = value;
				MarkDirty("Value");
			}
		}		
		/// <summary>
		/// Declared virtual here rather than override, and returns the same "PrimaryKeyValue" key
		/// used for registration.
		/// </summary>
		public virtual string Type
		{
			get 
            { 
				return "PrimaryKeyValue"; 
			}
		}
    }
	
	public  class PrimaryKeyValueDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (null == _metadata)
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
		    metadata["__marshalByValue"]="Boolean";
			metadata["Key"]="Array:string";
			metadata["Value"]="Collection:object:Array:Object";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("PrimaryKeyValue", () => new PrimaryKeyValueDescription()); 
			context.Register("PrimaryKeyValue", _metadata); 
		}
	}
	[DontObfuscateAttribute]
    public class PrimaryKeyValueDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            PrimaryKeyValueDescriptionMetadata.Register(context);
        }
    }
}
