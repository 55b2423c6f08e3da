namespace Singletons
{
    /// <summary>
    /// Start of the obfuscator's runtime. Its string and proxy tables are plain classes in this build
    /// (ResourceTextLookup, the proxy helpers), so there is nothing left to prepare.
    /// </summary>
    internal static class RuntimeInitializer
    {
        internal static void Initialize()
        {
        }
    }
}
