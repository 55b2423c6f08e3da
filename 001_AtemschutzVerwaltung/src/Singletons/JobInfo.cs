/*
 * Holds the record of one job: an identifier, start and finish times, an optional remark and an
 * optional table of extra values. Every property reads its backing field inside a try block. On
 * failure it passes the exception and the instance to ExceptionReporter.ExcHandling and then
 * rethrows. The extras table is created on demand by Extras. HasExtras only inspects it, so
 * callers can check for extras without creating the table.
 */
namespace Singletons
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    internal sealed class JobInfo
    {
        /// <summary>
        /// The constructor does not set this, so Remark returns null until internal code assigns
        /// the field.
        /// </summary>
        internal string Comment;
        internal DateTime Started;
        internal DateTime Finished;
        internal string Identifier;
        internal Hashtable Values;

        /// <summary>
        /// Stores the values as given, with no check that Finished comes after Started.
        /// </summary>
        internal JobInfo(string Identifier, DateTime Started, DateTime Finished)
        {
            this.Identifier = Identifier;
            this.Started    = Started;
            this.Finished   = Finished;
        } // constructor
        public string Remark
        {
            get
            {
                try
                {
                    return Comment;
                } //  try
                catch (Exception e)
                {
                    // The bare throw rethrows with the original stack trace after the exception
                    // has been reported.
                    ExceptionReporter.ExcHandling(e, this);
                    throw;
                } //  catch
            }// get
        }// Remark
        public DateTime StartTime
        {
            get
            {
                try
                {
                    return Started;
                } //  try
                catch (Exception e)
                {
                    ExceptionReporter.ExcHandling(e, this);
                    throw;
                } //  catch
            }// get
        }// StartTime

        public DateTime EndTime
        {
            get
            {
                try
                {
                    return Finished;
                } //  try
                catch (Exception e)
                {
                    ExceptionReporter.ExcHandling(e, this);
                    throw;
                } //  catch
            }// get
        } //  EndTime

        public string Id
        {
            get
            {
                try
                {
                    return Identifier;
                } //  try
                catch (Exception e)
                {
                    ExceptionReporter.ExcHandling(e, this);
                    throw;
                } //  catch
            }// get
        } // Id

        public IDictionary Extras
        {
            get
            {
                try
                {
                    // Create dictionary lazily
                    if (Values == null)
                    {
                        Values = new Hashtable();
                    }
                    // Later calls return the same Hashtable, so entries added through Extras stay
                    // in Values.
                    return Values;
                } //  try
                catch (Exception e)
                {
                    ExceptionReporter.ExcHandling(e, this);
                    throw;
                } //  catch
            }// get
        }// Extras

        internal bool HasExtras
        {
            get
            {
                try
                {
                    // Reads the field directly so that no table is allocated. A null table and an
                    // empty table both give false.
                    if (Values != null)
                    {
                        return Values.Count > 0;
                    }
                    return false;
                } //  try
                catch (Exception e)
                {
                    ExceptionReporter.ExcHandling(e, this);
                    throw;
                } //  catch
            }// get   
        } // HasExtras
    }
}
