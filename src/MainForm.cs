/*
 * Declares the state of the main designer window. It is a Windows Forms form that also implements
 * INibCode and INibCodeSheet, and its fields hold its menus, toolbar buttons, inspector tab pages,
 * sliders, text fields and the controllers behind them. Constants name toolbar image positions and
 * the numeric arguments that the user32 imports take. Those imports can walk top-level windows by
 * z-order, post messages to them, restore a window, make it the foreground window and raise it
 * without moving or resizing it. Two static fields are shared by every instance of the form.
 */
namespace TelnoNo.UI
{
    using TelnoNo.DataModel;
    using NextStep;
    using NextStep.Controls;
    using NextStep.Definitions;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class MainForm : Form, INibCode, INibCodeSheet
    {
        #region GetWindow relationship flags

        /// <summary>
        /// Relationship codes passed as wFlag to GetWindow. GW_HWNDFIRST returns the highest window
        /// in the z-order of the same kind as the window passed in: top-level for a top-level
        /// window, sibling child for a child window.
        /// </summary>
        public const int GW_HWNDFIRST = 0;
        /// <summary>
        /// GW_HWNDNEXT returns the window just below the given one in the z-order, or IntPtr.Zero
        /// after the last one, which is how a walk over the z-order knows to stop.
        /// </summary>
        public const int GW_HWNDNEXT = 2;
        /// <summary>
        /// GW_CHILD returns the child at the top of the given window's z-order. Applied to the
        /// handle from GetDesktopWindow, it yields the topmost top-level window, and repeated
        /// GW_HWNDNEXT calls then visit the rest from top to bottom.
        /// </summary>
        public const int GW_CHILD = 5;

        #endregion GetWindow relationship flags

        #region file scope definitions

        /// <summary>
        /// Passed as cmdShow to ShowWindowAsync: restores a minimized or maximized window to its
        /// normal size and position and shows it.
        /// </summary>
        private const int SW_SHOWNORMAL = 1;
        /// <summary>
        /// SetWindowPos flags are combined with bitwise OR. SWP_NOSIZE makes the call ignore cx and
        /// cy, and SWP_NOMOVE makes it ignore x and y, so with both set only the z-order and
        /// visibility can change. For example, SWP_NOSIZE | SWP_NOMOVE | SWP_SHOWWINDOW is 0x1 |
        /// 0x2 | 0x40 = 0x43.
        /// </summary>
        private const uint SWP_NOSIZE = 0x1;
        private const uint SWP_NOMOVE = 0x2;
        /// <summary>
        /// SWP_SHOWWINDOW also shows the window if it is hidden, so a single SetWindowPos call can
        /// both raise and display it.
        /// </summary>
        private const uint SWP_SHOWWINDOW = 0x40;
        /// <summary>
        /// Passed as hWndInsert to SetWindowPos. A zero handle means HWND_TOP to Win32, which
        /// places the window at the top of the z-order. It is declared int to match the import
        /// below, which takes hWndInsert as int.
        /// </summary>
        private const int HWND_TOP = 0;

        // Toolbar Image Indices
        public const int ImageIndexNewDocument = 0;
        /// <summary>
        /// Each value is read as a position in an image list, so it stays correct only while the
        /// images keep their order. No constant here names position 4. Inserting an image ahead of
        /// a position shifts that position and every later one by one.
        /// </summary>
        public const int ImageIndexOpenDocument = 1;
        public const int ImageIndexPrintDocument = 2;
        public const int ImageIndexSaveDocument = 3;
        public const int ImageIndexBlock = 5;
        public const int ImageIndexCylinder = 6;
        public const int ImageIndexMagnifier = 7;
        public const int ImageIndexPointer = 8;
        public const int ImageIndexBottom = 9;
        public const int ImageIndexLeft = 10;
        public const int ImageIndexRight = 11;
        public const int ImageIndexTop = 12;

        /// <summary>
        /// The drawing and authoring modes have adjacent positions, 13 and 14, and share their
        /// stems with btnDrawingMode and btnAuthoringMode declared among the fields.
        /// </summary>
        public const int ImageIndexDrawingMode = 13;
        public const int ImageIndexAuthoringMode = 14;

        /// <summary>
        /// Ruler, back and front occupy 15 to 17, directly after the two mode images, with no gap.
        /// </summary>
        public const int ImageIndexRuler = 15;
        public const int ImageIndexBack = 16;
        public const int ImageIndexFront = 17;

        /// <summary>
        /// Off is 19 and On is 18, so the On image comes first in the list even though Off is
        /// declared first. Code that picks between them must use the names, not assume the
        /// declaration order.
        /// </summary>
        public const int ImageIndexCuttingDiagramOff = 19;
        public const int ImageIndexCuttingDiagramOn = 18;


        /// <summary>
        /// Positions 20 to 22 continue right after the cutting-diagram pair and share their stems
        /// with centerDocumentObjectButton, moveOriginToCenterButton and fitDesignInWindowButton
        /// declared below.
        /// </summary>
        public const int ImageIndexCenterDocumentObject = 20;
        public const int ImageIndexMoveOriginToCenter = 21;
        public const int ImageIndexFitDesignInWindow = 22;

        #endregion file scope definitions

        #region ivars

        private IContainer components;
        /// <summary>
        /// Of the fields typed as Designer controllers, this is the only private one. The others,
        /// such as _inspectorController, repeatController_ and dimensionsController, are public
        /// fields that any code holding a MainForm can read or replace.
        /// </summary>
        private DesignerApplicationController _applicationController;
        public SettingsForm _settingsForm;
        public Designer3DAngleController top3DAngleController;
        public Designer3DAngleController bottom3DAngleController;
        public MenuItem menuItemNew;
        public MenuItem menuItemExit;
        public Panel panel1;
        public Label label17;
        public Label label16;
        public Label label13;
        public Label label15;
        public ToolBarButton btnNew;
        public ToolBarButton btnOpen;
        public ToolBarButton btnSave;
        public ToolBarButton btnPrint;
        public ToolBarButton btnPointer;
        public ToolBarButton btnMagnifier;
        public ToolBarButton btnBlock;
        public ToolBarButton btnCylinder;
        public ToolBarButton btnDrawingMode;
        public ToolBarButton btnAuthoringMode;
        public MenuItem mnuItmSettings;
        public MainMenu mainMenu;
        public ToolBar mainToolbar;
        public DesignerInspectorController _inspectorController;
        public ToolBarButton fitDesignInWindowButton;
        public ToolBarButton centerDocumentObjectButton;
        public ToolBarButton moveOriginToCenterButton;
        /// <summary>
        /// A trailing underscore, as on smartObjectsManager_, repeatController_, graphicsMenu_ and
        /// autoCompletionFormatter_, does not limit access. These fields are public like the rest.
        /// </summary>
        public DesignerSmartObjectsManager smartObjectsManager_;
        public DesignerRepeatController repeatController_;
        public UpDown upDown1;
        public UpDown upDown2;
        public UpDown upDown3;
        public CheckBox autoSwitchInspectorsCheckbox;
        public CheckBox showsExpressionsCheckbox;
        public TextBox nameTextField;
        /// <summary>
        /// For the ComboBox fields here, SelectedIndex is -1 and SelectedItem is null while nothing
        /// is chosen, which includes the moment the list is empty or has just been cleared. Code
        /// reading them has to handle that case.
        /// </summary>
        public ComboBox attributeDependenciesPopup;
        public CheckBox showsExpressionFormsCheckbox;
        public ComboBox containingHierarchyPopup;
        public ComboBox containedObjectsPopup;
        public GroupBox inspectSomethingBox;
        public ComboBox attributeReferencesPopup;
        public MenuItem menuItem96;
        public MenuItem menuItem97;
        public MenuItem menuItem98;
        public MenuItem menuItem99;
        public MenuItem menuItem100;
        public MenuItem menuItem101;
        public MenuItem menuItem102;
        public MenuItem menuItem104;
        public MenuItem menuItem105;
        public MenuItem menuItem106;
        public MenuItem menuItem103;
        public MenuItem menuItem107;
        public MenuItem menuItem108;
        public MenuItem menuItem109;
        public MenuItem menuItem110;
        public MenuItem menuItem111;
        public MenuItem menuItem112;
        public MenuItem menuItem113;
        public MenuItem menuItem114;
        public MenuItem menuItem115;
        public MenuItem menuItem116;
        public MenuItem menuItem117;
        public MenuItem menuItem118;
        public MenuItem menuItem119;
        public MenuItem menuItem120;
        public MenuItem menuItem121;
        public ContextMenu graphicsMenu_;
        /// <summary>
        /// The image list whose order the ImageIndex constants depend on when they are used as
        /// positions into it.
        /// </summary>
        public ImageList imgLstToolBar;
        public ToolBarButton btnRuler;
        public DesignerAutoCompletionFormatter autoCompletionFormatter_;
        public DesignerDimensionsController dimensionsController;
        public Label label57;
        public Label label58;
        /// <summary>
        /// Every slider in this form is a TrackBar: fisheye, transparency, zoom, saw kerf, count,
        /// line width, object transparency and the X and Y angle sliders. A TrackBar holds only an
        /// integer Value clamped between Minimum and Maximum. Any fractional quantity therefore has
        /// to be scaled into that integer range and back out, for example a value of 0.25 kept as
        /// 25 on a 0 to 100 slider.
        /// </summary>
        public TrackBar fisheyeSlider;
        public CheckBox snapsToGridCheckbox;
        public CheckBox snapsToObjectsCheckbox;
        public CheckBox showsHiddenCheckbox;
        public CheckBox showsAllDimensionsCheckbox;
        public CheckBox showsFineGridCheckbox;
        public CheckBox showsCoarseGridCheckbox;
        public CheckBox showsOriginCheckbox;
        public CheckBox showsPrintAreaCheckbox;
        public CheckBox showsNamesCheckbox;
        public CheckBox scaleExactnessButton;
        public Label label28;
        public Label label29;
        public TrackBar transparencySlider;
        public Label label2;
        public Label label1;
        public TrackBar zoomSlider;
        public Panel KerfSliderPanel;
        public GroupBox grpBxKerfSlider;
        /// <summary>
        /// sawKerfTextField, sawKerfMinimumTextField and sawKerfMaximumTextField are TextBox
        /// controls, so they hold plain text. A number taken from them must be parsed, and the
        /// parse can fail on empty or malformed text.
        /// </summary>
        public TextBox sawKerfTextField;
        public TrackBar sawKerfSlider;
        public Label label45;
        /// <summary>
        /// Despite the Checkbox ending, this is a ToolBarButton. Its on or off state lives in
        /// Pushed when its Style is ToggleButton, and a click on it is reported through the owning
        /// ToolBar's ButtonClick event, not through an event on the button.
        /// </summary>
        public ToolBarButton showsCuttingDiagramCheckbox;
        /// <summary>
        /// The Separator fields are plain ToolBarButton instances. A ToolBar draws one as a gap
        /// only when its Style is ToolBarButtonStyle.Separator, and the name alone does not set
        /// that.
        /// </summary>
        public ToolBarButton Separator1;
        public ToolBarButton Separator2;
        public ToolBarButton Separator3;
        public ToolBarButton Separator4;
        public ToolBarButton Separator5;
        public ToolBarButton Separator6;
        public ToolBarButton Separator7;
        public ToolBarButton Separator8;
        public ToolBarButton Separator9;
        public ToolBarButton Separator10;
        public ToolBarButton Separator11;
        public ToolBarButton Separator12;
        public ToolBarButton Separator13;
        public Label lblInspectors;
        public ToolBarButton Separator14;
        public ToolBarButton Separator15;
        public ToolBarButton Separator16;
        public ToolBarButton Separator17;
        public ToolBarButton Separator18;
        public ToolBarButton Separator19;
        public ToolBarButton Separator20;
        public TextBox objectTypeLabel;
        public TextBox zoomFormattedLabel;
        public TextBox toolInstructionsTextField;
        public TextBox sawKerfMaximumTextField;
        public TextBox sawKerfMinimumTextField;
        public MenuItem menuItemOpen;
        public MenuItem menuItemOpenRecent;
        public MenuItem menuItemOpenACopy;
        public MenuItem menuItemCloseDesign;
        public MenuItem menuItemSave;
        public MenuItem menuItemSaveAs;
        public MenuItem menuItemSaveACopyAs;
        public MenuItem menuItemSaveInLibriry;
        public MenuItem menuItemSaveAsTemplate;
        public MenuItem menuItemTemplates;
        public MenuItem menuItemSaveAll;
        public MenuItem menuItemRevertToSaved;
        public MenuItem menuItemPageSetup;
        public MenuItem menuItemPrint;
        public MenuItem menuItemPreferences;
        public MenuItem menuItemRedo;
        public MenuItem menuItemCut;
        public MenuItem menuItemCopy;
        public MenuItem menuItemPaste;
        public MenuItem menuItemDuplicate;
        public MenuItem menuItemClear;
        public MenuItem menuItemSelectAll;
        public MenuItem menuItemDeselectAll;
        public MenuItem menuItemSpecialCharacters;
        public MenuItem menuItemZoomOut;
        public MenuItem menuItemDetails;
        public MenuItem menuItem3D;
        public MenuItem menuItemMaterials;
        public MenuItem menuItemFront;
        public MenuItem menuItemBack;
        public MenuItem menuItemRight;
        public MenuItem menuItemLeft;
        public MenuItem menuItemBottom;
        public MenuItem menuItemTop;
        public MenuItem menuItemCoarseGrid;
        public MenuItem menuItemPrecisionGrid;
        public MenuItem menuItemOriginCrosshairs;
        public MenuItem menuItemDimensions;
        public MenuItem menuItemNames;
        public MenuItem menuItemColors;
        public MenuItem menuItemInspector;
        public MenuItem menuItemLibrary;
        public MenuItem menuItemLayout;
        public MenuItem menuItemAttribute;
        public MenuItem menuItemRepeat;
        public MenuItem menuItemGroup;
        public MenuItem menuItemUngroup;
        public MenuItem menuItemCreateRow;
        public MenuItem menuItemCreateColumn;
        public MenuItem menuItemCreateStairs;
        public MenuItem menuItemCreateTiles;
        public MenuItem menuItemRestoreOrigianalFromRepeater;
        public MenuItem menuItemCloneTheDesignView;
        private MenuItem menuItemCascade;
        public MenuItem menuItemCloseWindow;
        public MenuItem menuItemMinimize;
        public MenuItem menuItemZoom;
        public MenuItem menuItemBringAllToFront;
        public MenuItem menuItemTelnoNoHelp;
        public MenuItem menuItemCursorsAndModifierKey;
        public MenuItem menuItemAboutTelnoNo;
        public MenuItem menuItemFileMenu;
        public MenuItem menuItemEditMenu;
        public MenuItem menuItemUndo;
        public MenuItem menuItemViewMenu;
        public MenuItem menuItemZoomIn;
        public MenuItem menuItemObjectMenu;
        public MenuItem menuItemSettingsMenu;
        public MenuItem menuItemWindowMenu;
        public MenuItem menuItemHelpMenu;
        public MenuItem menuItemSeparatorFile1;
        public MenuItem menuItemSeparatorFile2;
        public MenuItem menuItemSeparatorFile3;
        public MenuItem menuItemSeparatorEdit1;
        public MenuItem menuItemSeparatorEdit2;
        public MenuItem menuItemSeparatorEdit3;
        public MenuItem menuItemSeparatorView1;
        public MenuItem menuItemSeparatorView2;
        public MenuItem menuItemSeparatorView3;
        public MenuItem menuItemSeparatorView4;
        public MenuItem menuItemSeparatorObject1;
        public MenuItem menuItemSeparatorObject2;
        public MenuItem menuItemSeparatorObject3;
        public MenuItem menuItemSeparatorWindow2;
        public MenuItem menuItemSeparatorHelp3;
        public MenuItem menuItem2D;
        private MenuItem menuItemRegistration;
        private MenuItem menuItemSeparatorFile4;
        private CheckBox orientOnCenterlineCheckbox;
        private TextBox selectedObjectNameTextField;
        public Panel panelViewsAndScalePallete;
        public Button btnLeft;
        public Button btnBack;
        public Button btnRight;
        public Button btnFront;
        public Button btnTop;
        public Button btnBottom;
        public Panel programmableView;
        public Panel orientationsView;
        public ToolBarButton Separator41;
        public ToolBarButton Separartor42;
        public ToolBarButton Separator44;
        public ToolBarButton Separator45;
        private ToolBarButton Separator21;
        private ToolBarButton Separator22;
        private ToolBarButton Separator23;
        private ToolBarButton Separator24;
        private ToolBarButton Separator25;
        private ToolBarButton Separator26;
        private ToolBarButton Separator27;
        private ToolBarButton Separator28;
        private ToolBarButton Separator29;
        private ToolBarButton Separator30;
        private ToolBarButton Separator31;
        private ToolBarButton Separator32;
        private ToolBarButton Separator33;
        private ToolBarButton Separator34;
        private ToolBarButton Separator35;
        private ToolBarButton Separator36;
        private ToolBarButton Separator37;
        private ToolBarButton Separator38;
        private ToolBarButton Separator39;
        private ToolBarButton Separator40;
        private ToolBarButton Separator43;
        private ToolBarButton Separator46;
        private ToolBarButton Separator47;
        private ToolBarButton Separator48;
        private ToolBarButton Separator49;
        private ToolBarButton Separator50;
        private ToolBarButton Separator51;
        private ToolBarButton Separator52;
        private ToolBarButton Separator53;
        private ToolBarButton Separator54;
        private ToolBarButton Separator55;
        /// <summary>
        /// The tab pages declared below appear in this TabControl only once they are added to its
        /// TabPages collection. SelectedIndex follows the order in which they were added, not the
        /// order of these declarations.
        /// </summary>
        public TabControl inspectorTabView;
        public TabPage tabForLibrary;
        public DataGrid treeViewLibrary;
        public GroupBox groupBox2;
        public Button smartObjectsFactoryClearButton;
        public Button smartObjectsFactoryResetButton;
        public CheckBox enableSmartObjectsFactoryResetCheckbox;
        public Button refreshButton;
        public TabPage tabForRepeat;
        public TextBox nameTextField2;
        public CheckBox extraSpaceAtEndCheckbox;
        public CheckBox extraSpaceAtStartCheckbox;
        public Label label27;
        public ComboBox accumulatingDimensionPopupButton;
        public Label label26;
        public CheckBox hasPartialsCheckbox;
        public GroupBox groupBox17;
        public TextBox gapTextField;
        public DataGrid dimentionsViewRepeate;
        /// <summary>
        /// In Windows Forms, radio buttons with AutoCheck set are exclusive only among siblings in
        /// the same container. Checking one of these four gap choices clears the other three only
        /// if they share a parent.
        /// </summary>
        public RadioButton ComputeFromRangeRdBtn;
        public RadioButton fixedGapRdBtn;
        public RadioButton mesuredCenterToCenterRdBtn;
        public RadioButton noGapRdBtn;
        public GroupBox groupBox16;
        /// <summary>
        /// Each stepper here has a TextBox with the same stem: count, maximum repetitions, skips
        /// first few and skips last few. The same quantity is therefore held by two controls.
        /// </summary>
        public UpDown skipsLastFewStepper;
        public UpDown skipsFirstFewStepper;
        public UpDown maximumRepetitionsStepper;
        public UpDown countStepper;
        public Label label25;
        public TextBox skipsLastFewTextField;
        public TextBox skipsFirstFewTextField;
        public TextBox maximumRepetitionsTextField;
        public TextBox countTextField;
        public Label label24;
        public Label label23;
        public CheckBox lockCountCheckbox;
        public TrackBar countSlider;
        public Button selectModelButton;
        public Button selectRepeaterButton;
        public Label label22;
        public Button restoreOriginalButton;
        public GroupBox groupBox15;
        public Button createTilesButton;
        public Button createStairsButton;
        public Button createColumnButton;
        public Button createRowButton;
        public TabPage tabForObjects;
        public Label label46;
        public GroupBox groupBox5;
        public TextBox lineWidthTextField;
        public Label label21;
        public Label label20;
        public TrackBar lineWidthSlider;
        public CheckBox lineCheckbox;
        public CheckBox propagateLineButton;
        public Button lineColorWell;
        public GroupBox groupBox4;
        public TextBox objectTransparencyTextField;
        public Label label19;
        public Label label18;
        public Label label14;
        public TrackBar objectTransparencySlider;
        public CheckBox fillCheckbox;
        public CheckBox propagateFillButton;
        public Button fillColorWell;
        public DataGrid dimensionsViewObject;
        public GroupBox groupBox3;
        public CheckBox showsContainedDimensionsCheckbox;
        public CheckBox showAsOneObjectInBOMCheckbox;
        public CheckBox snapsToContainedObjectsCheckbox;
        public CheckBox containedObjectSelectabilityCheckbox;
        public CheckBox showsContainedObjectsCheckbox;
        public CheckBox showsContainedNamesCheckbox;
        public CheckBox useAsPrototypeButton;
        public CheckBox objectSelectabilityCheckbox;
        public CheckBox showsDimensionsCheckbox;
        public CheckBox showsObjectCheckbox;
        public CheckBox showsNameCheckbox;
        public Button addAuthoredAttributeButtonInObjectTab;
        public LockButton objectDeleteabilityCheckbox;
        public TabPage tabForColors;
        public GroupBox groupBox1;
        public Label label12;
        public Label label10;
        public Button fineGridColorWell;
        public Button coarseGridColorWell;
        public Label label6;
        public Button printAreaOutlineColorWell;
        public Button selectedFacesColorWell;
        public Label label11;
        public TabPage tabForLayout;
        public GroupBox groupBoxrotateClockwiseMatrix;
        public TextBox textBox4;
        public TextBox textBox3;
        public TextBox textBox1;
        public Button buttonTop;
        public Button buttonRight;
        public Button buttonFront;
        public Button button6;
        public Button button7;
        public GroupBox groupBox20;
        public Button button8;
        public GroupBox groupBox13;
        public Button ungroupCheckbox;
        public Button groupCheckbox;
        public GroupBox groupBox12;
        public Button DistributeSpaceButton;
        public Button DistributeCentersButton;
        public GroupBox groupBox11;
        public Button makeWidthEqualsHeightButton;
        public Button makeEqualHeightsButton;
        public Button makeEqualWidthsButton;
        public Button button31;
        public Button button32;
        public GroupBox groupBox21;
        public Button button35;
        public GroupBox groupBox10;
        public Button alignVerticalCentersButton;
        public Button alignHorizontalCentersButton;
        public Button alignToGridButton;
        public Button centerSelectedObjectsButton;
        public Button fitSelectedObjectsButton;
        public GroupBox groupBox9;
        public Button AlignBottomsButton;
        public Button AlignTopsButton;
        public Button AlignToRightButton;
        public Button AlignToLeftButton;
        public TabPage tabForRotate;
        /// <summary>
        /// The X and Y sets on the rotate tab declare matching controls with X and Y suffixes. Each
        /// set has a group box, a slider, angle, rise, run and divisions text fields, three lock
        /// buttons, a rotate-by-ninety button and X, Y and Z axis radio buttons. A change to one
        /// set usually has a twin in the other.
        /// </summary>
        public Panel orientationDisplay;
        public TrackBar angleSliderY;
        public GroupBox angleBoxY;
        public LockButton runLockY;
        public LockButton riseLockY;
        public LockButton angleLockY;
        public TextBox runTextFieldY;
        public Label label39;
        public TextBox riseTextFieldY;
        public Label label40;
        public Label label41;
        public Label label42;
        public TextBox angleTextFieldY;
        public Label label43;
        public TextBox divisionsTextFieldY;
        public Label label44;
        /// <summary>
        /// The three axis radio buttons of each set follow the same container rule as the other
        /// radio buttons. They clear each other only if they share a parent, and X and Y sets under
        /// different parents stay independent.
        /// </summary>
        public Button rotateClockwiseByNinetyDegreesButtonY;
        public RadioButton YAxisRdBtnY;
        public RadioButton ZAxisRdBtnY;
        public RadioButton XAxisRdBtnY;
        public GroupBox angleBoxX;
        public LockButton runLockX;
        public LockButton riseLockX;
        public LockButton angleLockX;
        public TextBox runTextFieldX;
        public Label label38;
        public TextBox riseTextFieldX;
        public Label label37;
        public Label label32;
        public Label label33;
        public TrackBar angleSliderX;
        public TextBox angleTextFieldX;
        public Label label31;
        public TextBox divisionsTextFieldX;
        public Label label30;
        public Button rotateClockwiseByNinetyDegreesButtonX;
        public RadioButton YAxisRdBtnX;
        public RadioButton ZAxisRdBtnX;
        public RadioButton XAxisRdBtnX;
        public GroupBox groupBox18;
        public Label label36;
        public Label label35;
        public Label label34;
        public TabPage tabForAttribute;
        public GroupBox groupBox8;
        public Button DependBtn;
        public Button ScaleBtn;
        public Button NameBtn;
        public Button ValueBtn;
        public TextBox attributeFullNameTextField;
        public TextBox attributeErrorTextField;
        public LockButton attributeExpressionLockButton;
        public CheckBox mentionDocumentByNameCheckbox;
        public CheckBox mentionDocumentCheckbox;
        public CheckBox showFullyQualifiedNamesCheckbox;
        public TextBox attributeExpressionTextField;
        public CheckBox attributeSearchObjectFirstCheckbox;
        public GroupBox groupBox7;
        public TextBox authoredAttributeWarning;
        public TextBox attributeValueTextField;
        public CheckBox attributeShowsUnitsCheckbox;
        public LockButton attributeValueLockButton;
        public GroupBox groupBox6;
        public Button attributeDeleteButton;
        public Button attributePromoteToGroupCheckbox;
        public CheckBox attributeAllowDeletionCheckbox;
        public CheckBox attributeAllowPromotionToGroupCheckbox;
        public Button addAuthoredAttributeButtonInAttributeTab;
        public TabPage tabForGroup;
        public RadioButton InformRdBtn;
        public RadioButton GoFastRdBtn;
        private ToolBarButton Separator56;
        public Button centerDesignOnOriginButton;
        public Button orientationCubetteColorWell;
        public Label label47;
        public GroupBox groupBox14;
        public Button dimensionsColorWell;
        public Label label3;
        public Button hiddenDimensionsColorWell;
        public Label label4;
        public Button selectedDimensionsColorWell;
        public Label label5;
        public GroupBox groupBox19;
        public Button xAxisColorWell;
        public Label label7;
        public Button yAxisColorWell;
        public Label label8;
        public Button zAxisColorWell;
        public Label label9;
        public TextBox textBox6;
        /// <summary>
        /// These menu fields are protected, unlike the public MainMenu and MenuItem fields above,
        /// so only this class and classes derived from it can reach them.
        /// </summary>
        protected NSMenu _nsMainManu;
        protected NSMenuItem nsNewDocumentMenuItem;
        protected NSMenuItem nsOpenDocumentMenuItem;
        protected NSMenuItem nsSaveDocumentMenuItem;
        protected NSMenuItem nsPrintDocumentMenuItem;

        /// <summary>
        /// Static, so one value is shared by every MainForm in the application domain rather than
        /// held per window. It is null until something assigns it and outlives any single form.
        /// </summary>
        public static MainForm _parentWindow;
        /// <summary>
        /// Starts at 0 and is shared by every instance, so it counts across all windows rather than
        /// per window. Incremented past int.MaxValue (2147483647) in an unchecked context, the C#
        /// default, it wraps to int.MinValue.
        /// </summary>
        public static int _documentCount = 0;

        #endregion ivars

        #region Win32 API and Definitions

        /// <summary>
        /// Returns the id of the thread that created hWnd and writes the process id to the location
        /// ProcessId points to. Passing IntPtr.Zero asks only for the thread id. A result of zero
        /// means the handle did not name a window.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr GetWindowThreadProcessId(IntPtr hWnd, IntPtr ProcessId);

        /// <summary>
        /// Returns the handle of the desktop window, the root of the window tree. Here it arrives
        /// as int, so it must be wrapped with new IntPtr(...) before GetWindow accepts it.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern int GetDesktopWindow();

        /// <summary>
        /// Returns IntPtr.Zero when no window has the requested relationship, and also on error.
        /// SetLastError = true lets Marshal.GetLastWin32Error, read right after the call, tell
        /// those two cases apart. wFlag is marshalled as an unsigned 32-bit value.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern IntPtr GetWindow(IntPtr hwnd, [MarshalAs(UnmanagedType.U4)] int wFlag);

        /// <summary>
        /// Queues the message for the thread that owns hWnd and returns without waiting for it to
        /// be handled, so no reply comes back. A nonzero result means the message was queued, and
        /// zero means it was not.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int PostMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Hands the show request to the thread that owns hWnd instead of waiting for it, so a
        /// window of another thread or process that is not responding cannot block the caller. A
        /// nonzero result only means the request was started.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);

        /// <summary>
        /// Windows restricts which process may set the foreground window, so this can return false
        /// and leave the window where it was. A false result means the window was not brought
        /// forward.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Used with the constants above, SetWindowPos(h, HWND_TOP, 0, 0, 0, 0, SWP_NOMOVE |
        /// SWP_NOSIZE | SWP_SHOWWINDOW) raises and shows the window while keeping its position and
        /// size, because the four zeros are ignored. It returns false on failure.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool SetWindowPos(IntPtr hWnd, int hWndInsert, int x, int y, int cx, int cy, uint uFlags);

        #endregion Win32 API and Definitions
    }
}
