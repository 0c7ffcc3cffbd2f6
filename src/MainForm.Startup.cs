/*
 * Main runs as the program's entry point and allows only one instance. The first process installs
 * the exception handlers, can send console output to a log file, and runs MainForm. A later
 * process brings the running instance's window forward. If it was given an argument, it hands that
 * argument over through the clipboard and a posted window message. MainForm_Load connects the form
 * to NSApplication and the application controller, and initialize registers every menu item
 * against a selector, creates the inspector's controllers and wires up toolbar buttons. The Base64
 * helpers that convert database binary fields to and from text need no other state.
 */
#region usings
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Diagnostics;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Reflection;
using System.Threading;
using NextStep;
using NextStep.Definitions;
#endregion

namespace TelnoNo.UI
{
	public partial class MainForm : System.Windows.Forms.Form, INibCode, INibCodeSheet
	{
        /// <summary>
        /// BooleanSwitch reads its value from the diagnostics switches section of the application
        /// config under the name LogToFileSwitch, and it stays disabled when no entry exists.
        /// </summary>
        static BooleanSwitch logToFileSwitch=new             BooleanSwitch("LogToFileSwitch", "log all console messages to file");
        #region control Initialization and Handling

        #region MainForm_Load, InitForm
        #region Program entry point

        /// <summary>
        /// The single-threaded apartment is needed for Windows Forms, and the clipboard call in the
        /// second-instance path depends on it.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            
            // A non-null result means another copy of this executable is already running, so this
            // process does not open a window of its own.
            Process instance = MainForm.RunningInstance();
            if (instance == null)
            {
                // Both handlers are installed before Application.Run. Exceptions on the UI thread
                // reach ThreadException, while exceptions on other threads reach
                // UnhandledException, and both end up in ShowExceptionDialog.
                AppDomain currentDomain = Thread.GetDomain();
                currentDomain.UnhandledException += new UnhandledExceptionEventHandler(Application_UnhandledException);
                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
                
                // When the switch is on, Console.Out and Console.Error both go to one file, so
                // every console message from this process, including NSLog output, lands there.
                if (logToFileSwitch.Enabled)
                {
                    // The log file name comes from the LogFileName app setting; with no entry,
                    // TelnoNo.log is created in the working directory.
                    string filename= ConfigurationSettings.AppSettings.Get("LogFileName");
                    if (filename==null)
                        filename= "TelnoNo.log";
                    
                    // This StreamWriter constructor overwrites an existing file, so each start
                    // begins a fresh log.
                    StreamWriter sw = new StreamWriter(filename);
                    // AutoFlush writes every line out at once, so the log keeps its content even
                    // if the process ends abruptly.
                    sw.AutoFlush = true;
                    Console.SetOut(sw);
                    Console.SetError(sw);
                }
                // first invoccation
                Application.Run(new MainForm());
            }
            else
            {
                // The running instance's window is restored and brought forward even when this
                // process received no argument.
                HandleRunningInstance(instance);  
                // Element 0 of GetCommandLineArgs is the program itself, so a length above 1 means
                // at least one argument was passed. Only the first argument is forwarded, and any
                // further ones are ignored.
                string[] strs=Environment.GetCommandLineArgs();
                if (strs.Length>1)
                {
                    string body=strs[1];

                    // The loop starts at the first child of the desktop window and then steps
                    // through sibling windows, which means it visits the top-level windows in
                    // z-order.
                    IntPtr hWnd = GetWindow( (IntPtr)GetDesktopWindow(), GW_CHILD);  

                    while( hWnd!=  IntPtr.Zero )
                    {
                        // With a null out-pointer, GetWindowThreadProcessId returns only the id of
                        // the thread that created the window, and that id is compared with the
                        // running instance's first thread.
                        IntPtr pid = GetWindowThreadProcessId(hWnd, IntPtr.Zero );

                        if( pid == (IntPtr)instance.Threads[0].Id ) 
                        {
                            // The second argument true keeps the text on the clipboard after this
                            // process exits. That matters because this process returns right after
                            // posting the message.
                            Clipboard.SetDataObject(body,true);
                            // PostMessage queues the message and returns without waiting, so the
                            // running instance reads the clipboard on its own later. Only the
                            // first matching window receives it.
                            PostMessage( hWnd, 99999, (IntPtr)123, (IntPtr)123);

                            return;
                        }

                        // When no window matches, the loop ends with a zero handle, and nothing is
                        // placed on the clipboard or posted.
                        hWnd = GetWindow( hWnd, GW_HWNDNEXT);
                    }   
                    
                }
                    
            }
        }

