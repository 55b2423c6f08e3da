/*
 * Holds a destination and a source FlagSetting, validated once in the constructor and read-only
 * afterwards.
 */
using System;

namespace Singletons
{
    /// <summary>
    /// Verbindet eine Ziel- und eine Quell-Einstellung.
    /// Das Ziel darf nicht aktiv sein, die Quelle muss aktiv sein.
    /// </summary>
    internal sealed class EndpointPair
    {
        private readonly FlagSetting destination;
        private readonly FlagSetting source;

        internal EndpointPair(FlagSetting destination, FlagSetting source)
        {
            // Destination is checked before source, so if both are invalid the destination error
            // is thrown; message and parameter name come from ResourceTextLookup by numeric key.
            if (destination.IsEnabled)
            {
                throw new ArgumentException(ResourceTextLookup.GetString(82481), ResourceTextLookup.GetString(82524));
            }
            if (!source.IsEnabled)
            {
                throw new ArgumentException(ResourceTextLookup.GetString(82555), ResourceTextLookup.GetString(82600));
            }
            this.destination = destination;
            this.source = source;
        }

        /// <summary>
        /// Only getters exist, so the validated pairing cannot be replaced after construction.
        /// </summary>
        internal FlagSetting Destination
        {
            get
            {
                return destination;
            }
        }

        internal FlagSetting Source
        {
            get
            {
                return source;
            }
        }
    }
}
