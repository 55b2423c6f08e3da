/*
 * Two event-argument types carry an operation's outcome to handlers, one as a success flag, the
 * other as a string dictionary, each paired with an exception. Constructors store arguments
 * unchecked, so either may be null.
 */
using System;

namespace App.Events
{
    internal sealed class CompletionEventArgs : EventArgs
    {
        /// <summary>
        /// Internal and writable, so same-assembly code can change what Succeeded later reports.
        /// </summary>
        internal Boolean SuccessValue;
        internal Exception ErrorValue;

        public CompletionEventArgs(Boolean successValue, Exception error)
        {
            this.SuccessValue = successValue;
            this.ErrorValue = error;
        }

        public Boolean Succeeded
        {
            get { return this.SuccessValue; }
        }

        public Exception Error
        {
            get { return this.ErrorValue; }
        }
    }

    internal sealed class StringMapEventArgs : EventArgs
    {
        internal System.Collections.Generic.Dictionary<string, string> ValueMap;
        internal Exception ErrorValue;

        internal StringMapEventArgs(System.Collections.Generic.Dictionary<string, string> valueMap, Exception error)
        {
            this.ValueMap = valueMap;
            this.ErrorValue = error;
        }

        /// <summary>
        /// Returns the stored dictionary itself, so handlers that modify it change the shared
        /// instance.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> Values
        {
            get { return this.ValueMap; }
        }

        public Exception Error
        {
            get { return this.ErrorValue; }
        }
    }

}
