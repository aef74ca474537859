/*
 * Base of the listeners of the text a unit sends on its channel between the protocol's frames
 * (the monitor output of a Sabre or ADR): fed bytes, it finds the whole messages MessageRegex
 * matches and hands each to ProcessMatchedMessage. A tail that PartialMessageRegex shows to be the
 * start of a message is kept for the next bytes; all other text goes on through UnprocessedData,
 * so that listeners can be chained. Bytes map one to one to characters (Latin-1).
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using log4net;
using Tormera.Common;

namespace Tormera.Communications
{
    public abstract class TextBasedListenerBase : IProtocolListener2
    {
        private static readonly Encoding Bytes = Encoding.Latin1;
        private readonly VerboseDump _verboseDump;
        private readonly object _dataLock = new object();
        private string _kept = string.Empty;

        protected TextBasedListenerBase(ILog logger, VerboseDump verboseDump)
        {
            Logger = logger;
            _verboseDump = verboseDump;
        }

        public event EventHandler<EventArgs<byte[]>> UnprocessedData;

        protected ILog Logger { get; }

        /// <summary>A whole message.</summary>
        protected Regex MessageRegex { get; set; }

        /// <summary>What the start of a message can look like.</summary>
        protected Regex PartialMessageRegex { get; set; }

        public void ProcessData(byte[] newData)
        {
            _verboseDump?.Dump(newData);
            lock (_dataLock)
            {
                var text = _kept + Bytes.GetString(newData);
                Match match;
                while ((match = MessageRegex.Match(text)).Success)
                {
                    PassOn(text.Substring(0, match.Index));
                    ProcessMatchedMessage(match);
                    text = text.Substring(match.Index + match.Length);
                }

                var partialStart = PartialStart(text);
                PassOn(text.Substring(0, partialStart));
                _kept = text.Substring(partialStart);
            }
        }

        protected abstract void ProcessMatchedMessage(Match match);

        /// <summary>Where the tail of the text that may be the start of a message begins (the length when there is none).</summary>
        private int PartialStart(string text)
        {
            if (PartialMessageRegex == null)
            {
                return text.Length;
            }

            for (var i = 0; i < text.Length; i++)
            {
                var partial = PartialMessageRegex.Match(text, i);
                if (partial.Success && partial.Index == i && partial.Index + partial.Length == text.Length)
                {
                    return i;
                }
            }

            return text.Length;
        }

        private void PassOn(string text)
        {
            if (text.Length > 0)
            {
                UnprocessedData.Raise(this, new EventArgs<byte[]>(Bytes.GetBytes(text)), true);
            }
        }
    }
}
