// Stand-in for the NextStep library (NextStep.dll): table and outline views that show a data source in a DataGrid.
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace NextStep
{
    /// <summary>A column of a table view.</summary>
    public class NSTableColumn : NSObject
    {
        /// <summary>True when the user may edit the column's cells.</summary>
        public bool Editable = true;
        /// <summary>True when the user may change the column's width.</summary>
        public bool UserResizable = true;
        /// <summary>True when the column may be resized while the table resizes (kept only).</summary>
        public bool LiveResizable = true;

        readonly string _title, _identifier;
        internal readonly int _width;
        internal readonly HorizontalAlignment _alignment;

        /// <summary>Makes a left-aligned column.</summary>
        public NSTableColumn(string title, string identifier, int width) : this(title, identifier, width, HorizontalAlignment.Left)
        {
        }

        /// <summary>Makes a column with a header, identifier, width and alignment.</summary>
        public NSTableColumn(string title, string identifier, int width, HorizontalAlignment alignment)
        {
            _title = title;
            _identifier = identifier;
            _width = width;
            _alignment = alignment;
        }

        /// <summary>The identifier.</summary>
        public string identifier()
        {
            return _identifier;
        }

        /// <summary>The header text.</summary>
        public string title()
        {
            return _title;
        }
    }

    #region NSTableView

    /// <summary>Shows a data source's rows in a DataGrid; an edited cell goes (through the formatter) back to the data source.</summary>
    public class NSTableView : NSControl
    {
        const string TableName = "NSTableView";
        readonly DataGrid _grid;
        readonly ArrayList _columns = new ArrayList();
        object _dataSource, _delegate;
        DataTable _table;
        int _styledColumns = -1, _lastRow = -1;
        bool _reloading;

        /// <summary>Wraps a DataGrid (sorting, adding and deleting rows are turned off).</summary>
        public NSTableView(DataGrid grid, NSWindow window) : base(grid, window)
        {
            _grid = grid;
            if (grid == null)
                return;
            grid.AllowSorting = false;
            grid.CurrentCellChanged += (s, e) => selectionMayHaveChanged();
        }

        /// <summary>Adds a column.</summary>
        public void addTableColumn(NSTableColumn column)
        {
            _columns.Add(column);
            reloadData();
        }

        /// <summary>Sets the data source and shows its rows.</summary>
        public void setDataSource(object dataSource)
        {
            _dataSource = dataSource;
            reloadData();
        }

        /// <summary>Sets the delegate told of selection changes.</summary>
        public void setDelegate(object anObject)
        {
            _delegate = anObject;
        }

        /// <summary>Asks the data source again for every row.</summary>
        public void reloadData()
        {
            if (_grid == null)
                return;
            _reloading = true;
            try
            {
                int keep = selectedRow();
                DataTable table = new DataTable(TableName);
                for (int c = 0; c < _columns.Count; c++)
                    table.Columns.Add("c" + c, typeof(string)).Caption = ((NSTableColumn)_columns[c]).title();
                int rows = rowCount();
                for (int r = 0; r < rows; r++)
                {
                    DataRow row = table.NewRow();
                    for (int c = 0; c < _columns.Count; c++)
                        row[c] = cellText(c, r, textFor((NSTableColumn)_columns[c], valueAt((NSTableColumn)_columns[c], r)));
                    table.Rows.Add(row);
                }
                table.AcceptChanges();
                table.ColumnChanging += cellEdited;
                if (_styledColumns != _columns.Count)
                    makeStyle();
                DataView view = table.DefaultView;
                view.AllowNew = false;
                view.AllowDelete = false;
                _table = table;
                _grid.DataSource = view;
                if (keep >= 0 && keep < rows && _grid.IsHandleCreated)
                    _grid.CurrentRowIndex = keep;
                // The rows are new: none is selected until selectRow says so.
                for (int r = 0; r < rows; r++)
                    _grid.UnSelect(r);
                _lastRow = -1;
            }
            finally
            {
                _reloading = false;
            }
        }

        void makeStyle()
        {
            DataGridTableStyle style = new DataGridTableStyle();
            style.MappingName = TableName;
            style.AllowSorting = false;
            for (int c = 0; c < _columns.Count; c++)
            {
                NSTableColumn column = (NSTableColumn)_columns[c];
                DataGridTextBoxColumn cs = new DataGridTextBoxColumn();
                cs.MappingName = "c" + c;
                cs.HeaderText = column.title();
                cs.Width = column._width;
                cs.Alignment = column._alignment;
                cs.ReadOnly = !column.Editable;
                cs.NullText = "";
                // A click on the current cell goes to its edit box, and the grid raises nothing.
                cs.TextBox.MouseDown += (s, e) => selectionMayHaveChanged();
                cs.WidthChanged += (s, e) =>
                {
                    if (!column.UserResizable && cs.Width != column._width)
                        cs.Width = column._width;
                };
                style.GridColumnStyles.Add(cs);
            }
            _grid.TableStyles.Clear();
            _grid.TableStyles.Add(style);
            _styledColumns = _columns.Count;
        }

        /// <summary>The selected row, or -1.</summary>
        public int selectedRow()
        {
            if (_grid == null || _table == null)
                return -1;
            int r = _grid.CurrentRowIndex;
            return r >= 0 && r < _table.Rows.Count ? r : -1;
        }

        /// <summary>Selects a row of a grid on screen (the delegate is not told).</summary>
        public void selectRow(int row)
        {
            if (_table == null || row < 0 || row >= _table.Rows.Count || !_grid.IsHandleCreated)
                return;
            int old = selectedRow();
            _lastRow = row;
            _reloading = true;
            try
            {
                _grid.CurrentRowIndex = row;
                if (old >= 0 && old != row)
                    _grid.UnSelect(old);
                _grid.Select(row);
            }
            finally
            {
                _reloading = false;
            }
        }

        #region editing and selection

        void cellEdited(object sender, DataColumnChangeEventArgs e)
        {
            if (_reloading || sender != _table)
                return;
            int row = _table.Rows.IndexOf(e.Row);
            int c = e.Column.Ordinal;
            NSTableColumn column = (NSTableColumn)_columns[c];
            object value = editedText(c, row, e.ProposedValue is DBNull ? "" : Convert.ToString(e.ProposedValue, CultureInfo.CurrentCulture));
            NSFormatter f = formatter();
            if (f != null)
            {
                string error;
                if (!f.getObjectValue(out value, (string)value, out error))
                {
                    e.ProposedValue = e.Row[e.Column];
                    return;
                }
            }
            setValueAt(column, value, row);
            if (_grid.IsHandleCreated)
                _grid.BeginInvoke(new MethodInvoker(reloadData));
            else
                reloadData();
        }

        void selectionMayHaveChanged()
        {
            if (_reloading)
                return;
            int row = selectedRow();
            if (row == _lastRow)
                return;
            _lastRow = row;
            // Told once the grid has done with the click: a reload within it leaves the grid's current row behind.
            _grid.BeginInvoke(new MethodInvoker(selectionDidChange));
        }

        /// <summary>Performs a delegate method with a notification from this view, if the delegate has it.</summary>
        internal void tellDelegate(string selector, string name)
        {
            if (methodForSelector(_delegate, selector) != null)
                performSelector(_delegate, selector, new NSNotification(name));
        }

        /// <summary>Calls the data source method if it has it; null otherwise.</summary>
        internal object ask(string selector, params object[] args)
        {
            return methodForSelector(_dataSource, selector) == null ? null : performSelector(_dataSource, selector, args);
        }

        internal bool dataSourceAnswers(string selector)
        {
            return methodForSelector(_dataSource, selector) != null;
        }

        #endregion

        #region data source access (the outline view changes these)

        /// <summary>Tells the delegate of a new selection (a plain table tells nobody).</summary>
        internal virtual void selectionDidChange()
        {
        }

        internal virtual int rowCount()
        {
            object n = ask("numberOfRowsInTableView:", this);
            return n == null ? 0 : Convert.ToInt32(n, CultureInfo.InvariantCulture);
        }

        internal virtual object valueAt(NSTableColumn column, int row)
        {
            return ask("tableView:objectValueForTableColumn:row:", this, column, row);
        }

        internal virtual void setValueAt(NSTableColumn column, object value, int row)
        {
            ask("tableView:setObjectValue:forTableColumn:row:", this, value, column, row);
        }

        internal virtual string cellText(int column, int row, string text)
        {
            return text;
        }

        internal virtual string editedText(int column, int row, string text)
        {
            return text;
        }

        /// <summary>Text of a value: through the formatter in editable columns, else as is.</summary>
        string textFor(NSTableColumn column, object value)
        {
            if (value == null || value is DBNull)
                return "";
            NSFormatter f = formatter();
            return f != null && column.Editable ? f.stringForObjectValue(value) : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        #endregion
    }

    #endregion

    #region NSOutlineView

    /// <summary>A table of a tree: every item shown expanded, indented by depth in the first column.</summary>
    public class NSOutlineView : NSTableView
    {
        const string Indent = "    ";
        const int MaxDepth = 64;
        readonly ArrayList _items = new ArrayList();
        readonly ArrayList _depths = new ArrayList();
        bool _outline;

        /// <summary>Wraps a DataGrid.</summary>
        public NSOutlineView(DataGrid grid, NSWindow window) : base(grid, window)
        {
        }

        /// <summary>The item shown in <paramref name="row"/>, or null.</summary>
        public object itemAtRow(int row)
        {
            return row >= 0 && row < _items.Count ? _items[row] : null;
        }

        internal override int rowCount()
        {
            _items.Clear();
            _depths.Clear();
            _outline = dataSourceAnswers("outlineView:numberOfChildrenOfItem:");
            if (!_outline)
                return base.rowCount();
            addChildren(null, 0);
            return _items.Count;
        }

        void addChildren(object item, int depth)
        {
            if (depth > MaxDepth)
                return;
            int n = Convert.ToInt32(ask("outlineView:numberOfChildrenOfItem:", this, item), CultureInfo.InvariantCulture);
            for (int i = 0; i < n; i++)
            {
                object child = ask("outlineView:child:ofItem:", this, i, item);
                _items.Add(child);
                _depths.Add(depth);
                addChildren(child, depth + 1);
            }
        }

        internal override object valueAt(NSTableColumn column, int row)
        {
            return _outline ? ask("outlineView:objectValueForTableColumn:byItem:", this, column, _items[row]) : base.valueAt(column, row);
        }

        internal override void setValueAt(NSTableColumn column, object value, int row)
        {
            if (_outline && dataSourceAnswers("outlineView:setObjectValue:forTableColumn:byItem:"))
                ask("outlineView:setObjectValue:forTableColumn:byItem:", this, value, column, _items[row]);
            else
                base.setValueAt(column, value, row);
        }

        internal override string cellText(int column, int row, string text)
        {
            return _outline && column == 0 ? indent(row) + text : text;
        }

        internal override string editedText(int column, int row, string text)
        {
            string prefix = _outline && column == 0 ? indent(row) : "";
            return prefix.Length > 0 && text.StartsWith(prefix, StringComparison.Ordinal) ? text.Substring(prefix.Length) : text;
        }

        string indent(int row)
        {
            int depth = row >= 0 && row < _depths.Count ? (int)_depths[row] : 0;
            string s = "";
            for (int i = 0; i < depth; i++)
                s += Indent;
            return s;
        }

        internal override void selectionDidChange()
        {
            tellDelegate("outlineViewSelectionDidChange:", Constants_NS.NSOutlineViewSelectionDidChangeNotification);
        }
    }

    #endregion
}
