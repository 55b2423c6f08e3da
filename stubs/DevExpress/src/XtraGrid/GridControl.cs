// Stand-in for DevExpress XtraGrid (own code written from the callers).
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        private readonly DataGridView grid = new DataGridView();
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private readonly ViewCollection viewCollection = new ViewCollection();
        private BaseView mainView;
        private bool initializing;

        public GridControl()
        {
            grid.Dock = DockStyle.Fill;
            grid.AutoGenerateColumns = false;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            grid.CellDoubleClick += delegate(object sender, DataGridViewCellEventArgs e)
            {
                GridView view = mainView as GridView;
                if (view != null && e.RowIndex >= 0)
                    view.RaiseDoubleClick();
            };
            grid.DataBindingComplete += delegate { ApplyFilter(); };
            Controls.Add(grid);
        }

        public object DataSource
        {
            get { return grid.DataSource; }
            set { grid.DataSource = value; }
        }

        public UserLookAndFeel LookAndFeel
        {
            get { return lookAndFeel; }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (mainView != null)
                    mainView.GridControl = this;
                if (!initializing)
                    BuildColumns();
            }
        }

        public bool ShowOnlyPredefinedDetails { get; set; }

        public ViewCollection ViewCollection
        {
            get { return viewCollection; }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            BuildColumns();
        }

        internal int FocusedRowIndex
        {
            get { return grid.CurrentRow == null ? -1 : grid.CurrentRow.Index; }
        }

        internal object GetRowObject(int index)
        {
            return index >= 0 && index < grid.Rows.Count ? grid.Rows[index].DataBoundItem : null;
        }

        // Shows only the rows that pass the main view's ActiveFilterString ([Property] = value ...).
        internal void ApplyFilter()
        {
            GridView view = mainView as GridView;
            if (view == null || grid.DataSource == null)
                return;
            var pass = DevExpress.Data.Filtering.Criteria.Parse(view.ActiveFilterString);
            CurrencyManager manager = (CurrencyManager)BindingContext[grid.DataSource];
            manager.SuspendBinding();
            foreach (DataGridViewRow row in grid.Rows)
            {
                object item = row.DataBoundItem;
                row.Visible = item == null || pass(field =>
                {
                    var property = item.GetType().GetProperty(field);
                    return property == null ? null : property.GetValue(item, null);
                });
            }
            manager.ResumeBinding();
        }

        // Columns of the main view that are Visible, in VisibleIndex order; a cell shows the row's property FieldName.
        internal void BuildColumns()
        {
            GridView view = mainView as GridView;
            if (view == null)
                return;

            grid.Columns.Clear();
            foreach (GridColumn column in view.Columns.Where(c => c.Visible && c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex))
            {
                DataGridViewTextBoxColumn gridColumn = new DataGridViewTextBoxColumn();
                gridColumn.Name = column.Name;
                gridColumn.DataPropertyName = column.FieldName;
                gridColumn.HeaderText = column.FieldName;
                gridColumn.ReadOnly = true;
                grid.Columns.Add(gridColumn);
            }

            grid.RowHeadersVisible = view.OptionsView.ShowIndicator;
            bool horizontal = view.OptionsView.ShowHorizontalLines != DefaultBoolean.False;
            bool vertical = view.OptionsView.ShowVerticalLines != DefaultBoolean.False;
            grid.CellBorderStyle = horizontal && vertical ? DataGridViewCellBorderStyle.Single
                : horizontal ? DataGridViewCellBorderStyle.SingleHorizontal
                : vertical ? DataGridViewCellBorderStyle.SingleVertical
                : DataGridViewCellBorderStyle.None;
            if (view.Appearance.Empty.Options.UseBackColor)
                grid.BackgroundColor = view.Appearance.Empty.BackColor;

            object source = grid.DataSource;
            grid.DataSource = null;
            grid.DataSource = source;
        }
    }

    public class ViewCollection : List<BaseView>
    {
    }
}
