using System;
using System.Collections.Generic;

namespace App
{
    #region Class CompletionEventArgs

    /// <summary>
    /// Event arguments reporting whether an operation succeeded
    /// </summary>
    internal sealed class CompletionEventArgs : EventArgs
    {
        #region Fields

        internal bool Success;
        internal Exception Failure;

        #endregion

        #region Constructors

        /// <summary>
        /// Initialize a new instance of the Event Class
        /// </summary>
        /// <param name="success">the result of the operation</param>
        /// <param name="failure">the exception raised, if any</param>
        public CompletionEventArgs(bool success, Exception failure)
        {
            this.Success = success;
            Failure = failure;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The result of the operation
        /// </summary>
        public bool Succeeded
        {
            get { return Success; }
        }

        /// <summary>
        /// A Exception indicated from the operation
        /// </summary>
        public Exception Error
        {
            get { return Failure; }
        }
        #endregion
    }

    #endregion

    #region Class ValuesEventArgs

    /// <summary>
    /// Event arguments carrying a set of values
    /// </summary>
    internal sealed class ValuesEventArgs : EventArgs
    {
        #region Fields

        internal Dictionary<string, string> Entries;
        internal Exception Failure;

        #endregion

        #region Constructors

        /// <summary>
        /// Initialize a new instance of the Event Class
        /// </summary>
        /// <param name="entries"></param>
        /// <param name="failure"></param>
        internal ValuesEventArgs(Dictionary<string, string> entries, Exception failure)
        {
            this.Entries = entries;
            Failure = failure;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the Dictionary with the values.
        /// </summary>
        public Dictionary<string, string> Values
        {
            get { return Entries; }
        }

        /// <summary>
        /// A Exception indicated from the values
        /// </summary>
        public Exception Error
        {
            get { return Failure; }
        }

        #endregion
    }

    #endregion

    #region Class PayloadHolder

    internal sealed class PayloadHolder
    {
        #region Fields

        internal byte[] Payload;

        #endregion

        #region Constructors

        /// <summary>
        /// Initialize a new instance of the PayloadHolder class
        /// </summary>
        /// <param name="payload">data array</param>
        internal PayloadHolder(byte[] payload)
        {
            this.Payload = payload;
        }
        #endregion

    }

    #endregion
}
