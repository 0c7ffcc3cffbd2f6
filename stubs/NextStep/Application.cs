// Stand-in for the NextStep library (NextStep.dll): the application, its windows and window controllers.
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using NextStep.Definitions;

namespace NextStep
{
    #region NSApplication

    /// <summary>The application: main form, menu, delegate and the responder chain that actions travel.</summary>
    public class NSApplication : NSResponder
    {
        /// <summary>The one application object.</summary>
        public static NSApplication NSApp = new NSApplication();

        object _classFactory;
        Form _mainForm;
        object _delegate;
        NSMenu _menu;

        /// <summary>Remembers the class factory and the main (MDI parent) form; the menu is validated whenever the active child changes.</summary>
        public void initialize(object classFactory, Form mainForm)
        {
            _classFactory = classFactory;
            if (_mainForm != null)
                _mainForm.MdiChildActivate -= currentWindowChanged;
            _mainForm = mainForm;
            if (_mainForm != null)
            {
                _mainForm.MdiChildActivate += currentWindowChanged;
                _mainForm.EnabledChanged += modalSessionChanged;
            }
        }

        void currentWindowChanged(object sender, EventArgs e)
        {
            if (_menu != null)
                _menu.validate();
        }

        /// <summary>A modal dialog or message box has closed (Mono disables the main form while one is up): the current window takes the keyboard back.</summary>
        void modalSessionChanged(object sender, EventArgs e)
        {
            if (_mainForm.Enabled)
                activateCurrentWindowLater();
        }

        /// <summary>
        /// Once the event being handled is done, gives the keyboard to the current window, else to
        /// the main form: Mono leaves it on a closed dialog or design window, where no shortcut acts.
        /// </summary>
        internal void activateCurrentWindowLater()
        {
            if (_mainForm != null && _mainForm.IsHandleCreated)
                _mainForm.BeginInvoke((MethodInvoker)delegate { (_mainForm.ActiveMdiChild ?? _mainForm).Activate(); });
        }

        /// <summary>The factory that makes the forms of window controllers.</summary>
        public IClassFactory classFactory()
        {
            return _classFactory as IClassFactory;
        }

        /// <summary>The main form.</summary>
        public Form mainForm()
        {
            return _mainForm;
        }

        /// <summary>Sets the application's delegate (a responder after the application).</summary>
        public void setDelegate(object anObject)
        {
            _delegate = anObject;
        }

        /// <summary>The application's delegate.</summary>
        public object @delegate()
        {
            return _delegate;
        }

        /// <summary>Finishes launching: sends applicationDidFinishLaunching: to the delegate, posts it, then validates the menu.</summary>
        public void GO()
        {
            const string selector = "applicationDidFinishLaunching:";
            NSNotification n = new NSNotification(Constants_NS.NSApplicationDidFinishLaunchingNotification);
            if (methodForSelector(_delegate, selector) != null)
                performSelector(_delegate, selector, n);
            NSNotificationCenter.defaultCenter().postNotificationName(n.name(), this);
            if (_menu != null)
                _menu.validate();
        }

        /// <summary>Sets the main menu.</summary>
        public void setMenu(NSMenu menu)
        {
            _menu = menu;
        }

        /// <summary>The main menu.</summary>
        public NSMenu mainMenu()
        {
            return _menu;
        }

        /// <summary>The window of the active MDI child, or null.</summary>
        public NSWindow currentWindow
        {
            get { return _mainForm == null ? null : NSWindow.windowForForm(_mainForm.ActiveMdiChild); }
        }

        /// <summary>The first object that has the selector's method: the current window's controller, its document, the window, the application, its delegate, the shared document controller.</summary>
        public object targetForAction(string selector)
        {
            NSWindow window = currentWindow;
            NSWindowController controller = window == null ? null : window.windowController();
            object[] chain = { controller, controller == null ? null : controller.document(), window, this, _delegate, NSDocumentController.sharedDocumentController() };
            foreach (object responder in chain)
                if (methodForSelector(responder, selector) != null)
                    return responder;
            return null;
        }

        /// <summary>Performs the action on <paramref name="target"/> (null: the responder chain); false when nobody answers.</summary>
        public bool sendAction(string selector, object target, object sender)
        {
            object t = target ?? targetForAction(selector);
            if (methodForSelector(t, selector) == null)
                return false;
            performSelector(t, selector, new object[] { sender });
            return true;
        }

        /// <summary>Performs <paramref name="selector"/> on <paramref name="target"/> with <paramref name="args"/>.</summary>
        public void ProcessWindowsEvent(object target, SEL selector, object[] args)
        {
            performSelector(target, selector.name, args);
        }

