// Stand-in for the NextStep library (NextStep.dll): cells and controls that send their action when the user changes them.
using System;
using System.Globalization;
using System.Windows.Forms;
using NextStep.Controls;

namespace NextStep
{
    #region Cells

    /// <summary>A cell: holds the control's formatter.</summary>
    public class NSCell : NSObject
    {
        NSFormatter _formatter;

        /// <summary>The formatter, or null.</summary>
        public NSFormatter formatter()
        {
            return _formatter;
        }

        /// <summary>Sets the formatter.</summary>
        public void setFormatter(NSFormatter formatter)
        {
            _formatter = formatter;
        }
    }

    /// <summary>A button (check box, radio button or push button) used as a cell of a matrix.</summary>
    public class NSButtonCell : NSCell
    {
        /// <summary>The button.</summary>
        public ButtonBase winButton;
        int _state;

        /// <summary>Makes a cell over <paramref name="button"/>.</summary>
        public NSButtonCell(ButtonBase button, NSWindow window)
        {
            winButton = button;
        }

        /// <summary>1 when checked (push buttons: when selected), else 0.</summary>
        public int state()
        {
            CheckBox check = winButton as CheckBox;
            if (check != null)
                return check.Checked ? 1 : 0;
            RadioButton radio = winButton as RadioButton;
            if (radio != null)
                return radio.Checked ? 1 : 0;
            return _state;
        }

        /// <summary>Checks or unchecks the button (sends nothing).</summary>
        public void setState(int state)
        {
            _state = state != 0 ? 1 : 0;
            CheckBox check = winButton as CheckBox;
            if (check != null)
                check.Checked = _state == 1;
            RadioButton radio = winButton as RadioButton;
            if (radio != null)
                radio.Checked = _state == 1;
        }

        /// <summary>The button's Tag as an integer (0 if it is not one).</summary>
        public int tag()
        {
            int t;
            return winButton != null && int.TryParse(Convert.ToString(winButton.Tag, CultureInfo.InvariantCulture), out t) ? t : 0;
        }
    }

    #endregion

    #region NSControl

    /// <summary>A control with a target and action, a cell (formatter) and a value.</summary>
    public class NSControl : NSView
    {
        object _target;
        IBActionEvent _action;
        NSCell _cell;

        /// <summary>True while the program itself sets the value: no action is sent then.</summary>
        internal bool _settingValue;

        /// <summary>Makes a control over <paramref name="control"/>.</summary>
        public NSControl(Control control, NSWindow window) : base(control, window)
        {
        }

        /// <summary>Sets the object and method that user changes are sent to.</summary>
        public void setTargetAndAction(object target, IBActionEvent action)
        {
            _target = target;
            _action = action;
        }

        /// <summary>Calls the action with this control as sender.</summary>
        public void sendAction()
        {
            if (_action != null)
                _action(this);
        }

        /// <summary>The control's cell.</summary>
        public NSCell cell()
        {
            return _cell ?? (_cell = new NSCell());
        }

        /// <summary>Sets the cell's formatter.</summary>
        public void setFormatter(NSFormatter formatter)
        {
            cell().setFormatter(formatter);
        }

        internal NSFormatter formatter()
        {
            return _cell == null ? null : _cell.formatter();
        }

        /// <summary>Runs <paramref name="change"/> without sending the action.</summary>
        internal void quietly(Action change)
        {
            bool old = _settingValue;
            _settingValue = true;
            try { change(); }
            finally { _settingValue = old; }
        }

        #region value

        /// <summary>The value as a number (through the formatter if any; 0 if it is not one).</summary>
        public virtual double doubleValue()
        {
            string text = stringValue();
            NSFormatter f = formatter();
            object value;
            string error;
            if (f != null && f.getObjectValue(out value, text, out error) && value is double)
                return (double)value;
            double d;
            return double.TryParse((text ?? "").Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out d) ? d : 0;
        }

        /// <summary>Shows a number (through the formatter if any).</summary>
        public virtual void setDoubleValue(double value)
        {
            NSFormatter f = formatter();
            setStringValue(f != null ? f.stringForObjectValue(value) : value.ToString(CultureInfo.CurrentCulture));
        }

