using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.IO;
using System.Text;
using Tormera.Common;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Common;
using Tormera.Devices.DataCollection.ADR.CommonHeader;

using ADRLocalization= Tormera.Devices.DataCollection.ADR.Properties.Resources;

namespace Tormera.Devices.DataCollection.ADR.CommonHeader {

    /// <summary>
    /// Gives extended information about a file's contents and how it's been formatted
    /// </summary>
    public class AdrFileInfoBlock : AdrLengthBlock {
        private int _headerLevel;
        private DataFileType _fileType;

        public static readonly string[] DatFileTypeDescs = new string[] {"Other", "PVR", "BIN", "Event", "Log", "Setup", "Firmware", "ClassTable", "ClassTree", "Command", "Sig" };

        public AdrFileInfoBlock() {
            Data = new byte[1];
        }

        /// <summary>
        /// Construct, populating values from stream
        /// </summary>
        /// <exception cref="FormatException">
        /// If stream is not compatible with this block type
        /// </exception>
        /// <param name="iStream">The stream to read values from</param>
        public AdrFileInfoBlock(Stream iStream)
            : base(iStream) {
            _headerLevel = Data[0] & 0x0F;
            _fileType = (DataFileType)((Data[0] & 0xF0) >> 4);
        }

        /// <summary>
        /// Gets or sets the type of data stored in the file
        /// </summary>
        /// <seealso cref="DataFileType"/>
        [LocalizedDisplayName("FileType")]
        public DataFileType FileType {
            get { return _fileType; }
            set { _fileType = value; }
        }

        /// <summary>
        /// Gets or sets the internal supported header format level which matches the file contents.
        /// </summary>
        [LocalizedDisplayName("HeaderLevel")]
        public int HeaderLevel {
            get { return _headerLevel; }
            set { _headerLevel = value; }
        }

        public override bool Write(Stream output) {
            var fileType = (byte)(((byte)FileType) << 4);
            var headerLevel = (byte)(HeaderLevel&(0x0F));
            Data[0] = (byte)(fileType + headerLevel);
            base.Write(output);
            return true;
        }

        public override string ToString() {
            var returnBuilder = new StringWriter();
            returnBuilder.WriteLine($"{AdrInfoFileText.FieldTitle},");
            returnBuilder.WriteLine("{0}: {1} {2}: {3}", AdrInfoFileText.FileTypeAttributeText,
                DatFileTypeDescs[(int)this.FileType+1], AdrInfoFileText.HeaderLevelAttributeText, this.HeaderLevel);

            return returnBuilder.ToString();
        }
    }
}

namespace Tormera.Devices.DataCollection.ADR.CommonHeader {
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class AdrInfoFileText {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AdrInfoFileText() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Tormera.Devices.DataCollection.ADR.CommonHeader.AdrInfoFileText", typeof(AdrInfoFileText).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to AdditionalFileInfo.
        /// </summary>
        internal static string FieldTitle {
            get {
                return ResourceManager.GetString("FieldTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to FileType.
        /// </summary>
        internal static string FileTypeAttributeText {
            get {
                return ResourceManager.GetString("FileTypeAttributeText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HeaderLevel.
        /// </summary>
        internal static string HeaderLevelAttributeText {
            get {
                return ResourceManager.GetString("HeaderLevelAttributeText", resourceCulture);
            }
        }
    }
}
