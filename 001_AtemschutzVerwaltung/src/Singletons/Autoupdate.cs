/*
 * Carries a download's outcome to event handlers: completion, cancellation, handled state, error,
 * file name, URL and title. It also defines an internal exception type for download errors.
 * Completion and error are set only inside the assembly, through internal fields, while handlers
 * may change the cancelled and handled states.
 */
using System;

namespace Singletons
{
    public sealed class DownloadCompletedEventArgs : EventArgs
    {
        internal bool Completed;
        internal bool Cancelled;
        internal bool Handled;
        internal Exception Failure;

        /// <summary>
        /// These flags are static, so every instance shares them. Setting VerboseLogging or
        /// RetryOnFailure on one object changes it for all, and both start as true.
        /// </summary>
        internal static bool VerboseFlag = true;
        internal static bool RetryFlag = true;

        public DownloadCompletedEventArgs()
        {
        }

        public bool IsCompleted
        {
            get
            {
                return Completed;
            }
        }
        public bool IsCancelled
        {
            get
            {
                return Cancelled;
            }
            set
            {
                Cancelled = value;
            }
        }
        public bool IsHandled
        {
            get
            {
                return Handled;
            }
            set
            {
                Handled = value;
            }
        }
        public Exception Error
        {
            get
            {
                return (Failure);
            }
        }

        public string FileName;
        public string Url;
        public string Title;

        public bool VerboseLogging
        {
            get
            {
                return VerboseFlag;
            }
            set
            {
                VerboseFlag = value;
            }
        }

        public bool RetryOnFailure
        {
            get
            {
                return RetryFlag;
            }
            set
            {
                RetryFlag = value;
            }
        }
    }

    /// <summary>
    /// Because it is internal, code outside this assembly can catch it only as Exception.
    /// </summary>
    internal sealed class DownloadException : Exception
    {
        public DownloadException(string message)
            : base(message)
        { }
    }
}
