/*
 * Describes the details of one tool action event. It identifies the action by id and type and
 * carries its value in typed slots for booleans, numbers and dates, plus a string reference for
 * untyped data. Setters store the value and pass the property name to MarkDirty. The metadata
 * class fills a static dictionary once, and Register gives the context a factory and that
 * dictionary under ToolActionEventDetail. Unlike the tool action descriptions, this metadata
 * builds on no base dictionary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class ToolActionEventDetailDescription : Infragistics.Controls.Description.Description
    { 
        private string    _actionId;
        private string    _actionType;
        private bool      _isModified;
        private bool      _boolValue;
        private double    _numberValue;
        /// <summary>
        /// DateTime is a value type, so an unset date is default(DateTime) rather than null; the
        /// same holds for the bool and double slots.
        /// </summary>
        private DateTime  _dateTimeValue;
        /// <summary>
        /// Holds a string reference rather than the value itself; its metadata type is DataRef.
        /// </summary>
        private string    _untypedValueRef;
        public virtual string Type { get { return "ToolActionEventDetail"; } }

        public ToolActionEventDetailDescription() { }
        #region Properties
        [ClientName("actionId")]
        public string ActionId { get { return _actionId; } set { _actionId = value; MarkDirty("ActionId"); } }
        [ClientName("actionType")]
        public string ActionType { get { return _actionType; } set { _actionType = value; MarkDirty("ActionType"); } }
        [ClientName("isModified")]
        public bool IsModified { get { return _isModified; } set { _isModified = value; MarkDirty("IsModified"); } }
        [ClientName("boolValue")]
        public bool BoolValue { get { return _boolValue; } set { _boolValue = value; MarkDirty("BoolValue"); } }
        [ClientName("numberValue")]
        public double NumberValue { get { return _numberValue; } set { _numberValue = value; MarkDirty("NumberValue"); } }
        [ClientName("dateTimeValue")]
        public DateTime DateTimeValue { get { return _dateTimeValue; } set { _dateTimeValue = value; MarkDirty("DateTimeValue"); } }
        [ClientName("untypedValueRef")]
        public string UntypedValueRef { get { return _untypedValueRef; } set { _untypedValueRef = value; MarkDirty("UntypedValueRef"); } }
        #endregion //Properties
    }

    public class ToolActionEventDetailDescriptionMetadata
    { 
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if ( _metadata == null )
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
            metadata["ActionId"] = "String";
            metadata["ActionType"] = "ExportedType:string:ToolActionType";
            // Eleven names separated by semicolons, starting with Unknown. ActionType is stored as
            // a plain string, so the setter does not check it against this list.
            metadata["ActionType@names"] = "Unknown;GroupHeader;Checkbox;IconButton;Label;NumberInput;Radio;Separator;IconMenu;Button;SubPanel";
            metadata["IsModified"] = "Boolean";
            metadata["BoolValue"] = "Boolean";
            metadata["NumberValue"] = "Number:double";
            metadata["DateTimeValue"] = "Date";
            // Only the w and wf targets appear in the prefix, and both map to UntypedValue.
            metadata["UntypedValueRef"] = "(w:UntypedValue,wf:UntypedValue)DataRef";
        }
        ///<summary>
        ///Defines metadata for the ToolActionEventDetail type.
        ///</summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("ToolActionEventDetail", (System.Func<object>)delegate () { return new ToolActionEventDetailDescription(); });
            context.Register("ToolActionEventDetail", _metadata);
        }
    }
}