        /// <summary>Quits: shuts down the MDI children, then the other nib forms, then the main form. A child that stays open stops it.</summary>
        public void terminate(object sender)
        {
            if (_mainForm == null)
            {
                Application.Exit();
                return;
            }
            ArrayList forms = new ArrayList(_mainForm.MdiChildren);
            foreach (Form f in Application.OpenForms)
                if (f != _mainForm && !forms.Contains(f))
                    forms.Add(f);
            foreach (Form f in forms)
            {
                if (f.IsDisposed || !(f is INibCode))
                    continue;
                ((INibCode)f).ShutDown();
                if (f.IsMdiChild && !f.IsDisposed && f.Visible)
                    return;
            }
            if (_mainForm is INibCode)
                ((INibCode)_mainForm).ShutDown();
            else
                _mainForm.Close();
        }

        /// <summary>Brings every window of the application to the front, the current one on top.</summary>
        public void arrangeInFront(object sender)
        {
            ArrayList forms = new ArrayList();
            foreach (Form f in Application.OpenForms)
                forms.Add(f);
            foreach (Form f in forms)
                if (f.Visible)
                    f.BringToFront();
            NSWindow current = currentWindow;
            if (current != null)
                current.winForm.Activate();
        }
    }

    #endregion

    #region NSWindow

    /// <summary>A window over a form. The first window made for a form is the form's window and follows its closing.</summary>
    public class NSWindow : NSResponder
    {
        static readonly Hashtable _windows = new Hashtable();

        /// <summary>The form.</summary>
        public Form winForm;
        /// <summary>The toolbar items of the window.</summary>
        public ArrayList _toolbarButtons = new ArrayList();
        /// <summary>True when the window can become the main window.</summary>
        public bool CanBeMainWindow;

        NSWindowController _controller;
        NSView _contentView;
        bool _quiet;

        /// <summary>Makes a window over <paramref name="form"/>; an NSWindowController <paramref name="controller"/> becomes its controller.</summary>
        public NSWindow(Form form, object controller)
        {
            winForm = form;
            _controller = controller as NSWindowController;
            if (form != null && !_windows.ContainsKey(form))
            {
                _windows[form] = this;
                form.FormClosing += formClosing;
                form.FormClosed += formClosed;
                form.Disposed += formDisposed;
                form.Activated += mdiChildActivated;
                form.KeyDown += keyDown;
            }
        }

