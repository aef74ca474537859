/*
 * Carries per-connection counters and an error code for a channel, and raises change notifications
 * so HasError can be bound next to the code.
 */
using System;
using Tormera.Common;

namespace Tormera.Communications
{
    public class CommunicationsConnectionContext : NotifyPropertyChangedBase
    {
        private string _communicationChannelErrorCode;

        public int MessageTimeoutCount { get; set; }
        public int ResponseCount { get; set; }

        public string CommunicationChannelErrorCode
        {
            get => _communicationChannelErrorCode;
            set
            {
                // HasError is derived from the code, so its notification fires only when the code
                // actually changes.
                if (SetField(ref _communicationChannelErrorCode, value, nameof(CommunicationChannelErrorCode)))
                {
                    OnPropertyChanged(nameof(HasError));
                }
            }
        }
        
        public bool HasError => !string.IsNullOrEmpty(CommunicationChannelErrorCode) ;
        
        /// <summary>
        /// Set when the context is created, which is before any open attempt.
        /// </summary>
        public DateTime ConnectionEstablishedUTC { get; } = DateTime.UtcNow ;
    }
}
