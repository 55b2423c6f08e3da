/*
 * Carries the outcome of a finished operation to event handlers: a success flag and an exception,
 * both set in the constructor and returned through get-only properties.
 */
using System;
using System.Windows.Forms;

namespace Singletons
{
    internal sealed class CompletionEventArgs : EventArgs
    {
        internal bool succeeded;
        /// <summary>
        /// Holds whatever exception the constructor received, which may be null.
        /// </summary>
        internal System.Exception error;

        public CompletionEventArgs(bool succeeded, Exception error)
        {
            this.succeeded = succeeded;
            this.error = error;
        }

        public bool Succeeded
        {
            get { return succeeded; }
        }
        public Exception Error
        {
            get { return error; }
        }
    }
}