        /// <summary>
        /// Raises the main form's MdiChildActivate when this MDI child becomes active or closes,
        /// which Mono leaves out for a click into an earlier child and for a child's closing.
        /// </summary>
        void mdiChildActivated(object sender, EventArgs e)
        {
            if (winForm.IsMdiChild)
                typeof(Form).GetMethod("OnMdiChildActivate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(winForm.MdiParent, new object[] { EventArgs.Empty });
        }

        /// <summary>The window registered for <paramref name="f"/>, or null.</summary>
        public static NSWindow windowForForm(Form f)
        {
            return f == null ? null : _windows[f] as NSWindow;
        }

        /// <summary>The window's controller.</summary>
        public NSWindowController windowController()
        {
            return _controller;
        }

        /// <summary>Sets the window's controller.</summary>
        public void setWindowController(NSWindowController controller)
        {
            _controller = controller;
        }

        /// <summary>A view over the whole form.</summary>
        public NSView contentView()
        {
            return _contentView ?? (_contentView = new NSView(winForm, this));
        }

        /// <summary>Sets the form's caption, redrawn at once.</summary>
        public void setTitle(string title)
        {
            winForm.Text = title ?? "";
            if (!winForm.IsMdiChild)
                return;
            // Mono draws an MDI child's caption itself and redraws it only when the frame changes
            // or the window is deactivated; hiding and showing the caption's icon redraws it.
            bool icon = winForm.ShowIcon;
            winForm.ShowIcon = !icon;
            winForm.ShowIcon = icon;
        }

        /// <summary>Shows and activates the form.</summary>
        public void makeKeyAndOrderFront(object sender)
        {
            winForm.Show();
            winForm.Activate();
        }

        /// <summary>Closes the form without asking to save its document.</summary>
        public void close()
        {
            closeForm(false);
        }

        /// <summary>Closes the form as its close box does: an edited document's last window asks to save first.</summary>
        public void performClose(object sender)
        {
            closeForm(true);
        }

        /// <summary>Minimizes the form.</summary>
        public void performMiniaturize(object sender)
        {
            winForm.WindowState = FormWindowState.Minimized;
        }

        /// <summary>Toggles the form between maximized and normal.</summary>
        public void performZoom(object sender)
        {
            winForm.WindowState = winForm.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        static readonly Keys[] textEditingKeys = { Keys.Control | Keys.A, Keys.Control | Keys.C, Keys.Control | Keys.X, Keys.Control | Keys.V, Keys.Control | Keys.Z };

        /// <summary>
        /// A key seen by a form with KeyPreview (the main form, the settings palette): a menu
        /// shortcut acts from any window when its item validates now, though Windows Forms fires
        /// it only from the main form and only while the item was left enabled. A palette's text
        /// field keeps its own editing keys unless the main window is active (Mono leaves the
        /// keyboard with the field after a click into the main window).
        /// </summary>
        void keyDown(object sender, KeyEventArgs e)
        {
            if (!winForm.IsMdiContainer && Form.ActiveForm != NSApplication.NSApp.mainForm() && winForm.ActiveControl is TextBoxBase && Array.IndexOf(textEditingKeys, e.KeyData) >= 0)
                return;
            NSMenu menu = NSApplication.NSApp.mainMenu();
            if (menu != null && menu.performKeyEquivalent(e.KeyData))
                e.Handled = true;
        }

        #region closing

        void closeForm(bool ask)
        {
            if (winForm == null || winForm.IsDisposed)
                return;
            if (!winForm.IsHandleCreated)
            {
                // A form never shown closes by disposal, which raises no closing events.
                if (ask && !shouldClose())
                    return;
                windowClosed();
                winForm.Dispose();
                return;
            }
            _quiet = !ask;
            try { winForm.Close(); }
            finally { _quiet = false; }
        }

        bool shouldClose()
        {
            NSDocument doc = _controller == null ? null : _controller.document();
            return doc == null || doc.windowControllers().Count > 1 || doc.canClose();
        }

        void formClosing(object sender, FormClosingEventArgs e)
        {
            if (!_quiet && !e.Cancel && !shouldClose())
                e.Cancel = true;
        }

        void formClosed(object sender, FormClosedEventArgs e)
        {
            windowClosed();
            mdiChildActivated(sender, e);
            if (winForm.IsMdiChild)
                NSApplication.NSApp.activateCurrentWindowLater();
        }

        /// <summary>The controller leaves its document; a document without windows closes.</summary>
        void windowClosed()
        {
            NSDocument doc = _controller == null ? null : _controller.document();
            if (doc == null)
                return;
            doc.removeWindowController(_controller);
            if (doc.windowControllers().Count == 0)
                doc.close();
        }

        void formDisposed(object sender, EventArgs e)
        {
            if (_windows[winForm] == this)
                _windows.Remove(winForm);
        }

        #endregion
    }

    #endregion

    #region NSWindowController

    /// <summary>Owns a window whose form the class factory makes; may belong to a document.</summary>
    public class NSWindowController : NSResponder
    {
        NSWindow _window;
        NSDocument _document;

        /// <summary>Makes a controller; its window loads on the first call of window().</summary>
        public NSWindowController()
        {
        }

        /// <summary>The window; the first call gets the form from the class factory, then calls the form's initialize(this) and windowDidLoad().</summary>
        public virtual NSWindow window()
        {
            if (_window != null)
                return _window;
            IClassFactory factory = NSApplication.NSApp.classFactory();
            if (factory == null)
                throw new InvalidOperationException("NSApplication has no class factory.");
            Form form = factory.formForController(this);
            if (form == null)
                throw new InvalidOperationException("The class factory has no form for " + GetType().Name + ".");
            NSWindow w = NSWindow.windowForForm(form);
            if (w == null)
                w = new NSWindow(form, this);
            else
                w.setWindowController(this);
            _window = w;
            MethodInfo initialize = form.GetType().GetMethod("initialize", BindingFlags.Public | BindingFlags.Instance, null, new[] { typeof(object) }, null);
            if (initialize != null)
            {
                try { initialize.Invoke(form, new object[] { this }); }
                catch (TargetInvocationException e)
                {
                    ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                }
            }
            windowDidLoad();
            synchronizeWindowTitleWithDocumentName();
            return _window;
        }

        /// <summary>Called once the window's form is initialised; override to finish setting up.</summary>
        public virtual void windowDidLoad()
        {
        }

        /// <summary>The controller's document.</summary>
        public virtual NSDocument document()
        {
            return _document;
        }

        /// <summary>Sets the document and takes its name as the window title.</summary>
        public void setDocument(NSDocument document)
        {
            _document = document;
            synchronizeWindowTitleWithDocumentName();
        }

        /// <summary>Shows the window in front.</summary>
        public virtual void showWindow(object sender)
        {
            window().makeKeyAndOrderFront(sender);
        }

        /// <summary>Closes the window (if loaded) without asking.</summary>
        public virtual void close()
        {
            if (_window != null)
                _window.close();
        }

        /// <summary>The window title for a document name; returns it unchanged.</summary>
        public virtual string windowTitleForDocumentDisplayName(string displayName)
        {
            return displayName;
        }

        /// <summary>Sets the loaded window's title from the document's displayName(), marked with * while it has unsaved changes.</summary>
        public void synchronizeWindowTitleWithDocumentName()
        {
            if (_window != null && _document != null)
                _window.setTitle(windowTitleForDocumentDisplayName(_document.displayName()) + (_document.isDocumentEdited() ? " *" : ""));
        }
    }

    #endregion
}
