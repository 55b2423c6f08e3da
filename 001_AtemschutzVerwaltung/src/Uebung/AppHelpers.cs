namespace AppHelpers
{
    /// <summary>
    /// The program's hidden strings under the name the exercise editor uses.
    /// </summary>
    internal static class ResourceTextLookup
    {
        internal static string GetString(int id)
        {
            return Singletons.ResourceTextLookup.GetString(id);
        }
    }
}
