// Stands in for the DevExpress WinForms grid (DevExpress.XtraGrid) in the one role the code gives
// it: the column layout of a SearchLookUpEdit's drop-down list (GridView with GridColumns).
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A grid column: the record field it shows and how (captions come from resources).</summary>
    public class GridColumn
    {
        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
    }

    /// <summary>Row view settings of a lookup drop-down.</summary>
    public class GridView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public Columns.GridColumnCollection Columns { get; } = new Columns.GridColumnCollection();
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public void BeginInit() { }
        public void EndInit() { }
    }
}
