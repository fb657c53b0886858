// Stand-in for the DevExpress WinForms suite: a grid showing the rows of its DataSource, one column per public
// property or field of the row type; the view's columns carry caption, visibility, order, width and format.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnFilterMode { Value, DisplayText }

    public class GridControl : DataGridView
    {
        object dataSource;
        IList rows = new object[0];
        Type rowType;
        GridView mainView;

        public GridControl()
        {
            VirtualMode = true;
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
            MainView = new GridView();
        }

        public GridView MainView
        {
            get { return mainView; }
            set { mainView = value; value.GridControl = this; }
        }

        /// <summary>
        /// Setting a list or array of another row type than before makes new columns from its public members.
        /// </summary>
        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                rows = value as IList ?? (value as IEnumerable)?.Cast<object>().ToList() ?? (IList)new object[0];
                Type type = value == null ? null : RowType(value.GetType());
                RowCount = 0;
                if (type != null && type != rowType)
                {
                    rowType = type;
                    Columns.Clear();
                    mainView.Columns.Clear();
                    var members = type.GetMembers(BindingFlags.Public | BindingFlags.Instance)
                        .Where(m => m is FieldInfo || (m is PropertyInfo p && p.CanRead && p.GetIndexParameters().Length == 0))
                        .OrderBy(m => m.MetadataToken);
                    foreach (MemberInfo member in members)
                    {
                        var column = new DataGridViewTextBoxColumn { HeaderText = member.Name, SortMode = DataGridViewColumnSortMode.NotSortable };
                        Columns.Add(column);
                        mainView.Columns.Add(new GridColumn(member, column));
                    }
                }
                if (ColumnCount > 0)
                {
                    RowCount = rows.Count;
                }
            }
        }

        static Type RowType(Type type)
        {
            if (type.IsArray)
            {
                return type.GetElementType();
            }
            Type enumerable = type.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            return enumerable?.GetGenericArguments()[0];
        }

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            base.OnCellValueNeeded(e);
            if (e.RowIndex < rows.Count)
            {
                e.Value = mainView.Columns[e.ColumnIndex].GetValue(rows[e.RowIndex]);
            }
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            GridColumn column = mainView.Columns[e.ColumnIndex];
            // The format string is applied whatever DisplayFormat.FormatType is, unlike
            // DevExpress, which ignores it while FormatType is None.
            if (e.Value is IFormattable formattable && !string.IsNullOrEmpty(column.DisplayFormat.FormatString))
            {
                e.Value = formattable.ToString(column.DisplayFormat.FormatString, CultureInfo.CurrentCulture);
                e.FormattingApplied = true;
            }
            // Of the cell appearance, only BackColor and horizontal alignment reach the grid;
            // ForeColor is ignored here, though DevExpress applies it.
            if (!column.AppearanceCell.BackColor.IsEmpty)
            {
                e.CellStyle.BackColor = column.AppearanceCell.BackColor;
            }
            switch (column.AppearanceCell.TextOptions.HAlignment)
            {
                case HorzAlignment.Center: e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; break;
                case HorzAlignment.Far: e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; break;
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
    }

    public class GridView : Component
    {
        public GridControl GridControl { get; internal set; }

        public List<GridColumn> Columns { get; } = new List<GridColumn>();

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();

        // The stand-in neither filters nor sorts, so there is nothing to clear.
        public void ClearColumnsFilter()
        {
        }

        public void ClearSorting()
        {
        }

        public void ClearSelection()
        {
            GridControl?.ClearSelection();
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        /// <summary>
        /// AllowEdit has no effect in this stub, as the grid is always read-only; in DevExpress a
        /// true value lets the column's cells be edited.
        /// </summary>
        public bool AllowEdit { get; set; } = true;
    }

    public class GridColumn
    {
        readonly MemberInfo member;
        readonly DataGridViewColumn column;

        public GridColumn(MemberInfo member, DataGridViewColumn column)
        {
            this.member = member;
            this.column = column;
        }

        public string FieldName { get { return member.Name; } }

        public string Caption { get { return column.HeaderText; } set { column.HeaderText = value; } }

        public bool Visible { get { return column.Visible; } set { column.Visible = value; } }

        /// <summary>
        /// The place among the columns; -1 hides the column.
        /// </summary>
        public int VisibleIndex
        {
            get { return column.Visible ? column.DisplayIndex : -1; }
            set
            {
                column.Visible = value >= 0;
                if (value >= 0)
                {
                    column.DisplayIndex = Math.Min(value, column.DataGridView.ColumnCount - 1);
                }
            }
        }

        public int Width { get { return column.Width; } set { column.Width = value; } }

        public int MinWidth
        {
            get { return column.MinimumWidth; }
            set { column.MinimumWidth = Math.Max(2, value); column.Width = Math.Max(column.Width, column.MinimumWidth); }
        }

        /// <summary>
        /// FilterMode is only stored; the stub never filters, unlike DevExpress, where it chooses
        /// whether filters compare values or display text.
        /// </summary>
        public ColumnFilterMode FilterMode { get; set; }

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();

        /// <summary>
        /// AppearanceHeader, like the view's HeaderPanel, is never applied here, whereas DevExpress
        /// paints column headers with it.
        /// </summary>
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();

        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        internal object GetValue(object row)
        {
            FieldInfo field = member as FieldInfo;
            return field != null ? field.GetValue(row) : ((PropertyInfo)member).GetValue(row, null);
        }
    }
}
