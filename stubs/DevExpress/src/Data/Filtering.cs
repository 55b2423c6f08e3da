// Stand-in for DevExpress Data (own code written from the callers).
namespace DevExpress.Data.Filtering
{
    internal static class FilteringNamespace
    {
    }
}