        /// <summary>
        /// Returns the first other process whose name matches this one and that runs from this
        /// executable, or null when none exists.
        /// </summary>
        public static Process RunningInstance() 
        {

            Process current = Process.GetCurrentProcess();
            // Only processes with the same process name are candidates. The executable path check
            // below then compares strings exactly, so a difference in letter case or path form
            // means that process is not counted.
            Process[] processes = Process.GetProcessesByName(current.ProcessName);

            //Loop through the running processes in with the same name
            foreach (Process process in processes)
            {
                //Ignore the current process
                if (process.Id != current.Id) 
                {
                    //Make sure that the process is running from the exe file.
                    if (Assembly.GetExecutingAssembly().Location.Replace("/", "\\") ==
                                                                 process.MainModule.FileName) 
                    {
                            //Return the other process instance.
                        return process;
                    }
                }
            }

            //No other instance was found, return null.
            return null;

        }
        /// <summary>
        /// Restores and activates the main window of the given process. If that process has no main
        /// window, its handle is zero and there is nothing to show.
        /// </summary>
        public static void HandleRunningInstance(Process instance) 
        {

            //Make sure the window is not minimized or maximized
            ShowWindowAsync(instance.MainWindowHandle, SW_SHOWNORMAL);

            //Set the real intance to foreground window
           SetForegroundWindow(instance.MainWindowHandle);

        }
        #region Unhandled Exception
        /// <summary>
        /// ExceptionObject can hold a non-Exception object, in which case the as-cast passes null
        /// on to ShowExceptionDialog.
        /// </summary>
        public static void Application_UnhandledException(Object sender, UnhandledExceptionEventArgs e)
        {
            ShowExceptionDialog(e.ExceptionObject as Exception);
        }

        public static void Application_ThreadException(Object sender, ThreadExceptionEventArgs e)
        {
            ShowExceptionDialog(e.Exception);
        }

        /// <summary>
        /// Builds a text description of the exception and either only logs it or shows the
        /// ErrorInfo dialog. Closing that dialog with OK ends the application.
        /// </summary>
        public static void ShowExceptionDialog(Exception ex)
        {             
            string description = ExtraMethods.GetErrorDescription(ex);
            bool ignore = false;
            // The whole InnerException chain is searched, so an IgnoreSpecialException wrapped at
            // any depth still suppresses the dialog.
            for (Exception inner = ex; inner != null; inner = inner.InnerException)
            {
                if (inner is IgnoreSpecialException)
                    ignore = true;
            }
            // Ignored exceptions are written only through NSLog, which goes to the log file when
            // the LogToFileSwitch is on.
            if (ignore)
            {
                Methods_NS.NSLog((NSString)description);
                return;
            }
            ErrorInfo errInfo = new ErrorInfo();
            errInfo.FillErrorInfo(description);
            // Any result other than OK leaves the application running after the dialog closes.
            if (errInfo.ShowDialog() == DialogResult.OK)
                Application.Exit();
        }
        #endregion
        #region  DisplayModal
        /// <summary>
        /// Shows this form modally and returns the DialogResult that ShowDialog gives back.
        /// </summary>
        public DialogResult DisplayModal()
        {
            return ShowDialog();
        }
        #endregion
        #region MainForm_Load
        /// <summary>
        /// The order of steps matters here. The shared main form and the settings form are
        /// registered with ClassFactory before NSApp.initialize receives the factory. The
        /// application controller is built only after that and becomes both the app delegate and
        /// the shared document controller before its init runs.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // The init variant assigns all eight inspector tab pages, including the group and
            // rotate tabs, which the later call at the end of this method leaves alone.
            SetTabOrderInInspectorTabViewInit();
            ClassFactory.setSharedMainForm(this);
            // SettingsForm is created here and kept in _settingsForm, and mnuItmSettings_Click
            // later reuses that one instance instead of opening a new window.
            _settingsForm = new SettingsForm();
            ClassFactory.setSharedSettingsForm(_settingsForm);
            NSApplication.NSApp.initialize(new ClassFactory(),this);
            #region arbitrary declarations
            _applicationController=new DataModel.DesignerApplicationController(this);
            NSApplication.NSApp.setDelegate(_applicationController);
            NSDocumentController.setSharedDocumentController(_applicationController);
            _applicationController.init();
            #endregion
            // The Open Recent menu item is handed to the controller before _windows_Load_Recent
            // runs.
            _applicationController.recentMenuItem = menuItemOpenRecent;

            _applicationController._windows_Load_Recent();

            //Set orientation and programmable stuffs invisible from FirstWindow
            orientationsView.Visible = false;
            programmableView.Visible = false;
            // The scale and views palettes are made visible and updated only after NSApp.GO()
            // returns.
            NSApplication.NSApp.GO();
            _settingsForm._bannerController.scalePalette.setIsVisible(true);
            _settingsForm._bannerController.updateScalePalette();
            
            _settingsForm._bannerController.viewsPalette.setIsVisible(true);
            _settingsForm._bannerController.updateViewsPalette();

