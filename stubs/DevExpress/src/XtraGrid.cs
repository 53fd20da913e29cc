// Stand-in for the DevExpress grid (XtraGrid): a GridControl that shows its data source through a
// GridView, built on a Windows Forms DataGridView. The view's columns give the DataGridView's
// columns (caption, bound field, width, order, cell editor, display format, cell colour); an edit
// goes through the column's editor into the data source and raises CellValueChanged; a column
// that is read-only or disallows editing refuses edits. The layout (column order, width and
// visibility) is saved to and restored from the registry. There are no column filters, groups or
// focus rules here, so ClearColumnsFilter, AutoExpandAllGroups, LevelIndent and AllowFocus change
// nothing. Only the members the callers use.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.Win32;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        private object _dataSource;

        internal readonly DataGridView Grid = new DataGridView();

        public GridControl()
        {
            Grid.Dock = DockStyle.Fill;
            Grid.AutoGenerateColumns = false;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.AllowUserToOrderColumns = true;
            Controls.Add(Grid);
        }

        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(UserLookAndFeel.Default);
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public BaseView MainView { get; set; }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                RefreshDataSource();
            }
        }

        /// <summary>Shows the data source anew, with the main view's columns.</summary>
        public void RefreshDataSource()
        {
            if (MainView != null)
                MainView.Populate();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public virtual GridControl GridControl { get; set; }

        internal abstract void Populate();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        public bool AutoExpandAllGroups { get; set; }
    }

    public class GridOptionsView
    {
        public bool ShowIndicator { get; set; } = true;
    }

    public class GridView : BaseView
    {
        private GridControl _gridControl;

        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public int LevelIndent { get; set; }

        public event CellValueChangedEventHandler CellValueChanged;

        public override GridControl GridControl
        {
            get { return _gridControl; }
            set
            {
                _gridControl = value;
                DataGridView grid = value.Grid;
                grid.CellBeginEdit += (s, e) => e.Cancel = !Column(e.ColumnIndex).CanEdit;
                grid.CellFormatting += (s, e) =>
                {
                    Color back = Column(e.ColumnIndex).AppearanceCell.BackColor;
                    if (!back.IsEmpty)
                        e.CellStyle.BackColor = back;
                };
                // A check box posts its value at once, as the editor's click does.
                grid.CellContentClick += (s, e) =>
                {
                    if (e.RowIndex >= 0 && grid[e.ColumnIndex, e.RowIndex] is DataGridViewCheckBoxCell)
                        grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
                };
                grid.CellValueChanged += (s, e) =>
                {
                    if (e.RowIndex >= 0 && CellValueChanged != null)
                        CellValueChanged(this, new CellValueChangedEventArgs(e.RowIndex, Column(e.ColumnIndex), grid[e.ColumnIndex, e.RowIndex].Value));
                };
            }
        }

        private GridColumn Column(int index)
        {
            return (GridColumn)_gridControl.Grid.Columns[index].Tag;
        }

        /// <summary>The data source's object shown in the row.</summary>
        public object GetRow(int rowHandle)
        {
            // A handle with no row throws here, where DevExpress's GetRow gives null.
            return _gridControl.Grid.Rows[rowHandle].DataBoundItem;
        }

        public void RefreshRow(int rowHandle)
        {
            _gridControl.Grid.InvalidateRow(rowHandle);
        }

        public void RefreshData()
        {
            // This only repaints; DevExpress's RefreshData re-reads the data source, so rows added
            // to a plain list show there but not here.
            _gridControl.Grid.Invalidate();
        }

        public void ClearColumnsFilter()
        {
        }

        public void SaveLayoutToRegistry(string path, OptionsLayoutGrid options)
        {
            if (!options.Columns.StoreLayout)
                return;
            TakeLayout();
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(path))
            {
                foreach (GridColumn column in Columns)
                    key.SetValue(column.Name, string.Format(CultureInfo.InvariantCulture, "{0};{1};{2}", column.VisibleIndex, column.Width, column.Visible));
            }
        }

        public void RestoreLayoutFromRegistry(string path, OptionsLayoutGrid options)
        {
            if (!options.Columns.StoreLayout)
                return;
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(path))
            {
                if (key == null)
                    return;
                foreach (GridColumn column in Columns)
                {
                    string[] layout = (key.GetValue(column.Name) as string ?? "").Split(';');
                    if (layout.Length != 3)
                        continue;
                    column.VisibleIndex = int.Parse(layout[0], CultureInfo.InvariantCulture);
                    column.Width = int.Parse(layout[1], CultureInfo.InvariantCulture);
                    column.Visible = bool.Parse(layout[2]);
                }
            }
            ShowColumns();
        }

        // Takes the widths and order the user gave the shown columns.
        private void TakeLayout()
        {
            foreach (DataGridViewColumn shown in _gridControl.Grid.Columns)
            {
                ((GridColumn)shown.Tag).Width = shown.Width;
                ((GridColumn)shown.Tag).VisibleIndex = shown.DisplayIndex;
            }
        }

        internal override void Populate()
        {
            TakeLayout();
            ShowColumns();
        }

        private void ShowColumns()
        {
            DataGridView grid = _gridControl.Grid;
            grid.DataSource = null;
            grid.Columns.Clear();
            grid.RowHeadersVisible = OptionsView.ShowIndicator;
            foreach (GridColumn column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                DataGridViewColumn shown;
                if (column.ColumnEdit is RepositoryItemCheckEdit)
                    shown = new DataGridViewCheckBoxColumn();
                else
                {
                    var text = new DataGridViewTextBoxColumn();
                    var edit = column.ColumnEdit as RepositoryItemTextEdit;
                    if (edit != null && edit.MaxLength > 0)
                        text.MaxInputLength = edit.MaxLength;
                    shown = text;
                }
                shown.Name = column.Name;
                shown.HeaderText = column.Caption;
                shown.DataPropertyName = column.FieldName;
                shown.Width = column.Width;
                if (column.DisplayFormat.FormatType != FormatType.None)
                    shown.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
                shown.Tag = column;
                grid.Columns.Add(shown);
            }
            grid.DataSource = _gridControl.DataSource;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool FixedWidth { get; set; }
        public bool AllowFocus { get; set; } = true;
    }

    public class GridColumn
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public bool Visible { get; set; }
        /// <summary>
        /// Setting this to 0 or more does not show the column here, unlike DevExpress, where it
        /// also makes the column visible; only Visible does that here.
        /// </summary>
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();

        internal bool CanEdit
        {
            get { return OptionsColumn.AllowEdit && !OptionsColumn.ReadOnly; }
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        /// <summary>The column bound to the field.</summary>
        public GridColumn this[string fieldName]
        {
            get { return this.FirstOrDefault(c => c.FieldName == fieldName); }
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
                Add(column);
        }
    }
}
