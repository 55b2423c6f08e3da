// Stand-in for DevExpress XtraTab (own code written from the callers).
using System;

namespace DevExpress.XtraTab
{
    [Flags]
    public enum TabButtons
    {
        None = 0,
        Prev = 1,
        Next = 2,
        Close = 4,
        Default = Prev | Next
    }
}
