/*
 * Exposes each string resource as a static read-only property on the partial Resources class,
 * using its ResourceManager and resourceCulture members. Every getter does a fresh lookup on each
 * read, passing its own property name as the key and the shared resourceCulture field as the
 * culture. While Culture is unset that field is null, so ResourceManager uses the current thread's
 * CurrentUICulture. Strings missing for that culture fall back to the neutral resources. A key
 * missing everywhere makes GetString return null rather than throw, so callers that format or
 * display the value receive null.
 */
using System;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator.Properties {
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to .adr6000.
        /// </summary>
        public static string ADRDataInv {
            // The key string must match a resource name exactly, because lookups are
            // case-sensitive by default. Renaming the resource without this literal would make the
            // property return null.
            get {
                return ResourceManager.GetString("ADRDataInv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ADR Data Investigator.
        /// </summary>
        public static string ADRDataInvestigator {
            // Read fresh on every access, so changing Resources.Culture changes the next value
            // returned without restarting.
            get {
                return ResourceManager.GetString("ADRDataInvestigator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Analyze Folder....
        /// </summary>
        public static string AnalyzeFolderCommand_Text {
            // Text and tooltip for the same command are separate keys, so each can be translated
            // or changed on its own.
            get {
                return ResourceManager.GetString("AnalyzeFolderCommand_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Analyzes all binned data files within the selected folder.
        /// </summary>
        public static string AnalyzeFolderCommand_ToolTip {
            // Looked up with the shared culture field, so it follows the same culture as the
            // command text above.
            get {
                return ResourceManager.GetString("AnalyzeFolderCommand_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to append.
        /// </summary>
        public static string Append {
            // A separate key from AppendFileCommand_Text, so changing one leaves the other
            // untouched.
            get {
                return ResourceManager.GetString("Append", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Append Data Record....
        /// </summary>
        public static string AppendFileCommand_Text {
            // Caching this value in a field would freeze the culture that was active at that
            // moment.
            get {
                return ResourceManager.GetString("AppendFileCommand_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opens a dialog to locate and copy an existing data record to this file..
        /// </summary>
        public static string AppendFileCommand_ToolTip {
            // Lookup goes through the lazily created ResourceManager, which is built on the first
            // read of any property here.
            get {
                return ResourceManager.GetString("AppendFileCommand_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Array Type.
        /// </summary>
        public static string ArrayType {
            // Returns null if the resource file lacks this key, so a caller that concatenates it
            // would get an empty part.
            get {
                return ResourceManager.GetString("ArrayType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File type is not supported!.
        /// </summary>
        public static string DataInvestigatorFileWindow_OnDrop_FileNotSupported {
            // Paired with the caption getter below; a message box needs both reads, each resolved
            // against the same culture field.
            get {
                return ResourceManager.GetString("DataInvestigatorFileWindow_OnDrop_FileNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File not supported!.
        /// </summary>
        public static string DataInvestigatorFileWindow_OnDrop_FileNotSupportedCaption {
            // Separate from the message text above, so a caption change does not alter the
            // message.
            get {
                return ResourceManager.GetString("DataInvestigatorFileWindow_OnDrop_FileNotSupportedCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Site data.
        /// </summary>
        public static string DataText {
            // Key and property name differ in case from nothing else here; the lookup uses this
            // exact spelling.
            get {
                return ResourceManager.GetString("DataText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exit.
        /// </summary>
        public static string Exit {
            // Like every getter here, performs no formatting; the stored text is returned as is.
            get {
                return ResourceManager.GetString("Exit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to feet.
        /// </summary>
        public static string FEET {
            // The key is all upper case, and since lookups are case-sensitive by default a
            // resource named "Feet" would not be found.
            get {
                return ResourceManager.GetString("FEET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File.
        /// </summary>
        public static string File {
            // The property name File can clash with System.IO.File inside this class's namespace,
            // so callers may need to qualify it.
            get {
                return ResourceManager.GetString("File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file &apos;{0}&apos; does not exist.
        /// </summary>
        public static string FileDoesNotExistFormatString {
            // The summary shows a {0} placeholder, so the value is meant for string.Format with
            // one argument. Passing none throws a FormatException when formatted.
            get {
                return ResourceManager.GetString("FileDoesNotExistFormatString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ADR Files; ADR Save Files|*.adr*|All Files|*.*.
        /// </summary>
        public static string FileFilterBinned {
            // The summarized value is a file-dialog filter of pipe-separated description and
            // pattern pairs. Four segments give two entries, and *.adr* matches "x.adr" as well as
            // "x.adrraw".
            get {
                return ResourceManager.GetString("FileFilterBinned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file has been deleted by another process..
        /// </summary>
        public static string FileHasBeenDeleted {
            // Returned unformatted; it carries no placeholders in its summary, so it can be shown
            // directly.
            get {
                return ResourceManager.GetString("FileHasBeenDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (there could be other problems)..
        /// </summary>
        public static string FileProblemMessageAdditionalIssueSufix {
            // Read separately from the preamble below, so any space or line break joining the two
            // texts is the caller's job.
            get {
                return ResourceManager.GetString("FileProblemMessageAdditionalIssueSufix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Problem encountered while trying to open the file &apos;{0}&apos;.
        /// </summary>
        public static string FileProblemMessagePreamble {
            // The summary shows a {0} placeholder, so it needs string.Format with one argument
            // before display.
            get {
                return ResourceManager.GetString("FileProblemMessagePreamble", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration Files|*.cfg|All Files|*.*.
        /// </summary>
        public static string FileSaveFilterAdr6000Configuration {
            // A filter string whose segments must come in description and pattern pairs; an odd
            // count makes a file dialog reject the whole filter.
            get {
                return ResourceManager.GetString("FileSaveFilterAdr6000Configuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Binned Data Files|*.adr*|All Files|*.*.
        /// </summary>
        public static string FileSaveFilterBinned {
            // The *.adr* pattern also matches longer extensions beginning with adr, so files saved
            // with the raw-record filter below show up here too.
            get {
                return ResourceManager.GetString("FileSaveFilterBinned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Individual Vehicle Records Files|*.adrraw*|All Files|*.*.
        /// </summary>
        public static string FileSaveFilterPvr {
            // Pattern *.adrraw* matches ".adrraw" and any extension that starts with it, but not a
            // plain ".adr".
            get {
                return ResourceManager.GetString("FileSaveFilterPvr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setup Files|*.stp|All files|*.*.
        /// </summary>
        public static string FileSaveFilterStp {
            // The second pair, All files with *.*, lets the dialog show every file whatever the
            // first pattern says.
            get {
                return ResourceManager.GetString("FileSaveFilterStp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File was not opened because the file name supplied was invalid..
        /// </summary>
        public static string IFArgumentExceptionMessage {
            // Keys with the IF prefix and those with the OF prefix are distinct resources, even
            // where their summaries match.
            get {
                return ResourceManager.GetString("IFArgumentExceptionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open file!.
        /// </summary>
        public static string IFArgumentExceptionMessageCaption {
            // Each message key has its own caption key, although many captions share the same
            // summarized text; translating one leaves the others as they were.
            get {
                return ResourceManager.GetString("IFArgumentExceptionMessageCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File was not opened because it doesn&apos;t exist..
        /// </summary>
        public static string IFFileNotFoundExceptionMessage {
            // The message and caption are looked up separately, so a caller needs two reads per
            // dialog.
            get {
                return ResourceManager.GetString("IFFileNotFoundExceptionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open file!.
        /// </summary>
        public static string IFFileNotFoundExceptionMessageCaption {
            // Same summarized text as the other captions but a distinct key, so it resolves on its
            // own.
            get {
                return ResourceManager.GetString("IFFileNotFoundExceptionMessageCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File was not opened because the path is a folder..
        /// </summary>
        public static string IFNotAFileMessage {
            // Returned without placeholders, so it cannot name the path that was refused.
            get {
                return ResourceManager.GetString("IFNotAFileMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open file!.
        /// </summary>
        public static string IFNotAFileMessageCaption {
            // Its own key, paired with IFNotAFileMessage above.
            get {
                return ResourceManager.GetString("IFNotAFileMessageCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File was not opened because the file name supplied was supported by the file system..
        /// </summary>
        public static string IFNotSupportedExceptionMessage {
            // Returned exactly as stored; no wording is changed at lookup time.
            get {
                return ResourceManager.GetString("IFNotSupportedExceptionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open file!.
        /// </summary>
        public static string IFNotSupportedExceptionMessageCaption {
            // Caption partner of IFNotSupportedExceptionMessage, looked up under the same culture.
            get {
                return ResourceManager.GetString("IFNotSupportedExceptionMessageCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File was not opened because the path is too long..
        /// </summary>
        public static string IFPathTooLongExceptionMessage {
            // The IF set's path-length text differs from the OF set's version further down.
            get {
                return ResourceManager.GetString("IFPathTooLongExceptionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open file!.
        /// </summary>
        public static string IFPathTooLongExceptionMessageCaption {
            // Caption partner of IFPathTooLongExceptionMessage.
            get {
                return ResourceManager.GetString("IFPathTooLongExceptionMessageCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File was not opened because security rights are inadequate..
        /// </summary>
        public static string IFSecurityExceptionMessage {
            // The IF security message and the OF one further down are separate keys with the same
            // summary.
            get {
                return ResourceManager.GetString("IFSecurityExceptionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open file!.
        /// </summary>
        public static string IFSecurityExceptionMessageCaption {
            // Caption partner of IFSecurityExceptionMessage.
            get {
                return ResourceManager.GetString("IFSecurityExceptionMessageCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File was not opened because the caller does not have the required permission..
        /// </summary>
        public static string IFUnauthorizedAccessExceptionMessage {
            // Returned without formatting, like the rest of the IF set.
            get {
                return ResourceManager.GetString("IFUnauthorizedAccessExceptionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open file!.
        /// </summary>
        public static string IFUnauthorizedAccessExceptionMessageCaption {
            // Last caption of the IF set; every IF message above has exactly one caption key.
            get {
                return ResourceManager.GetString("IFUnauthorizedAccessExceptionMessageCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a file on the left to view the details.
        /// </summary>
        public static string InitialHelpPropertyPageNofilesLoaded {
            // The key spells Nofiles with a lower-case f, and the lookup needs that exact
            // spelling.
            get {
                return ResourceManager.GetString("InitialHelpPropertyPageNofilesLoaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File was not opened because the file was not of the expected format or was corrupt..
        /// </summary>
        public static string InvalidOrCorruptFile {
            // Paired with the caption below; the message carries no placeholder, so no file name
            // appears in it.
            get {
                return ResourceManager.GetString("InvalidOrCorruptFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open file!.
        /// </summary>
        public static string InvalidOrCorruptFileCaption {
            // Caption partner of InvalidOrCorruptFile.
            get {
                return ResourceManager.GetString("InvalidOrCorruptFileCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to meters.
        /// </summary>
        public static string METER {
            // Upper-case key, paired in style with FEET and TONNES; lookups are case-sensitive, so
            // "Meter" would not match.
            get {
                return ResourceManager.GetString("METER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No files opened.
        /// </summary>
        public static string NoFileLoaded {
            // A plain text, with no placeholders in its summary.
            get {
                return ResourceManager.GetString("NoFileLoaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File was not opened because the file name supplied was invalid..
        /// </summary>
        public static string OFArgumentExceptionMessage {
            // Start of the OF set, which mirrors the IF set and adds directory-not-found and I/O
            // entries.
            get {
                return ResourceManager.GetString("OFArgumentExceptionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open file!.
        /// </summary>
        public static string OFArgumentExceptionMessageCaption {
            // Caption partner of OFArgumentExceptionMessage.
            get {
                return ResourceManager.GetString("OFArgumentExceptionMessageCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File was not opened because the directory doesn&apos;t exist..
        /// </summary>
        public static string OFDirectoryNotFoundExceptionMessage {
            // One of two entries with no IF counterpart.
            get {
                return ResourceManager.GetString("OFDirectoryNotFoundExceptionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open file!.
        /// </summary>
        public static string OFDirectoryNotFoundExceptionMessageCaption {
            // Caption partner of OFDirectoryNotFoundExceptionMessage.
            get {
                return ResourceManager.GetString("OFDirectoryNotFoundExceptionMessageCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File was not opened because it doesn&apos;t exist..
        /// </summary>
        public static string OFFileNotFoundExceptionMessage {
            // Same summary as IFFileNotFoundExceptionMessage, but a separate key.
            get {
                return ResourceManager.GetString("OFFileNotFoundExceptionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open file!.
        /// </summary>
        public static string OFFileNotFoundExceptionMessageCaption {
            // Caption partner of OFFileNotFoundExceptionMessage.
            get {
                return ResourceManager.GetString("OFFileNotFoundExceptionMessageCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error ocurred while opening the file..
        /// </summary>
        public static string OFIOExceptionMessage {
            // The other entry with no IF counterpart; it carries no placeholder for the error
            // detail.
            get {
                return ResourceManager.GetString("OFIOExceptionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open file!.
        /// </summary>
        public static string OFIOExceptionMessageCaption {
            // Caption partner of OFIOExceptionMessage.
            get {
                return ResourceManager.GetString("OFIOExceptionMessageCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File was not opened because the path is a folder..
        /// </summary>
        public static string OFNotAFileMessage {
            // Same summary as IFNotAFileMessage, resolved independently.
            get {
                return ResourceManager.GetString("OFNotAFileMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open file!.
        /// </summary>
        public static string OFNotAFileMessageCaption {
            // Caption partner of OFNotAFileMessage.
            get {
                return ResourceManager.GetString("OFNotAFileMessageCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File was not opened because the file name supplied was supported by the file system..
        /// </summary>
        public static string OFNotSupportedExceptionMessage {
            // Returned as stored, with no formatting applied.
            get {
                return ResourceManager.GetString("OFNotSupportedExceptionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open file!.
        /// </summary>
        public static string OFNotSupportedExceptionMessageCaption {
            // Caption partner of OFNotSupportedExceptionMessage.
            get {
                return ResourceManager.GetString("OFNotSupportedExceptionMessageCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File was not opened because the path was too long or excessive nesting was detected..
        /// </summary>
        public static string OFPathTooLongExceptionMessage {
            // Its summary adds excessive nesting to the reason, unlike the IF version.
            get {
                return ResourceManager.GetString("OFPathTooLongExceptionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open file!.
        /// </summary>
        public static string OFPathTooLongExceptionMessageCaption {
            // Caption partner of OFPathTooLongExceptionMessage.
            get {
                return ResourceManager.GetString("OFPathTooLongExceptionMessageCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File was not opened because security rights are inadequate..
        /// </summary>
        public static string OFSecurityExceptionMessage {
            // Same summary as IFSecurityExceptionMessage, under a separate key.
            get {
                return ResourceManager.GetString("OFSecurityExceptionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open file!.
        /// </summary>
        public static string OFSecurityExceptionMessageCaption {
            // Caption partner of OFSecurityExceptionMessage.
            get {
                return ResourceManager.GetString("OFSecurityExceptionMessageCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File was not opened because the caller does not have the required permission..
        /// </summary>
        public static string OFUnauthorizedAccessExceptionMessage {
            // Returned without formatting, like the rest of the OF set.
            get {
                return ResourceManager.GetString("OFUnauthorizedAccessExceptionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open file!.
        /// </summary>
        public static string OFUnauthorizedAccessExceptionMessageCaption {
            // Last caption of the OF set; every OF message above has exactly one caption key.
            get {
                return ResourceManager.GetString("OFUnauthorizedAccessExceptionMessageCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open.
        /// </summary>
        public static string Open {
            // Single-word text, returned as stored; any access-key marker would have to be in the
            // resource itself.
            get {
                return ResourceManager.GetString("Open", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open Analyzed File....
        /// </summary>
        public static string OpenAnalyzedFileCommand_Text {
            // The trailing dots in its summary belong to the stored text, not to the lookup.
            get {
                return ResourceManager.GetString("OpenAnalyzedFileCommand_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opens the selected file with the ADA Data Inverstigator Tool.
        /// </summary>
        public static string OpenAnalyzedFileCommand_ToolTip {
            // The tooltip key for the command text above, read independently.
            get {
                return ResourceManager.GetString("OpenAnalyzedFileCommand_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open Data File....
        /// </summary>
        public static string OpenDataFileCommand_Text {
            // Command text read separately from its tooltip below.
            get {
                return ResourceManager.GetString("OpenDataFileCommand_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opens a dialog to locate and open a valid data file..
        /// </summary>
        public static string OpenDataFileCommand_ToolTip {
            // Tooltip partner of OpenDataFileCommand_Text.
            get {
                return ResourceManager.GetString("OpenDataFileCommand_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Problem loading file.
        /// </summary>
        public static string ProblemLoadingFileCaption {
            // Caption paired with ProblemLoadingFileMessage below.
            get {
                return ResourceManager.GetString("ProblemLoadingFileCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not load file {0}
        ///Reason {1}.
        /// </summary>
        public static string ProblemLoadingFileMessage {
            // The summary shows {0} and {1} on separate lines, so string.Format needs two
            // arguments in that order. Passing "a.adr" and "locked" gives the name on the first
            // line and the reason on the second.
            get {
                return ResourceManager.GetString("ProblemLoadingFileMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recording Finished.
        /// </summary>
        public static string RecordingFinished {
            // Plain text without placeholders.
            get {
                return ResourceManager.GetString("RecordingFinished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recording Started.
        /// </summary>
        public static string RecordingStarted {
            // Plain text without placeholders; read separately from RecordingFinished.
            get {
                return ResourceManager.GetString("RecordingStarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        public static string Save {
            // A separate key from SaveFileCommand_Text, although both name a save action.
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save As....
        /// </summary>
        public static string SaveAs {
            // A separate key from SaveFileAsCommand_Text.
            get {
                return ResourceManager.GetString("SaveAs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save File As....
        /// </summary>
        public static string SaveFileAsCommand_Text {
            // Command text, read separately from the tooltip below.
            get {
                return ResourceManager.GetString("SaveFileAsCommand_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saves the the average vehicle details to a user specified file in the ADR data investigator tool..
        /// </summary>
        public static string SaveFileAsCommand_ToolTip {
            // Tooltip partner of SaveFileAsCommand_Text.
            get {
                return ResourceManager.GetString("SaveFileAsCommand_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save File.
        /// </summary>
        public static string SaveFileCommand_Text {
            // Command text whose tooltip key carries an extra _Save suffix.
            get {
                return ResourceManager.GetString("SaveFileCommand_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saves the avg vehicle details to the same file in the ADR data investigator tool..
        /// </summary>
        public static string SaveFileCommand_ToolTip_Save {
            // The key ends in _ToolTip_Save, not _ToolTip, so a lookup built from the command name
            // alone would miss it.
            get {
                return ResourceManager.GetString("SaveFileCommand_ToolTip_Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opens a dialog to locate and open a valid data file.
        ///Valid options are:       .
        /// </summary>
        public static string SelectAndOpenFileCommand_ToolTip {
            // Its summary spans two lines, so the stored text holds a line break.
            get {
                return ResourceManager.GetString("SelectAndOpenFileCommand_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Length Units to Feet.
        /// </summary>
        public static string SetLengthUnitsToFeet_Text {
            // Length, speed and weight units each have a text and a tooltip key for both choices,
            // twelve getters in all.
            get {
                return ResourceManager.GetString("SetLengthUnitsToFeet_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sets length units to feet..
        /// </summary>
        public static string SetLengthUnitsToFeet_ToolTip {
            // Tooltip partner of SetLengthUnitsToFeet_Text.
            get {
                return ResourceManager.GetString("SetLengthUnitsToFeet_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Length Units to Meters.
        /// </summary>
        public static string SetLengthUnitsToMeters_Text {
            // Text for the meters choice, read separately from the feet choice.
            get {
                return ResourceManager.GetString("SetLengthUnitsToMeters_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sets length units to meters..
        /// </summary>
        public static string SetLengthUnitsToMeters_ToolTip {
            // Tooltip partner of SetLengthUnitsToMeters_Text.
            get {
                return ResourceManager.GetString("SetLengthUnitsToMeters_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Speed Units to Kilometers/hour.
        /// </summary>
        public static string SetSpeedUnitsToKilometersPerHour_Text {
            // Text for the kilometers-per-hour speed choice.
            get {
                return ResourceManager.GetString("SetSpeedUnitsToKilometersPerHour_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sets speed units to kilometers per hour..
        /// </summary>
        public static string SetSpeedUnitsToKilometersPerHour_ToolTip {
            // Tooltip partner of SetSpeedUnitsToKilometersPerHour_Text.
            get {
                return ResourceManager.GetString("SetSpeedUnitsToKilometersPerHour_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Speed Units to Miles/hour.
        /// </summary>
        public static string SetSpeedUnitsToMilesPerHour_Text {
            // Text for the miles-per-hour speed choice.
            get {
                return ResourceManager.GetString("SetSpeedUnitsToMilesPerHour_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sets speed units to miles per hour..
        /// </summary>
        public static string SetSpeedUnitsToMilesPerHour_ToolTip {
            // Tooltip partner of SetSpeedUnitsToMilesPerHour_Text.
            get {
                return ResourceManager.GetString("SetSpeedUnitsToMilesPerHour_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Weight Units to Kips.
        /// </summary>
        public static string SetWeightUnitsToKips_Text {
            // Text for the kips weight choice.
            get {
                return ResourceManager.GetString("SetWeightUnitsToKips_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sets weight units to kips..
        /// </summary>
        public static string SetWeightUnitsToKips_ToolTip {
            // Tooltip partner of SetWeightUnitsToKips_Text.
            get {
                return ResourceManager.GetString("SetWeightUnitsToKips_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Weight Units to Tonnes.
        /// </summary>
        public static string SetWeightUnitsToTonnes_Text {
            // Text for the tonnes weight choice.
            get {
                return ResourceManager.GetString("SetWeightUnitsToTonnes_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sets weight units to tonnes..
        /// </summary>
        public static string SetWeightUnitsToTonnes_ToolTip {
            // Tooltip partner of SetWeightUnitsToTonnes_Text, the last of the unit-setting keys.
            get {
                return ResourceManager.GetString("SetWeightUnitsToTonnes_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to site.
        /// </summary>
        public static string Site {
            // Lower-case summary text, so a caller placing it at the start of a sentence must
            // change the case itself.
            get {
                return ResourceManager.GetString("Site", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to station.
        /// </summary>
        public static string Station {
            // Like Site, a lower-case word returned unchanged.
            get {
                return ResourceManager.GetString("Station", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Station ID.
        /// </summary>
        public static string StationID {
            // The key uses upper-case ID, and lookups need that exact casing.
            get {
                return ResourceManager.GetString("StationID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Study Summary.
        /// </summary>
        public static string StudySummary {
            // A separate key from StudySummaryHeader, whose summary text differs.
            get {
                return ResourceManager.GetString("StudySummary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Site Information.
        /// </summary>
        public static string StudySummaryHeader {
            // Header key whose summary reads differently from the StudySummary key above.
            get {
                return ResourceManager.GetString("StudySummaryHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Average Vehicle Details.
        /// </summary>
        public static string Summary {
            // The key is Summary, while its summary text names average vehicle details.
            get {
                return ResourceManager.GetString("Summary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to tonnes.
        /// </summary>
        public static string TONNES {
            // Upper-case key like FEET and METER; a lower-case key would not be found.
            get {
                return ResourceManager.GetString("TONNES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to continue, please close and try again..
        /// </summary>
        public static string UnableToContinue {
            // Plain text without placeholders.
            get {
                return ResourceManager.GetString("UnableToContinue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data File could not be validated..
        /// </summary>
        public static string ValidationHeader_Message {
            // Column header text, read separately from the severity header below.
            get {
                return ResourceManager.GetString("ValidationHeader_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Severity.
        /// </summary>
        public static string ValidationHeader_Severity {
            // The second validation column header, resolved under the same culture as the first.
            get {
                return ResourceManager.GetString("ValidationHeader_Severity", resourceCulture);
            }
        }
    }
}
