// Stands in for the DevExpress WinForms controls: the grid (XtraGrid), shown with an inner DataGridView over a sorted DataView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using X = DocumentFormat.OpenXml.Spreadsheet;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;

namespace DevExpress.XtraGrid
{
    public enum ColumnGroupInterval { Default, Value, Date, Alphabetical }
    public enum ColumnSortMode { Default, Value, DisplayText }

    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat;
        }
    }

    // Holds the inner DataGridView (in virtual mode: the view gives and takes its cell values) and, under it, the footer with the column summaries.
    public class GridControl : Control, ISupportInitialize
    {
        internal readonly DataGridView Grid;
        internal readonly Panel Footer = new Panel { Dock = DockStyle.Bottom, Height = 24, Visible = false, BorderStyle = BorderStyle.FixedSingle };
        object dataSource;
        BaseView mainView;
        ToolTipController tip;
        int init;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false, MultiSelect = false, RowHeadersWidth = 24, BackgroundColor = SystemColors.Window,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2, VirtualMode = true
            };
            Controls.Add(Grid);
            Controls.Add(Footer);
            GridView V() => mainView as GridView;
            Grid.CellValueNeeded += (s, e) => V()?.ValueNeeded(e);
            Grid.CellValuePushed += (s, e) => V()?.ValuePushed(e);
            Grid.CellFormatting += (s, e) => V()?.FormatCell(e);
            Grid.DataError += (s, e) => e.ThrowException = false;
            // Every click on a cell opens its editor, whatever OptionsBehavior.EditorShowMode
            // says; the DevExpress grid picks the moment to open the editor from that setting.
            Grid.CellClick += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0) Grid.BeginEdit(true); };
            Grid.CurrentCellChanged += (s, e) => V()?.PullFocus();
            Grid.CellEndEdit += (s, e) => V()?.EndEdit(e.RowIndex, e.ColumnIndex);
            Grid.MouseMove += (s, e) => V()?.RaiseMouseMove(new MouseEventArgs(e.Button, e.Clicks, e.X + Grid.Left, e.Y + Grid.Top, e.Delta));
            Grid.Scroll += (s, e) => Footer.Invalidate();
            Grid.ColumnWidthChanged += (s, e) => Footer.Invalidate();
            Footer.Paint += (s, e) => V()?.PaintFooter(e.Graphics);
        }

        /// <summary>
        /// Rows are shown only from a DataView, or from an IListSource such as a DataTable whose
        /// list is a DataView. Any other source shows no rows, while DevExpress also binds plain
        /// lists of objects.
        /// </summary>
        public object DataSource { get => dataSource; set { dataSource = value; mainView?.Sync(); } }
        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value != null && value.GridControl != this) value.GridControl = this; mainView?.Sync(); }
        }
        public NotifyingList<BaseView> ViewCollection { get; } = new NotifyingList<BaseView>();
        public NotifyingList<RepositoryItem> RepositoryItems { get; } = new NotifyingList<RepositoryItem>();
        public ToolTipController ToolTipController { get => tip; set { tip = value; if (value != null) value.Owner = this; } }
        public object MenuManager { get; set; }
        internal bool Initializing => init > 0;
        public void BeginInit() => init++;
        public void EndInit() { init--; mainView?.Sync(); }

        // Writes the shown columns (captions as the header row) and rows, in the shown order.
        public void ExportToXlsx(string path) => (mainView as GridView)?.Export(path);
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
    }

    public class GridColumn
    {
        string caption, fieldName;
        bool visible;
        int visibleIndex = -1, width = 75;
        internal GridView View;
        void Changed() => View?.Sync();

        public string Name { get; set; }
        public string Caption { get => caption; set { caption = value; Changed(); } }
        public string FieldName { get => fieldName; set { fieldName = value; Changed(); } }
        public bool Visible
        {
            get => visible;
            set { visible = value; if (!value) visibleIndex = -1; else if (visibleIndex < 0) visibleIndex = int.MaxValue; Changed(); }
        }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        /// <summary>
        /// GroupInterval and SortMode are never read, so sorting always goes by the raw column
        /// value.
        /// </summary>
        public ColumnGroupInterval GroupInterval { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public NotifyingList<GridSummaryItem> Summary { get; } = new NotifyingList<GridSummaryItem>();
        internal string HeaderText => string.IsNullOrWhiteSpace(caption) ? fieldName : caption;
    }

    public class GridColumnCollection : NotifyingList<GridColumn>
    {
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        int init;
        public string Name { get; set; }
        public GridControl GridControl
        {
            get => grid;
            set { if (grid == value) return; grid = value; if (value != null && value.MainView == null) value.MainView = this; }
        }
        internal bool Initializing => init > 0 || grid == null || grid.Initializing || grid.MainView != this;
        public void BeginInit() => init++;
        public void EndInit() { init--; Sync(); }
        internal virtual void Sync() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, RowCell }

    public class GridHitInfo
    {
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; } = int.MinValue;
        public GridColumn Column { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Top, Bottom }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }

    public class GridOptionsView
    {
        bool footer, autoWidth = true;
        NewItemRowPosition newRow;
        internal GridView View;
        public bool ShowFooter { get => footer; set { footer = value; View?.ApplyOptions(); } }
        public bool ColumnAutoWidth { get => autoWidth; set { autoWidth = value; View?.ApplyOptions(); } }
        public NewItemRowPosition NewItemRowPosition { get => newRow; set { newRow = value; View?.ApplyOptions(); } }
        /// <summary>
        /// ShowGroupPanel and ShowGroupExpandCollapseButtons are stored but never read; no group
        /// panel and no group rows are ever drawn.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
    }

    public class GridOptionsBehavior
    {
        public EditorShowMode EditorShowMode { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
    }

    // Reads numbers the way the current culture writes them (group separators too); empty means 0.
    class NumberCell : DataGridViewTextBoxCell
    {
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            var t = OwningColumn?.ValueType ?? ValueType;
            if (formattedValue is string s && GridView.IsNumber(t)
                && double.TryParse(s.Trim().Length == 0 ? "0" : s, NumberStyles.Any, CultureInfo.CurrentCulture, out var d))
                return Convert.ChangeType(d, t);
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }

    // Row handles are indexes of the data rows in the shown order: sorted by the grouped columns, then the other sort columns.
    // With a NewItemRowPosition other than None one more, empty, row is shown last; a value typed there adds a row to the table.
    public class GridView : BaseView
    {
        const int Invalid = int.MinValue;
        DataView view;
        DataTable table;
        bool autoColumns, pushing, building, adding;
        int focusedRow = Invalid;
        GridColumn focusedColumn;
        List<GridColumn> shown = new List<GridColumn>();

        public GridView()
        {
            OptionsView.View = this;
            Columns.Changed += (s, e) => { foreach (var c in Columns) c.View = this; if (!building) { autoColumns = false; Sync(); } };
            SortInfo.Changed += (s, e) => Sync();
        }

        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public NotifyingList<GridColumnSortInfo> SortInfo { get; } = new NotifyingList<GridColumnSortInfo>();
        /// <summary>
        /// Setting GroupCount does not refresh the view; it takes effect only at the next Sync, for
        /// example after a change to SortInfo or Columns. In DevExpress, setting GroupCount
        /// regroups the grid at once.
        /// </summary>
        public int GroupCount { get; set; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public event RowCellStyleEventHandler RowCellStyle;
        public event EventHandler HiddenEditor;
        public event MouseEventHandler MouseMove;

        public int DataRowCount => view?.Count ?? 0;
        int ShownRows => DataRowCount + (OptionsView.NewItemRowPosition != NewItemRowPosition.None && table != null ? 1 : 0);

        /// <summary>
        /// The new item row has the handle DataRowCount, one past the last data row. DevExpress
        /// gives that row a fixed negative handle, so code that compares against that constant will
        /// not find the row here.
        /// </summary>
        public int FocusedRowHandle
        {
            get => focusedRow;
            set { focusedRow = value; PushFocus(); }
        }

        public GridColumn FocusedColumn
        {
            get => focusedColumn;
            set { focusedColumn = value; PushFocus(); }
        }

        DataRowView Row(int handle) => handle >= 0 && handle < DataRowCount ? view[handle] : null;

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var r = Row(rowHandle);
            return r == null || fieldName == null || !table.Columns.Contains(fieldName) ? null : r[fieldName];
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var r = Row(rowHandle);
            if (r == null || fieldName == null || !table.Columns.Contains(fieldName)) return;
            r.Row[fieldName] = value ?? DBNull.Value;
            var g = GridControl.Grid;
            if (g.IsCurrentCellInEditMode && g.CurrentCell.RowIndex == rowHandle) try { g.RefreshEdit(); } catch (Exception) { }
        }

        public void DeleteRow(int rowHandle) => Row(rowHandle)?.Delete();
        // Values go into the table as soon as an edit ends, so both just end the edit.
        public void CloseEditor() => GridControl?.Grid.EndEdit();
        public void UpdateCurrentRow() => CloseEditor();

        /// <summary>
        /// Empty. Grouping here only sorts the grouped columns first and shows them in bold, so
        /// there are no group rows to expand, unlike DevExpress, which builds collapsible group
        /// rows.
        /// </summary>
        public void ExpandAllGroups() { }

        // pt is in grid control coordinates.
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo();
            var g = GridControl?.Grid;
            if (g == null) return info;
            var h = g.HitTest(pt.X - g.Left, pt.Y - g.Top);
            // Only data cells and column headers are told apart; everything else, including the
            // new item row, gives None, where DevExpress also reports areas such as the row
            // indicator and the footer.
            if (h.ColumnIndex >= 0 && h.ColumnIndex < g.Columns.Count) info.Column = g.Columns[h.ColumnIndex].Tag as GridColumn;
            if (h.Type == DataGridViewHitTestType.Cell && h.RowIndex >= 0 && h.RowIndex < DataRowCount)
            {
                info.HitTest = GridHitTest.RowCell;
                info.RowHandle = h.RowIndex;
            }
            else if (h.Type == DataGridViewHitTestType.ColumnHeader) info.HitTest = GridHitTest.Column;
            return info;
        }

        IEnumerable<GridColumn> GroupColumns() => SortInfo.Take(GroupCount).Select(s => s.Column).Where(c => c != null);

        // Rebuilds the shown columns and rebinds the data.
        internal override void Sync()
        {
            if (Initializing) return;
            var g = GridControl.Grid;
            var src = GridControl.DataSource;
            var sv = src as DataView ?? (src as IListSource)?.GetList() as DataView;
            var t = sv?.Table;
            if (t != null && t != table && (autoColumns || Columns.Count == 0))
            {
                building = true;
                Columns.Clear();
                int i = 0;
                Columns.AddRange(t.Columns.Cast<DataColumn>().Select(c => new GridColumn { FieldName = c.ColumnName, Caption = c.ColumnName, VisibleIndex = i++ }));
                building = false;
                autoColumns = true;
            }
            table = t;
            if (view != null) view.ListChanged -= OnListChanged;
            view = t == null ? null : new DataView(t, sv.RowFilter, Sort(t), DataViewRowState.CurrentRows);
            if (view != null) view.ListChanged += OnListChanged;
            var groups = GroupColumns().ToList();
            shown = groups.Concat(Columns.Where(c => c.Visible && !groups.Contains(c)).OrderBy(c => c.VisibleIndex)).ToList();
            g.RowCount = 0;
            g.Columns.Clear();
            foreach (var c in shown) g.Columns.Add(CreateColumn(c, t));
            focusedRow = DataRowCount > 0 ? 0 : Invalid;
            ApplyOptions();
        }

        string Sort(DataTable t) => string.Join(", ", SortInfo.Where(s => s.Column != null && s.SortOrder != ColumnSortOrder.None && t.Columns.Contains(s.Column.FieldName))
            .Select(s => "[" + s.Column.FieldName + "]" + (s.SortOrder == ColumnSortOrder.Descending ? " DESC" : " ASC")));

        DataGridViewColumn CreateColumn(GridColumn c, DataTable t)
        {
            var dc = new DataGridViewTextBoxColumn
            {
                Name = c.Name ?? c.FieldName, HeaderText = c.HeaderText, Width = Math.Max(20, c.Width), Tag = c,
                ReadOnly = !c.OptionsColumn.AllowEdit, SortMode = DataGridViewColumnSortMode.NotSortable
            };
            var type = t != null && t.Columns.Contains(c.FieldName) ? t.Columns[c.FieldName].DataType : null;
            if (IsNumber(type)) dc.CellTemplate = new NumberCell();
            dc.ValueType = type ?? typeof(string);
            if (c.ColumnEdit is RepositoryItemTextEdit te && te.Mask.UseMaskAsDisplayFormat && te.Mask.MaskType == XtraEditors.Mask.MaskType.Numeric)
                dc.DefaultCellStyle.Format = te.Mask.EditMask;
            if (IsNumber(type) || c.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Far) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            if (GroupColumns().Contains(c))
            {
                if (!Appearance.GroupRow.ForeColor.IsEmpty) dc.DefaultCellStyle.ForeColor = Appearance.GroupRow.ForeColor;
                dc.DefaultCellStyle.Font = new Font(GridControl.Font, FontStyle.Bold);
            }
            return dc;
        }

        internal static bool IsNumber(Type t) => t == typeof(double) || t == typeof(decimal) || t == typeof(float) || t == typeof(int) || t == typeof(long) || t == typeof(short);

        internal void ApplyOptions()
        {
            if (Initializing) return;
            var g = GridControl.Grid;
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            GridControl.Footer.Visible = OptionsView.ShowFooter;
            Refresh();
        }

        void OnListChanged(object sender, ListChangedEventArgs e) { if (!adding) Refresh(); }

        void Refresh()
        {
            var g = GridControl?.Grid;
            if (g == null || g.Columns.Count == 0) return;
            if (g.RowCount != ShownRows) g.RowCount = ShownRows;
            g.Invalidate();
            GridControl.Footer.Invalidate();
        }

        internal void ValueNeeded(DataGridViewCellValueEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.ColumnIndex < shown.Count) e.Value = GetRowCellValue(e.RowIndex, shown[e.ColumnIndex].FieldName);
        }

        internal void ValuePushed(DataGridViewCellValueEventArgs e)
        {
            var f = e.ColumnIndex >= 0 && e.ColumnIndex < shown.Count ? shown[e.ColumnIndex].FieldName : null;
            if (table == null || f == null || !table.Columns.Contains(f)) return;
            var v = e.Value ?? DBNull.Value;
            try
            {
                if (e.RowIndex < DataRowCount) { if (!Equals(GetRowCellValue(e.RowIndex, f), v)) view[e.RowIndex].Row[f] = v; return; }
                var r = table.NewRow();
                r[f] = v;
                adding = true;
                table.Rows.Add(r);
            }
            catch (Exception) { } // a value the column can't take is dropped
            finally { adding = false; }
        }

        void PushFocus()
        {
            var g = GridControl?.Grid;
            if (g == null || focusedRow < 0 || focusedRow >= g.Rows.Count || g.Columns.Count == 0) return;
            int ci = Math.Max(0, shown.IndexOf(focusedColumn));
            pushing = true;
            try { g.CurrentCell = g[ci, focusedRow]; } catch (Exception) { }
            pushing = false;
        }

        internal void PullFocus()
        {
            var cell = GridControl.Grid.CurrentCell;
            if (pushing || cell == null) return;
            focusedRow = cell.RowIndex;
            focusedColumn = GridControl.Grid.Columns[cell.ColumnIndex].Tag as GridColumn;
        }

        internal void EndEdit(int row, int col)
        {
            if (pushing) return;
            Refresh();
            focusedRow = row;
            focusedColumn = GridControl.Grid.Columns[col].Tag as GridColumn;
            HiddenEditor?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseMouseMove(MouseEventArgs e) => MouseMove?.Invoke(this, e);

        internal void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.ColumnIndex >= shown.Count) return;
            var c = shown[e.ColumnIndex];
            if (c.ColumnEdit is RepositoryItemImageComboBox ic)
            {
                int i = ic.IndexOf(e.Value);
                if (i >= 0) { e.Value = ic.Items[i].Description; e.FormattingApplied = true; }
            }
            // Only the ForeColor set by the handler is used, and any font or back color set there
            // is dropped; DevExpress applies all of them.
            if (RowCellStyle == null || e.RowIndex < 0 || e.RowIndex >= DataRowCount) return;
            var a = new RowCellStyleEventArgs(e.RowIndex, c, new AppearanceObject());
            RowCellStyle(this, a);
            if (!a.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.Appearance.ForeColor;
        }

        string SummaryText(GridSummaryItem s)
        {
            object v;
            // Only Count and Sum are worked out, and Min, Max, Average and Custom give empty text.
            // DevExpress computes the first three and raises an event for Custom.
            if (s.SummaryType == SummaryItemType.Count) v = DataRowCount;
            else if (s.SummaryType == SummaryItemType.Sum)
                v = Enumerable.Range(0, DataRowCount).Select(i => GetRowCellValue(i, s.FieldName)).Where(o => o != null && o != DBNull.Value).Sum(o => Convert.ToDouble(o));
            else return "";
            return string.Format(string.IsNullOrEmpty(s.DisplayFormat) ? "{0}" : s.DisplayFormat, v);
        }

        internal void PaintFooter(Graphics gr)
        {
            var g = GridControl.Grid;
            foreach (DataGridViewColumn dc in g.Columns)
            {
                var c = (GridColumn)dc.Tag;
                if (c.Summary.Count > 0 && dc.Displayed)
                {
                    // The grid's own rectangle for the column, so the sum follows it when scrolled sideways.
                    var r = g.GetColumnDisplayRectangle(dc.Index, false);
                    string text;
                    try { text = string.Join(" ", c.Summary.Select(SummaryText)); } catch (Exception) { text = "?"; }
                    TextRenderer.DrawText(gr, text, GridControl.Font, new Rectangle(r.X + 2, 0, r.Width - 4, GridControl.Footer.ClientSize.Height),
                        GridControl.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
            }
        }

        /// <summary>
        /// Values are written raw, except that image combo values become their descriptions. No
        /// display formats, column widths, styles or footer summaries go into the file, unlike the
        /// DevExpress export, which keeps the grid's look.
        /// </summary>
        internal void Export(string path)
        {
            using (var doc = SpreadsheetDocument.Create(path, SpreadsheetDocumentType.Workbook))
            {
                var wb = doc.AddWorkbookPart();
                wb.Workbook = new X.Workbook();
                var ws = wb.AddNewPart<WorksheetPart>();
                var data = new X.SheetData();
                ws.Worksheet = new X.Worksheet(data);
                data.Append(XRow(1, shown.Select(c => (object)c.HeaderText)));
                for (int i = 0; i < DataRowCount; i++)
                    data.Append(XRow(i + 2, shown.Select(c =>
                    {
                        var v = GetRowCellValue(i, c.FieldName);
                        int k = c.ColumnEdit is RepositoryItemImageComboBox ic ? ic.IndexOf(v) : -1;
                        return k >= 0 ? ((RepositoryItemImageComboBox)c.ColumnEdit).Items[k].Description : v;
                    })));
                wb.Workbook.AppendChild(new X.Sheets()).Append(new X.Sheet { Id = wb.GetIdOfPart(ws), SheetId = 1, Name = "Sheet1" });
            }
        }

        static X.Row XRow(int n, IEnumerable<object> values)
        {
            var row = new X.Row { RowIndex = (uint)n };
            int col = 0;
            foreach (var v in values)
            {
                string r = "";
                for (int i = ++col; i > 0; i = (i - 1) / 26) r = (char)('A' + (i - 1) % 26) + r;
                if (v == null || v == DBNull.Value) continue;
                var cell = new X.Cell { CellReference = r + n };
                if (IsNumber(v.GetType()))
                    cell.CellValue = new X.CellValue(Convert.ToDouble(v).ToString("R", CultureInfo.InvariantCulture));
                else
                {
                    cell.DataType = X.CellValues.InlineString;
                    cell.InlineString = new X.InlineString(new X.Text(Convert.ToString(v)) { Space = SpaceProcessingModeValues.Preserve });
                }
                row.Append(cell);
            }
            return row;
        }
    }
}
