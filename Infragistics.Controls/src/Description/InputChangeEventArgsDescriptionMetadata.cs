/*
 * Describes the InputChangeEventArgs type with a Value string and an IsCompositionInProgress flag,
 * whose setters report each change by property name through MarkDirty. The metadata class builds
 * one static map from property name to type name and registers it, with a factory for the
 * description, under the "InputChangeEventArgs" key. Register must call EnsureMetadata first so
 * that the map exists before it is handed to the context.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Description;

#nullable enable

namespace Infragistics.Controls.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class InputChangeEventArgsDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "InputChangeEventArgs";
            }
        }

        #region Value
        string _value;
        /// <summary>
        /// The initial value at the focus event
        /// </summary>
        [ClientName("value")]
        public string Value
        {
            get { return this._value; }
            set
            {
                this._value = value;
                // The name is recorded on every assignment, even when the new value equals the old
                // one.
                MarkDirty("Value");
            }
        }
        #endregion
        #region IsCompositionInProgress
        bool _isCompositionInProgress;
        /// <summary>
        /// The boolean value that indicates if composition is in progress.
        /// </summary>
        [ClientName("isCompositionInProgress")]
        public bool IsCompositionInProgress
        {
            get { return this._isCompositionInProgress; }
            set
            {
                this._isCompositionInProgress = value;
                MarkDirty("IsCompositionInProgress");
            }
        }
        #endregion
    }

    public class InputChangeEventArgsDescriptionMetadata
    {
        /// <summary>
        /// This map is built once and shared by every context.
        /// </summary>
        private static Dictionary<string, string>? _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // When the context already knows this map, the method returns early, so MarkSeen runs
            // only once per context.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }
        /// <summary>
        /// This is internal so that other metadata classes can merge these entries into their own
        /// maps.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["Value"] = @"String";
            metadata["IsCompositionInProgress"] = @"Boolean";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("InputChangeEventArgs", () => { return new InputChangeEventArgsDescription(); });
            // This call relies on EnsureMetadata having run, because _metadata is null until then.
            context.Register("InputChangeEventArgs", _metadata);
        }
    }
}
