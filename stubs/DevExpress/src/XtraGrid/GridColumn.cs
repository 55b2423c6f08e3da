// Stand-in for DevExpress XtraGrid (own code written from the callers).
using System.Collections.Generic;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        private readonly OptionsColumn optionsColumn = new OptionsColumn();

        public string FieldName { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Visible and VisibleIndex are independent here, while DevExpress keeps the two in step.
        /// </summary>
        public bool Visible { get; set; }

        public int VisibleIndex { get; set; } = -1;

        public OptionsColumn OptionsColumn
        {
            get { return optionsColumn; }
        }
    }

    public class OptionsColumn
    {
        public bool ReadOnly { get; set; }
    }

    public class GridColumnCollection : List<GridColumn>
    {
    }
}
