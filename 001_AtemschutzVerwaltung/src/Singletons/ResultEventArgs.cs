/*
 * Event data pairing a string-to-string result dictionary with an exception; the constructor
 * stores both, and the public read-only properties return those same fields.
 */
using System;
using System.Collections.Generic;

namespace Singletons
{
    internal sealed class ResultEventArgs : EventArgs
    {
        internal Dictionary<string, string> ResultPairs;

        internal Exception ErrorCause;

        /// <summary>
        /// Neither argument is checked, so either may be null; the dictionary reference is stored
        /// uncopied, so later changes to it show through Pairs.
        /// </summary>
        internal ResultEventArgs(Dictionary<string, string> parameters, Exception exception)
        {
            ResultPairs = parameters;

            ErrorCause = exception;
        }

        public Dictionary<string, string> Pairs
        {
            get { return ResultPairs; }
        }

        public Exception Error
        {
            get { return ErrorCause; }
        }
    }
}
