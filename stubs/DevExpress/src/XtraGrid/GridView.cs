// Stand-in for DevExpress XtraGrid (own code written from the callers).
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode
    {
        Default,
        ShowAlways,
        Never
    }

    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// BeginInit and EndInit do nothing here, while DevExpress holds back view updates between
        /// them.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle
    {
        CellFocus,
        RowFocus,
        None
    }

    public class GridView : BaseView
    {
        private readonly GridColumnCollection columns = new GridColumnCollection();
        private readonly GridViewAppearances appearance = new GridViewAppearances();
        private readonly GridOptionsBehavior optionsBehavior = new GridOptionsBehavior();
        private readonly GridOptionsDetail optionsDetail = new GridOptionsDetail();
        private readonly GridOptionsFind optionsFind = new GridOptionsFind();
        private readonly GridOptionsMenu optionsMenu = new GridOptionsMenu();
        private readonly GridOptionsView optionsView = new GridOptionsView();

        public event EventHandler DoubleClick;

        public GridColumnCollection Columns
        {
            get { return columns; }
        }

        public GridViewAppearances Appearance
        {
            get { return appearance; }
        }

        public BorderStyles BorderStyle { get; set; }

        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public GridOptionsBehavior OptionsBehavior
        {
            get { return optionsBehavior; }
        }

        public GridOptionsDetail OptionsDetail
        {
            get { return optionsDetail; }
        }

        public GridOptionsFind OptionsFind
        {
            get { return optionsFind; }
        }

        public GridOptionsMenu OptionsMenu
        {
            get { return optionsMenu; }
        }

        public GridOptionsView OptionsView
        {
            get { return optionsView; }
        }

        /// <summary>
        /// When no row is current, this gives -1, while DevExpress gives
        /// GridControl.InvalidRowHandle. Handles here are plain DataGridView row indexes.
        /// </summary>
        public int FocusedRowHandle
        {
            get { return GridControl == null ? -1 : GridControl.FocusedRowIndex; }
        }

        public object GetRow(int rowHandle)
        {
            return GridControl == null ? null : GridControl.GetRowObject(rowHandle);
        }

        private string activeFilterString;

        /// <summary>The filter on the rows shown, e.g. "[Aktiv] = True And [Sirene] = False"; empty shows all.</summary>
        public string ActiveFilterString
        {
            get { return activeFilterString; }
            set
            {
                activeFilterString = value;
                if (GridControl != null)
                    GridControl.ApplyFilter();
            }
        }

        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }

        // Column layout (visibility and order) as XML, e.g. per user.
        public void SaveLayoutToXml(string path)
        {
            // Writes only each column's Name, Visible and VisibleIndex in this stub's own format,
            // not the full DevExpress layout, so RestoreLayoutFromXml can read only files written
            // by this stub.
            new XElement("GridLayout", columns.Select(c => new XElement("Column",
                new XAttribute("Name", c.Name ?? ""),
                new XAttribute("Visible", c.Visible),
                new XAttribute("VisibleIndex", c.VisibleIndex)))).Save(path);
        }

        public void RestoreLayoutFromXml(string path)
        {
            foreach (XElement element in XElement.Load(path).Elements("Column"))
            {
                GridColumn column = columns.FirstOrDefault(c => c.Name == (string)element.Attribute("Name"));
                if (column == null)
                    continue;
                column.Visible = (bool)element.Attribute("Visible");
                column.VisibleIndex = (int)element.Attribute("VisibleIndex");
            }
            if (GridControl != null)
                GridControl.BuildColumns();
        }

        internal void RaiseDoubleClick()
        {
            if (DoubleClick != null)
                DoubleClick(this, EventArgs.Empty);
        }
    }

    public class GridViewAppearances
    {
        private readonly AppearanceObject empty = new AppearanceObject();

        public AppearanceObject Empty
        {
            get { return empty; }
        }
    }

    public class GridOptionsBehavior
    {
        /// <summary>
        /// Stored only: the grid here is always read-only, while DevExpress allows in-place editing
        /// when Editable is true.
        /// </summary>
        public bool Editable { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
    }

    public class GridOptionsFind
    {
        public string FindNullPrompt { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
    }

    public class GridOptionsView
    {
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }

        public bool ShowGroupPanel { get; set; } = true;

        public DefaultBoolean ShowHorizontalLines { get; set; } = DefaultBoolean.Default;

        public bool ShowIndicator { get; set; } = true;

        public DefaultBoolean ShowPreviewRowLines { get; set; } = DefaultBoolean.Default;

        public DefaultBoolean ShowVerticalLines { get; set; } = DefaultBoolean.Default;
    }
}
