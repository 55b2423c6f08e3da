using System;

namespace App.Events {
    /// <summary>
    /// Provides data about the outcome of a completed operation.
    /// </summary>
    internal sealed class OperationCompletedEventArgs : EventArgs {
        internal bool succeeded;
        internal Exception error;

        public OperationCompletedEventArgs(bool succeeded, Exception error) {
            this.succeeded = succeeded;
            this.error = error;
        }

        /// <summary>
        /// Gets whether the operation succeeded.
        /// </summary>
        public bool Succeeded {
            get { return succeeded; }
        }

        /// <summary>
        /// Gets the exception raised by the operation, if any.
        /// </summary>
        public Exception Error {
            get { return error; }
        }
    }
}
