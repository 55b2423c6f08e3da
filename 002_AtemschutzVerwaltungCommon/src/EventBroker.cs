/*
 * Keeps a process-wide list of start page refresh callbacks and runs them on demand.
 * RegisterStartpageRefresh adds an Action wrapped in a WeakReference, and PublishStartpageRefresh
 * walks the same static list and invokes each target that is still alive. Entries are never
 * removed, so collected callbacks stay in the list.
 */
using System;
using System.Collections.Generic;
using App.Events;

namespace FenlaLia.AtemschutzVerwaltung.v1
{
    public static class EventBroker
    {
        /// <summary>
        /// Shared by both methods; an entry whose target has been collected stays here and is
        /// skipped when publishing.
        /// </summary>
        private static readonly List<WeakReference> startpageCrossReferences = new List<WeakReference>();

        public static void RegisterStartpageRefresh(Action action)
        {
            try
            {
                // Will not keep the target alive
                startpageCrossReferences.Add(new WeakReference(action));
            }
            catch (Exception ex)
            {
                ExceptionLogger.HandleException(ex, action);
                throw;
            }
        }

        public static void PublishStartpageRefresh()
        {
            WeakReference reference = null;
            List<WeakReference>.Enumerator enumerator = default(List<WeakReference>.Enumerator);

            try
            {
                enumerator = startpageCrossReferences.GetEnumerator();

                try
                {
                    while (enumerator.MoveNext())
                    {
                        reference = enumerator.Current;
                        // Dead references are passed over rather than removed.
                        if (reference.IsAlive)
                        {
                            ((Action)reference.Target)();
                        }
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            catch (Exception ex)
            {
                // reference holds the last entry reached, or null if the list was empty.
                ExceptionLogger.LogException(ex, reference ?? null, enumerator);
                throw;
            }
        }
    }
}
