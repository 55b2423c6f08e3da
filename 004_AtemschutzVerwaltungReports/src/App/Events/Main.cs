/*
 * Carries an operation's outcome through an event: a settable cancel flag, completion and error
 * values that only code in the same assembly can set through their internal fields, a handled
 * flag, and free text for title, message and category. The tracing and metrics switches are
 * static, so every instance shares them.
 */
using System;

namespace App.Events
{
    /// <summary>
    /// Eigene Event Klasse
    /// </summary>
    internal sealed class OperationEventArgs : EventArgs
    {
        //Konstruktor
        public OperationEventArgs()
        {
        }

        #region Public Methods


        //
        // Abbruch
        //
        internal bool CancelState;
        public bool Cancelled
        {
            get { return CancelState; }
            set { CancelState = value; }
        }

        //
        // Ergebnis
        //
        internal bool CompleteState;

        /// <summary>
        /// Starts false, and only assembly code can change it, through CompleteState.
        /// </summary>
        public bool IsComplete
        {
            get { return CompleteState; }
        }

        //
        // Fehler
        //

        internal bool HandledState;
        internal Exception ErrorValue;

        public bool Handled
        {
            get { return HandledState; }
            set { HandledState = value; }
        }

        public Exception Error
        {
            get { return ErrorValue; }
        }

        public string Title;

        public string Message;

        public string Category;

        /// <summary>
        /// Both start true; setting Tracing or Metrics on any one instance changes it for all
        /// instances.
        /// </summary>
        internal static bool TraceOn = true;
        internal static bool MetricsOn = true;

        public bool Tracing
        {
            get { return TraceOn; }
            set { TraceOn = value; }
        }

        public bool Metrics
        {
            get { return MetricsOn; }
            set { MetricsOn = value; }
        }
        #endregion

    }
}