        /// <summary>The value as an integer.</summary>
        public virtual int intValue()
        {
            return (int)doubleValue();
        }

        /// <summary>Shows an integer.</summary>
        public virtual void setIntValue(int value)
        {
            setDoubleValue(value);
        }

        /// <summary>The control's text.</summary>
        public virtual string stringValue()
        {
            return winControl == null ? "" : winControl.Text;
        }

        /// <summary>Sets the control's text (sends nothing).</summary>
        public virtual void setStringValue(string value)
        {
            if (winControl != null)
                quietly(() => winControl.Text = value ?? "");
        }

        /// <summary>Enables or disables the control.</summary>
        public virtual void setEnabled(bool enabled)
        {
            if (winControl != null)
                winControl.Enabled = enabled;
        }

        #endregion
    }

    #endregion

    #region NSButton

    /// <summary>A check box, button or toolbar button; a user click sends the action.</summary>
    public class NSButton : NSControl
    {
        readonly ToolBarButton _toolButton;
        ToolbarImageInfo _imageInfo;
        bool _hasImageInfo;

        /// <summary>Wraps a check box or button.</summary>
        public NSButton(Control control, NSWindow window) : base(control, window)
        {
            if (control != null)
                control.Click += clicked;
        }

        /// <summary>Wraps a toolbar button (it must already be on its toolbar).</summary>
        public NSButton(ToolBarButton button, NSWindow window) : base(null, window)
        {
            _toolButton = button;
            if (button != null && button.Parent != null)
                button.Parent.ButtonClick += toolbarClicked;
        }

        void clicked(object sender, EventArgs e)
        {
            if (!_settingValue)
                sendAction();
        }

        void toolbarClicked(object sender, ToolBarButtonClickEventArgs e)
        {
            if (e.Button != _toolButton || _settingValue)
                return;
            showImage();
            sendAction();
        }

        /// <summary>1 when checked or pushed, else 0.</summary>
        public int state()
        {
            if (_toolButton != null)
                return _toolButton.Pushed ? 1 : 0;
            CheckBox check = winControl as CheckBox;
            if (check != null)
                return check.Checked ? 1 : 0;
            RadioButton radio = winControl as RadioButton;
            return radio != null && radio.Checked ? 1 : 0;
        }

        /// <summary>Checks or pushes the button (sends nothing).</summary>
        public void setState(int state)
        {
            if (_toolButton != null)
            {
                SetToolbarToggleImageButtonStatus(state != 0);
                return;
            }
            CheckBox check = winControl as CheckBox;
            RadioButton radio = winControl as RadioButton;
            quietly(() =>
            {
                if (check != null)
                    check.Checked = state != 0;
                else if (radio != null)
                    radio.Checked = state != 0;
            });
        }

        /// <summary>Pushes or releases the toolbar button and shows the matching image and tool tip.</summary>
        public void SetToolbarToggleImageButtonStatus(bool status)
        {
            if (_toolButton == null)
                return;
            _toolButton.Pushed = status;
            showImage();
        }

        /// <summary>Sets the images and tool tips of the two states.</summary>
        public void SetToolbarImageInfo(ToolbarImageInfo info)
        {
            _imageInfo = info;
            _hasImageInfo = true;
            showImage();
        }

        void showImage()
        {
            if (_toolButton == null || !_hasImageInfo)
                return;
            bool on = _toolButton.Pushed;
            _toolButton.ImageIndex = on ? _imageInfo.imageIndexOn : _imageInfo.imageIndexOff;
            _toolButton.ToolTipText = on ? _imageInfo.toolTipImageOn : _imageInfo.toolTipImageOff;
        }

        /// <summary>Enables or disables the button.</summary>
        public override void setEnabled(bool enabled)
        {
            if (_toolButton != null)
                _toolButton.Enabled = enabled;
            else
                base.setEnabled(enabled);
        }
    }

    #endregion

    #region NSMatrix

    /// <summary>A grid of button cells; a click selects a cell (radio-like except for check boxes) and sends the action.</summary>
    public class NSMatrix : NSControl
    {
        readonly NSButtonCell[,] _cells;
        int _row = -1, _column = -1;

