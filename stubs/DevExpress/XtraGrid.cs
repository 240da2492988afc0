// Stand-in for DevExpress.XtraGrid: the grid view that describes the columns of a GridLookUpEdit popup.
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridBestFitMode { Default, Fast, Full }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; }
    }

    public class GridOptionsView
    {
        public GridBestFitMode BestFitMode { get; set; }
        public bool ShowGroupPanel { get; set; }
    }

    public class GridView : ISupportInitialize
    {
        public string Name { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public List<Columns.GridColumn> Columns { get; } = new List<Columns.GridColumn>();
        /// <summary>
        /// BeginInit and EndInit are empty here, while in DevExpress they bracket designer setup so
        /// the view applies its settings once at EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}
