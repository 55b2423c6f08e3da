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
        /// <summary>
        /// Rows are shown through a WinForms DataGridView that is always read-only, with single
        /// full-row selection, while the DevExpress grid paints its own cells and can edit them.
        /// </summary>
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
            // The view's DoubleClick is raised only for a data cell here, while DevExpress raises
            // it for a double-click anywhere in the view.
            grid.CellDoubleClick += delegate(object sender, DataGridViewCellEventArgs e)
            {
                GridView view = mainView as GridView;
                if (view != null && e.RowIndex >= 0)
                    view.RaiseDoubleClick();
            };
            Controls.Add(grid);
        }

        private object dataSource;

        /// <summary>The rows; the grid shows those that pass the main view's ActiveFilterString.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                IBindingList old = dataSource as IBindingList;
                if (old != null)
                    old.ListChanged -= OnListChanged;
                dataSource = value;
                IBindingList list = dataSource as IBindingList;
                if (list != null)
                    list.ListChanged += OnListChanged;
                ApplyFilter();
            }
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted)
                ApplyFilter();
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

        /// <summary>
        /// Only stored here, because this stub never shows detail views.
        /// </summary>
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

        // Hands the grid the rows that pass the main view's ActiveFilterString ([Property] = value ...).
        internal void ApplyFilter()
        {
            GridView view = mainView as GridView;
            string filter = view == null ? null : view.ActiveFilterString;
            if (string.IsNullOrWhiteSpace(filter) || dataSource == null)
            {
                grid.DataSource = dataSource;
                return;
            }
            var pass = DevExpress.Data.Filtering.Criteria.Parse(filter);
            List<object> rows = new List<object>();
            foreach (object item in ListBindingHelper.GetList(dataSource) as System.Collections.IEnumerable)
            {
                if (pass(field =>
                {
                    var property = item.GetType().GetProperty(field);
                    return property == null ? null : property.GetValue(item, null);
                }))
                    rows.Add(item);
            }
            grid.DataSource = rows;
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
                // The header is the FieldName as it is, while DevExpress shows the column's
                // Caption, which it derives from FieldName when the Caption is unset.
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

            grid.DataSource = null;
            ApplyFilter();
        }
    }

    public class ViewCollection : List<BaseView>
    {
    }
}