            // Only the first six tab positions are set again here. Positions 6 and 7 keep the
            // group and rotate tabs assigned during init.
            SetTabOrderInInspectorTabViewForVisibleTabs();
		}
        #endregion
        #region Tab Order
        /// <summary>
        /// Puts the library, repeat, objects, layout, attribute and colors tabs at positions 0 to 5
        /// in that order. The indexer replaces existing pages, so the collection must already hold
        /// at least six pages.
        /// </summary>
        public void SetTabOrderInInspectorTabViewForVisibleTabs()
        {
            inspectorTabView.TabPages[0] = tabForLibrary;
            inspectorTabView.TabPages[1] = tabForRepeat;
            inspectorTabView.TabPages[2] = tabForObjects;
            inspectorTabView.TabPages[3] = tabForLayout;
            inspectorTabView.TabPages[4] = tabForAttribute;
            inspectorTabView.TabPages[5] = tabForColors;
        }
        /// <summary>
        /// Sets the six standard tabs and then group and rotate at positions 6 and 7, so it needs
        /// at least eight existing pages.
        /// </summary>
        public void SetTabOrderInInspectorTabViewInit()
        {
            SetTabOrderInInspectorTabViewForVisibleTabs();
            inspectorTabView.TabPages[6] = tabForGroup;
            inspectorTabView.TabPages[7] = tabForRotate;
        }
        #endregion
        #region Encoding/decoding of string and byte[] for database/files
        // format of database binary fields
        public static string EncodeToString(byte[] data)
        {
            // ToBase64Transform reads 3 input bytes and writes 4 output characters per block. Only
            // the last group goes through TransformFinalBlock, which adds the '=' padding.
            ToBase64Transform myToBase64Transform = new System.Security.Cryptography.ToBase64Transform();
            byte[] outputBytes = new byte[myToBase64Transform.OutputBlockSize];
            MemoryStream aws =new MemoryStream();
            			
            int i=0;		        
            // The comparison is strictly greater than, so the final 1 to 3 bytes are always left
            // for TransformFinalBlock. For 7 bytes, two full blocks cover bytes 0 to 5, and byte 6
            // becomes a padded group, giving 12 characters in total. An empty array skips the loop
            // and produces an empty string.
            while(data.Length - i > myToBase64Transform.InputBlockSize) 
            {
                myToBase64Transform.TransformBlock(data, i, myToBase64Transform.InputBlockSize, outputBytes, 0);
                i += myToBase64Transform.InputBlockSize;
                aws.Write(outputBytes, 0, myToBase64Transform.OutputBlockSize);
            }	        
            // Writes whatever remains after the loop, with i marking where that remainder starts.
            outputBytes = myToBase64Transform.TransformFinalBlock(data, i, data.Length - i);
            aws.Write(outputBytes, 0, outputBytes.Length);
            myToBase64Transform.Clear();

            // The stream is rewound before reading, because the writes above leave its position at
            // the end. The Base64 output is plain ASCII, so the StreamReader turns those bytes
            // straight into the string.
            aws.Seek(0, SeekOrigin.Begin);
            StreamReader rd=new StreamReader(aws);
            string ret=rd.ReadToEnd();
            aws.Close();
            return ret;
        }

        // format of database binary fields
        public static byte[] DecodeFromString(string data)
        {
            // IgnoreWhiteSpaces lets the input contain line breaks or spaces, which are skipped
            // while decoding.
            FromBase64Transform myFromBase64Transform = new System.Security.Cryptography.FromBase64Transform(System.Security.Cryptography.FromBase64TransformMode.IgnoreWhiteSpaces);
            byte[] outputBytes = new byte[myFromBase64Transform.OutputBlockSize];
            MemoryStream aws =new MemoryStream();
            MemoryStream mem=new MemoryStream();
            // The string is first turned into bytes through a StreamWriter over a MemoryStream,
            // because the transform works on byte arrays rather than strings.
            StreamWriter wd=new StreamWriter(mem);
            wd.Write(data);
            wd.Flush();
            byte[] dt = mem.ToArray();
            
            
						
            int i=0;		        
            // Four input bytes make one Base64 group. The strictly-greater test keeps the last
            // group of up to four bytes for TransformFinalBlock. For "QUJD", the loop never runs,
            // and the final block yields the 3 decoded bytes.
            while(dt.Length - i > 4) 
            {
                int count = myFromBase64Transform.TransformBlock(dt, i, 4, outputBytes, 0);
                i += 4;
                // A group holding whitespace gives fewer bytes (or none, until the transform has
                // 4 characters), so only the count TransformBlock returns is written.
                aws.Write(outputBytes, 0, count);
            }	        
            // TransformFinalBlock handles the padding in the last group and returns a new array.
            // That array replaces the working buffer and is written in full.
            outputBytes = myFromBase64Transform.TransformFinalBlock(dt, i, dt.Length - i);
            aws.Write(outputBytes, 0, outputBytes.Length);
            myFromBase64Transform.Clear();
            outputBytes=aws.ToArray();
            mem.Close();
            aws.Close();
            return outputBytes;
        }
		#endregion
        #region New, CreateDocument
        private void New()
        {
			CreateDocument();
        }

		/// <summary>
		/// Creates a Document attached to _parentWindow and counts it in _documentCount. New calls
		/// this method and discards the returned document.
		/// </summary>
		private Document CreateDocument()
        {
            Document doc = new Document(_parentWindow);
			_documentCount++;
            return doc;
        }
        /// <summary>
        /// Expects the active MDI child to be a DocumentUI. With no active child, the cast yields
        /// null and the Close call throws.
        /// </summary>
        private void CloseDocumentUI()
        {
            DocumentUI documentWindow = (DocumentUI)this.ActiveMdiChild;
            documentWindow.Close();
        }
        #endregion
        #region Exit
        /// <summary>
        /// Closes each MDI child window before ending the message loop, so each child receives its
        /// normal closing events first.
        /// </summary>
        private void Exit()
        {
            foreach (Form childForm in this.MdiChildren)
            {
                childForm.Close();
            }
            Application.Exit();
        }
        #endregion

        public ArrayList documentControllers
        {
            get
            {
                return _documentControllers;
            }
        }

        #endregion
        #region freeze-Dried objects
        /// <summary>
        /// Returns the application controller, inspector controller and six inspector
        /// sub-controllers in a fixed order. Any controller not yet created appears in the list as
        /// null.
        /// </summary>
        public ArrayList GetAllFreezeDriedObjects()
        {
            ArrayList ret=new ArrayList();
			ret.Add(_applicationController);
            ret.Add(_inspectorController);
            ret.Add(smartObjectsManager_);
            ret.Add(repeatController_);
            ret.Add(top3DAngleController);
            ret.Add(bottom3DAngleController);
            ret.Add(autoCompletionFormatter_);
            ret.Add(dimensionsController);
            return ret;
        }
        #endregion
        #endregion
        #region INibCode Members
        #region GetMainMenu,DisableItems, display
        public MainMenu GetMainMenu()
        {
			return mainMenu;
        }
        /// <summary>
		/// hide CloseDesign menu for editing a stationery
		/// </summary>
		public void DisableItems ()
		{
			 menuItemCloseDesign.Visible = false;
		}
            public void display ()
            {
            }
		#endregion
        #region initializeFileMenu
        /// <summary>
        /// Creates the NSMenu wrapper around mainMenu, so this method has to run before the other
        /// initialize menu methods, which all register items on _nsMainManu.
        /// </summary>
        public void initializeFileMenu ()
        {
            _nsMainManu = (NSMenu)new NSMenu(mainMenu).init();
            _nsMainManu.RegisterWindowsMenuItem(menuItemFileMenu);
			// order by menuItem
            nsNewDocumentMenuItem = _nsMainManu.RegisterWindowsMenuItem(menuItemNew, _applicationController, "newDocumentAction:");
            // The New, Open, Save and Print items are kept in fields and given enableChanged
            // handlers. Their toolbar buttons then follow the menu items' enabled state, and
            // toolbar clicks can fire these same items.
            nsNewDocumentMenuItem.enableChanged += new NSMenuItem.MenuItemEnableChangedEvent (nsNewDocumentMenuItem_enableChanged);
            nsOpenDocumentMenuItem = _nsMainManu.RegisterWindowsMenuItem(menuItemOpen, "openDocument:");
            nsOpenDocumentMenuItem.enableChanged += new NSMenuItem.MenuItemEnableChangedEvent (nsOpenDocumentMenuItem_enableChanged);
            _nsMainManu.RegisterWindowsMenuItem(menuItemOpenACopy, "sameDocument:");
            _nsMainManu.RegisterWindowsMenuItem(menuItemCloseDesign,_applicationController,"closeDesignMenuAction:");
            nsSaveDocumentMenuItem = _nsMainManu.RegisterWindowsMenuItem(menuItemSave, "saveDocument:");
            nsSaveDocumentMenuItem.enableChanged += new NSMenuItem.MenuItemEnableChangedEvent (nsSaveDocumentMenuItem_enableChanged);
            _nsMainManu.RegisterWindowsMenuItem(menuItemSaveAs, "saveDocumentAs:");
            _nsMainManu.RegisterWindowsMenuItem(menuItemSaveACopyAs, "saveDocumentTo:");
            _nsMainManu.RegisterWindowsMenuItem(menuItemSaveInLibriry,_applicationController,"saveInSmartObjectsLibraryAction:");
            _nsMainManu.RegisterWindowsMenuItem(menuItemSaveAsTemplate, _applicationController,"saveAsStationeryAction:");
            // Templates, Preferences and Registration all register the same
            // preferencesTabMenuItemAction: selector on the application controller.
            _nsMainManu.RegisterWindowsMenuItem(menuItemTemplates,_applicationController,"preferencesTabMenuItemAction:");
            _nsMainManu.RegisterWindowsMenuItem(menuItemSaveAll, "saveAllDocuments:");
            _nsMainManu.RegisterWindowsMenuItem(menuItemRevertToSaved, "revertDocumentToSaved:");
            _nsMainManu.RegisterWindowsMenuItem(menuItemPageSetup,"runPageLayout:");
            nsPrintDocumentMenuItem = _nsMainManu.RegisterWindowsMenuItem(menuItemPrint, "printDocument:");
            nsPrintDocumentMenuItem.enableChanged += new NSMenuItem.MenuItemEnableChangedEvent (nsPrintDocumentMenuItem_enableChanged);
            _nsMainManu.RegisterWindowsMenuItem(menuItemExit, "terminate:");
            _nsMainManu.RegisterWindowsMenuItem(menuItemPreferences, _applicationController, "preferencesTabMenuItemAction:");
			_nsMainManu.RegisterWindowsMenuItem(menuItemRegistration,_applicationController,"preferencesTabMenuItemAction:");
        }
        #endregion
        #region initializeEditMenu
        public void initializeEditMenu ()
        {
			// The menu header item is registered on its own first, followed by the items under it.
			_nsMainManu.RegisterWindowsMenuItem(menuItemEditMenu);
			// order by menuItem
			_nsMainManu.RegisterWindowsMenuItem(menuItemUndo,"undo:");
			_nsMainManu.RegisterWindowsMenuItem(menuItemRedo,"redo:");
			
            _nsMainManu.RegisterWindowsMenuItem(menuItemCut, "cut:");
			_nsMainManu.RegisterWindowsMenuItem(menuItemCopy, "copy:");
            _nsMainManu.RegisterWindowsMenuItem(menuItemPaste, "paste:");
			_nsMainManu.RegisterWindowsMenuItem(menuItemDuplicate, "duplicate:");

			_nsMainManu.RegisterWindowsMenuItem(menuItemClear,"delete:");
			_nsMainManu.RegisterWindowsMenuItem(menuItemSelectAll,"selectAll:");
			_nsMainManu.RegisterWindowsMenuItem(menuItemDeselectAll,"deselectAll:");
			
		}
        #endregion
        #region initializeObjectMenu
        public void initializeObjectMenu ()
        {
			_nsMainManu.RegisterWindowsMenuItem(menuItemObjectMenu);
			_nsMainManu.RegisterWindowsMenuItem(menuItemInspector,_applicationController, "openObjectInspector:");
			// order by menuItem
			_nsMainManu.RegisterWindowsMenuItem(menuItemLibrary,_applicationController, "inspectorTabMenuItemAction:");
			_nsMainManu.RegisterWindowsMenuItem(menuItemLayout,_applicationController, "inspectorTabMenuItemAction:");
			_nsMainManu.RegisterWindowsMenuItem(menuItemAttribute,_applicationController, "openAttributeInspector:");
			_nsMainManu.RegisterWindowsMenuItem(menuItemRepeat,_applicationController, "inspectorTabMenuItemAction:");
			_nsMainManu.RegisterWindowsMenuItem(menuItemGroup, _applicationController, "groupObjectsAction:");
			_nsMainManu.RegisterWindowsMenuItem(menuItemUngroup,_applicationController, "ungroupObjectsAction:");
			_nsMainManu.RegisterWindowsMenuItem(menuItemCreateRow,_applicationController, "repeaterCreateMenuAction:");
			_nsMainManu.RegisterWindowsMenuItem(menuItemCreateColumn,_applicationController, "repeaterCreateMenuAction:");
			_nsMainManu.RegisterWindowsMenuItem(menuItemCreateStairs,_applicationController, "repeaterCreateMenuAction:");
			_nsMainManu.RegisterWindowsMenuItem(menuItemCreateTiles,_applicationController, "repeaterCreateMenuAction:");
			_nsMainManu.RegisterWindowsMenuItem(menuItemRestoreOrigianalFromRepeater,_applicationController, "repeaterRestoreMenuAction:");

		}
        #endregion
        #region initializeViewMenu
        public void initializeViewMenu ()
        {
			_nsMainManu.RegisterWindowsMenuItem(menuItemViewMenu);
			// order by menuItem
			_nsMainManu.RegisterWindowsMenuItem(menuItemZoomIn, _applicationController, "zoomInMenuAction:");
			_nsMainManu.RegisterWindowsMenuItem(menuItemZoomOut, _applicationController, "zoomOutMenuAction:");
			// The four rendering modes share one selector, and so do the six view directions
			// below.
			_nsMainManu.RegisterWindowsMenuItem(menuItemDetails, _applicationController, "selectRenderingModeMenuAction:");
			_nsMainManu.RegisterWindowsMenuItem(menuItem2D, _applicationController, "selectRenderingModeMenuAction:");
			_nsMainManu.RegisterWindowsMenuItem(menuItem3D,_applicationController, "selectRenderingModeMenuAction:");
			_nsMainManu.RegisterWindowsMenuItem(menuItemMaterials, _applicationController, "selectRenderingModeMenuAction:");
			// Only the front, back and bottom items get a debug_id, so they are the only view
			// items that can be identified that way.
			NSMenuItem front=_nsMainManu.RegisterWindowsMenuItem(menuItemFront, _applicationController, "changeViewMenuItemAction:");
			front.debug_id="mnuItem_front";
			NSMenuItem back=_nsMainManu.RegisterWindowsMenuItem(menuItemBack, _applicationController, "changeViewMenuItemAction:");
			back.debug_id="mnuItem_back";
			_nsMainManu.RegisterWindowsMenuItem(menuItemRight,_applicationController, "changeViewMenuItemAction:");
			_nsMainManu.RegisterWindowsMenuItem(menuItemLeft,_applicationController,"changeViewMenuItemAction:");
			NSMenuItem bottom=_nsMainManu.RegisterWindowsMenuItem(menuItemBottom,_applicationController,"changeViewMenuItemAction:");
			bottom.debug_id="mnuItem_bottom";
			_nsMainManu.RegisterWindowsMenuItem(menuItemTop, _applicationController, "changeViewMenuItemAction:");
			_nsMainManu.RegisterWindowsMenuItem(menuItemCoarseGrid,_applicationController, "showsCoarseGridMenuAction:");
			_nsMainManu.RegisterWindowsMenuItem(menuItemPrecisionGrid, _applicationController, "showsFineGridMenuAction:");
			_nsMainManu.RegisterWindowsMenuItem(menuItemOriginCrosshairs,_applicationController, "showsOriginMenuAction:");
			_nsMainManu.RegisterWindowsMenuItem(menuItemDimensions, _applicationController, "showsAllDimensionsCheckboxAction:");
			_nsMainManu.RegisterWindowsMenuItem(menuItemNames, _applicationController, "showsNamesCheckboxAction:");
			_nsMainManu.RegisterWindowsMenuItem(menuItemColors,_applicationController, "inspectorTabMenuItemAction:");
		}
        #endregion
        #region initializeWindowMenu
        public void initializeWindowMenu ()
        {
			_nsMainManu.RegisterWindowsMenuItem(menuItemWindowMenu);
			// order by menuItem
			_nsMainManu.RegisterWindowsMenuItem(menuItemCloneTheDesignView, "sameDocument:");
			_nsMainManu.RegisterWindowsMenuItem(menuItemCloseWindow, _applicationController, "closeWindowMenuAction:");
			_nsMainManu.RegisterWindowsMenuItem(menuItemMinimize, "performMiniaturize:");
			_nsMainManu.RegisterWindowsMenuItem(menuItemZoom, "performZoom:");
			_nsMainManu.RegisterWindowsMenuItem(menuItemBringAllToFront, "arrangeInFront:");
		}
        #endregion
        #region initializeHelpMenu
        public void initializeHelpMenu ()
        {
			_nsMainManu.RegisterWindowsMenuItem(menuItemHelpMenu);
			_nsMainManu.RegisterWindowsMenuItem(menuItemTelnoNoHelp,_applicationController, "showHelp:");
			_nsMainManu.RegisterWindowsMenuItem(menuItemCursorsAndModifierKey,_applicationController,"showHelpForSpecialKeysAction:");
		}
        #endregion
        #region initializeMenuItems
        /// <summary>
        /// The null check on _nsMainManu makes repeated calls do nothing after the first.
        /// parentController is not used here.
        /// </summary>
        public void initializeMenuItems (object parentController)
        {
            if (_nsMainManu == null)
            {
                // File comes first because initializeFileMenu creates _nsMainManu. NSApp receives
                // the menu only after every menu has registered its items.
                initializeFileMenu ();
                initializeEditMenu ();
                initializeObjectMenu ();
                initializeViewMenu ();
                initializeWindowMenu ();
                initializeHelpMenu ();
                NSApplication.NSApp.setMenu(_nsMainManu);
            }
		}
		#endregion
        #region initializeFreezeDriedObjectsForInspectorController
        /// <summary>
        /// Each controller is created only while its field is still null, so a repeated call does
        /// not replace existing controllers. Each new controller is also handed to
        /// _inspectorController, which therefore must exist before this runs.
        /// autoCompletionFormatter_ is not created here.
        /// </summary>
        public void initializeFreezeDriedObjectsForInspectorController ()
        {
            if (top3DAngleController == null)
            {
                top3DAngleController = (DataModel.Designer3DAngleController)new DataModel.Designer3DAngleController().init();
                _inspectorController.top3DAngleController = top3DAngleController;
            }
            if (bottom3DAngleController == null)
            {
                bottom3DAngleController = (DataModel.Designer3DAngleController)new DataModel.Designer3DAngleController().init();
                _inspectorController.bottom3DAngleController = bottom3DAngleController;
            }
            if (smartObjectsManager_ == null)
            {
                smartObjectsManager_ = (DataModel.DesignerSmartObjectsManager)new DataModel.DesignerSmartObjectsManager().init();
                _inspectorController.smartObjectsManager_ = smartObjectsManager_;
            }
            if (repeatController_ == null)
            {
                repeatController_ = (DataModel.DesignerRepeatController)new DataModel.DesignerRepeatController().init();
                _inspectorController.repeatController_ = repeatController_;
            }
            if (dimensionsController == null)
            {
                dimensionsController = (DataModel.DesignerDimensionsController)new DataModel.DesignerDimensionsController().init();
                _inspectorController.dimensionsController = dimensionsController;
            }
        }

        /// <summary>
        /// Builds the inspector's dimensions table only when both the dimensions controller and the
        /// inspector controller exist. Otherwise the call does nothing.
        /// </summary>
        public void initializeDimensionsController()
        {
            if (dimensionsController != null && _inspectorController != null)
            {
                _inspectorController.dimensionsView = 
                    (NSTableView)new NSTableView(dimensionsViewObject,_inspectorController.window()).init();

                // The Name column is 60 wide and the Lock column is 15 wide, and neither can be
                // edited or resized.
                NSTableColumn colName =(NSTableColumn) new NSTableColumn("Element", "Name", 60).init();
                colName.Editable = false;
                colName.UserResizable = false;
                colName.LiveResizable = false;
                _inspectorController.dimensionsView.addTableColumn(colName);
                NSTableColumn colLock =(NSTableColumn) new NSTableColumn("", "Lock", 15).init();
                colLock.Editable = false;
                colLock.UserResizable = false;
                colLock.LiveResizable = false;
                _inspectorController.dimensionsView.addTableColumn(colLock);
                // Value, at 153 wide, is the only column that can be edited and the only one that
                // can be resized.
                NSTableColumn colValue =(NSTableColumn) new NSTableColumn("Value", "", 153).init();
                colValue.Editable = true;
                colValue.UserResizable = true;
                colValue.LiveResizable = true;
                _inspectorController.dimensionsView.addTableColumn(colValue);
                // dimensionsController supplies the rows, and the inspector's auto-completion
                // formatter formats the cells. The controller also keeps a reference back to the
                // table.
                _inspectorController.dimensionsView.setDataSource( dimensionsController);
                _inspectorController.dimensionsView.setFormatter(_inspectorController.autoCompletionFormatter_);
                dimensionsController.dimensionsView = _inspectorController.dimensionsView;
            }
        }
		#endregion
        #region initialize (see initializeMenuItems at top)
        /// <summary>
        /// parentController is cast to NSWindowController for the toolbar step, so an object of any
        /// other type throws InvalidCastException there.
        /// </summary>
        public void initialize (object parentController)
		{

            // Only the horizontal padding changes, to 19, and the vertical padding keeps its
            // current value.
            inspectorTabView.Padding = new Point(19,inspectorTabView.Padding.Y);

            // The Save and Print toolbar buttons are wrapped as NSToolbarItems with their
            // identifiers and added to the parent window's _toolbarButtons list.
            NSToolbarItem saveDocButton= new NSToolbarItem (btnSave).initWithItemIdentifier(DataModel.DesignerBannersController.SaveDocToolbarItemIdentifier);
            NSToolbarItem printDocButton = new NSToolbarItem(btnPrint).initWithItemIdentifier(Constants_NS.NSToolbarPrintItemIdentifier);
			((NSWindowController)parentController).window()._toolbarButtons.Add(saveDocButton);
			((NSWindowController)parentController).window()._toolbarButtons.Add(printDocButton);
            // The order matters. The inspector's controllers must exist before the initialize
            // calls that follow. initializeDimensionsController comes last because it needs both
            // dimensionsController and _inspectorController.
            initializeMenuItems(parentController);
            initializeFreezeDriedObjectsForInspectorController ();
            initializeInspectorController ();
            initializeSmartObjectsManager ();
            initializeRepeatController ();
			initializeTop3DAngleController ();
			initializeBottom3DAngleController ();
            initializeDimensionsController();

            registerEvents();
		}
        #endregion
        #region registerEvents
        public void registerEvents ()
        {

			// The application controller is registered as the observer, and
			// NoLicenseWindowClosingNotification on this form handles the custom no-license
			// window-close notification.
			NSNotificationCenter.defaultCenter().addObserver(_applicationController,new NotificationEvent(NoLicenseWindowClosingNotification),Constants_NS.CustomNSWindowCloseNoLicenseNotification,null);
        }
        #endregion
        #region NoLicenseWindowClosingNotification
            /// <summary>
            /// Shows NoLicenseDialog modally and disposes it once it closes.
            /// </summary>
            public void NoLicenseWindowClosingNotification (NSNotification aNotification)
        {
            NoLicenseDialog aDialog = new NoLicenseDialog ();
            aDialog.ShowDialog ();
            aDialog.Dispose ();
        }
        #endregion
        #region SetToolbarDrawingButtons
        /// <summary>
        /// Turns the pointer, block, cylinder and magnifier drawing buttons on or off together.
        /// </summary>
        public void SetToolbarDrawingButtons (bool status)
        {
            btnPointer.Enabled = status;
            btnBlock.Enabled = status;
            btnCylinder.Enabled=status;
            btnMagnifier.Enabled=status;
        }
		#endregion
        #region SetSavePrintButtons
        /// <summary>
        /// Sets the Save and Print toolbar buttons directly, alongside the menu-driven updates in
        /// the enableChanged handlers below.
        /// </summary>
        public void SetSavePrintButtons (bool status)
		{
			btnSave.Enabled = status;
			btnPrint.Enabled = status;
		}
		#endregion
		#endregion
        #region 
        public DataModel.DesignerInspectorController inspectorController
		{
			get
			{
				return _inspectorController;
			}
            set
			{
				_inspectorController = value;
			}
		}
		public NSMenu nsMainMenu
		{
			get
			{
				return _nsMainManu;
			}
		}
        #endregion
        #endregion
        #region other eventhandlers
        public void ShutDown()
		{
			Exit();
        }
            /// <summary>
            /// Shows the grid and units palettes and brings the single settings form forward.
            /// </summary>
            private void mnuItmSettings_Click(object sender, EventArgs e)
            {
                _settingsForm._bannerController.gridPalette.setIsVisible(true);
                _settingsForm._bannerController.updateGridPalette();
                _settingsForm._bannerController.unitsPalette.setIsVisible(true);
                _settingsForm._bannerController.updateUnitsPalette();
                _settingsForm.BringToFront();
                // A hidden settings form is shown, and a visible but minimized one is restored to
                // normal size.
                if (!_settingsForm.Visible)
                {
                    _settingsForm.Show();
                }
                else
                {
                    if (_settingsForm.WindowState == FormWindowState.Minimized)
                    {
                        _settingsForm.WindowState = FormWindowState.Normal;
                    }
                }
            }

            /// <summary>
            /// A toolbar click is sent to the matching NSMenuItem based on the button's ImageIndex,
            /// so the toolbar and the menu run the same action. Other indexes are ignored. The four
            /// item fields are set only in initializeFileMenu.
            /// </summary>
            private void mainToolbar_ButtonClick_1(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
            {
                int index = e.Button.ImageIndex;
                switch (index)
                {
                    case ImageIndexNewDocument:
                        nsNewDocumentMenuItem.TriggerClickEvent(e);
                        break;
                    case ImageIndexOpenDocument:
                        nsOpenDocumentMenuItem.TriggerClickEvent(e);
                        break;
                    case ImageIndexPrintDocument:
                        nsPrintDocumentMenuItem.TriggerClickEvent(e);
                        break;
                    case ImageIndexSaveDocument:
                        nsSaveDocumentMenuItem.TriggerClickEvent(e);
                        break;
                }
            }

            private void menuItemAboutTelnoNo_Click(object sender, EventArgs e)
            {
                AboutDialog aboutDialog = new AboutDialog();
                aboutDialog.ShowDialog();
                aboutDialog.Dispose();
            }

            private void panelViewsAndScalePallete_Paint(object sender, PaintEventArgs e)
            {
            }

            private void menuItem1_Click(object sender, EventArgs e)
            {
                test t = new test();
                t.ShowDialog();
            }
		#region *** Save/Print Event handlers for keeping Toolbar Buttons & MenuItems ***Save/Print Event=> exchange 'em

        /// <summary>
        /// These four handlers copy each registered menu item's enabled state onto its toolbar
        /// button.
        /// </summary>
        void nsSaveDocumentMenuItem_enableChanged(object Sender, bool newValue)
        {
            btnSave.Enabled = newValue;
        }
        void nsNewDocumentMenuItem_enableChanged(object Sender, bool newValue)
        {
            btnNew.Enabled = newValue;
        }
        void nsOpenDocumentMenuItem_enableChanged(object Sender, bool newValue)
        {
            btnOpen.Enabled = newValue;
        }
        void nsPrintDocumentMenuItem_enableChanged(object Sender, bool newValue)
        {
            btnPrint.Enabled = newValue;
        }
		#endregion
            private void MainForm_KeyUp(object sender, KeyEventArgs e)
            {
                // Only the presence of the EnableMonitor app setting matters, so any value, even
                // an empty one, turns the feature on.
                bool isEnabledMonitor = ConfigurationSettings.AppSettings.Get("EnableMonitor") != null;
                
                // The modifiers must equal Control exactly, so Ctrl+Shift+J does not match.
                if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.J))
                { // this is an experimental feature. Don't release this feature.
                    if (isEnabledMonitor)
                    {
                        try
                        {
                            // Any failure in finding the current document or showing its details,
                            // such as having no current window, is caught and shown in a message
                            // box.
                            DataModel.DesignerDocument doc = (DataModel.DesignerDocument)NSApplication.NSApp.currentWindow.windowController().document();
                            DataModel.DesignerDocumentData doc_data = doc.documentData();
                            test tst=new test();
                            tst.DisplayObjectDetails(doc_data);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
            }

            /// <summary>
            /// Starts charmap.exe if it was never started from here or has since exited. Otherwise
            /// it brings the existing window to the top.
            /// </summary>
            private void menuItemSpecialCharacters_Click(object sender, EventArgs e)
            {
                // activate or start charmap.exe
                bool processIsInactive = _charMapProcess == null ? true : _charMapProcess.HasExited;
                if (processIsInactive)
                {
                    _charMapProcess = Process.Start("charmap.exe");
                }
                else
                {
                    // SWP_NOSIZE and SWP_NOMOVE make the zero position and size arguments have no
                    // effect, so only the z-order and visibility change.
                    SetWindowPos(_charMapProcess.MainWindowHandle,HWND_TOP,0,0,0,0,SWP_NOSIZE|SWP_NOMOVE|SWP_SHOWWINDOW);
                }
                return;
            }

            private void menuItemCascade_Click(object sender, EventArgs e)
            {// automatically invoked by .NET framework
                this.LayoutMdi(System.Windows.Forms.MdiLayout.Cascade);
            }

            /// <summary>
            /// Cascade is enabled only when more than one MDI child is open.
            /// </summary>
            private void menuItemWindowMenu_Popup(object sender, EventArgs e)
            {// automatically invoked by .NET framework
                this.menuItemCascade.Enabled = this.MdiChildren.Length > 1;
            }
            #region Test stuffs

            /// <summary>
            /// A nested NSObject whose methods only write to the console or show a message box.
            /// test2 and test3_arg2_arg3 return the same fixed string no matter what arguments they
            /// receive.
            /// </summary>
            public class Test : NSObject
            {
                public void test0(params object[] data)
                {
                    Console.WriteLine(data);
                }

                public static void test4(string arg1, string arg2)
                {
                    Console.WriteLine("in static test4");
                }

                public static void test4_arg2_arg3(string arg1, string arg2, string arg3)
                {
                    Console.WriteLine("IN static test4_arg..");
                }
                public void test1(string str)
                {
                    MessageBox.Show(str);
                }
                public void test1()
                {
                    Console.WriteLine("in test1()");
                }
                public string test2(string str, string str2, string str3)
                {
                    Console.WriteLine("in test2.");
                    return "got it";
                }
                public string test3_arg2_arg3(string str, string str2, string str3)
                {
                    Console.WriteLine("in test3_arg2_arg3");
                    return "got it";
                }
            }
            #endregion
            #region dragdrop
            /// <summary>
            /// Only file drops are handled, and any other data format is ignored.
            /// </summary>
            private void MainForm_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
            {
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    Cursor tempCursor = Cursor.Current;
                    Cursor.Current = Cursors.WaitCursor;
                    // Each path in the drop is sent to the application controller with the
                    // _window_openDocument: selector, one call per path in the order received.
                    string[] docPaths = (string[])e.Data.GetData(DataFormats.FileDrop);
                    foreach (string docPath in docPaths)
                    {
                        SEL anOpenSel = new SEL("_window_openDocument:");

                        NSApplication.NSApp.ProcessWindowsEvent(_applicationController, anOpenSel, new object[] { docPath });
                    }
                    // The saved cursor is restored after every path has been dispatched.
                    Cursor.Current = tempCursor;
                }
            }

            /// <summary>
            /// Accepts every drag as a copy without checking its format, and MainForm_DragDrop does
            /// the file-drop filtering.
            /// </summary>
            private void MainForm_DragEnter(object sender, DragEventArgs e)
            {
                e.Effect = DragDropEffects.Copy;
            }
            #endregion
        #endregion

	}
}
