// Stand-in for DevExpress.XtraGrid, which is not to be had here: the grid is a read-only
// DataGridView showing its main view's visible columns, with their captions and display formats.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// GridControl here is a DataGridView, unlike the DevExpress one. BeginInit does nothing, and
    /// EndInit reads only ShowIndicator and the columns from MainView, so filter, group and
    /// group-panel options are stored but have no effect.
    /// </summary>
    public class GridControl : DataGridView
    {
        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
        }

        public BaseView MainView { get; set; }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public void BeginInit()
        {
        }

        /// <summary>
        /// Makes the main view's visible columns, in their visible order.
        /// </summary>
        public void EndInit()
        {
            var view = (GridView) MainView;
            RowHeadersVisible = view.OptionsView.ShowIndicator;
            foreach (var column in view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                var gridColumn = new DataGridViewTextBoxColumn
                {
                    Name = column.Name,
                    DataPropertyName = column.FieldName,
                    HeaderText = column.Caption,
                    ReadOnly = column.OptionsColumn.ReadOnly || !column.OptionsColumn.AllowEdit
                };
                // Only a Custom format type carries its format string to the cell style.
                // DevExpress also applies the string for Numeric and DateTime format types, so
                // such columns show unformatted values here.
                if (column.DisplayFormat.FormatType == FormatType.Custom)
                {
                    gridColumn.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
                }
                Columns.Add(gridColumn);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }

        public string Name { get; set; }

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
    public class GridView : BaseView
    {
        public List<GridColumn> Columns { get; } = new List<GridColumn>();

        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
    }

    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;

        public bool AllowGroup { get; set; } = true;
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;

        public bool ShowIndicator { get; set; } = true;
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string Caption { get; set; }

        public string FieldName { get; set; }

        public string Name { get; set; }

        public bool Visible { get; set; }

        public int VisibleIndex { get; set; }

        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public FormatInfo DisplayFormat { get; } = new FormatInfo();
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;

        public bool AllowFocus { get; set; } = true;

        public bool ReadOnly { get; set; }
    }
}
