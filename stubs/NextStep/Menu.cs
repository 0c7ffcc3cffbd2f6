// Stand-in for the NextStep library (NextStep.dll): menus validated along the responder chain, and toolbar items.
using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;

namespace NextStep
{
    #region NSMenu

    /// <summary>The main menu: wraps registered MenuItems and validates them when their menu opens.</summary>
    public class NSMenu : NSObject
    {
        readonly ArrayList _items = new ArrayList();
        readonly Hashtable _byMenuItem = new Hashtable();

        /// <summary>Makes the menu over <paramref name="mainMenu"/>; opening any of its top-level menus validates the items inside.</summary>
        public NSMenu(MainMenu mainMenu)
        {
            if (mainMenu != null)
                foreach (MenuItem top in mainMenu.MenuItems)
                    hookPopup(top);
        }

        /// <summary>Registers a top-level menu: when it pops up, the registered items inside it are validated.</summary>
        public NSMenuItem RegisterWindowsMenuItem(MenuItem item)
        {
            NSMenuItem result = register(item, null, null);
            hookPopup(item);
            return result;
        }

        void hookPopup(MenuItem top)
        {
            top.Popup -= menuPopup;
            top.Popup += menuPopup;
        }

        /// <summary>Registers an item whose action goes along the responder chain.</summary>
        public NSMenuItem RegisterWindowsMenuItem(MenuItem item, string selector)
        {
            return register(item, null, selector);
        }

        /// <summary>Registers an item whose action goes to <paramref name="target"/>.</summary>
        public NSMenuItem RegisterWindowsMenuItem(MenuItem item, object target, string selector)
        {
            return register(item, target, selector);
        }

        NSMenuItem register(MenuItem item, object target, string selector)
        {
            NSMenuItem result = itemForMenuItem(item);
            if (result == null)
            {
                result = new NSMenuItem(item);
                _items.Add(result);
                _byMenuItem[item] = result;
            }
            result.setTargetAndSelector(target, selector);
            return result;
        }

        /// <summary>The item registered for <paramref name="item"/>, or null.</summary>
        public NSMenuItem itemForMenuItem(MenuItem item)
        {
            return item == null ? null : _byMenuItem[item] as NSMenuItem;
        }

        /// <summary>Validates every registered item now.</summary>
        public void validate()
        {
            foreach (NSMenuItem item in new ArrayList(_items))
                if (item.selector != null)
                    item.validate();
        }

        /// <summary>Clicks the item whose shortcut is <paramref name="keys"/> if it validates now; false when none does.</summary>
        public bool performKeyEquivalent(Keys keys)
        {
            foreach (NSMenuItem item in new ArrayList(_items))
                if (item.selector != null && (Keys)item.winMenuItem.Shortcut == keys && item.validate())
                {
                    item.TriggerClickEvent(EventArgs.Empty);
                    return true;
                }
            return false;
        }

        void menuPopup(object sender, EventArgs e)
        {
            MenuItem top = (MenuItem)sender;
            foreach (NSMenuItem item in new ArrayList(_items))
                if (item.selector != null && isWithin(item.winMenuItem, top))
                    item.validate();
        }

        static bool isWithin(MenuItem item, MenuItem top)
        {
            for (Menu m = item.Parent; m != null; m = m is MenuItem ? ((MenuItem)m).Parent : null)
                if (m == top)
                    return true;
            return false;
        }
    }

    #endregion

    #region NSMenuItem

    /// <summary>A menu item with an action; a click sends the action with the item as sender.</summary>
    public class NSMenuItem : NSObject
    {
        /// <summary>Handler of enableChanged.</summary>
        public delegate void MenuItemEnableChangedEvent(object sender, bool newValue);

        /// <summary>Raised when validation enables or disables the item.</summary>
        public event MenuItemEnableChangedEvent enableChanged;

        /// <summary>The Windows Forms item.</summary>
        public MenuItem winMenuItem;
        /// <summary>The action selector (null for a top-level menu).</summary>
        public string selector;

        object _target;
        bool _enabled;

        internal NSMenuItem(MenuItem item)
        {
            winMenuItem = item;
            _enabled = item.Enabled;
            item.Click += clicked;
        }

        internal void setTargetAndSelector(object target, string sel)
        {
            _target = target;
            selector = sel;
        }

        /// <summary>The item's text without '&amp;' markers.</summary>
        public string title()
        {
            return (winMenuItem.Text ?? "").Replace("&&", "\0").Replace("&", "").Replace("\0", "&");
        }

        /// <summary>The action selector.</summary>
        public SEL action()
        {
            return selector == null ? null : new SEL(selector);
        }

        /// <summary>Shows a check mark for a state other than 0.</summary>
        public void setState(int state)
        {
            winMenuItem.Checked = state != 0;
        }

        /// <summary>Enables or disables the item; raises enableChanged when that changes.</summary>
        public void setEnabled(bool enabled)
        {
            winMenuItem.Enabled = enabled;
            if (enabled == _enabled)
                return;
            _enabled = enabled;
            if (enableChanged != null)
                enableChanged(this, enabled);
        }

        /// <summary>Clicks the item: validates it, then sends its action if enabled.</summary>
        public void TriggerClickEvent(EventArgs e)
        {
            if (selector != null && validate())
                NSApplication.NSApp.sendAction(selector, _target, this);
        }

        void clicked(object sender, EventArgs e)
        {
            TriggerClickEvent(e);
        }

        /// <summary>Enabled when a responder answers the selector and its validateMenuItem (if any) agrees.</summary>
        internal bool validate()
        {
            object responder = _target ?? NSApplication.NSApp.targetForAction(selector);
            bool ok = methodForSelector(responder, selector) != null;
            if (ok)
            {
                object[] args = { this };
                MethodInfo check = findMethod(responder, "validateMenuItem:", args);
                if (check != null)
                {
                    object answer = performSelector(responder, "validateMenuItem:", args);
                    ok = !(answer is bool) || (bool)answer;
                }
            }
            setEnabled(ok);
            return ok;
        }
    }

    #endregion

    /// <summary>A toolbar button with an identifier.</summary>
    public class NSToolbarItem : NSObject
    {
        /// <summary>The Windows Forms button.</summary>
        public ToolBarButton button;
        string _identifier;

        /// <summary>Wraps a toolbar button.</summary>
        public NSToolbarItem(ToolBarButton button)
        {
            this.button = button;
        }

        /// <summary>Sets the identifier; returns the item.</summary>
        public NSToolbarItem initWithItemIdentifier(string identifier)
        {
            _identifier = identifier;
            return this;
        }
    }
}
