/*
 * Describes a custom map imagery object whose only own property is a string reference to a
 * tile-image-URI event handler, and registers its metadata. Setting that property stores the
 * string and flags it through MarkDirty. The metadata class fills a static dictionary once per
 * process, on top of the geographic imagery entries. The first time a context sees that
 * dictionary, it also registers the metadata for the event's argument type, and then the
 * constructor and dictionary are registered under "CustomMapImagery".
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

#nullable enable

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Describes a CustomMapImagery instance
    /// </summary>
    [DontObfuscate]
    [DontHide]



    public class CustomMapImageryDescription : GeographicMapImageryDescription
    {
        #region Fields

        /// <summary>
        /// Backing store for GetTileImageUriRef; it stays null until the property is set.
        /// </summary>
        private string? _getTileImageUri;

        #endregion
        #region Properties

        public override String Type => "CustomMapImagery";

        #endregion
        #region Description Properties
        /// <summary>
        /// Gets or sets the event delegate used to handle the GetTileImageUri event.
        /// </summary>
        [NativeProperty]
        [ClientName("getTileImageUriRef")]        
        public string? GetTileImageUriRef
        {
            get
            {
                return this._getTileImageUri;
            }
            set
            {
                this._getTileImageUri = value;
                // nameof keeps the dirty-flag key equal to the property name, which is also the
                // key used in the metadata dictionary.
                this.MarkDirty(nameof(GetTileImageUriRef));
            }
        }

        #endregion
    }

    public class CustomMapImageryDescriptionMetadata
    {
    private static Dictionary<string, string>? _metadata;
    private static void EnsureMetadata(TypeDescriptionContext context)
    {
        if (_metadata is null)
        {
            _metadata = new();
            FillMetadata(_metadata);
        }

        if (context.HasMetadata(_metadata))
        {
            return;
        }

        // The dictionary is marked in the context before the argument metadata is registered, so
        // this type's mark is already in place when that nested registration runs.
        context.MarkSeen(_metadata);

        // other metadata
        GetTileImageUriArgsDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        GeographicMapImageryDescriptionMetadata.FillMetadata(metadata);
        // The value declares this key as an event reference named getTileImageUri rather than a
        // plain string.
        metadata["GetTileImageUriRef"] = "EventRef::getTileImageUri";
    }

    public static void Register(TypeDescriptionContext context)
    {
        // Ensure all metadata present
        EnsureMetadata(context);

        // instantiator
        context.RegisterDescriptionConstructor("CustomMapImagery", delegate() {
            return new CustomMapImageryDescription();
        });

        // metadata
        context.Register("CustomMapImagery", _metadata!);

    }

    }

    [DontObfuscate]
    public class CustomMapImageryDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            CustomMapImageryDescriptionMetadata.Register(context);
        }
    }
}
