/*
 * Pairs a fixed source channel with a changeable destination channel, and formats the source for
 * display with a caller-supplied format string. For example, "Ch {0}" with source 3 gives "Ch 3".
 * Changing Destination notifies listeners through OnDestinationChanged.
 */
using System;
using System.Globalization;

namespace FileOperationShapes
{
    class MappingDetails
    {
        private readonly int _sourceChannel;
        private int _destinationChannel;
        private readonly string _format;
        public MappingDetails(int source, int destination, string format)
        {
            _sourceChannel = source;
            _destinationChannel = destination;
            _format = format;
        }

        public event EventHandler OnDestinationChanged;

        public int Source
        {
            get { return _sourceChannel; }
        }

        public string SourceAsText
        {
            get { return String.Format(CultureInfo.CurrentCulture, _format, _sourceChannel); }
        }

        public int Destination
        {
            get { return _destinationChannel; }
            set
            {
                // Assigning the current value raises nothing; a real change raises the event with
                // null arguments.
                if (_destinationChannel != value)
                {
                    _destinationChannel = value;
                    if (OnDestinationChanged != null)
                    {
                        OnDestinationChanged(this, null);
                    }
                }
            }
        }
    }
}
