// Stand-in for DevExpress Utils.Drawing (own code written from the callers).
namespace DevExpress.Utils.Drawing
{
    public class ObjectPainter
    {
    }
}
