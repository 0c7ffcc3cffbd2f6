namespace TelnoNo.UI
{
	using System;
	using System.Windows.Forms;
	using NextStep.Controls;
	using NextStep.Definitions;

	/// <summary>
	/// MainForm's constructor, Dispose, and the first part of the designer code, which creates
	/// every control of the form and the main menu; the four Initialize...() methods that the
	/// constructor calls next configure them further.
	/// </summary>
	public partial class MainForm : System.Windows.Forms.Form, INibCode, INibCodeSheet
	{
		#region ivars

		/// <summary>
		/// The character map started by Edit > Special Characters...; a second click brings it to
		/// the front while it still runs.
		/// </summary>
		private System.Diagnostics.Process _charMapProcess;
		/// <summary>
		/// Returned by the documentControllers property.
		/// </summary>
		private System.Collections.ArrayList _documentControllers = new System.Collections.ArrayList();

		#endregion ivars

		#region Constructor and Dispose

		/// <summary>
		/// Runs the five parts of the designer code in order; InitializeViewOptionsAndForm must come
		/// last, since it ends the suspended layouts and ISupportInitialize blocks that
		/// InitializeComponent opens.
		/// </summary>
		public MainForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			InitializeObjectAndRepeatTabs();
			InitializeRotateColorsAndAttributeTabs();
			InitializeLayoutTabToolbarAndPalettes();
			InitializeViewOptionsAndForm();
		}

		/// <summary>
		/// Disposes the components container (it holds imgLstToolBar); the base call disposes the
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion Constructor and Dispose

		#region second launch

		/// <summary>
		/// A second launch posts message 99999 with 123 and 123 after putting its file path on the
		/// clipboard; the path is then opened here as a dropped file would be.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			if (m.Msg == 99999 && (long)m.WParam == 123 && (long)m.LParam == 123)
			{
				IDataObject data = Clipboard.GetDataObject();
				string path = data == null ? null : data.GetData(DataFormats.Text) as string;
				if (path != null)
					NextStep.NSApplication.NSApp.ProcessWindowsEvent(_applicationController, new NextStep.SEL("_window_openDocument:"), new object[] { path });
				return;
			}
			base.WndProc(ref m);
		}

		#endregion second launch

		#region Windows Form Designer generated code

		/// <summary>
		/// Creates all the components, opens the SuspendLayout/BeginInit blocks that
		/// InitializeViewOptionsAndForm closes, builds the main menu (File, Edit, View, Object,
		/// Settings, Window, Help; most items are registered with the NextStep menu in
		/// initializeMenuItems, Special Characters, Settings, Cascade and About have Click handlers
		/// here, and the titles of the Library, Layout, Repeat and Colors items equal the Tags of the
		/// inspector tabs), lays out panel1 (the inspector column left of the palette, below the
		/// toolbar) with the inspector header and inspectorTabView, fills the Library tab, and
		/// begins the Object tab, which InitializeObjectAndRepeatTabs goes on with.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.menuItemNew = new MenuItem();
			this.menuItemExit = new MenuItem();
			this.panel1 = new Panel();
			this.label17 = new Label();
			this.label16 = new Label();
			this.label13 = new Label();
			this.label15 = new Label();
			this.btnNew = new ToolBarButton();
			this.btnOpen = new ToolBarButton();
			this.btnSave = new ToolBarButton();
			this.btnPrint = new ToolBarButton();
			this.btnPointer = new ToolBarButton();
			this.btnMagnifier = new ToolBarButton();
			this.btnBlock = new ToolBarButton();
			this.btnCylinder = new ToolBarButton();
			this.btnDrawingMode = new ToolBarButton();
			this.btnAuthoringMode = new ToolBarButton();
			this.mnuItmSettings = new MenuItem();
			this.mainMenu = new MainMenu();
			this.mainToolbar = new ToolBar();
			this.fitDesignInWindowButton = new ToolBarButton();
			this.centerDocumentObjectButton = new ToolBarButton();
			this.moveOriginToCenterButton = new ToolBarButton();
			this.upDown1 = new UpDown();
			this.upDown2 = new UpDown();
			this.upDown3 = new UpDown();
			this.autoSwitchInspectorsCheckbox = new CheckBox();
			this.showsExpressionsCheckbox = new CheckBox();
			this.nameTextField = new TextBox();
			this.attributeDependenciesPopup = new ComboBox();
			this.showsExpressionFormsCheckbox = new CheckBox();
			this.containingHierarchyPopup = new ComboBox();
			this.containedObjectsPopup = new ComboBox();
			this.inspectSomethingBox = new GroupBox();
			this.attributeReferencesPopup = new ComboBox();
			this.menuItem96 = new MenuItem();
			this.menuItem97 = new MenuItem();
			this.menuItem98 = new MenuItem();
			this.menuItem99 = new MenuItem();
			this.menuItem100 = new MenuItem();
			this.menuItem101 = new MenuItem();
			this.menuItem102 = new MenuItem();
			this.menuItem104 = new MenuItem();
			this.menuItem105 = new MenuItem();
			this.menuItem106 = new MenuItem();
			this.menuItem103 = new MenuItem();
			this.menuItem107 = new MenuItem();
			this.menuItem108 = new MenuItem();
			this.menuItem109 = new MenuItem();
			this.menuItem110 = new MenuItem();
			this.menuItem111 = new MenuItem();
			this.menuItem112 = new MenuItem();
			this.menuItem113 = new MenuItem();
			this.menuItem114 = new MenuItem();
			this.menuItem115 = new MenuItem();
			this.menuItem116 = new MenuItem();
			this.menuItem117 = new MenuItem();
			this.menuItem118 = new MenuItem();
			this.menuItem119 = new MenuItem();
			this.menuItem120 = new MenuItem();
			this.menuItem121 = new MenuItem();
			this.graphicsMenu_ = new ContextMenu();
			this.imgLstToolBar = new ImageList(this.components);
			this.btnRuler = new ToolBarButton();
			this.label57 = new Label();
			this.label58 = new Label();
			this.fisheyeSlider = new TrackBar();
			this.snapsToGridCheckbox = new CheckBox();
			this.snapsToObjectsCheckbox = new CheckBox();
			this.showsHiddenCheckbox = new CheckBox();
			this.showsAllDimensionsCheckbox = new CheckBox();
			this.showsFineGridCheckbox = new CheckBox();
			this.showsCoarseGridCheckbox = new CheckBox();
			this.showsOriginCheckbox = new CheckBox();
			this.showsPrintAreaCheckbox = new CheckBox();
			this.showsNamesCheckbox = new CheckBox();
			this.scaleExactnessButton = new CheckBox();
			this.label28 = new Label();
			this.label29 = new Label();
			this.transparencySlider = new TrackBar();
			this.label2 = new Label();
			this.label1 = new Label();
			this.zoomSlider = new TrackBar();
			this.KerfSliderPanel = new Panel();
			this.grpBxKerfSlider = new GroupBox();
			this.sawKerfTextField = new TextBox();
			this.sawKerfSlider = new TrackBar();
			this.label45 = new Label();
			this.showsCuttingDiagramCheckbox = new ToolBarButton();
			this.Separator1 = new ToolBarButton();
			this.Separator2 = new ToolBarButton();
			this.Separator3 = new ToolBarButton();
			this.Separator4 = new ToolBarButton();
			this.Separator5 = new ToolBarButton();
			this.Separator6 = new ToolBarButton();
			this.Separator7 = new ToolBarButton();
			this.Separator8 = new ToolBarButton();
			this.Separator9 = new ToolBarButton();
			this.Separator10 = new ToolBarButton();
			this.Separator11 = new ToolBarButton();
			this.Separator12 = new ToolBarButton();
			this.Separator13 = new ToolBarButton();
			this.lblInspectors = new Label();
			this.Separator14 = new ToolBarButton();
			this.Separator15 = new ToolBarButton();
			this.Separator16 = new ToolBarButton();
			this.Separator17 = new ToolBarButton();
			this.Separator18 = new ToolBarButton();
			this.Separator19 = new ToolBarButton();
			this.Separator20 = new ToolBarButton();
			this.objectTypeLabel = new TextBox();
			this.zoomFormattedLabel = new TextBox();
			this.toolInstructionsTextField = new TextBox();
			this.sawKerfMaximumTextField = new TextBox();
			this.sawKerfMinimumTextField = new TextBox();
			this.menuItemOpen = new MenuItem();
			this.menuItemOpenRecent = new MenuItem();
			this.menuItemOpenACopy = new MenuItem();
			this.menuItemCloseDesign = new MenuItem();
			this.menuItemSave = new MenuItem();
			this.menuItemSaveAs = new MenuItem();
			this.menuItemSaveACopyAs = new MenuItem();
			this.menuItemSaveInLibriry = new MenuItem();
			this.menuItemSaveAsTemplate = new MenuItem();
			this.menuItemTemplates = new MenuItem();
			this.menuItemSaveAll = new MenuItem();
			this.menuItemRevertToSaved = new MenuItem();
			this.menuItemPageSetup = new MenuItem();
			this.menuItemPrint = new MenuItem();
			this.menuItemPreferences = new MenuItem();
			this.menuItemRedo = new MenuItem();
			this.menuItemCut = new MenuItem();
			this.menuItemCopy = new MenuItem();
			this.menuItemPaste = new MenuItem();
			this.menuItemDuplicate = new MenuItem();
			this.menuItemClear = new MenuItem();
			this.menuItemSelectAll = new MenuItem();
			this.menuItemDeselectAll = new MenuItem();
			this.menuItemSpecialCharacters = new MenuItem();
			this.menuItemZoomOut = new MenuItem();
			this.menuItemDetails = new MenuItem();
			this.menuItem3D = new MenuItem();
			this.menuItemMaterials = new MenuItem();
			this.menuItemFront = new MenuItem();
			this.menuItemBack = new MenuItem();
			this.menuItemRight = new MenuItem();
			this.menuItemLeft = new MenuItem();
			this.menuItemBottom = new MenuItem();
			this.menuItemTop = new MenuItem();
			this.menuItemCoarseGrid = new MenuItem();
			this.menuItemPrecisionGrid = new MenuItem();
			this.menuItemOriginCrosshairs = new MenuItem();
			this.menuItemDimensions = new MenuItem();
			this.menuItemNames = new MenuItem();
			this.menuItemColors = new MenuItem();
			this.menuItemInspector = new MenuItem();
			this.menuItemLibrary = new MenuItem();
			this.menuItemLayout = new MenuItem();
			this.menuItemAttribute = new MenuItem();
			this.menuItemRepeat = new MenuItem();
			this.menuItemGroup = new MenuItem();
			this.menuItemUngroup = new MenuItem();
			this.menuItemCreateRow = new MenuItem();
			this.menuItemCreateColumn = new MenuItem();
			this.menuItemCreateStairs = new MenuItem();
			this.menuItemCreateTiles = new MenuItem();
			this.menuItemRestoreOrigianalFromRepeater = new MenuItem();
			this.menuItemCloneTheDesignView = new MenuItem();
			this.menuItemCascade = new MenuItem();
			this.menuItemCloseWindow = new MenuItem();
			this.menuItemMinimize = new MenuItem();
			this.menuItemZoom = new MenuItem();
			this.menuItemBringAllToFront = new MenuItem();
			this.menuItemTelnoNoHelp = new MenuItem();
			this.menuItemCursorsAndModifierKey = new MenuItem();
			this.menuItemAboutTelnoNo = new MenuItem();
			this.menuItemFileMenu = new MenuItem();
			this.menuItemEditMenu = new MenuItem();
			this.menuItemUndo = new MenuItem();
			this.menuItemViewMenu = new MenuItem();
			this.menuItemZoomIn = new MenuItem();
			this.menuItemObjectMenu = new MenuItem();
			this.menuItemSettingsMenu = new MenuItem();
			this.menuItemWindowMenu = new MenuItem();
			this.menuItemHelpMenu = new MenuItem();
			this.menuItemSeparatorFile1 = new MenuItem();
			this.menuItemSeparatorFile2 = new MenuItem();
			this.menuItemSeparatorFile3 = new MenuItem();
			this.menuItemSeparatorEdit1 = new MenuItem();
			this.menuItemSeparatorEdit2 = new MenuItem();
			this.menuItemSeparatorEdit3 = new MenuItem();
			this.menuItemSeparatorView1 = new MenuItem();
			this.menuItemSeparatorView2 = new MenuItem();
			this.menuItemSeparatorView3 = new MenuItem();
			this.menuItemSeparatorView4 = new MenuItem();
			this.menuItemSeparatorObject1 = new MenuItem();
			this.menuItemSeparatorObject2 = new MenuItem();
			this.menuItemSeparatorObject3 = new MenuItem();
			this.menuItemSeparatorWindow2 = new MenuItem();
			this.menuItemSeparatorHelp3 = new MenuItem();
			this.menuItem2D = new MenuItem();
			this.menuItemRegistration = new MenuItem();
			this.menuItemSeparatorFile4 = new MenuItem();
			this.orientOnCenterlineCheckbox = new CheckBox();
			this.selectedObjectNameTextField = new TextBox();
			this.panelViewsAndScalePallete = new Panel();
			this.btnLeft = new Button();
			this.btnBack = new Button();
			this.btnRight = new Button();
			this.btnFront = new Button();
			this.btnTop = new Button();
			this.btnBottom = new Button();
			this.programmableView = new Panel();
			this.orientationsView = new Panel();
			this.Separator41 = new ToolBarButton();
			this.Separartor42 = new ToolBarButton();
			this.Separator44 = new ToolBarButton();
			this.Separator45 = new ToolBarButton();
			this.Separator21 = new ToolBarButton();
			this.Separator22 = new ToolBarButton();
			this.Separator23 = new ToolBarButton();
			this.Separator24 = new ToolBarButton();
			this.Separator25 = new ToolBarButton();
			this.Separator26 = new ToolBarButton();
			this.Separator27 = new ToolBarButton();
			this.Separator28 = new ToolBarButton();
			this.Separator29 = new ToolBarButton();
			this.Separator30 = new ToolBarButton();
			this.Separator31 = new ToolBarButton();
			this.Separator32 = new ToolBarButton();
			this.Separator33 = new ToolBarButton();
			this.Separator34 = new ToolBarButton();
			this.Separator35 = new ToolBarButton();
			this.Separator36 = new ToolBarButton();
			this.Separator37 = new ToolBarButton();
			this.Separator38 = new ToolBarButton();
			this.Separator39 = new ToolBarButton();
			this.Separator40 = new ToolBarButton();
			this.Separator43 = new ToolBarButton();
			this.Separator46 = new ToolBarButton();
			this.Separator47 = new ToolBarButton();
			this.Separator48 = new ToolBarButton();
			this.Separator49 = new ToolBarButton();
			this.Separator50 = new ToolBarButton();
			this.Separator51 = new ToolBarButton();
			this.Separator52 = new ToolBarButton();
			this.Separator53 = new ToolBarButton();
			this.Separator54 = new ToolBarButton();
			this.Separator55 = new ToolBarButton();
			this.inspectorTabView = new InspectorTabControl();
			this.tabForLibrary = new TabPage();
			this.treeViewLibrary = new DataGrid();
			this.groupBox2 = new GroupBox();
			this.smartObjectsFactoryClearButton = new Button();
			this.smartObjectsFactoryResetButton = new Button();
			this.enableSmartObjectsFactoryResetCheckbox = new CheckBox();
			this.refreshButton = new Button();
			this.tabForRepeat = new TabPage();
			this.nameTextField2 = new TextBox();
			this.extraSpaceAtEndCheckbox = new CheckBox();
			this.extraSpaceAtStartCheckbox = new CheckBox();
			this.label27 = new Label();
			this.accumulatingDimensionPopupButton = new ComboBox();
			this.label26 = new Label();
			this.hasPartialsCheckbox = new CheckBox();
			this.groupBox17 = new GroupBox();
			this.gapTextField = new TextBox();
			this.dimentionsViewRepeate = new DataGrid();
			this.ComputeFromRangeRdBtn = new RadioButton();
			this.fixedGapRdBtn = new RadioButton();
			this.mesuredCenterToCenterRdBtn = new RadioButton();
			this.noGapRdBtn = new RadioButton();
			this.groupBox16 = new GroupBox();
			this.skipsLastFewStepper = new UpDown();
			this.skipsFirstFewStepper = new UpDown();
			this.maximumRepetitionsStepper = new UpDown();
			this.countStepper = new UpDown();
			this.label25 = new Label();
			this.skipsLastFewTextField = new TextBox();
			this.skipsFirstFewTextField = new TextBox();
			this.maximumRepetitionsTextField = new TextBox();
			this.countTextField = new TextBox();
			this.label24 = new Label();
			this.label23 = new Label();
			this.lockCountCheckbox = new CheckBox();
			this.countSlider = new TrackBar();
			this.selectModelButton = new Button();
			this.selectRepeaterButton = new Button();
			this.label22 = new Label();
			this.restoreOriginalButton = new Button();
			this.groupBox15 = new GroupBox();
			this.createTilesButton = new Button();
			this.createStairsButton = new Button();
			this.createColumnButton = new Button();
			this.createRowButton = new Button();
			this.tabForObjects = new TabPage();
			this.label46 = new Label();
			this.groupBox5 = new GroupBox();
			this.lineWidthTextField = new TextBox();
			this.label21 = new Label();
			this.label20 = new Label();
			this.lineWidthSlider = new TrackBar();
			this.lineCheckbox = new CheckBox();
			this.propagateLineButton = new CheckBox();
			this.lineColorWell = new Button();
			this.groupBox4 = new GroupBox();
			this.objectTransparencyTextField = new TextBox();
			this.label19 = new Label();
			this.label18 = new Label();
			this.label14 = new Label();
			this.objectTransparencySlider = new TrackBar();
			this.fillCheckbox = new CheckBox();
			this.propagateFillButton = new CheckBox();
			this.fillColorWell = new Button();
			this.dimensionsViewObject = new DataGrid();
			this.groupBox3 = new GroupBox();
			this.showsContainedDimensionsCheckbox = new CheckBox();
			this.showAsOneObjectInBOMCheckbox = new CheckBox();
			this.snapsToContainedObjectsCheckbox = new CheckBox();
			this.containedObjectSelectabilityCheckbox = new CheckBox();
			this.showsContainedObjectsCheckbox = new CheckBox();
			this.showsContainedNamesCheckbox = new CheckBox();
			this.useAsPrototypeButton = new CheckBox();
			this.objectSelectabilityCheckbox = new CheckBox();
			this.showsDimensionsCheckbox = new CheckBox();
			this.showsObjectCheckbox = new CheckBox();
			this.showsNameCheckbox = new CheckBox();
			this.addAuthoredAttributeButtonInObjectTab = new Button();
			this.objectDeleteabilityCheckbox = new LockButton();
			this.tabForColors = new TabPage();
			this.groupBox1 = new GroupBox();
			this.label12 = new Label();
			this.label10 = new Label();
			this.fineGridColorWell = new Button();
			this.coarseGridColorWell = new Button();
			this.label6 = new Label();
			this.printAreaOutlineColorWell = new Button();
			this.selectedFacesColorWell = new Button();
			this.label11 = new Label();
			this.tabForLayout = new TabPage();
			this.groupBoxrotateClockwiseMatrix = new GroupBox();
			this.textBox4 = new TextBox();
			this.textBox3 = new TextBox();
			this.textBox1 = new TextBox();
			this.buttonTop = new Button();
			this.buttonRight = new Button();
			this.buttonFront = new Button();
			this.button6 = new Button();
			this.button7 = new Button();
			this.groupBox20 = new GroupBox();
			this.button8 = new Button();
			this.groupBox13 = new GroupBox();
			this.ungroupCheckbox = new Button();
			this.groupCheckbox = new Button();
			this.groupBox12 = new GroupBox();
			this.DistributeSpaceButton = new Button();
			this.DistributeCentersButton = new Button();
			this.groupBox11 = new GroupBox();
			this.makeWidthEqualsHeightButton = new Button();
			this.makeEqualHeightsButton = new Button();
			this.makeEqualWidthsButton = new Button();
			this.button31 = new Button();
			this.button32 = new Button();
			this.groupBox21 = new GroupBox();
			this.button35 = new Button();
			this.groupBox10 = new GroupBox();
			this.alignVerticalCentersButton = new Button();
			this.alignHorizontalCentersButton = new Button();
			this.alignToGridButton = new Button();
			this.centerSelectedObjectsButton = new Button();
			this.fitSelectedObjectsButton = new Button();
			this.groupBox9 = new GroupBox();
			this.AlignBottomsButton = new Button();
			this.AlignTopsButton = new Button();
			this.AlignToRightButton = new Button();
			this.AlignToLeftButton = new Button();
			this.tabForRotate = new TabPage();
			this.orientationDisplay = new Panel();
			this.angleSliderY = new TrackBar();
			this.angleBoxY = new GroupBox();
			this.runLockY = new LockButton();
			this.riseLockY = new LockButton();
			this.angleLockY = new LockButton();
			this.runTextFieldY = new TextBox();
			this.label39 = new Label();
			this.riseTextFieldY = new TextBox();
			this.label40 = new Label();
			this.label41 = new Label();
			this.label42 = new Label();
			this.angleTextFieldY = new TextBox();
			this.label43 = new Label();
			this.divisionsTextFieldY = new TextBox();
			this.label44 = new Label();
			this.rotateClockwiseByNinetyDegreesButtonY = new Button();
			this.YAxisRdBtnY = new RadioButton();
			this.ZAxisRdBtnY = new RadioButton();
			this.XAxisRdBtnY = new RadioButton();
			this.angleBoxX = new GroupBox();
			this.runLockX = new LockButton();
			this.riseLockX = new LockButton();
			this.angleLockX = new LockButton();
			this.runTextFieldX = new TextBox();
			this.label38 = new Label();
			this.riseTextFieldX = new TextBox();
			this.label37 = new Label();
			this.label32 = new Label();
			this.label33 = new Label();
			this.angleSliderX = new TrackBar();
			this.angleTextFieldX = new TextBox();
			this.label31 = new Label();
			this.divisionsTextFieldX = new TextBox();
			this.label30 = new Label();
			this.rotateClockwiseByNinetyDegreesButtonX = new Button();
			this.YAxisRdBtnX = new RadioButton();
			this.ZAxisRdBtnX = new RadioButton();
			this.XAxisRdBtnX = new RadioButton();
			this.groupBox18 = new GroupBox();
			this.label36 = new Label();
			this.label35 = new Label();
			this.label34 = new Label();
			this.tabForAttribute = new TabPage();
			this.groupBox8 = new GroupBox();
			this.DependBtn = new Button();
			this.ScaleBtn = new Button();
			this.NameBtn = new Button();
			this.ValueBtn = new Button();
			this.attributeFullNameTextField = new TextBox();
			this.attributeErrorTextField = new TextBox();
			this.attributeExpressionLockButton = new LockButton();
			this.mentionDocumentByNameCheckbox = new CheckBox();
			this.mentionDocumentCheckbox = new CheckBox();
			this.showFullyQualifiedNamesCheckbox = new CheckBox();
			this.attributeExpressionTextField = new TextBox();
			this.attributeSearchObjectFirstCheckbox = new CheckBox();
			this.groupBox7 = new GroupBox();
			this.authoredAttributeWarning = new TextBox();
			this.attributeValueTextField = new TextBox();
			this.attributeShowsUnitsCheckbox = new CheckBox();
			this.attributeValueLockButton = new LockButton();
			this.groupBox6 = new GroupBox();
			this.attributeDeleteButton = new Button();
			this.attributePromoteToGroupCheckbox = new Button();
			this.attributeAllowDeletionCheckbox = new CheckBox();
			this.attributeAllowPromotionToGroupCheckbox = new CheckBox();
			this.addAuthoredAttributeButtonInAttributeTab = new Button();
			this.tabForGroup = new TabPage();
			this.InformRdBtn = new RadioButton();
			this.GoFastRdBtn = new RadioButton();
			this.Separator56 = new ToolBarButton();
			this.centerDesignOnOriginButton = new Button();
			this.orientationCubetteColorWell = new Button();
			this.label47 = new Label();
			this.groupBox14 = new GroupBox();
			this.dimensionsColorWell = new Button();
			this.label3 = new Label();
			this.hiddenDimensionsColorWell = new Button();
			this.label4 = new Label();
			this.selectedDimensionsColorWell = new Button();
			this.label5 = new Label();
			this.groupBox19 = new GroupBox();
			this.xAxisColorWell = new Button();
			this.label7 = new Label();
			this.yAxisColorWell = new Button();
			this.label8 = new Label();
			this.zAxisColorWell = new Button();
			this.label9 = new Label();
			this.textBox6 = new TextBox();
			this.panel1.SuspendLayout();
			this.inspectorTabView.SuspendLayout();
			this.tabForLibrary.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.treeViewLibrary)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.tabForObjects.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lineWidthSlider)).BeginInit();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.objectTransparencySlider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dimensionsViewObject)).BeginInit();
			this.tabForRepeat.SuspendLayout();
			this.groupBox17.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dimentionsViewRepeate)).BeginInit();
			this.groupBox16.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.countSlider)).BeginInit();
			this.groupBox15.SuspendLayout();
			this.tabForRotate.SuspendLayout();
			this.angleBoxY.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.angleSliderY)).BeginInit();
			this.angleBoxX.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.angleSliderX)).BeginInit();
			this.groupBox18.SuspendLayout();
			this.tabForColors.SuspendLayout();
			this.groupBox19.SuspendLayout();
			this.groupBox14.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabForAttribute.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.tabForLayout.SuspendLayout();
			this.groupBoxrotateClockwiseMatrix.SuspendLayout();
			this.groupBox13.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.inspectSomethingBox.SuspendLayout();
			this.panelViewsAndScalePallete.SuspendLayout();
			this.orientationsView.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.transparencySlider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.zoomSlider)).BeginInit();
			this.KerfSliderPanel.SuspendLayout();
			this.grpBxKerfSlider.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sawKerfSlider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fisheyeSlider)).BeginInit();
			this.SuspendLayout();
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new MenuItem[] {
			this.menuItemFileMenu,
			this.menuItemEditMenu,
			this.menuItemViewMenu,
			this.menuItemObjectMenu,
			this.menuItemSettingsMenu,
			this.menuItemWindowMenu,
			this.menuItemHelpMenu});
			// 
			// menuItemFileMenu
			// 
			this.menuItemFileMenu.Index = 0;
			this.menuItemFileMenu.MenuItems.AddRange(new MenuItem[] {
			this.menuItemNew,
			this.menuItemOpen,
			this.menuItemOpenRecent,
			this.menuItemOpenACopy,
			this.menuItemSeparatorFile1,
			this.menuItemCloseDesign,
			this.menuItemSave,
			this.menuItemSaveAs,
			this.menuItemSaveACopyAs,
			this.menuItemSaveInLibriry,
			this.menuItemSaveAsTemplate,
			this.menuItemTemplates,
			this.menuItemSaveAll,
			this.menuItemRevertToSaved,
			this.menuItemSeparatorFile2,
			this.menuItemPageSetup,
			this.menuItemPrint,
			this.menuItemSeparatorFile3,
			this.menuItemPreferences,
			this.menuItemRegistration,
			this.menuItemSeparatorFile4,
			this.menuItemExit});
			this.menuItemFileMenu.Text = "File";
			this.menuItemNew.Index = 0;
			this.menuItemNew.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
			this.menuItemNew.Text = "&New";
			this.menuItemOpen.Index = 1;
			this.menuItemOpen.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
			this.menuItemOpen.Text = "Open...";
			this.menuItemOpenRecent.Index = 2;
			this.menuItemOpenRecent.Text = "Open Recent";
			this.menuItemOpenACopy.Index = 3;
			this.menuItemOpenACopy.Text = "Open a Copy";
			this.menuItemSeparatorFile1.Index = 4;
			this.menuItemSeparatorFile1.Text = "-";
			this.menuItemCloseDesign.Index = 5;
			this.menuItemCloseDesign.Text = "Close Design";
			this.menuItemSave.Index = 6;
			this.menuItemSave.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
			this.menuItemSave.Text = "Save";
			this.menuItemSaveAs.Index = 7;
			this.menuItemSaveAs.Text = "Save As...";
			this.menuItemSaveACopyAs.Index = 8;
			this.menuItemSaveACopyAs.Text = "Save a Copy As...";
			this.menuItemSaveInLibriry.Index = 9;
			this.menuItemSaveInLibriry.Text = "Save in Library";
			this.menuItemSaveAsTemplate.Index = 10;
			this.menuItemSaveAsTemplate.Text = "Save as Template...";
			this.menuItemTemplates.Index = 11;
			this.menuItemTemplates.Text = "Templates";
			this.menuItemSaveAll.Index = 12;
			this.menuItemSaveAll.Text = "Save All";
			this.menuItemRevertToSaved.Index = 13;
			this.menuItemRevertToSaved.Text = "Revert to Saved";
			this.menuItemSeparatorFile2.Index = 14;
			this.menuItemSeparatorFile2.Text = "-";
			this.menuItemPageSetup.Index = 15;
			this.menuItemPageSetup.Text = "Page Setup...";
			this.menuItemPrint.Index = 16;
			this.menuItemPrint.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			this.menuItemPrint.Text = "Print...";
			this.menuItemSeparatorFile3.Index = 17;
			this.menuItemSeparatorFile3.Text = "-";
			this.menuItemPreferences.Index = 18;
			this.menuItemPreferences.Text = "Preferences";
			this.menuItemRegistration.Index = 19;
			this.menuItemRegistration.Text = "Registration";
			this.menuItemSeparatorFile4.Index = 20;
			this.menuItemSeparatorFile4.Text = "-";
			this.menuItemExit.Index = 21;
			this.menuItemExit.Text = "Exit";
			// 
			// menuItemEditMenu
			// 
			this.menuItemEditMenu.Index = 1;
			this.menuItemEditMenu.MenuItems.AddRange(new MenuItem[] {
			this.menuItemUndo,
			this.menuItemRedo,
			this.menuItemSeparatorEdit1,
			this.menuItemCut,
			this.menuItemCopy,
			this.menuItemPaste,
			this.menuItemDuplicate,
			this.menuItemSeparatorEdit2,
			this.menuItemClear,
			this.menuItemSelectAll,
			this.menuItemDeselectAll,
			this.menuItemSeparatorEdit3,
			this.menuItemSpecialCharacters});
			this.menuItemEditMenu.Text = "Edit";
			this.menuItemUndo.Index = 0;
			this.menuItemUndo.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
			this.menuItemUndo.Text = "Undo";
			this.menuItemRedo.Index = 1;
			this.menuItemRedo.Shortcut = System.Windows.Forms.Shortcut.CtrlY;
			this.menuItemRedo.Text = "Redo";
			this.menuItemSeparatorEdit1.Index = 2;
			this.menuItemSeparatorEdit1.Text = "-";
			this.menuItemCut.Index = 3;
			this.menuItemCut.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
			this.menuItemCut.Text = "Cut";
			this.menuItemCopy.Index = 4;
			this.menuItemCopy.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
			this.menuItemCopy.Text = "Copy";
			this.menuItemPaste.Index = 5;
			this.menuItemPaste.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
			this.menuItemPaste.Text = "Paste";
			this.menuItemDuplicate.Index = 6;
			this.menuItemDuplicate.Shortcut = System.Windows.Forms.Shortcut.CtrlD;
			this.menuItemDuplicate.Text = "Duplicate";
			this.menuItemSeparatorEdit2.Index = 7;
			this.menuItemSeparatorEdit2.Text = "-";
			this.menuItemClear.Index = 8;
			this.menuItemClear.Text = "Clear";
			this.menuItemSelectAll.Index = 9;
			this.menuItemSelectAll.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
			this.menuItemSelectAll.Text = "Select All";
			this.menuItemDeselectAll.Index = 10;
			this.menuItemDeselectAll.Text = "Deselect All";
			this.menuItemSeparatorEdit3.Index = 11;
			this.menuItemSeparatorEdit3.Text = "-";
			this.menuItemSpecialCharacters.Index = 12;
			this.menuItemSpecialCharacters.Text = "Special Characters...";
			this.menuItemSpecialCharacters.Click += new System.EventHandler(this.menuItemSpecialCharacters_Click);
			// 
			// menuItemViewMenu
			// 
			this.menuItemViewMenu.Index = 2;
			this.menuItemViewMenu.MenuItems.AddRange(new MenuItem[] {
			this.menuItemZoomIn,
			this.menuItemZoomOut,
			this.menuItemSeparatorView1,
			this.menuItemDetails,
			this.menuItem2D,
			this.menuItem3D,
			this.menuItemMaterials,
			this.menuItemSeparatorView2,
			this.menuItemFront,
			this.menuItemBack,
			this.menuItemRight,
			this.menuItemLeft,
			this.menuItemBottom,
			this.menuItemTop,
			this.menuItemSeparatorView3,
			this.menuItemCoarseGrid,
			this.menuItemPrecisionGrid,
			this.menuItemOriginCrosshairs,
			this.menuItemDimensions,
			this.menuItemNames,
			this.menuItemSeparatorView4,
			this.menuItemColors});
			this.menuItemViewMenu.Text = "View";
			this.menuItemZoomIn.Index = 0;
			this.menuItemZoomIn.Text = "Zoom In";
			this.menuItemZoomOut.Index = 1;
			this.menuItemZoomOut.Text = "Zoom Out";
			this.menuItemSeparatorView1.Index = 2;
			this.menuItemSeparatorView1.Text = "-";
			this.menuItemDetails.Index = 3;
			this.menuItemDetails.Text = "Details";
			this.menuItem2D.Index = 4;
			this.menuItem2D.Text = "2D";
			this.menuItem3D.Index = 5;
			this.menuItem3D.Text = "3D";
			this.menuItemMaterials.Index = 6;
			this.menuItemMaterials.Text = "Materials";
			this.menuItemSeparatorView2.Index = 7;
			this.menuItemSeparatorView2.Text = "-";
			this.menuItemFront.Index = 8;
			this.menuItemFront.Text = "Front";
			this.menuItemBack.Index = 9;
			this.menuItemBack.Text = "Back";
			this.menuItemRight.Index = 10;
			this.menuItemRight.Text = "Right";
			this.menuItemLeft.Index = 11;
			this.menuItemLeft.Text = "Left";
			this.menuItemBottom.Index = 12;
			this.menuItemBottom.Text = "Bottom";
			this.menuItemTop.Index = 13;
			this.menuItemTop.Text = "Top";
			this.menuItemSeparatorView3.Index = 14;
			this.menuItemSeparatorView3.Text = "-";
			this.menuItemCoarseGrid.Index = 15;
			this.menuItemCoarseGrid.Text = "Coarse Grid";
			this.menuItemPrecisionGrid.Index = 16;
			this.menuItemPrecisionGrid.Text = "Precision Grid";
			this.menuItemOriginCrosshairs.Index = 17;
			this.menuItemOriginCrosshairs.Text = "Origin Crosshairs";
			this.menuItemDimensions.Index = 18;
			this.menuItemDimensions.Text = "Dimensions";
			this.menuItemNames.Index = 19;
			this.menuItemNames.Text = "Names";
			this.menuItemSeparatorView4.Index = 20;
			this.menuItemSeparatorView4.Text = "-";
			this.menuItemColors.Index = 21;
			this.menuItemColors.Text = "Colors";
			// 
			// menuItemObjectMenu
			// 
			this.menuItemObjectMenu.Index = 3;
			this.menuItemObjectMenu.MenuItems.AddRange(new MenuItem[] {
			this.menuItemInspector,
			this.menuItemLibrary,
			this.menuItemLayout,
			this.menuItemAttribute,
			this.menuItemRepeat,
			this.menuItemSeparatorObject1,
			this.menuItemGroup,
			this.menuItemUngroup,
			this.menuItemSeparatorObject2,
			this.menuItemCreateRow,
			this.menuItemCreateColumn,
			this.menuItemCreateStairs,
			this.menuItemCreateTiles,
			this.menuItemSeparatorObject3,
			this.menuItemRestoreOrigianalFromRepeater});
			this.menuItemObjectMenu.Text = "Object";
			this.menuItemInspector.Index = 0;
			this.menuItemInspector.Text = "Inspector";
			this.menuItemLibrary.Index = 1;
			this.menuItemLibrary.Text = "Library";
			this.menuItemLayout.Index = 2;
			this.menuItemLayout.Text = "Layout";
			this.menuItemAttribute.Index = 3;
			this.menuItemAttribute.Text = "Attribute";
			this.menuItemRepeat.Index = 4;
			this.menuItemRepeat.Text = "Repeat";
			this.menuItemSeparatorObject1.Index = 5;
			this.menuItemSeparatorObject1.Text = "-";
			this.menuItemGroup.Index = 6;
			this.menuItemGroup.Text = "Group";
			this.menuItemUngroup.Index = 7;
			this.menuItemUngroup.Text = "Ungroup";
			this.menuItemSeparatorObject2.Index = 8;
			this.menuItemSeparatorObject2.Text = "-";
			this.menuItemCreateRow.Index = 9;
			this.menuItemCreateRow.Text = "Create Row";
			this.menuItemCreateColumn.Index = 10;
			this.menuItemCreateColumn.Text = "Create Column";
			this.menuItemCreateStairs.Index = 11;
			this.menuItemCreateStairs.Text = "Create Stairs";
			this.menuItemCreateTiles.Index = 12;
			this.menuItemCreateTiles.Text = "Create Tiles";
			this.menuItemSeparatorObject3.Index = 13;
			this.menuItemSeparatorObject3.Text = "-";
			this.menuItemRestoreOrigianalFromRepeater.Index = 14;
			this.menuItemRestoreOrigianalFromRepeater.Text = "Restore Original Object";
			// 
			// menuItemSettingsMenu
			// 
			this.menuItemSettingsMenu.Index = 4;
			this.menuItemSettingsMenu.MenuItems.AddRange(new MenuItem[] {
			this.mnuItmSettings});
			this.menuItemSettingsMenu.Text = "Settings";
			this.mnuItmSettings.Index = 0;
			this.mnuItmSettings.Text = "Settings...";
			this.mnuItmSettings.Click += new System.EventHandler(this.mnuItmSettings_Click);
			// 
			// menuItemWindowMenu
			// 
			this.menuItemWindowMenu.Index = 5;
			this.menuItemWindowMenu.MenuItems.AddRange(new MenuItem[] {
			this.menuItemCloneTheDesignView,
			this.menuItemCloseWindow,
			this.menuItemMinimize,
			this.menuItemZoom,
			this.menuItemSeparatorWindow2,
			this.menuItemCascade,
			this.menuItemBringAllToFront});
			this.menuItemWindowMenu.Text = "Window";
			this.menuItemWindowMenu.Popup += new System.EventHandler(this.menuItemWindowMenu_Popup);
			this.menuItemCloneTheDesignView.Index = 0;
			this.menuItemCloneTheDesignView.Text = "Clone the Design View";
			this.menuItemCloseWindow.Index = 1;
			this.menuItemCloseWindow.Text = "Close Window";
			this.menuItemMinimize.Index = 2;
			this.menuItemMinimize.Text = "Minimize";
			this.menuItemZoom.Index = 3;
			this.menuItemZoom.Text = "Zoom";
			this.menuItemSeparatorWindow2.Index = 4;
			this.menuItemSeparatorWindow2.Text = "-";
			this.menuItemCascade.Index = 5;
			this.menuItemCascade.Text = "Cascade";
			this.menuItemCascade.Click += new System.EventHandler(this.menuItemCascade_Click);
			this.menuItemBringAllToFront.Index = 6;
			this.menuItemBringAllToFront.Text = "Bring All to Front";
			// 
			// menuItemHelpMenu
			// 
			this.menuItemHelpMenu.Index = 6;
			this.menuItemHelpMenu.MenuItems.AddRange(new MenuItem[] {
			this.menuItemTelnoNoHelp,
			this.menuItemCursorsAndModifierKey,
			this.menuItemSeparatorHelp3,
			this.menuItemAboutTelnoNo});
			this.menuItemHelpMenu.Text = "Help";
			this.menuItemTelnoNoHelp.Index = 0;
			this.menuItemTelnoNoHelp.Text = "TelnoNo Help";
			this.menuItemCursorsAndModifierKey.Index = 1;
			this.menuItemCursorsAndModifierKey.Text = "Cursors and Modifier Keys";
			this.menuItemSeparatorHelp3.Index = 2;
			this.menuItemSeparatorHelp3.Text = "-";
			this.menuItemAboutTelnoNo.Index = 3;
			this.menuItemAboutTelnoNo.Text = "About TelnoNo";
			this.menuItemAboutTelnoNo.Click += new System.EventHandler(this.menuItemAboutTelnoNo_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.inspectorTabView);
			this.panel1.Controls.Add(this.selectedObjectNameTextField);
			this.panel1.Controls.Add(this.objectTypeLabel);
			this.panel1.Controls.Add(this.nameTextField);
			this.panel1.Controls.Add(this.inspectSomethingBox);
			this.panel1.Controls.Add(this.showsExpressionFormsCheckbox);
			this.panel1.Controls.Add(this.showsExpressionsCheckbox);
			this.panel1.Controls.Add(this.autoSwitchInspectorsCheckbox);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel1.Location = new System.Drawing.Point(0, 42);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(286, 648);
			this.panel1.TabIndex = 5;
			// 
			// inspectorTabView
			// 
			this.inspectorTabView.Alignment = System.Windows.Forms.TabAlignment.Right;
			this.inspectorTabView.Controls.Add(this.tabForLibrary);
			this.inspectorTabView.Controls.Add(this.tabForRepeat);
			this.inspectorTabView.Controls.Add(this.tabForObjects);
			this.inspectorTabView.Controls.Add(this.tabForLayout);
			this.inspectorTabView.Controls.Add(this.tabForAttribute);
			this.inspectorTabView.Controls.Add(this.tabForColors);
			this.inspectorTabView.Controls.Add(this.tabForGroup);
			this.inspectorTabView.Controls.Add(this.tabForRotate);
			this.inspectorTabView.Location = new System.Drawing.Point(5, 152);
			this.inspectorTabView.Multiline = true;
			this.inspectorTabView.Name = "inspectorTabView";
			this.inspectorTabView.SelectedIndex = 0;
			this.inspectorTabView.Size = new System.Drawing.Size(272, 484);
			this.inspectorTabView.TabIndex = 14;
			// 
			// tabForLibrary
			// 
			this.tabForLibrary.Controls.Add(this.refreshButton);
			this.tabForLibrary.Controls.Add(this.treeViewLibrary);
			this.tabForLibrary.Controls.Add(this.groupBox2);
			this.tabForLibrary.Location = new System.Drawing.Point(4, 4);
			this.tabForLibrary.Name = "tabForLibrary";
			this.tabForLibrary.Size = new System.Drawing.Size(246, 476);
			this.tabForLibrary.TabIndex = 0;
			this.tabForLibrary.Tag = "Library";
			this.tabForLibrary.Text = "Library";
			// 
			// refreshButton
			// 
			this.refreshButton.Location = new System.Drawing.Point(8, 8);
			this.refreshButton.Name = "refreshButton";
			this.refreshButton.Size = new System.Drawing.Size(232, 21);
			this.refreshButton.TabIndex = 0;
			this.refreshButton.Tag = "0";
			this.refreshButton.Text = "Refresh";
			// 
			// treeViewLibrary
			// 
			this.treeViewLibrary.BackgroundColor = System.Drawing.SystemColors.Control;
			this.treeViewLibrary.CaptionVisible = false;
			this.treeViewLibrary.DataMember = "";
			this.treeViewLibrary.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.treeViewLibrary.Location = new System.Drawing.Point(8, 36);
			this.treeViewLibrary.Name = "treeViewLibrary";
			this.treeViewLibrary.Size = new System.Drawing.Size(232, 358);
			this.treeViewLibrary.TabIndex = 1;
			this.treeViewLibrary.Tag = "0";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.enableSmartObjectsFactoryResetCheckbox);
			this.groupBox2.Controls.Add(this.smartObjectsFactoryResetButton);
			this.groupBox2.Controls.Add(this.smartObjectsFactoryClearButton);
			this.groupBox2.Location = new System.Drawing.Point(8, 400);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(232, 68);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Library Maintenance";
			// 
			// smartObjectsFactoryClearButton
			// 
			this.smartObjectsFactoryClearButton.Location = new System.Drawing.Point(8, 18);
			this.smartObjectsFactoryClearButton.Name = "smartObjectsFactoryClearButton";
			this.smartObjectsFactoryClearButton.Size = new System.Drawing.Size(104, 21);
			this.smartObjectsFactoryClearButton.TabIndex = 0;
			this.smartObjectsFactoryClearButton.Tag = "0";
			this.smartObjectsFactoryClearButton.Text = "Clear";
			// 
			// smartObjectsFactoryResetButton
			// 
			this.smartObjectsFactoryResetButton.Location = new System.Drawing.Point(120, 18);
			this.smartObjectsFactoryResetButton.Name = "smartObjectsFactoryResetButton";
			this.smartObjectsFactoryResetButton.Size = new System.Drawing.Size(104, 21);
			this.smartObjectsFactoryResetButton.TabIndex = 1;
			this.smartObjectsFactoryResetButton.Tag = "0";
			this.smartObjectsFactoryResetButton.Text = "Reset";
			// 
			// enableSmartObjectsFactoryResetCheckbox
			// 
			this.enableSmartObjectsFactoryResetCheckbox.Location = new System.Drawing.Point(120, 44);
			this.enableSmartObjectsFactoryResetCheckbox.Name = "enableSmartObjectsFactoryResetCheckbox";
			this.enableSmartObjectsFactoryResetCheckbox.Size = new System.Drawing.Size(104, 16);
			this.enableSmartObjectsFactoryResetCheckbox.TabIndex = 2;
			this.enableSmartObjectsFactoryResetCheckbox.Tag = "0";
			this.enableSmartObjectsFactoryResetCheckbox.Text = "Enable Reset";
			// 
			// upDown1, upDown2, upDown3: created above, used nowhere else; left unparented.
			// 
			this.upDown1.Name = "upDown1";
			this.upDown2.Name = "upDown2";
			this.upDown3.Name = "upDown3";
			// 
			// tabForObjects (continued in InitializeObjectAndRepeatTabs)
			// 
			this.tabForObjects.Controls.Add(this.label46);
			this.tabForObjects.Controls.Add(this.groupBox5);
			this.tabForObjects.Controls.Add(this.groupBox4);
			this.tabForObjects.Controls.Add(this.dimensionsViewObject);
			this.tabForObjects.Controls.Add(this.groupBox3);
			this.tabForObjects.Controls.Add(this.useAsPrototypeButton);
			this.tabForObjects.Controls.Add(this.objectSelectabilityCheckbox);
			this.tabForObjects.Controls.Add(this.showsDimensionsCheckbox);
			this.tabForObjects.Controls.Add(this.showsObjectCheckbox);
			this.tabForObjects.Controls.Add(this.showsNameCheckbox);
			this.tabForObjects.Controls.Add(this.addAuthoredAttributeButtonInObjectTab);
		}

		#endregion Windows Form Designer generated code
	}
}