        /// <summary>Makes a matrix of <paramref name="cells"/> in <paramref name="parent"/>'s window; the first checked cell is selected.</summary>
        public NSMatrix(NSView parent, NSButtonCell[,] cells) : base(null, parent == null ? null : parent.window())
        {
            _cells = cells ?? new NSButtonCell[0, 0];
            for (int r = 0; r < _cells.GetLength(0); r++)
            {
                for (int c = 0; c < _cells.GetLength(1); c++)
                {
                    NSButtonCell cell = _cells[r, c];
                    if (cell == null || cell.winButton == null)
                        continue;
                    int row = r, column = c;
                    cell.winButton.Click += (s, e) => cellClicked(row, column);
                    if (_row < 0 && cell.state() == 1)
                    {
                        _row = r;
                        _column = c;
                    }
                }
            }
        }

        void cellClicked(int row, int column)
        {
            if (_settingValue)
                return;
            select(row, column);
            sendAction();
        }

        void select(int row, int column)
        {
            _row = row;
            _column = column;
            NSButtonCell chosen = _cells[row, column];
            if (chosen == null || chosen.winButton is CheckBox)
                return;
            quietly(() =>
            {
                foreach (NSButtonCell cell in _cells)
                    if (cell != null && cell != chosen)
                        cell.setState(0);
                chosen.setState(1);
            });
        }

        /// <summary>The selected cell, or null.</summary>
        public NSButtonCell selectedCell()
        {
            return _row < 0 ? null : _cells[_row, _column];
        }

        /// <summary>The selected row, or -1.</summary>
        public int selectedRow()
        {
            return _row;
        }

        /// <summary>The cell at row <paramref name="r"/>, column <paramref name="c"/>, or null.</summary>
        public NSButtonCell cellAtRowColumn(int r, int c)
        {
            return r >= 0 && c >= 0 && r < _cells.GetLength(0) && c < _cells.GetLength(1) ? _cells[r, c] : null;
        }

        /// <summary>Selects a cell without sending the action.</summary>
        public void selectCellAtRowColumn(int r, int c)
        {
            if (cellAtRowColumn(r, c) != null)
                select(r, c);
        }

        /// <summary>Selects <paramref name="cell"/> without sending the action.</summary>
        public void SetCellValueOnly(NSButtonCell cell)
        {
            for (int r = 0; r < _cells.GetLength(0); r++)
                for (int c = 0; c < _cells.GetLength(1); c++)
                    if (_cells[r, c] == cell)
                    {
                        select(r, c);
                        return;
                    }
        }
    }

    #endregion

    #region NSTextField

    /// <summary>A text box; Enter or leaving it sends the action when the user changed the text. A formatter may refuse the text.</summary>
    public class NSTextField : NSControl
    {
        readonly TextBox _box;
        string _committed;

        /// <summary>Wraps a text box.</summary>
        public NSTextField(TextBox box, NSWindow window) : base(box, window)
        {
            _box = box;
            if (box == null)
                return;
            _committed = box.Text;
            box.KeyDown += keyDown;
            box.Leave += (s, e) => commit();
            box.TextChanged += (s, e) => { if (!box.Focused) _committed = box.Text; };
        }

        void keyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            e.Handled = true;
            e.SuppressKeyPress = true;
            commit();
        }

        /// <summary>Takes the typed text: a refused one brings the old text back; a new one is formatted and sent.</summary>
        void commit()
        {
            if (_settingValue)
                return;
            string text = _box.Text;
            if (text == _committed)
                return;
            NSFormatter f = formatter();
            if (f != null)
            {
                object value;
                string error;
                if (!f.getObjectValue(out value, text, out error))
                {
                    show(_committed);
                    return;
                }
                text = f.stringForObjectValue(value);
                show(text);
                if (text == _committed)
                    return;
            }
            _committed = text;
            sendAction();
        }

        void show(string text)
        {
            quietly(() => _box.Text = text ?? "");
        }

