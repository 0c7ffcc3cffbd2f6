// Stand-in for the NextStep library (NextStep.dll): views over controls, scroll views and tab views.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace NextStep
{
    #region NSView

    /// <summary>A view over a control: subviews, autoresizing, drawing and hiding.</summary>
    public class NSView : NSResponder
    {
        const int WidthSizable = 2, HeightSizable = 16, MinXMargin = 1, MaxXMargin = 4, MinYMargin = 8, MaxYMargin = 32;

        /// <summary>The control.</summary>
        public Control winControl;
        /// <summary>When true, the control's Paint calls drawRect.</summary>
        public bool implementsDrawRect;

        readonly NSWindow _window;
        readonly ArrayList _subviews = new ArrayList();
        int _mask;

        /// <summary>Makes a view over <paramref name="control"/> in <paramref name="window"/>.</summary>
        public NSView(Control control, NSWindow window)
        {
            winControl = control;
            _window = window;
            if (control != null)
                control.Paint += paint;
        }

        void paint(object sender, PaintEventArgs e)
        {
            if (implementsDrawRect)
                drawRect(e.Graphics, e.ClipRectangle);
        }

        /// <summary>The view's window.</summary>
        public NSWindow window()
        {
            return _window;
        }

        /// <summary>Override to draw; called from Paint when implementsDrawRect is true.</summary>
        public virtual void drawRect(Graphics g, Rectangle r)
        {
        }

        /// <summary>Makes <paramref name="view"/> a subview: its control moves into this control (into a tab page for a tab control).</summary>
        public void addSubview(NSView view)
        {
            if (view == null)
                return;
            if (!_subviews.Contains(view))
                _subviews.Add(view);
            Control child = view.winControl, parent = winControl;
            if (child == null || parent == null || child == parent || child.Parent == parent)
                return;
            TabControl tabs = parent as TabControl;
            if (tabs != null)
            {
                if (isInside(child, tabs))
                    return;
                if (child is TabPage)
                {
                    tabs.TabPages.Add((TabPage)child);
                    return;
                }
                parent = tabs.SelectedTab;
                if (parent == null)
                    return;
            }
            parent.Controls.Add(child);
        }

        /// <summary>Sets how the view follows its parent (Cocoa mask; 18 = width and height): anchors the control.</summary>
        public void setAutoresizingMask(int mask)
        {
            _mask = mask;
            if (winControl == null || winControl.Dock != DockStyle.None)
                return;
            AnchorStyles a;
            if ((mask & WidthSizable) != 0)
                a = AnchorStyles.Left | AnchorStyles.Right;
            else
                a = (mask & MinXMargin) != 0 && (mask & MaxXMargin) == 0 ? AnchorStyles.Right : AnchorStyles.Left;
            if ((mask & HeightSizable) != 0)
                a |= AnchorStyles.Top | AnchorStyles.Bottom;
            else
                a |= (mask & MaxYMargin) != 0 && (mask & MinYMargin) == 0 ? AnchorStyles.Bottom : AnchorStyles.Top;
            winControl.Anchor = a;
        }

        /// <summary>Sizes the control to its parent's client area along its sizable directions, then does the same for the subviews.</summary>
        public void HandleResizeEvent()
        {
            Control parent = winControl == null ? null : winControl.Parent;
            if (parent != null && (_mask & (WidthSizable | HeightSizable)) != 0)
            {
                Rectangle area = parent.ClientRectangle;
                Rectangle b = winControl.Bounds;
                if ((_mask & WidthSizable) != 0)
                {
                    b.X = 0;
                    b.Width = area.Width;
                }
                if ((_mask & HeightSizable) != 0)
                {
                    b.Y = 0;
                    b.Height = area.Height;
                }
                winControl.Bounds = b;
            }
            foreach (NSView v in _subviews)
                v.HandleResizeEvent();
        }

        /// <summary>Repaints the control when <paramref name="flag"/> is true.</summary>
        public void setNeedsDisplay(bool flag)
        {
            if (flag && winControl != null)
                winControl.Invalidate();
        }

        /// <summary>Hides or shows the control.</summary>
        public void setHidden(bool hidden)
        {
            if (winControl != null)
                winControl.Visible = !hidden;
        }

        internal static bool isInside(Control control, Control container)
        {
            for (Control p = control.Parent; p != null; p = p.Parent)
                if (p == container)
                    return true;
            return false;
        }
    }

    #endregion

    #region NSScrollView

    /// <summary>A scrolling panel that holds a document view.</summary>
    public class NSScrollView : NSView
    {
        NSView _documentView, _contentView;
        bool _hasHorizontalScroller = true, _hasVerticalScroller = true;
#pragma warning disable 414 // Windows Forms draws no rulers; the settings are only kept.
        bool _rulersVisible, _hasHorizontalRuler, _hasVerticalRuler;
#pragma warning restore 414

        /// <summary>Makes a scroll view over <paramref name="panel"/> and turns its AutoScroll on.</summary>
        public NSScrollView(Control panel, NSWindow window) : base(panel, window)
        {
            updateScrolling();
        }

        void updateScrolling()
        {
            ScrollableControl s = winControl as ScrollableControl;
            if (s != null)
                s.AutoScroll = _hasHorizontalScroller || _hasVerticalScroller;
        }

        /// <summary>Rulers are not drawn by Windows Forms; the setting is kept.</summary>
        public void setRulersVisible(bool flag)
        {
            _rulersVisible = flag;
        }

        /// <summary>Rulers are not drawn by Windows Forms; the setting is kept.</summary>
        public void setHasHorizontalRuler(bool flag)
        {
            _hasHorizontalRuler = flag;
        }

        /// <summary>Rulers are not drawn by Windows Forms; the setting is kept.</summary>
        public void setHasVerticalRuler(bool flag)
        {
            _hasVerticalRuler = flag;
        }

        /// <summary>Scrolling stays on while either scroller is wanted.</summary>
        public void setHasHorizontalScroller(bool flag)
        {
            _hasHorizontalScroller = flag;
            updateScrolling();
        }

        /// <summary>Scrolling stays on while either scroller is wanted.</summary>
        public void setHasVerticalScroller(bool flag)
        {
            _hasVerticalScroller = flag;
            updateScrolling();
        }

        /// <summary>Moves the view's control into the scroll panel at its origin.</summary>
        public void setDocumentView(NSView view)
        {
            _documentView = view;
            if (view == null || view.winControl == null || winControl == null)
                return;
            if (view.winControl.Parent != winControl)
                winControl.Controls.Add(view.winControl);
            view.winControl.Location = Point.Empty;
        }

        /// <summary>A view over the scroll panel's visible area (the panel itself).</summary>
        public NSView contentView()
        {
            return _contentView ?? (_contentView = new NSView(winControl, window()));
        }
    }

    #endregion

    #region NSTabView

    /// <summary>A tab view over a TabControl; item indices follow the order the items were added.</summary>
    public class NSTabView : NSView
    {
        readonly TabControl _tabs;
        readonly ArrayList _items = new ArrayList();
        object _delegate;
        bool _observing;

        /// <summary>Makes a tab view over <paramref name="tabs"/>.</summary>
        public NSTabView(TabControl tabs, NSWindow window) : base(tabs, window)
        {
            _tabs = tabs;
        }

        /// <summary>Sets the delegate told of selections (tabView:didSelectTabViewItem:).</summary>
        public void setDelegate(object anObject)
        {
            _delegate = anObject;
        }

        /// <summary>Starts telling the delegate when the selected tab changes.</summary>
        public void addObservers()
        {
            if (_observing || _tabs == null)
                return;
            _observing = true;
            _tabs.SelectedIndexChanged += selectionChanged;
        }

        void selectionChanged(object sender, EventArgs e)
        {
            const string selector = "tabView:didSelectTabViewItem:";
            NSTabViewItem item = selectedTabViewItem();
            if (item != null && methodForSelector(_delegate, selector) != null)
                performSelector(_delegate, selector, this, item);
        }

        /// <summary>Adds an item (and its page, if the tab control lacks it).</summary>
        public void addTabViewItem(NSTabViewItem item)
        {
            if (item == null)
                return;
            _items.Add(item);
            if (_tabs != null && item.winTabPage != null && !_tabs.TabPages.Contains(item.winTabPage))
                _tabs.TabPages.Add(item.winTabPage);
        }

        /// <summary>Selects the item at <paramref name="index"/>.</summary>
        public void selectTabViewItemAtIndex(int index)
        {
            if (index >= 0 && index < _items.Count)
                _tabs.SelectedTab = ((NSTabViewItem)_items[index]).winTabPage;
        }

        /// <summary>The item of the selected page, or null.</summary>
        public NSTabViewItem selectedTabViewItem()
        {
            TabPage page = _tabs == null ? null : _tabs.SelectedTab;
            foreach (NSTabViewItem item in _items)
                if (item.winTabPage == page)
                    return item;
            return null;
        }

        /// <summary>The index of <paramref name="item"/>, or -1.</summary>
        public int indexOfTabViewItem(NSTabViewItem item)
        {
            return _items.IndexOf(item);
        }

        /// <summary>The items in order.</summary>
        public ArrayList tabViewItems()
        {
            return new ArrayList(_items);
        }
    }

    /// <summary>A tab page and the view it shows.</summary>
    public class NSTabViewItem : NSObject
    {
        /// <summary>The page.</summary>
        public TabPage winTabPage;
        NSView _view;

        /// <summary>Makes an item; the view's control is put on the page unless it is already inside it.</summary>
        public NSTabViewItem(TabPage page, NSView view)
        {
            winTabPage = page;
            _view = view;
            Control c = view == null ? null : view.winControl;
            if (c != null && page != null && c != page && !NSView.isInside(c, page))
                page.Controls.Add(c);
        }

        /// <summary>Makes an item whose view is the page itself.</summary>
        public NSTabViewItem(TabPage page) : this(page, null)
        {
        }

        /// <summary>The item's view (for a page-only item, a view over the page).</summary>
        public NSView view()
        {
            if (_view == null && winTabPage != null)
                _view = new NSView(winTabPage, NSWindow.windowForForm(winTabPage.FindForm()));
            return _view;
        }

        /// <summary>The page's text.</summary>
        public string label()
        {
            return winTabPage == null ? null : winTabPage.Text;
        }
    }

    #endregion
}
