/*
 * Hosts one document as an MDI child window whose WinForms controls are wrapped in NextStep view
 * objects and handed to a DesignerDocumentWindowController. The constructors only build the
 * designer layout and attach the form to the main window. initialize must then be called with the
 * controller: it creates the 2D, 3D and cutting-diagram views, the materials outline and its
 * controller, the tab items and three scroll views, and wires delegates and back-references
 * between them. GetAllFreezeDriedObjects later hands those controllers back out. Resizing
 * stretches the tab control over the client area, and a close with no MDI children left disables
 * main-window items.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using NextStep;
using NextStep.Definitions;
using TelnoNo.DataModel;


namespace TelnoNo.UI {
	public partial class DocumentUI : System.Windows.Forms.Form, INibCode,INibCodeSheet {
		/// <summary>
		/// Set only by the Document constructor; a form built from a controller leaves it null, so
		/// GetDocument then returns null.
		/// </summary>
		private Document _myDoc;
		// XCode interface objects
		private DesignerDocumentWindowController _documentController;
		/// <summary>
		/// Created in initialize and shared with the controller as its materialsController_, so
		/// both names refer to one object.
		/// </summary>
		private DesignerBOMController _materialsController;
		private DesignerHierarchyController _hierarchyController;

        private DataGrid objectHierarchyView_;
		private System.Windows.Forms.PictureBox picDocView;
		private DataGrid materialsView;
		private TestPanel panelMaterialsView;
		private TestPanel panelDetailsView;
		private System.Windows.Forms.GroupBox groupBox1;
		public System.Windows.Forms.TextBox calculatorLabelTextField;
		private System.Windows.Forms.Button buttonLast;
		private System.Windows.Forms.Button buttonAfter;
		private System.Windows.Forms.Button buttonBefore;
		private System.Windows.Forms.Button buttonFirst;
		private System.Windows.Forms.CheckBox showAsElementsInHierarchyCheckbox;
		private System.Windows.Forms.CheckBox showsExpressionsCheckbox;
		private System.Windows.Forms.CheckBox showsExpressionFormsCheckbox;
		public System.Windows.Forms.TextBox textBox2;
		public System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.GroupBox grpBx;
		private System.Windows.Forms.GroupBox groupBox2;
		public System.Windows.Forms.TextBox textBox3;
		public System.Windows.Forms.TextBox textBox4;
		public System.Windows.Forms.TextBox countOfObjectsTextField;
		public System.Windows.Forms.TextBox countOfAllObjectsTextField;
		public System.Windows.Forms.TextBox textBox5;
		private System.Windows.Forms.TabPage twoDTab;
		private System.Windows.Forms.TabPage threeDTab;
		private System.Windows.Forms.TabPage materialsTab;
		private System.Windows.Forms.TabPage detailsTab;
		/// <summary>
		/// Wrapped as an NSTabView in initialize; DocumentUI_Resize keeps its bounds equal to the
		/// form's client area.
		/// </summary>
		private System.Windows.Forms.TabControl tabView_;
		private TestPanel threeDContainingView;
		private TestPanel threeDPluginView;
		private TestPanel twoDContainingView;
		private TestPanel twoDCuttingDiagramPluginView;
		private TestPanel twoDPluginView;
		private CheckBox fullyQualifyNamesCheckbox;
		private TestPanel ScrollView3D;
		private TestPanel threeDView_;
		private TestPanel ScrollView2D;
		private TestPanel twoDView_;
		private TestPanel ScrollViewCuttingDiagram;
		private TestPanel twoDCuttingDiagram;
        /// <summary>
        /// Kept so ClosedHandler can ask the main window how many MDI children remain.
        /// </summary>
        private MainForm _mainWin;

		// End of XCode interface objects
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The title joins the document id with the count of that document's UI list at this
		/// moment, e.g. id 3 with one entry gives "TelnoNo3:1".
		/// </summary>
		public DocumentUI(Document doc,MainForm parent) {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			_myDoc = doc;
			MdiParent = parent;
            _mainWin = parent;
			this.Text="TelnoNo" + doc._docID + ":" + doc._docUIList.Count;
        }

		#region INibCode interface implementation
		/// <summary>
		/// Builds a fresh FormInfo on every read, marking the form as not always alive.
		/// </summary>
		public FormInfo formInfo {
			get {
				FormInfo info = new FormInfo();
				info.IsAlwaysAlive = false;
				return info;
			}
		}

		public DialogResult DisplayModal() {
			return ShowDialog();
		}

		/// <summary>
		/// Sets no Document and no title; the NextStep wiring waits for initialize.
		/// </summary>
		public DocumentUI(DesignerDocumentWindowController controller, MainForm frm) {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			_documentController = controller;
			this.MdiParent = frm;
            _mainWin = frm;
		}

		// Document objects will overide
		public MainMenu GetMainMenu() {
			// No need to override this function on objects which
			// have a simple main menu
			return null;
		}

		/// <summary>
		/// Entries come in a fixed order: cutting diagram controller, materials controller,
		/// hierarchy controller, then the window controller itself. The first two are assigned in
		/// initialize, so before that call the list holds whatever values the controller already
		/// has.
		/// </summary>
		public System.Collections.ArrayList GetAllFreezeDriedObjects() {
			ArrayList retval = new ArrayList();
			retval.Add(_documentController.cuttingDiagramController_);
			retval.Add(_documentController.materialsController_);
			retval.Add(_documentController.objectHierarchyController_);
			retval.Add(_documentController);
			return retval;
		}

		/// <summary>
		/// Must run once after construction. The cast throws InvalidCastException when
		/// parentController is not a DesignerDocumentWindowController.
		/// </summary>
		public void initialize(object parentController) {
            // Sizes the 3D container to the client area of the first tab page before it is
            // wrapped; the designer gives every page the same 645x468 size.
            threeDContainingView.Width = tabView_.TabPages[0].ClientRectangle.Width;
            threeDContainingView.Height = tabView_.TabPages[0].ClientRectangle.Height;
			_documentController = (DesignerDocumentWindowController)parentController;
			_documentController.getWindow().CanBeMainWindow = true;
			// Each drawing panel is wrapped together with the controller's window, initialised,
			// and stored on the controller.
			_documentController.twoDView_ = (Designer2DView)(new Designer2DView(twoDView_,_documentController.window())).init();
			_documentController.threeDView_ = (Designer3DView)(new Designer3DView(threeDView_,_documentController.window())).init();
			_documentController.twoDCuttingDiagram = (Designer2DCuttingDiagram)(new Designer2DCuttingDiagram(twoDCuttingDiagram,_documentController.window())).init();
			_documentController.tabView_ = (NSTabView)(new NSTabView(tabView_,_documentController.window())).init();
			// The document controller receives tab-view delegate calls; observers are added only
			// after the delegate is set.
			_documentController.tabView_.setDelegate(_documentController);
			_documentController.tabView_.addObservers();

			// Back-references from each view to the controller; they are set before the scroll
			// views use the views below.
			_documentController.twoDView_.controller_ = _documentController;
			_documentController.threeDView_.controller_ = _documentController;
			_documentController.twoDCuttingDiagram.controller_ = _documentController;
			_documentController.cuttingDiagramController_ = (DesignerCuttingDiagramController)(new DesignerCuttingDiagramController()).init();
			// The materials controller owns the checkbox wrapper, and its action method runs when
			// the checkbox fires.
			_materialsController = (DesignerBOMController)(new DesignerBOMController()).init();
			_documentController.materialsController_ = _materialsController;
			_materialsController.fullyQualifyNamesCheckbox = new NSButton(fullyQualifyNamesCheckbox,_documentController.window());
			_materialsController.fullyQualifyNamesCheckbox.setTargetAndAction(_materialsController,
				new IBActionEvent(_materialsController.fullyQualifyNamesCheckboxAction));
			// Four columns are added in order Item, Quantity, O and Dimensions; only Item is
			// editable, and only Item and Dimensions can be resized.
			_documentController.materialsView = new NSOutlineView(materialsView,_documentController.window());
			NSTableColumn newTableColumn = new NSTableColumn("Item","Name",135,HorizontalAlignment.Center);
			newTableColumn.Editable = true;
			newTableColumn.LiveResizable = true;
			newTableColumn.UserResizable = true;
			_documentController.materialsView.addTableColumn(newTableColumn);
			newTableColumn = new NSTableColumn("Quantity","Count",50);
			newTableColumn.Editable = false;
			newTableColumn.LiveResizable = false;
			newTableColumn.UserResizable = false;
			_documentController.materialsView.addTableColumn(newTableColumn);
            newTableColumn = new NSTableColumn("O", "Kind", 15);
			newTableColumn.Editable = false;
			newTableColumn.LiveResizable = false;
			newTableColumn.UserResizable = false;
			_documentController.materialsView.addTableColumn(newTableColumn);
			newTableColumn = new NSTableColumn("Dimensions","Dimensions",400,HorizontalAlignment.Center);
			newTableColumn.Editable = false;
			newTableColumn.LiveResizable = true;
			newTableColumn.UserResizable = true;
			_documentController.materialsView.addTableColumn(newTableColumn);
			// The materials controller acts as both delegate and data source of the outline and
			// also keeps a reference back to it.
			_documentController.materialsView.setDelegate(_materialsController);
			_documentController.materialsView.setDataSource(_materialsController);
			_materialsController.billOfMaterialsView_ = _documentController.materialsView;
			_documentController.materialsView.setAutoresizingMask(18);
			_documentController.threeDContainingView = new NSView(threeDContainingView,_documentController.window());
			_documentController.threeDPluginView = new NSView(threeDPluginView,_documentController.window());
			_documentController.twoDContainingView     = new NSView(twoDContainingView, _documentController.window());
            _documentController.twoDPluginView         = new NSView    (twoDPluginView, _documentController.window());
            _documentController.twoDCuttingDiagramPluginView = new NSView(twoDCuttingDiagramPluginView, _documentController.window());
            // Tab items are added in the order 2D, 3D, details, materials, whereas
            // InitializeComponent adds the WinForms pages with materials before details.
            _documentController.twoDTab = (NSTabViewItem)(new NSTabViewItem(twoDTab, _documentController.twoDView_)).init();
			_documentController.tabView_.addTabViewItem(_documentController.twoDTab);
			_documentController.threeDTab = (NSTabViewItem)(new  NSTabViewItem(threeDTab,_documentController.threeDView_)).init();
			_documentController.tabView_.addTabViewItem(_documentController.threeDTab);
			_documentController.detailsTab = (NSTabViewItem)(new NSTabViewItem(detailsTab)).init(); // Empty Tab at index 2
			// for the object hierarchy browser.
			_documentController.tabView_.addTabViewItem(_documentController.detailsTab);
			_documentController.materialsTab = (NSTabViewItem)(new NSTabViewItem(materialsTab,_documentController.materialsView)).init();
			_documentController.tabView_.addTabViewItem(_documentController.materialsTab);
			// Each of the three scroll views is set up the same way: no rulers, both scrollers,
			// its drawing view as document view, a back-reference from that view, and then it is
			// placed inside its plug-in view.
			NSScrollView scrollV = (NSScrollView)(new NSScrollView(ScrollView3D,_documentController.window())).init();
			scrollV.setRulersVisible(false);
			scrollV.setHasHorizontalRuler(false);
			scrollV.setHasHorizontalScroller(true);
			scrollV.setHasVerticalScroller(true);
			scrollV.setHasVerticalRuler(false);
			scrollV.setDocumentView(_documentController.threeDView_);
			_documentController.threeDView_.scrollView = scrollV;
			_documentController.threeDPluginView.addSubview(scrollV);//Parent willbe threeD plug-in view.

			NSScrollView scrollV2D = (NSScrollView)(new NSScrollView(ScrollView2D,_documentController.window())).init();
			scrollV2D.setRulersVisible(false);
			scrollV2D.setHasHorizontalRuler(false);
			scrollV2D.setHasHorizontalScroller(true);
			scrollV2D.setHasVerticalScroller(true);
			scrollV2D.setHasVerticalRuler(false);
			scrollV2D.setDocumentView(_documentController.twoDView_);
			_documentController.twoDView_.scrollView = scrollV2D;
			_documentController.twoDPluginView.addSubview(scrollV2D);//Parent will be the twoD plug-in view.

			NSScrollView scrollV3 = (NSScrollView)(new NSScrollView(ScrollViewCuttingDiagram,_documentController.window())).init();
			scrollV3.setRulersVisible(false);
			scrollV3.setHasHorizontalRuler(false);
			scrollV3.setHasHorizontalScroller(true);
			scrollV3.setHasVerticalScroller(true);
			scrollV3.setHasVerticalRuler(false);
			scrollV3.setDocumentView(_documentController.twoDCuttingDiagram);
			_documentController.twoDCuttingDiagram.scrollView = scrollV3;
			_documentController.twoDCuttingDiagramPluginView.addSubview(scrollV3);//Parent will be the cutting diagram plug-in view.

			// Runs after all three scroll views are attached and before the autoresizing masks and
			// resize handling below.
			this.initializeHierarchyController();
			scrollV2D.setAutoresizingMask(18);
			_documentController.twoDView_.setAutoresizingMask(18);
			_documentController.twoDView_.implementsDrawRect = true;
			_documentController.twoDContainingView.setAutoresizingMask(18);
			_documentController.threeDView_.setAutoresizingMask(18);
			_documentController.threeDView_.implementsDrawRect = true;
			_documentController.threeDContainingView.setAutoresizingMask(18);
			scrollV.setAutoresizingMask(18);
			_documentController.threeDContainingView.setAutoresizingMask(18);
			// The 3D container handles a resize here and again after it has been added to the tab
			// view.
			_documentController.threeDContainingView.HandleResizeEvent();
			scrollV3.setAutoresizingMask(18);
			_documentController.cuttingDiagramView().setAutoresizingMask(18);
            // The cutting-diagram plug-in panel starts hidden, yet its view still gets its mask,
            // drawing flag and drop setting.
            this.twoDCuttingDiagramPluginView.Visible = false;
			_documentController.cuttingDiagramView().implementsDrawRect = true;
			// Turns off dropping onto the cutting diagram.
			_documentController.cuttingDiagramView().SetAllowsDrop(false);
			// Places the 3D container directly under the tab view, after which the tab view and
			// the container each handle a resize.
			_documentController.tabView_.addSubview(_documentController.threeDContainingView);
			_documentController.tabView_.HandleResizeEvent();
			_documentController.threeDContainingView.HandleResizeEvent();

			#region assignment of debug_id to NSViews and NSObjects
			// Labels for telling the wrapped views apart; they do not change layout or drawing.
			scrollV2D.debug_id = "scroll2D";
			_documentController.twoDView_.debug_id = "twoDView";
			_documentController.twoDPluginView.debug_id = "twoDPluginView";
            _documentController.twoDContainingView.debug_id = "twoDContainingView";
            scrollV.debug_id = "scroll3D";
			_documentController.threeDView_.debug_id = "threeDView";
			_documentController.threeDPluginView.debug_id = "threeDPluginView";
			_documentController.threeDContainingView.debug_id = "threeDContainingView";
			_documentController.cuttingDiagramView().debug_id = "cuttingDiagram";
			_documentController.materialsView.debug_id = "materialsView";
			#endregion

			// Marks the three drawing surfaces, the same panels whose wrappers have
			// implementsDrawRect set.
			twoDView_.Tag = "paint";
			threeDView_.Tag = "paint";
			twoDCuttingDiagram.Tag = "paint";

            // Every layer of the 2D chain, from tab page down to the scroll content view, is made
            // transparent, overriding the solid colours set in InitializeComponent; the 3D chain
            // keeps its designer colours.
            _documentController.twoDPluginView.winControl.BackColor=Color.Transparent;
            _documentController.twoDView_.winControl.BackColor = Color.Transparent;
            scrollV2D.winControl.BackColor = Color.Transparent;
            _documentController.twoDContainingView.winControl.BackColor = Color.Transparent;
           scrollV2D.contentView().winControl.BackColor = Color.Transparent;
            twoDTab.BackColor = Color.Transparent;
		}
		#endregion
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here; the base class then releases the form
			// and its controls.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DocumentUI));
            this.tabView_ = new System.Windows.Forms.TabControl();
            this.twoDTab = new System.Windows.Forms.TabPage();
            this.twoDContainingView = new global::TelnoNo.UI.TestPanel();
            this.twoDCuttingDiagramPluginView = new global::TelnoNo.UI.TestPanel();
            this.ScrollViewCuttingDiagram = new global::TelnoNo.UI.TestPanel();
            this.twoDPluginView = new global::TelnoNo.UI.TestPanel();
            this.ScrollView2D = new global::TelnoNo.UI.TestPanel();
            this.twoDView_ = new global::TelnoNo.UI.TestPanel();
            this.twoDCuttingDiagram = new global::TelnoNo.UI.TestPanel();
            this.threeDTab = new System.Windows.Forms.TabPage();
            this.threeDContainingView = new global::TelnoNo.UI.TestPanel();
            this.threeDView_ = new global::TelnoNo.UI.TestPanel();
            this.threeDPluginView = new global::TelnoNo.UI.TestPanel();
            this.ScrollView3D = new global::TelnoNo.UI.TestPanel();
            this.materialsTab = new System.Windows.Forms.TabPage();
            this.panelMaterialsView = new global::TelnoNo.UI.TestPanel();
            this.materialsView = new System.Windows.Forms.DataGrid();
            this.fullyQualifyNamesCheckbox = new System.Windows.Forms.CheckBox();
            this.detailsTab = new System.Windows.Forms.TabPage();
            this.panelDetailsView = new global::TelnoNo.UI.TestPanel();
            this.objectHierarchyView_ = new System.Windows.Forms.DataGrid();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.countOfAllObjectsTextField = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.countOfObjectsTextField = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.showsExpressionFormsCheckbox = new System.Windows.Forms.CheckBox();
            this.showsExpressionsCheckbox = new System.Windows.Forms.CheckBox();
            this.showAsElementsInHierarchyCheckbox = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonLast = new System.Windows.Forms.Button();
            this.buttonAfter = new System.Windows.Forms.Button();
            this.buttonBefore = new System.Windows.Forms.Button();
            this.buttonFirst = new System.Windows.Forms.Button();
            this.grpBx = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.calculatorLabelTextField = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.picDocView = new System.Windows.Forms.PictureBox();
            this.tabView_.SuspendLayout();
            this.twoDTab.SuspendLayout();
            this.twoDCuttingDiagramPluginView.SuspendLayout();
            this.twoDPluginView.SuspendLayout();
            this.threeDTab.SuspendLayout();
            this.threeDContainingView.SuspendLayout();
            this.threeDPluginView.SuspendLayout();
            this.materialsTab.SuspendLayout();
            this.panelMaterialsView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.materialsView)).BeginInit();
            this.detailsTab.SuspendLayout();
            this.panelDetailsView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objectHierarchyView_)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabView_
            this.tabView_.Controls.Add(this.twoDTab);
            this.tabView_.Controls.Add(this.threeDTab);
            this.tabView_.Controls.Add(this.materialsTab);
            this.tabView_.Controls.Add(this.detailsTab);
            this.tabView_.Location = new System.Drawing.Point(8, 9);
            this.tabView_.Name = "tabView_";
            this.tabView_.SelectedIndex = 0;
            this.tabView_.Size = new System.Drawing.Size(653, 494);
            this.tabView_.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabView_.TabIndex = 0;
            this.tabView_.Tag = "0";
            // 
            // twoDTab
            this.twoDTab.BackColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.twoDTab.Controls.Add(this.twoDContainingView);
            this.twoDTab.Controls.Add(this.twoDCuttingDiagramPluginView);
            this.twoDTab.Controls.Add(this.twoDPluginView);
            this.twoDTab.Controls.Add(this.twoDView_);
            this.twoDTab.Controls.Add(this.twoDCuttingDiagram);
            this.twoDTab.Location = new System.Drawing.Point(4, 22);
            this.twoDTab.Name = "twoDTab";
            this.twoDTab.Size = new System.Drawing.Size(645, 468);
            this.twoDTab.TabIndex = 0;
            this.twoDTab.Tag = "2D";
            this.twoDTab.Text = "2D";
            // 
            // twoDContainingView
            this.twoDContainingView.BackColor = System.Drawing.Color.Red;
            this.twoDContainingView.Location = new System.Drawing.Point(16, 16);
            this.twoDContainingView.Name = "twoDContainingView";
            this.twoDContainingView.Size = new System.Drawing.Size(440, 240);
            this.twoDContainingView.TabIndex = 2;
            this.twoDContainingView.LocationChanged += new System.EventHandler(this.twoDContainingView_LocationChanged);
            // 
            // twoDCuttingDiagramPluginView
            this.twoDCuttingDiagramPluginView.Controls.Add(this.ScrollViewCuttingDiagram);
            this.twoDCuttingDiagramPluginView.Location = new System.Drawing.Point(288, 272);
            this.twoDCuttingDiagramPluginView.Name = "twoDCuttingDiagramPluginView";
            this.twoDCuttingDiagramPluginView.Size = new System.Drawing.Size(48, 48);
            this.twoDCuttingDiagramPluginView.TabIndex = 0;
            // 
            // ScrollViewCuttingDiagram
            this.ScrollViewCuttingDiagram.Location = new System.Drawing.Point(0, 0);
            this.ScrollViewCuttingDiagram.Name = "ScrollViewCuttingDiagram";
            this.ScrollViewCuttingDiagram.Size = new System.Drawing.Size(48, 48);
            this.ScrollViewCuttingDiagram.TabIndex = 7;
            // 
            // twoDPluginView
            this.twoDPluginView.BackColor = System.Drawing.Color.FromArgb(64, 0, 0);
            this.twoDPluginView.Controls.Add(this.ScrollView2D);
            this.twoDPluginView.Location = new System.Drawing.Point(8, 272);
            this.twoDPluginView.Name = "twoDPluginView";
            this.twoDPluginView.Size = new System.Drawing.Size(48, 48);
            this.twoDPluginView.TabIndex = 3;
            // 
            // ScrollView2D
            this.ScrollView2D.BackColor = System.Drawing.Color.Green;
            this.ScrollView2D.Location = new System.Drawing.Point(0, 0);
            this.ScrollView2D.Name = "ScrollView2D";
            this.ScrollView2D.Size = new System.Drawing.Size(48, 48);
            this.ScrollView2D.TabIndex = 7;
            // 
            // twoDView_
            this.twoDView_.BackColor = System.Drawing.Color.Aqua;
            this.twoDView_.Location = new System.Drawing.Point(72, 272);
            this.twoDView_.Name = "twoDView_";
            this.twoDView_.Size = new System.Drawing.Size(48, 48);
            this.twoDView_.TabIndex = 5;
            // 
            // twoDCuttingDiagram
            this.twoDCuttingDiagram.Location = new System.Drawing.Point(344, 272);
            this.twoDCuttingDiagram.Name = "twoDCuttingDiagram";
            this.twoDCuttingDiagram.Size = new System.Drawing.Size(48, 48);
            this.twoDCuttingDiagram.TabIndex = 6;
            // 
            // threeDTab
            this.threeDTab.Controls.Add(this.threeDContainingView);
            this.threeDTab.Location = new System.Drawing.Point(4, 22);
            this.threeDTab.Name = "threeDTab";
            this.threeDTab.Size = new System.Drawing.Size(645, 468);
            this.threeDTab.TabIndex = 1;
            this.threeDTab.Tag = "3D";
            this.threeDTab.Text = "3D";
            // 
            // threeDContainingView
            this.threeDContainingView.Controls.Add(this.threeDView_);
            this.threeDContainingView.Controls.Add(this.threeDPluginView);
            this.threeDContainingView.Location = new System.Drawing.Point(0, 0);
            this.threeDContainingView.Name = "threeDContainingView";
            this.threeDContainingView.Size = new System.Drawing.Size(618, 450);
            this.threeDContainingView.TabIndex = 1;
            this.threeDContainingView.LocationChanged += new System.EventHandler(this.threeDContainingView_LocationChanged);
            // 
            // threeDView_
            this.threeDView_.Location = new System.Drawing.Point(208, 144);
            this.threeDView_.Name = "threeDView_";
            this.threeDView_.Size = new System.Drawing.Size(64, 24);
            this.threeDView_.TabIndex = 12;
            // 
            // threeDPluginView
            this.threeDPluginView.Controls.Add(this.ScrollView3D);
            this.threeDPluginView.Location = new System.Drawing.Point(72, 112);
            this.threeDPluginView.Name = "threeDPluginView";
            this.threeDPluginView.Size = new System.Drawing.Size(80, 72);
            this.threeDPluginView.TabIndex = 10;
            // 
            // ScrollView3D
            this.ScrollView3D.Location = new System.Drawing.Point(0, 0);
            this.ScrollView3D.Name = "ScrollView3D";
            this.ScrollView3D.Size = new System.Drawing.Size(80, 72);
            this.ScrollView3D.TabIndex = 14;
            // 
            // materialsTab
            this.materialsTab.Controls.Add(this.panelMaterialsView);
            this.materialsTab.Location = new System.Drawing.Point(4, 22);
            this.materialsTab.Name = "materialsTab";
            this.materialsTab.Size = new System.Drawing.Size(645, 468);
            this.materialsTab.TabIndex = 2;
            this.materialsTab.Tag = "Materials";
            this.materialsTab.Text = "Materials";
            // 
            // panelMaterialsView
            this.panelMaterialsView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelMaterialsView.Controls.Add(this.materialsView);
            this.panelMaterialsView.Controls.Add(this.fullyQualifyNamesCheckbox);
            this.panelMaterialsView.Location = new System.Drawing.Point(1, 8);
            this.panelMaterialsView.Name = "panelMaterialsView";
            this.panelMaterialsView.Size = new System.Drawing.Size(644, 459);
            this.panelMaterialsView.TabIndex = 0;
            // 
            // materialsView
            this.materialsView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.materialsView.BackgroundColor = System.Drawing.SystemColors.Control;
            this.materialsView.CaptionVisible = false;
            this.materialsView.DataMember = "";
            this.materialsView.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.materialsView.Location = new System.Drawing.Point(2, 34);
            this.materialsView.Name = "materialsView";
            this.materialsView.Size = new System.Drawing.Size(640, 420);
            this.materialsView.TabIndex = 2;
            this.materialsView.Tag = "0";
            // 
            // fullyQualifyNamesCheckbox
            this.fullyQualifyNamesCheckbox.Location = new System.Drawing.Point(16, 8);
            this.fullyQualifyNamesCheckbox.Name = "fullyQualifyNamesCheckbox";
            this.fullyQualifyNamesCheckbox.Size = new System.Drawing.Size(184, 16);
            this.fullyQualifyNamesCheckbox.TabIndex = 1;
            this.fullyQualifyNamesCheckbox.Text = "Fully - Qualified Names";
            // 
            // detailsTab
            this.detailsTab.Controls.Add(this.panelDetailsView);
            this.detailsTab.Location = new System.Drawing.Point(4, 22);
            this.detailsTab.Name = "detailsTab";
            this.detailsTab.Size = new System.Drawing.Size(645, 468);
            this.detailsTab.TabIndex = 3;
            this.detailsTab.Tag = "Details";
            this.detailsTab.Text = "Details";
            // 
            // panelDetailsView
            this.panelDetailsView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelDetailsView.Controls.Add(this.objectHierarchyView_);
            this.panelDetailsView.Controls.Add(this.groupBox2);
            this.panelDetailsView.Controls.Add(this.showsExpressionFormsCheckbox);
            this.panelDetailsView.Controls.Add(this.showsExpressionsCheckbox);
            this.panelDetailsView.Controls.Add(this.showAsElementsInHierarchyCheckbox);
            this.panelDetailsView.Controls.Add(this.groupBox1);
            this.panelDetailsView.Location = new System.Drawing.Point(3, 8);
            this.panelDetailsView.Name = "panelDetailsView";
            this.panelDetailsView.Size = new System.Drawing.Size(639, 457);
            this.panelDetailsView.TabIndex = 0;
            // 
            // objectHierarchyView_
            this.objectHierarchyView_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.objectHierarchyView_.BackgroundColor = System.Drawing.SystemColors.Control;
            this.objectHierarchyView_.CaptionVisible = false;
            this.objectHierarchyView_.DataMember = "";
            this.objectHierarchyView_.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.objectHierarchyView_.Location = new System.Drawing.Point(5, 96);
            this.objectHierarchyView_.Name = "objectHierarchyView_";
            this.objectHierarchyView_.Size = new System.Drawing.Size(628, 358);
            this.objectHierarchyView_.TabIndex = 11;
            this.objectHierarchyView_.Tag = "0";
            // 
            // groupBox2
            this.groupBox2.Controls.Add(this.countOfAllObjectsTextField);
            this.groupBox2.Controls.Add(this.textBox4);
            this.groupBox2.Controls.Add(this.countOfObjectsTextField);
            this.groupBox2.Controls.Add(this.textBox3);
            this.groupBox2.Controls.Add(this.textBox5);
            this.groupBox2.Location = new System.Drawing.Point(288, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(152, 48);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Object Count";
            // 
            // countOfAllObjectsTextField
            this.countOfAllObjectsTextField.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.countOfAllObjectsTextField.Location = new System.Drawing.Point(112, 24);
            this.countOfAllObjectsTextField.Name = "countOfAllObjectsTextField";
            this.countOfAllObjectsTextField.ReadOnly = true;
            this.countOfAllObjectsTextField.Size = new System.Drawing.Size(24, 13);
            this.countOfAllObjectsTextField.TabIndex = 39;
            this.countOfAllObjectsTextField.Tag = "0";
            this.countOfAllObjectsTextField.Text = "0";
            // 
            // textBox4
            this.textBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox4.Location = new System.Drawing.Point(80, 24);
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new System.Drawing.Size(24, 13);
            this.textBox4.TabIndex = 38;
            this.textBox4.Tag = "0";
            this.textBox4.Text = "All:";
            // 
            // countOfObjectsTextField
            this.countOfObjectsTextField.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.countOfObjectsTextField.Location = new System.Drawing.Point(40, 24);
            this.countOfObjectsTextField.Name = "countOfObjectsTextField";
            this.countOfObjectsTextField.ReadOnly = true;
            this.countOfObjectsTextField.Size = new System.Drawing.Size(24, 13);
            this.countOfObjectsTextField.TabIndex = 37;
            this.countOfObjectsTextField.Tag = "0";
            this.countOfObjectsTextField.Text = "0";
            // 
            // textBox3
            this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox3.Location = new System.Drawing.Point(8, 24);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(24, 13);
            this.textBox3.TabIndex = 35;
            this.textBox3.Tag = "0";
            this.textBox3.Text = "Top:";
            // 
            // textBox5
            this.textBox5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox5.Location = new System.Drawing.Point(8, 24);
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new System.Drawing.Size(24, 13);
            this.textBox5.TabIndex = 35;
            this.textBox5.Tag = "0";
            this.textBox5.Text = "Top:";
            // 
            // showsExpressionFormsCheckbox
            this.showsExpressionFormsCheckbox.Location = new System.Drawing.Point(208, 68);
            this.showsExpressionFormsCheckbox.Name = "showsExpressionFormsCheckbox";
            this.showsExpressionFormsCheckbox.Size = new System.Drawing.Size(56, 24);
            this.showsExpressionFormsCheckbox.TabIndex = 4;
            this.showsExpressionFormsCheckbox.Tag = "0";
            this.showsExpressionFormsCheckbox.Text = "Forms";
            // 
            // showsExpressionsCheckbox
            this.showsExpressionsCheckbox.Location = new System.Drawing.Point(104, 67);
            this.showsExpressionsCheckbox.Name = "showsExpressionsCheckbox";
            this.showsExpressionsCheckbox.Size = new System.Drawing.Size(88, 24);
            this.showsExpressionsCheckbox.TabIndex = 3;
            this.showsExpressionsCheckbox.Tag = "0";
            this.showsExpressionsCheckbox.Text = "Expressions";
            // 
            // showAsElementsInHierarchyCheckbox
            this.showAsElementsInHierarchyCheckbox.Location = new System.Drawing.Point(19, 67);
            this.showAsElementsInHierarchyCheckbox.Name = "showAsElementsInHierarchyCheckbox";
            this.showAsElementsInHierarchyCheckbox.Size = new System.Drawing.Size(72, 24);
            this.showAsElementsInHierarchyCheckbox.TabIndex = 2;
            this.showAsElementsInHierarchyCheckbox.Tag = "0";
            this.showAsElementsInHierarchyCheckbox.Text = "Elements";
            // 
            // groupBox1
            this.groupBox1.Controls.Add(this.buttonLast);
            this.groupBox1.Controls.Add(this.buttonAfter);
            this.groupBox1.Controls.Add(this.buttonBefore);
            this.groupBox1.Controls.Add(this.buttonFirst);
            this.groupBox1.Location = new System.Drawing.Point(16, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(248, 48);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Default Drawing Order Within  Group";
            // 
            // buttonLast
            this.buttonLast.Location = new System.Drawing.Point(184, 21);
            this.buttonLast.Name = "buttonLast";
            this.buttonLast.Size = new System.Drawing.Size(48, 21);
            this.buttonLast.TabIndex = 3;
            this.buttonLast.Tag = "3";
            this.buttonLast.Text = "Last";
            // 
            // buttonAfter
            this.buttonAfter.Location = new System.Drawing.Point(128, 21);
            this.buttonAfter.Name = "buttonAfter";
            this.buttonAfter.Size = new System.Drawing.Size(48, 21);
            this.buttonAfter.TabIndex = 2;
            this.buttonAfter.Tag = "2";
            this.buttonAfter.Text = "After";
            // 
            // buttonBefore
            this.buttonBefore.Location = new System.Drawing.Point(72, 21);
            this.buttonBefore.Name = "buttonBefore";
            this.buttonBefore.Size = new System.Drawing.Size(48, 21);
            this.buttonBefore.TabIndex = 1;
            this.buttonBefore.Tag = "1";
            this.buttonBefore.Text = "Before";
            // 
            // buttonFirst
            this.buttonFirst.Location = new System.Drawing.Point(16, 21);
            this.buttonFirst.Name = "buttonFirst";
            this.buttonFirst.Size = new System.Drawing.Size(48, 21);
            this.buttonFirst.TabIndex = 0;
            this.buttonFirst.Tag = "0";
            this.buttonFirst.Text = "First";
            // 
            // grpBx
            this.grpBx.Location = new System.Drawing.Point(0, 0);
            this.grpBx.Name = "grpBx";
            this.grpBx.TabIndex = 0;
            this.grpBx.TabStop = false;
            // 
            // textBox1
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Location = new System.Drawing.Point(96, 24);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(16, 13);
            this.textBox1.TabIndex = 39;
            this.textBox1.Tag = "0";
            this.textBox1.Text = "All:";
            // 
            // calculatorLabelTextField
            this.calculatorLabelTextField.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.calculatorLabelTextField.Location = new System.Drawing.Point(8, 24);
            this.calculatorLabelTextField.Name = "calculatorLabelTextField";
            this.calculatorLabelTextField.ReadOnly = true;
            this.calculatorLabelTextField.Size = new System.Drawing.Size(24, 13);
            this.calculatorLabelTextField.TabIndex = 35;
            this.calculatorLabelTextField.Tag = "0";
            this.calculatorLabelTextField.Text = "Top:";
            // 
            // textBox2
            this.textBox2.Location = new System.Drawing.Point(0, 0);
            this.textBox2.Name = "textBox2";
            this.textBox2.TabIndex = 0;
            this.textBox2.Text = "";
            // 
            // picDocView
            this.picDocView.Location = new System.Drawing.Point(416, 72);
            this.picDocView.Name = "picDocView";
            this.picDocView.Size = new System.Drawing.Size(72, 48);
            this.picDocView.TabIndex = 8;
            this.picDocView.TabStop = false;
            // 
            // DocumentUI
            // 
            this.AutoScale = false;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(663, 509);
            this.Controls.Add(this.tabView_);
            this.Controls.Add(this.picDocView);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DocumentUI";
            this.Text = "Untitled 1";
            this.Resize += new System.EventHandler(this.DocumentUI_Resize);
            this.Load += new System.EventHandler(this.DocumentUI_Load);
            this.Closed += new System.EventHandler(this.ClosedHandler);
            this.tabView_.ResumeLayout(false);
            this.twoDTab.ResumeLayout(false);
            this.twoDCuttingDiagramPluginView.ResumeLayout(false);
            this.twoDPluginView.ResumeLayout(false);
            this.threeDTab.ResumeLayout(false);
            this.threeDContainingView.ResumeLayout(false);
            this.threeDPluginView.ResumeLayout(false);
            this.materialsTab.ResumeLayout(false);
            this.panelMaterialsView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.materialsView)).EndInit();
            this.detailsTab.ResumeLayout(false);
            this.panelDetailsView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.objectHierarchyView_)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion



		#region Message Handlers
		// Catch the "Load" event.
		private void DocumentUI_Load(object sender, System.EventArgs e) {
			// The document window was successfully loaded.
		}

		// Document objects will override
		public Document GetDocument() {
			// Returns null when the form was created through the controller constructor.
			return _myDoc;
		}

		/// <summary>
		/// Wired to Closed in InitializeComponent; main-window items are disabled only when the
		/// main window reports zero MDI children.
		/// </summary>
		private void ClosedHandler(object sender, System.EventArgs e) {
			// The window closed.
			if(_mainWin.MdiChildren.Length == 0) {
				_mainWin.DisableItems();
			}
		}

		private void button1_Click(object sender, System.EventArgs e) {

		}

		/// <summary>
		/// Close raises the Closed event, so ClosedHandler runs as part of shutdown.
		/// </summary>
		public void ShutDown() {
			Close();
		}

		#endregion

		private void DocumentUI_Resize(object sender, EventArgs e)
		{
			// Places the tab control at the origin and fills the client area, replacing its
			// designer location (8, 9); e.g. a 663x509 client area gives bounds (0, 0, 663, 509).
			tabView_.Bounds =   new Rectangle (0, 0,ClientRectangle.Width,   ClientRectangle.Height);
		}

		/// <summary>
		/// Subscribed to LocationChanged in InitializeComponent and does nothing; removing it also
		/// means removing that subscription.
		/// </summary>
		private void threeDContainingView_LocationChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Also subscribed to LocationChanged in InitializeComponent and has an empty body, so the
		/// same subscription must be removed along with it.
		/// </summary>
		private void twoDContainingView_LocationChanged(object sender, EventArgs e)
		{
		}
	}
}
