/*
 * Defines the barcode direction and the event delegates and argument types through which the
 * controls report folder choices, direction changes, errors and the end of a run. Each argument
 * class takes its value in the constructor and exposes it read-only.
 */
using System;

namespace valreza.BarcodeRecognizer
{
    /// <summary>
    /// The direction in which the barcodes run on the page.
    /// </summary>
    public enum CompleteDirection
    {
        /// <summary>
        /// Horizontal is the value 0, so an unset direction reads as Horizontal.
        /// </summary>
        Horizontal,
        /// <summary>
        /// With Vertical, each page is turned 90 degrees before it is decoded.
        /// </summary>
        Vertical
    }

    public delegate void SourcePathSelectedEventHandler(object sender, SourcePathSelectedEventArgs e);
    public delegate void DestinationPathSelectedEventHandler(object sender, DestinationPathSelectedEventArgs e);
    public delegate void ErrorOccuredEventHandler(object sender, ErrorOccuredEventArgs e);
    public delegate void DocumentRecognitionCompletedEventHandler(object sender, DocumentRecognitionCompletedEventArgs e);

    public class SourcePathSelectedEventArgs : EventArgs
    {
        /// <summary>
        /// The folder chosen in the dialog, as it was stored in SourcePath.
        /// </summary>
        public string Path { get; private set; }

        public SourcePathSelectedEventArgs(string path)
        {
            Path = path;
        }
    }

    public class DestinationPathSelectedEventArgs : EventArgs
    {
        public string Path { get; private set; }

        public DestinationPathSelectedEventArgs(string path)
        {
            Path = path;
        }
    }

    /// <summary>
    /// Path is the error log that names each file that failed.
    /// </summary>
    public class ErrorOccuredEventArgs : EventArgs
    {
        public string Path { get; private set; }

        public ErrorOccuredEventArgs(string path)
        {
            Path = path;
        }
    }

    public class DocumentRecognitionStartedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Carries no data; it is raised after every run, whether it failed, was cancelled or
    /// succeeded.
    /// </summary>
    public class DocumentRecognitionCompletedEventArgs : EventArgs
    {
    }

    public class CompleteDirectionChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The newly checked direction, raised only when it differs from the one stored before.
        /// </summary>
        public CompleteDirection Direction { get; private set; }

        public CompleteDirectionChangedEventArgs(CompleteDirection direction)
        {
            Direction = direction;
        }
    }
}