        /// <summary>Shows the text, formatted when the formatter takes it (sends nothing).</summary>
        public override void setStringValue(string value)
        {
            NSFormatter f = formatter();
            object parsed;
            string error;
            if (f != null && value != null && f.getObjectValue(out parsed, value, out error))
                value = f.stringForObjectValue(parsed);
            base.setStringValue(value);
            _committed = stringValue();
        }
    }

    #endregion

    #region NSSlider, NSStepper, NSPopUpButton

    /// <summary>A track bar; its value is TrackBar.Value / ValueMultiplier. A user scroll sends the action.</summary>
    public class NSSlider : NSControl
    {
        readonly TrackBar _bar;
        /// <summary>Track positions per unit of value.</summary>
        public int ValueMultiplier = 1;

        /// <summary>Wraps a track bar.</summary>
        public NSSlider(TrackBar bar, NSWindow window) : base(bar, window)
        {
            _bar = bar;
            if (bar != null)
                bar.Scroll += (s, e) => { if (!_settingValue) sendAction(); };
        }

        double multiplier
        {
            get { return ValueMultiplier == 0 ? 1 : ValueMultiplier; }
        }

        /// <summary>The track position divided by ValueMultiplier.</summary>
        public override double doubleValue()
        {
            return _bar.Value / multiplier;
        }

        /// <summary>Moves the track to value × ValueMultiplier, kept within its range (sends nothing).</summary>
        public override void setDoubleValue(double value)
        {
            double position = Math.Round(value * multiplier);
            int p = double.IsNaN(position) ? _bar.Minimum : (int)Math.Max(_bar.Minimum, Math.Min(_bar.Maximum, position));
            quietly(() => _bar.Value = p);
        }

        /// <summary>The largest value.</summary>
        public double maxValue()
        {
            return _bar.Maximum / multiplier;
        }
    }

    /// <summary>A stepper over an UpDown; a user click sends the action.</summary>
    public class NSStepper : NSControl
    {
        readonly UpDown _upDown;

        /// <summary>Wraps an UpDown.</summary>
        public NSStepper(UpDown upDown, NSWindow window) : base(upDown, window)
        {
            _upDown = upDown;
            if (upDown != null)
                upDown.ValueChanged += (s, e) => { if (!_settingValue) sendAction(); };
        }

        /// <summary>Sets the step.</summary>
        public void setIncrement(double increment)
        {
            _upDown.Increment = increment;
        }

        /// <summary>Sets the largest value.</summary>
        public void setMaxValue(double value)
        {
            quietly(() => _upDown.Maximum = value);
        }

        /// <summary>Sets the smallest value.</summary>
        public void setMinValue(double value)
        {
            quietly(() => _upDown.Minimum = value);
        }

        /// <summary>The stepper's value (setting it sends nothing).</summary>
        public double _currentStepperValue
        {
            get { return _upDown.Value; }
            set { quietly(() => _upDown.Value = value); }
        }

        /// <summary>The stepper's value.</summary>
        public override double doubleValue()
        {
            return _currentStepperValue;
        }

        /// <summary>Sets the stepper's value (sends nothing).</summary>
        public override void setDoubleValue(double value)
        {
            _currentStepperValue = value;
        }
    }

    /// <summary>A pop-up list over a ComboBox; a user selection sends the action.</summary>
    public class NSPopUpButton : NSControl
    {
        readonly ComboBox _combo;

        /// <summary>Wraps a combo box.</summary>
        public NSPopUpButton(ComboBox combo, NSWindow window) : base(combo, window)
        {
            _combo = combo;
            if (combo != null)
                combo.SelectedIndexChanged += (s, e) => { if (!_settingValue) sendAction(); };
        }

        /// <summary>Removes every item.</summary>
        public void removeAllItems()
        {
            quietly(() => _combo.Items.Clear());
        }

        /// <summary>Adds an item at the end.</summary>
        public void addItemWithTitle(string title)
        {
            quietly(() => _combo.Items.Add(title ?? ""));
        }

        /// <summary>Selects the item with this title (none if there is no such item).</summary>
        public void selectItemWithTitle(string title)
        {
            quietly(() => _combo.SelectedIndex = title == null ? -1 : _combo.FindStringExact(title));
        }

        /// <summary>The selected item's title, or null.</summary>
        public string titleOfSelectedItem()
        {
            return _combo.SelectedIndex < 0 ? null : Convert.ToString(_combo.Items[_combo.SelectedIndex], CultureInfo.CurrentCulture);
        }
    }

    #endregion
}
