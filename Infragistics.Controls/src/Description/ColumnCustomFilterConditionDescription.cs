/*
 * Describes a custom filter condition as a ColumnFilterConditionDescription subtype with three
 * more values: a value reference, an id and an index. Its metadata copies the base class's entries
 * into the same dictionary and then adds the three new keys. As a result, the one map registered
 * under "ColumnCustomFilterCondition" covers inherited and added properties alike.
 */
using Infragistics.Controls.Description;

using System;
using System.Collections.Generic;



namespace Infragistics.Controls.Description
{
	#region Class: ColumnCustomFilterConditionDescription
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class ColumnCustomFilterConditionDescription : ColumnFilterConditionDescription
	{
		private string _valueRef;

	    private string _id;

	    private int _index;

	    /// <summary>
	    /// Overrides the base Type so that instances report "ColumnCustomFilterCondition", the name
	    /// used in Register below.
	    /// </summary>
	    public override string Type
	    {
		    get
		    {
		        return "ColumnCustomFilterCondition";
		    }
	    }

		public ColumnCustomFilterConditionDescription() { }

		[System.Runtime.CompilerServices.ClientNameAttribute("valueRef")]
		public string ValueRef 
		{
			get
			{
				return this._valueRef;
			}
			set
			{
				this._valueRef = value;
				this.MarkDirty("ValueRef");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("id")]
		public string Id 
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
				this.MarkDirty("Id");
			}
		}

		/// <summary>
		/// It is 0 until set, and any int is stored, including negatives.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("index")]
		public int Index 
		{
			get
			{
				return this._index;
			}
			set
			{
				this._index = value;
				this.MarkDirty("Index");
			}
		}
	}
    #endregion // ColumnCustomFilterConditionDescription

    #region Class: ColumnCustomFilterConditionDescriptionMetadata
    public class ColumnCustomFilterConditionDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				ColumnCustomFilterConditionDescriptionMetadata.FillMetadata(_metadata);
			}

			// Only MarkSeen follows, so a repeat pass for the same context just skips it.
			if (context.HasMetadata(_metadata))
				return;
			else
				context.MarkSeen(_metadata);
				
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// The base entries go in first. Because the indexer overwrites, a key written on the
			// next lines would replace a same-named base entry.
			ColumnFilterConditionDescriptionMetadata.FillMetadata(metadata);
			metadata["ValueRef"] = @"(w:Value,wf:Value)DataRef";
			// On the w and wf keys, Id maps to ID; xam and web are not listed.
			metadata["Id"] = @"(w:ID,wf:ID)String";
			metadata["Index"] = @"Number:int";
			}

        /// <summary>
        /// Registers this description module with the context.
        /// </summary>
        /// <param name="context"></param>
        public static void Register(TypeDescriptionContext context)
        {
            ColumnCustomFilterConditionDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ColumnCustomFilterCondition", () => { return new ColumnCustomFilterConditionDescription(); });
            context.Register("ColumnCustomFilterCondition", _metadata);
        }
	}
    #endregion // ColumnCustomFilterConditionDescriptionMetadata
}
