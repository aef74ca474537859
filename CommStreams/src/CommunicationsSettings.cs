/*
 * Binds the CommunicationsLogging configuration section once, when the class is first used, into
 * flags for extra communications logging. A missing section gives all flags off and hexadecimal
 * dumps.
 */
using Microsoft.Extensions.Configuration;
using Tormera.Core;

namespace Tormera.Communications
{
    public enum VerboseDumpFormat { Hexadecimal, Ascii, PrefixedHexadecimal } ;
    internal class CommunicationsLogging
    {

        public static CommunicationsLogging Current = Configuration.Current.GetSection("CommunicationsLogging").Get<CommunicationsLogging>() ?? new CommunicationsLogging();

        public bool VerboseCommunicationLogging { get; set; }
        public bool LogWaitsWithNoResponse { get; set; }
        public bool VerboseCommunicationsDump { get; set; }
        public VerboseDumpFormat DumpFormat { get; set; } = VerboseDumpFormat.Hexadecimal;
        public bool ShowMessageDetails { get; set; }
        
    }
}
