/*
 * The messages of the ADR protocol as AdrListener hands them on (see AdrSend for their layout).
 */
using System;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollection.ADR
{
    /// <summary>A message from a unit: the communication id it carried.</summary>
    public class AdrBaseEventArgs : EventArgs
    {
        public long ComId { get; protected set; }
    }

    /// <summary>A message and its data (for a negative acknowledgement, the letter refused).</summary>
    public class CommunicationEventArgs : AdrBaseEventArgs
    {
        public CommunicationEventArgs(long comId, string commandLetter, byte[] data)
        {
            ComId = comId;
            CommandLetter = commandLetter;
            Data = data ?? Array.Empty<byte>();
        }

        public string CommandLetter { get; }

        public byte[] Data { get; }
    }

    /// <summary>A frame whose length or checksum is wrong, with the letter it carried.</summary>
    public class BadMessageEventArgs : AdrBaseEventArgs
    {
        public BadMessageEventArgs(string commandLetter)
        {
            CommandLetter = commandLetter;
        }

        public string CommandLetter { get; }
    }

    public class AdrSetObjectStatusEventArgs : AdrBaseEventArgs
    {
        public AdrSetObjectStatusEventArgs(long comId, bool success)
        {
            ComId = comId;
            Success = success;
        }

        public bool Success { get; }
    }

    public class AdrFileBlockEventArgs : AdrBaseEventArgs
    {
        public AdrFileBlockEventArgs(long comId, long offset, byte[] data)
        {
            ComId = comId;
            Offset = offset;
            Data = data;
        }

        public long Offset { get; }

        public byte[] Data { get; }
    }

    public class AdrFileAttributesEventArgs : AdrBaseEventArgs
    {
        public AdrFileAttributesEventArgs(long comId, int mediumIndex, string fileName, FileAttribute attributes)
        {
            ComId = comId;
            MediumIndex = mediumIndex;
            FileName = fileName;
            Attributes = attributes;
        }

        public int MediumIndex { get; }

        public string FileName { get; }

        public FileAttribute Attributes { get; }
    }

    public class AdrUILineEventArgs : AdrBaseEventArgs
    {
        public AdrUILineEventArgs(long comId, int line, string text)
        {
            ComId = comId;
            Line = line;
            Text = text;
        }

        public int Line { get; }

        public string Text { get; }
    }

    public class AdrUICursorPositionEventArgs : AdrBaseEventArgs
    {
        public AdrUICursorPositionEventArgs(long comId, int row, int column)
        {
            ComId = comId;
            Row = row;
            Column = column;
        }

        public int Row { get; }

        public int Column { get; }
    }

    public class AdrUICursorTypeEventArgs : AdrBaseEventArgs
    {
        public AdrUICursorTypeEventArgs(long comId, UICursorType cursorType)
        {
            ComId = comId;
            CursorType = cursorType;
        }

        public UICursorType CursorType { get; }
    }

    /// <summary>Where the cursor of a unit's screen stands, as a screen task reports it.</summary>
    public class CursorPositionEventArgs : EventArgs
    {
        public CursorPositionEventArgs(int row, int column)
        {
            Row = row;
            Column = column;
        }

        public int Row { get; }

        public int Column { get; }
    }

    public class CursorTypeEventArgs : EventArgs
    {
        public CursorTypeEventArgs(UICursorType cursorType)
        {
            CursorType = cursorType;
        }

        public UICursorType CursorType { get; }
    }

    public class SabreUiEventArgs : AdrBaseEventArgs
    {
        public SabreUiEventArgs(long comId, int line, string text)
        {
            ComId = comId;
            Line = line;
            Text = text;
        }

        public int Line { get; }

        public string Text { get; }
    }

    public class SabreCursorEventArgs : AdrBaseEventArgs
    {
        public SabreCursorEventArgs(long comId, int row, int column, SabreCursorType cursorType)
        {
            ComId = comId;
            Row = row;
            Column = column;
            CursorType = cursorType;
        }

        public int Row { get; }

        public int Column { get; }

        public SabreCursorType CursorType { get; }
    }

    public class EventRecorderStateEventArgs : AdrBaseEventArgs
    {
        public EventRecorderStateEventArgs(long comId, EventRecorderMemoryState state, int activeSensors, double? progress)
        {
            ComId = comId;
            State = state;
            ActiveSensors = activeSensors;
            Progress = progress;
        }

        public EventRecorderMemoryState State { get; }

        public int ActiveSensors { get; }

        /// <summary>How far an erase has got, in percent; null when none is under way.</summary>
        public double? Progress { get; }
    }

    /// <summary>A run of recorded events: where it starts in the queue, how many, and their bytes.</summary>
    public class SensorEventArgs : AdrBaseEventArgs
    {
        public SensorEventArgs(long comId, int offset, int count, byte[] events)
        {
            ComId = comId;
            Offset = offset;
            Count = count;
            Events = events;
        }

        public int Offset { get; }

        public int Count { get; }

        public byte[] Events { get; }
    }

    /// <summary>The block of a file being uploaded that the unit wants next; a length of 0 ends the upload.</summary>
    public class UploadFileRequest
    {
        public UploadFileRequest(long offset, int length)
        {
            Offset = offset;
            Length = length;
        }

        public long Offset { get; }

        public int Length { get; }
    }
}
