/*
 * A fixed-size preferences dialog with three tabs (General, Registration, Templates), all of whose
 * controls are built in InitializeComponent from the constructor. The many public control fields
 * let outside code read and set the dialog's values directly. Through INibCode and INibCodeSheet
 * the host can show the form modally, close it, ask for its menu (there is none) and collect its
 * six DataModel objects. The event handlers wired during construction have empty bodies, so the
 * form itself reacts to nothing beyond showing and closing.
 */
namespace TelnoNo.UI
{
	using System;
	using NextStep.Definitions;
	using System.Windows.Forms;
	using System.Resources;
	using NextStep;
	using System.Collections;

	public class PreferencesForm : System.Windows.Forms.Form , INibCode , INibCodeSheet
	{
		/// <summary>
		/// These six DataModel references are what GetAllFreezeDriedObjects hands back, in this
		/// same order.
		/// </summary>
		TelnoNo.DataModel.DesignerStationeryManager _stationeryManager;
		TelnoNo.DataModel.DesignerSnapManager _snapManager;
		TelnoNo.DataModel.DesignerRegistrationController _registrationController;
		TelnoNo.DataModel.DesignerLicensesManager _licensesManager;
		TelnoNo.DataModel.DesignerRegistrationClientManager _clientManager;
		TelnoNo.DataModel.DesignerPreferencesController _preferencesController;
		public System.Windows.Forms.GroupBox groupBox1;
		public System.Windows.Forms.GroupBox groupBox2;
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.GroupBox groupBox3;
		public System.Windows.Forms.Label label3;
		public System.Windows.Forms.Label label5;
		public System.Windows.Forms.GroupBox groupBox5;
		public System.Windows.Forms.Label label10;
		public System.Windows.Forms.GroupBox groupBox15;
		public System.Windows.Forms.GroupBox groupBox6;
		public System.Windows.Forms.GroupBox groupBox7;
		public System.Windows.Forms.TabControl tabPreferences;
		public System.Windows.Forms.TabPage tabForPreferences;
		public System.Windows.Forms.TabPage tabForStationery;
		public System.Windows.Forms.TabPage tabForLicense;
		public System.Windows.Forms.CheckBox autoHideCheckbox;
		public System.Windows.Forms.CheckBox windowSnapCheckbox;
		public System.Windows.Forms.CheckBox autoTileWindowsCheckbox;
		public System.Windows.Forms.TextBox ownerNameTextField;
		/// <summary>
		/// InitializeComponent gives this slider a range of 36000 to 144000 and a start value of
		/// 50000, stepping 7200 per large change and tick, beside a read-only text field and an
		/// "inches" label.
		/// </summary>
		public System.Windows.Forms.TrackBar distanceToDimensionLineSlider;
		public System.Windows.Forms.NumericUpDown distanceToDimensionLineNumericUpDown;
		public System.Windows.Forms.CheckBox opensLastSavedFileOnRelaunchButton;
		public System.Windows.Forms.CheckBox enableStationeryFactoryResetCheckbox;
		public System.Windows.Forms.CheckBox alwaysShowNewDocumentDialogCheckbox;
		public System.Windows.Forms.Button stationeryFactoryResetButton;
		public System.Windows.Forms.Button stationeryFactoryClearButton;
		public System.Windows.Forms.CheckBox enableApplierCheckbox;
		public System.Windows.Forms.CheckBox objectSnapCheckbox;
		public System.Windows.Forms.Button objectSnapColorWell;
		public System.Windows.Forms.TrackBar listItemColorSaturationSlider;
		/// <summary>
		/// The slider runs from 5000 to 20000 and starts at 10000, moving 1000 per step, while the
		/// labels at its two ends read 5 and 20.
		/// </summary>
		public System.Windows.Forms.TrackBar objectSnapSliders;
		public System.Windows.Forms.TextBox objectSnapTextField;
		public System.Windows.Forms.GroupBox groupBox8;
		public System.Windows.Forms.GroupBox groupBox10;
		public System.Windows.Forms.GroupBox groupBox11;
		public System.Windows.Forms.ComboBox secretQuestionPopUpButton;
		public System.Windows.Forms.TextBox registrationCodeTextField;
		public System.Windows.Forms.TextBox secretAnswerTextField;
		public System.Windows.Forms.TextBox computerNameTextField;
		public System.Windows.Forms.TextBox addressOneTextField;
		public System.Windows.Forms.TextBox addressTwoTextField;
		public System.Windows.Forms.TextBox firstNameTextField;
		public System.Windows.Forms.TextBox lastNameTextField;
		public System.Windows.Forms.TextBox emailTextField;
		public System.Windows.Forms.TextBox phoneTextField;
		public System.Windows.Forms.TextBox stateTextField;
		public System.Windows.Forms.TextBox cityTextField;
		public System.Windows.Forms.TextBox zipTextField;
		public System.Windows.Forms.TextBox passwordTextField;
		public System.Windows.Forms.GroupBox registrationCodeBox;
		public System.Windows.Forms.CheckBox okayToContactServerCheckbox;
		public System.Windows.Forms.Button alterSecurityInformationButton;
		public System.Windows.Forms.ComboBox countryPopUpButton;
		public System.Windows.Forms.ComboBox meansOfContactPopUpButton;
		public System.Windows.Forms.Button submitButton;
		public System.Windows.Forms.ColorDialog colorDialogPreferences;
		public System.Windows.Forms.Button refreshButton;
		public System.Windows.Forms.TextBox noticeTextField;
		public System.Windows.Forms.TextBox distributionCodeTextField;
		public System.Windows.Forms.TextBox emailLabel;
		public System.Windows.Forms.TextBox passwordLabel;
		public System.Windows.Forms.TextBox secretQuestionLabel;
		public System.Windows.Forms.TextBox secretAnswerLabel;
		public System.Windows.Forms.TextBox firstNameLabel;
		public System.Windows.Forms.TextBox lastNameLabel;
		public System.Windows.Forms.TextBox phoneLabel;
		public System.Windows.Forms.TextBox addressOneLabel;
		public System.Windows.Forms.TextBox addressTwoLabel;
		public System.Windows.Forms.TextBox cityLabel;
		public System.Windows.Forms.TextBox stateLabel;
		public System.Windows.Forms.TextBox countryLabel;
		public System.Windows.Forms.TextBox zipLabel;
		public System.Windows.Forms.TextBox meansOfContactLabel;
		public System.Windows.Forms.TextBox textBox1;
		public System.Windows.Forms.TextBox applierExplanationTextField;
		public System.Windows.Forms.Button applyToFileButton;
		public System.Windows.Forms.TextBox computerNameLabel;
		public System.Windows.Forms.TextBox distanceToDimensionLineTextField;
		private System.Windows.Forms.Panel saturationView;
		public System.Windows.Forms.Label label6;
		public System.Windows.Forms.DataGrid outlineView;
		private System.Windows.Forms.PictureBox busySignalIndicator;
		private System.Windows.Forms.ToolTip toolTip1;
		public System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Button uninstallButton;
		private System.Windows.Forms.PictureBox uninstallEnableSpinner;
		public System.Windows.Forms.TextBox uninstallErrorTextField;
		private System.Windows.Forms.CheckBox uninstallButtonEnableCheckbox;
		public System.Windows.Forms.CheckBox newDimensionsAreVisibleCheckbox;

		#region Windows Form Designer generated code
		/// <summary>
		/// Every control exists and has its starting value once this returns, so code that reads
		/// the public fields must run after construction.
		/// </summary>
		public  PreferencesForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion
		#region Dispose

		/// <summary>
		/// The components container owns toolTip1 and is disposed only on an explicit Dispose
		/// (disposing true); base.Dispose still runs on both paths and tears down the child
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if ( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion




		//-----------------------------------------
		// Generated Code (InitializeComponent())

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Layout is suspended on each container and BeginInit is called on each ISupportInitialize
		/// control before any property is set, then undone in matching pairs at the end. This lets
		/// TrackBar values such as 50000 be applied after their Minimum and Maximum without a range
		/// check or a layout pass per property. The two spinner images come from the form's
		/// ResourceManager under their control names.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ResourceManager resources = new ResourceManager(typeof(PreferencesForm));
			this.tabPreferences = new System.Windows.Forms.TabControl();
			this.tabForPreferences = new System.Windows.Forms.TabPage();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.uninstallEnableSpinner = new System.Windows.Forms.PictureBox();
			this.uninstallButtonEnableCheckbox = new System.Windows.Forms.CheckBox();
			this.uninstallErrorTextField = new System.Windows.Forms.TextBox();
			this.uninstallButton = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.saturationView = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.listItemColorSaturationSlider = new System.Windows.Forms.TrackBar();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.objectSnapTextField = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.objectSnapSliders = new System.Windows.Forms.TrackBar();
			this.objectSnapCheckbox = new System.Windows.Forms.CheckBox();
			this.objectSnapColorWell = new System.Windows.Forms.Button();
			this.windowSnapCheckbox = new System.Windows.Forms.CheckBox();
			this.autoTileWindowsCheckbox = new System.Windows.Forms.CheckBox();
			this.autoHideCheckbox = new System.Windows.Forms.CheckBox();
			this.newDimensionsAreVisibleCheckbox = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.ownerNameTextField = new System.Windows.Forms.TextBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.distanceToDimensionLineTextField = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.distanceToDimensionLineSlider = new System.Windows.Forms.TrackBar();
			this.tabForLicense = new System.Windows.Forms.TabPage();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.meansOfContactLabel = new System.Windows.Forms.TextBox();
			this.zipLabel = new System.Windows.Forms.TextBox();
			this.countryLabel = new System.Windows.Forms.TextBox();
			this.stateLabel = new System.Windows.Forms.TextBox();
			this.cityLabel = new System.Windows.Forms.TextBox();
			this.addressTwoLabel = new System.Windows.Forms.TextBox();
			this.addressOneLabel = new System.Windows.Forms.TextBox();
			this.phoneLabel = new System.Windows.Forms.TextBox();
			this.lastNameLabel = new System.Windows.Forms.TextBox();
			this.firstNameLabel = new System.Windows.Forms.TextBox();
			this.meansOfContactPopUpButton = new System.Windows.Forms.ComboBox();
			this.countryPopUpButton = new System.Windows.Forms.ComboBox();
			this.phoneTextField = new System.Windows.Forms.TextBox();
			this.zipTextField = new System.Windows.Forms.TextBox();
			this.stateTextField = new System.Windows.Forms.TextBox();
			this.addressTwoTextField = new System.Windows.Forms.TextBox();
			this.cityTextField = new System.Windows.Forms.TextBox();
			this.firstNameTextField = new System.Windows.Forms.TextBox();
			this.addressOneTextField = new System.Windows.Forms.TextBox();
			this.lastNameTextField = new System.Windows.Forms.TextBox();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.secretAnswerLabel = new System.Windows.Forms.TextBox();
			this.secretQuestionLabel = new System.Windows.Forms.TextBox();
			this.passwordLabel = new System.Windows.Forms.TextBox();
			this.emailLabel = new System.Windows.Forms.TextBox();
			this.emailTextField = new System.Windows.Forms.TextBox();
			this.secretAnswerTextField = new System.Windows.Forms.TextBox();
			this.passwordTextField = new System.Windows.Forms.TextBox();
			this.alterSecurityInformationButton = new System.Windows.Forms.Button();
			this.secretQuestionPopUpButton = new System.Windows.Forms.ComboBox();
			this.registrationCodeBox = new System.Windows.Forms.GroupBox();
			this.computerNameLabel = new System.Windows.Forms.TextBox();
			this.distributionCodeTextField = new System.Windows.Forms.TextBox();
			this.computerNameTextField = new System.Windows.Forms.TextBox();
			this.registrationCodeTextField = new System.Windows.Forms.TextBox();
			this.okayToContactServerCheckbox = new System.Windows.Forms.CheckBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.busySignalIndicator = new System.Windows.Forms.PictureBox();
			this.noticeTextField = new System.Windows.Forms.TextBox();
			this.submitButton = new System.Windows.Forms.Button();
			this.tabForStationery = new System.Windows.Forms.TabPage();
			this.outlineView = new System.Windows.Forms.DataGrid();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.applyToFileButton = new System.Windows.Forms.Button();
			this.applierExplanationTextField = new System.Windows.Forms.TextBox();
			this.enableApplierCheckbox = new System.Windows.Forms.CheckBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.alwaysShowNewDocumentDialogCheckbox = new System.Windows.Forms.CheckBox();
			this.opensLastSavedFileOnRelaunchButton = new System.Windows.Forms.CheckBox();
			this.refreshButton = new System.Windows.Forms.Button();
			this.groupBox15 = new System.Windows.Forms.GroupBox();
			this.enableStationeryFactoryResetCheckbox = new System.Windows.Forms.CheckBox();
			this.stationeryFactoryClearButton = new System.Windows.Forms.Button();
			this.stationeryFactoryResetButton = new System.Windows.Forms.Button();
			this.distanceToDimensionLineNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.colorDialogPreferences = new System.Windows.Forms.ColorDialog();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.tabPreferences.SuspendLayout();
			this.tabForPreferences.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.listItemColorSaturationSlider)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.objectSnapSliders)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.distanceToDimensionLineSlider)).BeginInit();
			this.tabForLicense.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.registrationCodeBox.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.tabForStationery.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.outlineView)).BeginInit();
			this.groupBox7.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox15.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.distanceToDimensionLineNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// tabPreferences
			// 
			this.tabPreferences.Controls.Add(this.tabForPreferences);
			this.tabPreferences.Controls.Add(this.tabForLicense);
			this.tabPreferences.Controls.Add(this.tabForStationery);
			this.tabPreferences.Location = new System.Drawing.Point(2, 4);
			this.tabPreferences.Name = "tabPreferences";
			this.tabPreferences.SelectedIndex = 0;
			this.tabPreferences.Size = new System.Drawing.Size(339, 670);
			this.tabPreferences.TabIndex = 0;
			this.tabPreferences.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabForPreferences
			// 
			this.tabForPreferences.Controls.Add(this.groupBox4);
			this.tabForPreferences.Controls.Add(this.groupBox3);
			this.tabForPreferences.Controls.Add(this.groupBox2);
			this.tabForPreferences.Controls.Add(this.windowSnapCheckbox);
			this.tabForPreferences.Controls.Add(this.autoTileWindowsCheckbox);
			this.tabForPreferences.Controls.Add(this.autoHideCheckbox);
			this.tabForPreferences.Controls.Add(this.newDimensionsAreVisibleCheckbox);
			this.tabForPreferences.Controls.Add(this.groupBox1);
			this.tabForPreferences.Controls.Add(this.groupBox5);
			this.tabForPreferences.Location = new System.Drawing.Point(4, 22);
			this.tabForPreferences.Name = "tabForPreferences";
			this.tabForPreferences.Size = new System.Drawing.Size(331, 644);
			this.tabForPreferences.TabIndex = 0;
			this.tabForPreferences.Tag = "Preferences";
			this.tabForPreferences.Text = "General";
			this.tabForPreferences.Click += new System.EventHandler(this.tabPage1_Click);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.uninstallEnableSpinner);
			this.groupBox4.Controls.Add(this.uninstallButtonEnableCheckbox);
			this.groupBox4.Controls.Add(this.uninstallErrorTextField);
			this.groupBox4.Controls.Add(this.uninstallButton);
			this.groupBox4.Location = new System.Drawing.Point(6, 15);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(316, 76);
			this.groupBox4.TabIndex = 19;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Deactivate License";
			this.toolTip1.SetToolTip(this.groupBox4, "What you type here will get incorporated into every design file you create");
			// 
			// uninstallEnableSpinner
			// 
			this.uninstallEnableSpinner.Image = ((System.Drawing.Image)(resources.GetObject("uninstallEnableSpinner.Image")));
			this.uninstallEnableSpinner.Location = new System.Drawing.Point(64, 32);
			this.uninstallEnableSpinner.Name = "uninstallEnableSpinner";
			this.uninstallEnableSpinner.Size = new System.Drawing.Size(26, 32);
			this.uninstallEnableSpinner.TabIndex = 32;
			this.uninstallEnableSpinner.TabStop = false;
			this.uninstallEnableSpinner.Visible = false;
			// 
			// uninstallButtonEnableCheckbox
			// 
			this.uninstallButtonEnableCheckbox.Location = new System.Drawing.Point(8, 16);
			this.uninstallButtonEnableCheckbox.Name = "uninstallButtonEnableCheckbox";
			this.uninstallButtonEnableCheckbox.Size = new System.Drawing.Size(80, 16);
			this.uninstallButtonEnableCheckbox.TabIndex = 34;
			this.uninstallButtonEnableCheckbox.Text = "Enable";
			// 
			// uninstallErrorTextField
			// 
			this.uninstallErrorTextField.BackColor = System.Drawing.SystemColors.Control;
			this.uninstallErrorTextField.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.uninstallErrorTextField.Location = new System.Drawing.Point(8, 40);
			this.uninstallErrorTextField.Multiline = true;
			this.uninstallErrorTextField.Name = "uninstallErrorTextField";
			this.uninstallErrorTextField.ReadOnly = true;
			this.uninstallErrorTextField.Size = new System.Drawing.Size(298, 28);
			this.uninstallErrorTextField.TabIndex = 33;
			this.uninstallErrorTextField.TabStop = false;
			this.uninstallErrorTextField.Tag = "0";
			this.uninstallErrorTextField.Text = "error message go here";
			this.uninstallErrorTextField.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// uninstallButton
			// 
			this.uninstallButton.Enabled = false;
			this.uninstallButton.Location = new System.Drawing.Point(96, 16);
			this.uninstallButton.Name = "uninstallButton";
			this.uninstallButton.Size = new System.Drawing.Size(208, 21);
			this.uninstallButton.TabIndex = 12;
			this.uninstallButton.Text = "Deactivate License and Quit";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.saturationView);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this.listItemColorSaturationSlider);
			this.groupBox3.Location = new System.Drawing.Point(7, 324);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(316, 80);
			this.groupBox3.TabIndex = 17;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Table Colors";
			this.toolTip1.SetToolTip(this.groupBox3, "Alter the richness of row coloration in tables");
			// 
			// saturationView
			// 
			this.saturationView.Location = new System.Drawing.Point(41, 24);
			this.saturationView.Name = "saturationView";
			this.saturationView.Size = new System.Drawing.Size(228, 23);
			this.saturationView.TabIndex = 21;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(263, 40);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(40, 14);
			this.label3.TabIndex = 19;
			this.label3.Text = "dark";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(10, 40);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(44, 14);
			this.label5.TabIndex = 18;
			this.label5.Text = "light";
			// 
			// listItemColorSaturationSlider
			// 
			this.listItemColorSaturationSlider.AutoSize = false;
			this.listItemColorSaturationSlider.LargeChange = 100;
			this.listItemColorSaturationSlider.Location = new System.Drawing.Point(4, 56);
			this.listItemColorSaturationSlider.Maximum = 2500;
			this.listItemColorSaturationSlider.Name = "listItemColorSaturationSlider";
			this.listItemColorSaturationSlider.Size = new System.Drawing.Size(305, 17);
			this.listItemColorSaturationSlider.TabIndex = 16;
			this.listItemColorSaturationSlider.TickFrequency = 500;
			this.listItemColorSaturationSlider.Value = 1000;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.objectSnapTextField);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.objectSnapSliders);
			this.groupBox2.Controls.Add(this.objectSnapCheckbox);
			this.groupBox2.Controls.Add(this.objectSnapColorWell);
			this.groupBox2.Location = new System.Drawing.Point(7, 220);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(316, 96);
			this.groupBox2.TabIndex = 16;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Object Snap Color and Grabbing Power";
			this.toolTip1.SetToolTip(this.groupBox2, "Control the way Object Snapping works");
			// 
			// objectSnapTextField
			// 
			this.objectSnapTextField.AutoSize = false;
			this.objectSnapTextField.Location = new System.Drawing.Point(148, 26);
			this.objectSnapTextField.Name = "objectSnapTextField";
			this.objectSnapTextField.Size = new System.Drawing.Size(91, 21);
			this.objectSnapTextField.TabIndex = 21;
			this.objectSnapTextField.Text = "";
			this.objectSnapTextField.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.SystemColors.Control;
			this.label1.Location = new System.Drawing.Point(279, 55);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(24, 14);
			this.label1.TabIndex = 19;
			this.label1.Text = "20";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 56);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(16, 14);
			this.label2.TabIndex = 18;
			this.label2.Text = "5";
			// 
			// objectSnapSliders
			// 
			this.objectSnapSliders.AutoSize = false;
			this.objectSnapSliders.LargeChange = 1000;
			this.objectSnapSliders.Location = new System.Drawing.Point(5, 72);
			this.objectSnapSliders.Maximum = 20000;
			this.objectSnapSliders.Minimum = 5000;
			this.objectSnapSliders.Name = "objectSnapSliders";
			this.objectSnapSliders.Size = new System.Drawing.Size(305, 17);
			this.objectSnapSliders.SmallChange = 1000;
			this.objectSnapSliders.TabIndex = 16;
			this.objectSnapSliders.TickFrequency = 1000;
			this.objectSnapSliders.Value = 10000;
			// 
			// objectSnapCheckbox
			// 
			this.objectSnapCheckbox.Location = new System.Drawing.Point(28, 27);
			this.objectSnapCheckbox.Name = "objectSnapCheckbox";
			this.objectSnapCheckbox.Size = new System.Drawing.Size(124, 19);
			this.objectSnapCheckbox.TabIndex = 10;
			this.objectSnapCheckbox.Tag = "0";
			this.objectSnapCheckbox.Text = "Enable Object Snap";
			// 
			// objectSnapColorWell
			// 
			this.objectSnapColorWell.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.objectSnapColorWell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.objectSnapColorWell.Location = new System.Drawing.Point(248, 20);
			this.objectSnapColorWell.Name = "objectSnapColorWell";
			this.objectSnapColorWell.Size = new System.Drawing.Size(32, 32);
			this.objectSnapColorWell.TabIndex = 0;
			// 
			// windowSnapCheckbox
			// 
			this.windowSnapCheckbox.Location = new System.Drawing.Point(17, 189);
			this.windowSnapCheckbox.Name = "windowSnapCheckbox";
			this.windowSnapCheckbox.Size = new System.Drawing.Size(120, 24);
			this.windowSnapCheckbox.TabIndex = 7;
			this.windowSnapCheckbox.Text = "Window Snap";
			this.toolTip1.SetToolTip(this.windowSnapCheckbox, "When any one window gets close to another or to the edge of the viewable screen");
			this.windowSnapCheckbox.Visible = false;
			// 
			// autoTileWindowsCheckbox
			// 
			this.autoTileWindowsCheckbox.Location = new System.Drawing.Point(24, 577);
			this.autoTileWindowsCheckbox.Name = "autoTileWindowsCheckbox";
			this.autoTileWindowsCheckbox.Size = new System.Drawing.Size(120, 24);
			this.autoTileWindowsCheckbox.TabIndex = 6;
			this.autoTileWindowsCheckbox.Text = "Auto-Tile Windows";
			this.autoTileWindowsCheckbox.Visible = false;
			// 
			// autoHideCheckbox
			// 
			this.autoHideCheckbox.Location = new System.Drawing.Point(23, 550);
			this.autoHideCheckbox.Name = "autoHideCheckbox";
			this.autoHideCheckbox.Size = new System.Drawing.Size(208, 24);
			this.autoHideCheckbox.TabIndex = 4;
			this.autoHideCheckbox.Text = "Auto-Hide Inspector and Controls";
			this.autoHideCheckbox.Visible = false;
			// 
			// newDimensionsAreVisibleCheckbox
			// 
			this.newDimensionsAreVisibleCheckbox.Location = new System.Drawing.Point(17, 171);
			this.newDimensionsAreVisibleCheckbox.Name = "newDimensionsAreVisibleCheckbox";
			this.newDimensionsAreVisibleCheckbox.Size = new System.Drawing.Size(208, 24);
			this.newDimensionsAreVisibleCheckbox.TabIndex = 3;
			this.newDimensionsAreVisibleCheckbox.Text = "Visible Dimensions For New Objects";
			this.toolTip1.SetToolTip(this.newDimensionsAreVisibleCheckbox, "To request that newly created objects will have all there dimensions visible or i" +
				"nvisible");
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.ownerNameTextField);
			this.groupBox1.Location = new System.Drawing.Point(8, 97);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(316, 48);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Copyright Your Designs With Your Name";
			this.toolTip1.SetToolTip(this.groupBox1, "What you type here will get incorporated into every design file you create");
			this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
			// 
			// ownerNameTextField
			// 
			this.ownerNameTextField.Location = new System.Drawing.Point(8, 16);
			this.ownerNameTextField.Name = "ownerNameTextField";
			this.ownerNameTextField.Size = new System.Drawing.Size(299, 20);
			this.ownerNameTextField.TabIndex = 1;
			this.ownerNameTextField.Text = "";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.distanceToDimensionLineTextField);
			this.groupBox5.Controls.Add(this.label10);
			this.groupBox5.Controls.Add(this.distanceToDimensionLineSlider);
			this.groupBox5.Location = new System.Drawing.Point(7, 412);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(316, 72);
			this.groupBox5.TabIndex = 18;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Default Distance to Dimension Lines";
			this.toolTip1.SetToolTip(this.groupBox5, "Adjust where dimensions are drawn when new objects are created");
			// 
			// distanceToDimensionLineTextField
			// 
			this.distanceToDimensionLineTextField.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.distanceToDimensionLineTextField.Location = new System.Drawing.Point(112, 32);
			this.distanceToDimensionLineTextField.Name = "distanceToDimensionLineTextField";
			this.distanceToDimensionLineTextField.ReadOnly = true;
			this.distanceToDimensionLineTextField.Size = new System.Drawing.Size(34, 13);
			this.distanceToDimensionLineTextField.TabIndex = 66;
			this.distanceToDimensionLineTextField.Text = "";
			this.distanceToDimensionLineTextField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(152, 32);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(44, 14);
			this.label10.TabIndex = 21;
			this.label10.Text = "inches";
			// 
			// distanceToDimensionLineSlider
			// 
			this.distanceToDimensionLineSlider.AutoSize = false;
			this.distanceToDimensionLineSlider.LargeChange = 7200;
			this.distanceToDimensionLineSlider.Location = new System.Drawing.Point(5, 48);
			this.distanceToDimensionLineSlider.Maximum = 144000;
			this.distanceToDimensionLineSlider.Minimum = 36000;
			this.distanceToDimensionLineSlider.Name = "distanceToDimensionLineSlider";
			this.distanceToDimensionLineSlider.Size = new System.Drawing.Size(305, 17);
			this.distanceToDimensionLineSlider.TabIndex = 16;
			this.distanceToDimensionLineSlider.TickFrequency = 7200;
			this.distanceToDimensionLineSlider.Value = 50000;
			// 
			// tabForLicense
			// 
			this.tabForLicense.Controls.Add(this.groupBox11);
			this.tabForLicense.Controls.Add(this.groupBox10);
			this.tabForLicense.Controls.Add(this.registrationCodeBox);
			this.tabForLicense.Controls.Add(this.okayToContactServerCheckbox);
			this.tabForLicense.Controls.Add(this.groupBox8);
			this.tabForLicense.Location = new System.Drawing.Point(4, 22);
			this.tabForLicense.Name = "tabForLicense";
			this.tabForLicense.Size = new System.Drawing.Size(331, 644);
			this.tabForLicense.TabIndex = 1;
			this.tabForLicense.Tag = "Registration";
			this.tabForLicense.Text = "Registration";
			this.tabForLicense.Click += new System.EventHandler(this.tabForLicense_Click);
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.meansOfContactLabel);
			this.groupBox11.Controls.Add(this.zipLabel);
			this.groupBox11.Controls.Add(this.countryLabel);
			this.groupBox11.Controls.Add(this.stateLabel);
			this.groupBox11.Controls.Add(this.cityLabel);
			this.groupBox11.Controls.Add(this.addressTwoLabel);
			this.groupBox11.Controls.Add(this.addressOneLabel);
			this.groupBox11.Controls.Add(this.phoneLabel);
			this.groupBox11.Controls.Add(this.lastNameLabel);
			this.groupBox11.Controls.Add(this.firstNameLabel);
			this.groupBox11.Controls.Add(this.meansOfContactPopUpButton);
			this.groupBox11.Controls.Add(this.countryPopUpButton);
			this.groupBox11.Controls.Add(this.phoneTextField);
			this.groupBox11.Controls.Add(this.zipTextField);
			this.groupBox11.Controls.Add(this.stateTextField);
			this.groupBox11.Controls.Add(this.addressTwoTextField);
			this.groupBox11.Controls.Add(this.cityTextField);
			this.groupBox11.Controls.Add(this.firstNameTextField);
			this.groupBox11.Controls.Add(this.addressOneTextField);
			this.groupBox11.Controls.Add(this.lastNameTextField);
			this.groupBox11.Location = new System.Drawing.Point(8, 368);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(316, 273);
			this.groupBox11.TabIndex = 34;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "Contact Information (optional)";
			// 
			// meansOfContactLabel
			// 
			this.meansOfContactLabel.AutoSize = false;
			this.meansOfContactLabel.BackColor = System.Drawing.SystemColors.Control;
			this.meansOfContactLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.meansOfContactLabel.Location = new System.Drawing.Point(11, 243);
			this.meansOfContactLabel.Multiline = true;
			this.meansOfContactLabel.Name = "meansOfContactLabel";
			this.meansOfContactLabel.Size = new System.Drawing.Size(78, 21);
			this.meansOfContactLabel.TabIndex = 69;
			this.meansOfContactLabel.TabStop = false;
			this.meansOfContactLabel.Text = "Contact me by:";
			// 
			// zipLabel
			// 
			this.zipLabel.AutoSize = false;
			this.zipLabel.BackColor = System.Drawing.SystemColors.Control;
			this.zipLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.zipLabel.Location = new System.Drawing.Point(11, 219);
			this.zipLabel.Name = "zipLabel";
			this.zipLabel.Size = new System.Drawing.Size(78, 21);
			this.zipLabel.TabIndex = 68;
			this.zipLabel.TabStop = false;
			this.zipLabel.Text = "Zip/ Postal:";
			// 
			// countryLabel
			// 
			this.countryLabel.AutoSize = false;
			this.countryLabel.BackColor = System.Drawing.SystemColors.Control;
			this.countryLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.countryLabel.Location = new System.Drawing.Point(11, 195);
			this.countryLabel.Name = "countryLabel";
			this.countryLabel.Size = new System.Drawing.Size(78, 21);
			this.countryLabel.TabIndex = 67;
			this.countryLabel.TabStop = false;
			this.countryLabel.Text = "Country:";
			// 
			// stateLabel
			// 
			this.stateLabel.AutoSize = false;
			this.stateLabel.BackColor = System.Drawing.SystemColors.Control;
			this.stateLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.stateLabel.Location = new System.Drawing.Point(6, 168);
			this.stateLabel.Multiline = true;
			this.stateLabel.Name = "stateLabel";
			this.stateLabel.Size = new System.Drawing.Size(78, 21);
			this.stateLabel.TabIndex = 66;
			this.stateLabel.TabStop = false;
			this.stateLabel.Text = "State/ Province:";
			// 
			// cityLabel
			// 
			this.cityLabel.AutoSize = false;
			this.cityLabel.BackColor = System.Drawing.SystemColors.Control;
			this.cityLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cityLabel.Location = new System.Drawing.Point(11, 145);
			this.cityLabel.Name = "cityLabel";
			this.cityLabel.Size = new System.Drawing.Size(78, 21);
			this.cityLabel.TabIndex = 65;
			this.cityLabel.TabStop = false;
			this.cityLabel.Text = "City:";
			// 
			// addressTwoLabel
			// 
			this.addressTwoLabel.AutoSize = false;
			this.addressTwoLabel.BackColor = System.Drawing.SystemColors.Control;
			this.addressTwoLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.addressTwoLabel.Location = new System.Drawing.Point(11, 123);
			this.addressTwoLabel.Name = "addressTwoLabel";
			this.addressTwoLabel.Size = new System.Drawing.Size(78, 21);
			this.addressTwoLabel.TabIndex = 64;
			this.addressTwoLabel.TabStop = false;
			this.addressTwoLabel.Text = "2nd Address:";
			// 
			// addressOneLabel
			// 
			this.addressOneLabel.AutoSize = false;
			this.addressOneLabel.BackColor = System.Drawing.SystemColors.Control;
			this.addressOneLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.addressOneLabel.Location = new System.Drawing.Point(11, 101);
			this.addressOneLabel.Name = "addressOneLabel";
			this.addressOneLabel.Size = new System.Drawing.Size(78, 21);
			this.addressOneLabel.TabIndex = 63;
			this.addressOneLabel.TabStop = false;
			this.addressOneLabel.Text = "Address:";
			// 
			// phoneLabel
			// 
			this.phoneLabel.AutoSize = false;
			this.phoneLabel.BackColor = System.Drawing.SystemColors.Control;
			this.phoneLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.phoneLabel.Location = new System.Drawing.Point(11, 76);
			this.phoneLabel.Name = "phoneLabel";
			this.phoneLabel.Size = new System.Drawing.Size(78, 21);
			this.phoneLabel.TabIndex = 62;
			this.phoneLabel.TabStop = false;
			this.phoneLabel.Text = "Phone:";
			// 
			// lastNameLabel
			// 
			this.lastNameLabel.AutoSize = false;
			this.lastNameLabel.BackColor = System.Drawing.SystemColors.Control;
			this.lastNameLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lastNameLabel.Location = new System.Drawing.Point(11, 53);
			this.lastNameLabel.Name = "lastNameLabel";
			this.lastNameLabel.Size = new System.Drawing.Size(78, 21);
			this.lastNameLabel.TabIndex = 61;
			this.lastNameLabel.TabStop = false;
			this.lastNameLabel.Text = "Last Name:";
			// 
			// firstNameLabel
			// 
			this.firstNameLabel.AutoSize = false;
			this.firstNameLabel.BackColor = System.Drawing.SystemColors.Control;
			this.firstNameLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.firstNameLabel.Location = new System.Drawing.Point(11, 26);
			this.firstNameLabel.Name = "firstNameLabel";
			this.firstNameLabel.Size = new System.Drawing.Size(78, 21);
			this.firstNameLabel.TabIndex = 60;
			this.firstNameLabel.TabStop = false;
			this.firstNameLabel.Text = "First Name:";
			// 
			// meansOfContactPopUpButton
			// 
			this.meansOfContactPopUpButton.Location = new System.Drawing.Point(97, 237);
			this.meansOfContactPopUpButton.Name = "meansOfContactPopUpButton";
			this.meansOfContactPopUpButton.Size = new System.Drawing.Size(210, 21);
			this.meansOfContactPopUpButton.TabIndex = 59;
			this.meansOfContactPopUpButton.TabStop = false;
			this.meansOfContactPopUpButton.Tag = "77";
			// 
			// countryPopUpButton
			// 
			this.countryPopUpButton.Location = new System.Drawing.Point(97, 189);
			this.countryPopUpButton.MaxDropDownItems = 40;
			this.countryPopUpButton.Name = "countryPopUpButton";
			this.countryPopUpButton.Size = new System.Drawing.Size(210, 21);
			this.countryPopUpButton.TabIndex = 58;
			this.countryPopUpButton.TabStop = false;
			this.countryPopUpButton.Tag = "67";
			// 
			// phoneTextField
			// 
			this.phoneTextField.AutoSize = false;
			this.phoneTextField.Location = new System.Drawing.Point(97, 69);
			this.phoneTextField.Name = "phoneTextField";
			this.phoneTextField.Size = new System.Drawing.Size(210, 21);
			this.phoneTextField.TabIndex = 8;
			this.phoneTextField.Tag = "116";
			this.phoneTextField.Text = "";
			// 
			// zipTextField
			// 
			this.zipTextField.AutoSize = false;
			this.zipTextField.Location = new System.Drawing.Point(97, 213);
			this.zipTextField.Name = "zipTextField";
			this.zipTextField.Size = new System.Drawing.Size(210, 21);
			this.zipTextField.TabIndex = 12;
			this.zipTextField.Tag = "122";
			this.zipTextField.Text = "";
			// 
			// stateTextField
			// 
			this.stateTextField.AutoSize = false;
			this.stateTextField.Location = new System.Drawing.Point(97, 165);
			this.stateTextField.Name = "stateTextField";
			this.stateTextField.Size = new System.Drawing.Size(210, 21);
			this.stateTextField.TabIndex = 11;
			this.stateTextField.Tag = "115";
			this.stateTextField.Text = "";
			// 
			// addressTwoTextField
			// 
			this.addressTwoTextField.AutoSize = false;
			this.addressTwoTextField.Location = new System.Drawing.Point(97, 117);
			this.addressTwoTextField.Name = "addressTwoTextField";
			this.addressTwoTextField.Size = new System.Drawing.Size(210, 21);
			this.addressTwoTextField.TabIndex = 9;
			this.addressTwoTextField.Tag = "50";
			this.addressTwoTextField.Text = "";
			// 
			// cityTextField
			// 
			this.cityTextField.AutoSize = false;
			this.cityTextField.Location = new System.Drawing.Point(97, 141);
			this.cityTextField.Name = "cityTextField";
			this.cityTextField.Size = new System.Drawing.Size(210, 21);
			this.cityTextField.TabIndex = 10;
			this.cityTextField.Tag = "99";
			this.cityTextField.Text = "";
			// 
			// firstNameTextField
			// 
			this.firstNameTextField.AutoSize = false;
			this.firstNameTextField.Location = new System.Drawing.Point(97, 21);
			this.firstNameTextField.Name = "firstNameTextField";
			this.firstNameTextField.Size = new System.Drawing.Size(210, 21);
			this.firstNameTextField.TabIndex = 6;
			this.firstNameTextField.Tag = "102";
			this.firstNameTextField.Text = "";
			// 
			// addressOneTextField
			// 
			this.addressOneTextField.AutoSize = false;
			this.addressOneTextField.Location = new System.Drawing.Point(97, 93);
			this.addressOneTextField.Name = "addressOneTextField";
			this.addressOneTextField.Size = new System.Drawing.Size(210, 21);
			this.addressOneTextField.TabIndex = 41;
			this.addressOneTextField.Tag = "49";
			this.addressOneTextField.Text = "";
			// 
			// lastNameTextField
			// 
			this.lastNameTextField.AutoSize = false;
			this.lastNameTextField.Location = new System.Drawing.Point(97, 45);
			this.lastNameTextField.Name = "lastNameTextField";
			this.lastNameTextField.Size = new System.Drawing.Size(210, 21);
			this.lastNameTextField.TabIndex = 7;
			this.lastNameTextField.Tag = "108";
			this.lastNameTextField.Text = "";
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.secretAnswerLabel);
			this.groupBox10.Controls.Add(this.secretQuestionLabel);
			this.groupBox10.Controls.Add(this.passwordLabel);
			this.groupBox10.Controls.Add(this.emailLabel);
			this.groupBox10.Controls.Add(this.emailTextField);
			this.groupBox10.Controls.Add(this.secretAnswerTextField);
			this.groupBox10.Controls.Add(this.passwordTextField);
			this.groupBox10.Controls.Add(this.alterSecurityInformationButton);
			this.groupBox10.Controls.Add(this.secretQuestionPopUpButton);
			this.groupBox10.Location = new System.Drawing.Point(8, 216);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(316, 154);
			this.groupBox10.TabIndex = 33;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Security (required)";
			this.groupBox10.Enter += new System.EventHandler(this.groupBox10_Enter);
			// 
			// secretAnswerLabel
			// 
			this.secretAnswerLabel.AutoSize = false;
			this.secretAnswerLabel.BackColor = System.Drawing.SystemColors.Control;
			this.secretAnswerLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.secretAnswerLabel.Location = new System.Drawing.Point(10, 124);
			this.secretAnswerLabel.Name = "secretAnswerLabel";
			this.secretAnswerLabel.Size = new System.Drawing.Size(78, 15);
			this.secretAnswerLabel.TabIndex = 48;
			this.secretAnswerLabel.TabStop = false;
			this.secretAnswerLabel.Text = "Secret Answer:";
			// 
			// secretQuestionLabel
			// 
			this.secretQuestionLabel.AutoSize = false;
			this.secretQuestionLabel.BackColor = System.Drawing.SystemColors.Control;
			this.secretQuestionLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.secretQuestionLabel.Location = new System.Drawing.Point(10, 99);
			this.secretQuestionLabel.Name = "secretQuestionLabel";
			this.secretQuestionLabel.Size = new System.Drawing.Size(78, 15);
			this.secretQuestionLabel.TabIndex = 47;
			this.secretQuestionLabel.TabStop = false;
			this.secretQuestionLabel.Text = "Secret Question:";
			// 
			// passwordLabel
			// 
			this.passwordLabel.AutoSize = false;
			this.passwordLabel.BackColor = System.Drawing.SystemColors.Control;
			this.passwordLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.passwordLabel.Location = new System.Drawing.Point(10, 78);
			this.passwordLabel.Name = "passwordLabel";
			this.passwordLabel.Size = new System.Drawing.Size(78, 15);
			this.passwordLabel.TabIndex = 46;
			this.passwordLabel.TabStop = false;
			this.passwordLabel.Text = "Password:";
			// 
			// emailLabel
			// 
			this.emailLabel.AutoSize = false;
			this.emailLabel.BackColor = System.Drawing.SystemColors.Control;
			this.emailLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.emailLabel.Location = new System.Drawing.Point(10, 54);
			this.emailLabel.Name = "emailLabel";
			this.emailLabel.Size = new System.Drawing.Size(78, 15);
			this.emailLabel.TabIndex = 45;
			this.emailLabel.TabStop = false;
			this.emailLabel.Text = "Email Address:";
			// 
			// emailTextField
			// 
			this.emailTextField.AutoSize = false;
			this.emailTextField.Location = new System.Drawing.Point(97, 51);
			this.emailTextField.Name = "emailTextField";
			this.emailTextField.Size = new System.Drawing.Size(210, 21);
			this.emailTextField.TabIndex = 3;
			this.emailTextField.Tag = "69";
			this.emailTextField.Text = "";
			// 
			// secretAnswerTextField
			// 
			this.secretAnswerTextField.AutoSize = false;
			this.secretAnswerTextField.Location = new System.Drawing.Point(97, 120);
			this.secretAnswerTextField.Name = "secretAnswerTextField";
			this.secretAnswerTextField.Size = new System.Drawing.Size(210, 21);
			this.secretAnswerTextField.TabIndex = 5;
			this.secretAnswerTextField.Tag = "65";
			this.secretAnswerTextField.Text = "";
			// 
			// passwordTextField
			// 
			this.passwordTextField.AutoSize = false;
			this.passwordTextField.Location = new System.Drawing.Point(97, 72);
			this.passwordTextField.Name = "passwordTextField";
			this.passwordTextField.PasswordChar = '*';
			this.passwordTextField.Size = new System.Drawing.Size(210, 21);
			this.passwordTextField.TabIndex = 4;
			this.passwordTextField.Tag = "80";
			this.passwordTextField.Text = "";
			// 
			// alterSecurityInformationButton
			// 
			this.alterSecurityInformationButton.Location = new System.Drawing.Point(8, 17);
			this.alterSecurityInformationButton.Name = "alterSecurityInformationButton";
			this.alterSecurityInformationButton.Size = new System.Drawing.Size(299, 21);
			this.alterSecurityInformationButton.TabIndex = 29;
			this.alterSecurityInformationButton.TabStop = false;
			this.alterSecurityInformationButton.Tag = "0";
			this.alterSecurityInformationButton.Text = "Alter my security information";
			// 
			// secretQuestionPopUpButton
			// 
			this.secretQuestionPopUpButton.Location = new System.Drawing.Point(97, 93);
			this.secretQuestionPopUpButton.Name = "secretQuestionPopUpButton";
			this.secretQuestionPopUpButton.Size = new System.Drawing.Size(210, 21);
			this.secretQuestionPopUpButton.TabIndex = 42;
			this.secretQuestionPopUpButton.TabStop = false;
			this.secretQuestionPopUpButton.Tag = "81";
			this.secretQuestionPopUpButton.Text = "Needs to contact CyvoVio server...";
			// 
			// registrationCodeBox
			// 
			this.registrationCodeBox.Controls.Add(this.computerNameLabel);
			this.registrationCodeBox.Controls.Add(this.distributionCodeTextField);
			this.registrationCodeBox.Controls.Add(this.computerNameTextField);
			this.registrationCodeBox.Controls.Add(this.registrationCodeTextField);
			this.registrationCodeBox.Location = new System.Drawing.Point(8, 112);
			this.registrationCodeBox.Name = "registrationCodeBox";
			this.registrationCodeBox.Size = new System.Drawing.Size(316, 98);
			this.registrationCodeBox.TabIndex = 32;
			this.registrationCodeBox.TabStop = false;
			this.registrationCodeBox.Text = "License Activation";
			this.registrationCodeBox.Enter += new System.EventHandler(this.groupBox9_Enter);
			// 
			// computerNameLabel
			// 
			this.computerNameLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.computerNameLabel.Location = new System.Drawing.Point(13, 70);
			this.computerNameLabel.Name = "computerNameLabel";
			this.computerNameLabel.ReadOnly = true;
			this.computerNameLabel.Size = new System.Drawing.Size(83, 13);
			this.computerNameLabel.TabIndex = 64;
			this.computerNameLabel.TabStop = false;
			this.computerNameLabel.Text = "Computer Name";
			// 
			// distributionCodeTextField
			// 
			this.distributionCodeTextField.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.distributionCodeTextField.Location = new System.Drawing.Point(8, 42);
			this.distributionCodeTextField.Name = "distributionCodeTextField";
			this.distributionCodeTextField.ReadOnly = true;
			this.distributionCodeTextField.Size = new System.Drawing.Size(299, 13);
			this.distributionCodeTextField.TabIndex = 34;
			this.distributionCodeTextField.TabStop = false;
			this.distributionCodeTextField.Text = "distribution code";
			// 
			// computerNameTextField
			// 
			this.computerNameTextField.AutoSize = false;
			this.computerNameTextField.Location = new System.Drawing.Point(96, 64);
			this.computerNameTextField.Name = "computerNameTextField";
			this.computerNameTextField.Size = new System.Drawing.Size(210, 21);
			this.computerNameTextField.TabIndex = 33;
			this.computerNameTextField.TabStop = false;
			this.computerNameTextField.Tag = "72";
			this.computerNameTextField.Text = "";
			// 
			// registrationCodeTextField
			// 
			this.registrationCodeTextField.AutoSize = false;
			this.registrationCodeTextField.Location = new System.Drawing.Point(8, 16);
			this.registrationCodeTextField.Name = "registrationCodeTextField";
			this.registrationCodeTextField.Size = new System.Drawing.Size(299, 21);
			this.registrationCodeTextField.TabIndex = 2;
			this.registrationCodeTextField.Tag = "82";
			this.registrationCodeTextField.Text = "";
			// 
			// okayToContactServerCheckbox
			// 
			this.okayToContactServerCheckbox.Checked = true;
			this.okayToContactServerCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.okayToContactServerCheckbox.Location = new System.Drawing.Point(8, 91);
			this.okayToContactServerCheckbox.Name = "okayToContactServerCheckbox";
			this.okayToContactServerCheckbox.Size = new System.Drawing.Size(311, 19);
			this.okayToContactServerCheckbox.TabIndex = 31;
			this.okayToContactServerCheckbox.TabStop = false;
			this.okayToContactServerCheckbox.Tag = "0";
			this.okayToContactServerCheckbox.Text = "Allow Contact with CyvoVio Server";
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.busySignalIndicator);
			this.groupBox8.Controls.Add(this.noticeTextField);
			this.groupBox8.Controls.Add(this.submitButton);
			this.groupBox8.Location = new System.Drawing.Point(8, 7);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(316, 78);
			this.groupBox8.TabIndex = 30;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = " Registration Status";
			// 
			// busySignalIndicator
			// 
			this.busySignalIndicator.Image = ((System.Drawing.Image)(resources.GetObject("busySignalIndicator.Image")));
			this.busySignalIndicator.Location = new System.Drawing.Point(280, 8);
			this.busySignalIndicator.Name = "busySignalIndicator";
			this.busySignalIndicator.Size = new System.Drawing.Size(26, 32);
			this.busySignalIndicator.TabIndex = 31;
			this.busySignalIndicator.TabStop = false;
			this.busySignalIndicator.Visible = false;
			// 
			// noticeTextField
			// 
			this.noticeTextField.BackColor = System.Drawing.SystemColors.Control;
			this.noticeTextField.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.noticeTextField.Location = new System.Drawing.Point(8, 40);
			this.noticeTextField.Multiline = true;
			this.noticeTextField.Name = "noticeTextField";
			this.noticeTextField.ReadOnly = true;
			this.noticeTextField.Size = new System.Drawing.Size(298, 28);
			this.noticeTextField.TabIndex = 30;
			this.noticeTextField.TabStop = false;
			this.noticeTextField.Tag = "0";
			this.noticeTextField.Text = "To enter information into this panel click the button above";
			this.noticeTextField.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// submitButton
			// 
			this.submitButton.Location = new System.Drawing.Point(8, 16);
			this.submitButton.Name = "submitButton";
			this.submitButton.Size = new System.Drawing.Size(264, 21);
			this.submitButton.TabIndex = 1;
			this.submitButton.TabStop = false;
			this.submitButton.Tag = "66";
			this.submitButton.Text = "Register or Sign-in";
			// 
			// tabForStationery
			// 
			this.tabForStationery.Controls.Add(this.outlineView);
			this.tabForStationery.Controls.Add(this.groupBox7);
			this.tabForStationery.Controls.Add(this.groupBox6);
			this.tabForStationery.Controls.Add(this.refreshButton);
			this.tabForStationery.Controls.Add(this.groupBox15);
			this.tabForStationery.Location = new System.Drawing.Point(4, 22);
			this.tabForStationery.Name = "tabForStationery";
			this.tabForStationery.Size = new System.Drawing.Size(331, 644);
			this.tabForStationery.TabIndex = 2;
			this.tabForStationery.Tag = "Templates";
			this.tabForStationery.Text = "Templates";
			// 
			// outlineView
			// 
			this.outlineView.BackgroundColor = System.Drawing.SystemColors.Control;
			this.outlineView.CaptionVisible = false;
			this.outlineView.DataMember = "";
			this.outlineView.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.outlineView.Location = new System.Drawing.Point(8, 270);
			this.outlineView.Name = "outlineView";
			this.outlineView.Size = new System.Drawing.Size(316, 368);
			this.outlineView.TabIndex = 30;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.applyToFileButton);
			this.groupBox7.Controls.Add(this.applierExplanationTextField);
			this.groupBox7.Controls.Add(this.enableApplierCheckbox);
			this.groupBox7.Location = new System.Drawing.Point(8, 184);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(316, 80);
			this.groupBox7.TabIndex = 29;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = " Apply Template to Document";
			// 
			// applyToFileButton
			// 
			this.applyToFileButton.Enabled = false;
			this.applyToFileButton.Location = new System.Drawing.Point(71, 14);
			this.applyToFileButton.Name = "applyToFileButton";
			this.applyToFileButton.Size = new System.Drawing.Size(238, 21);
			this.applyToFileButton.TabIndex = 37;
			this.applyToFileButton.Text = "Apply To Document";
			// 
			// applierExplanationTextField
			// 
			this.applierExplanationTextField.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.applierExplanationTextField.Location = new System.Drawing.Point(10, 48);
			this.applierExplanationTextField.Name = "applierExplanationTextField";
			this.applierExplanationTextField.ReadOnly = true;
			this.applierExplanationTextField.Size = new System.Drawing.Size(293, 13);
			this.applierExplanationTextField.TabIndex = 36;
			this.applierExplanationTextField.Text = "applierExplanationTextField";
			// 
			// enableApplierCheckbox
			// 
			this.enableApplierCheckbox.Location = new System.Drawing.Point(11, 16);
			this.enableApplierCheckbox.Name = "enableApplierCheckbox";
			this.enableApplierCheckbox.Size = new System.Drawing.Size(61, 17);
			this.enableApplierCheckbox.TabIndex = 11;
			this.enableApplierCheckbox.Text = "Enable";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.alwaysShowNewDocumentDialogCheckbox);
			this.groupBox6.Controls.Add(this.opensLastSavedFileOnRelaunchButton);
			this.groupBox6.Location = new System.Drawing.Point(8, 112);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(316, 64);
			this.groupBox6.TabIndex = 28;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Starting Up and Creating Files";
			// 
			// alwaysShowNewDocumentDialogCheckbox
			// 
			this.alwaysShowNewDocumentDialogCheckbox.Checked = true;
			this.alwaysShowNewDocumentDialogCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.alwaysShowNewDocumentDialogCheckbox.Location = new System.Drawing.Point(11, 40);
			this.alwaysShowNewDocumentDialogCheckbox.Name = "alwaysShowNewDocumentDialogCheckbox";
			this.alwaysShowNewDocumentDialogCheckbox.Size = new System.Drawing.Size(299, 16);
			this.alwaysShowNewDocumentDialogCheckbox.TabIndex = 13;
			this.alwaysShowNewDocumentDialogCheckbox.Text = "Enable Create New Design Dialog";
			// 
			// opensLastSavedFileOnRelaunchButton
			// 
			this.opensLastSavedFileOnRelaunchButton.Location = new System.Drawing.Point(11, 16);
			this.opensLastSavedFileOnRelaunchButton.Name = "opensLastSavedFileOnRelaunchButton";
			this.opensLastSavedFileOnRelaunchButton.Size = new System.Drawing.Size(299, 17);
			this.opensLastSavedFileOnRelaunchButton.TabIndex = 11;
			this.opensLastSavedFileOnRelaunchButton.Text = "Open Last-Saved File on Relaunch";
			// 
			// refreshButton
			// 
			this.refreshButton.Location = new System.Drawing.Point(8, 16);
			this.refreshButton.Name = "refreshButton";
			this.refreshButton.Size = new System.Drawing.Size(316, 21);
			this.refreshButton.TabIndex = 27;
			this.refreshButton.Text = "Refresh List From Disc";
			// 
			// groupBox15
			// 
			this.groupBox15.Controls.Add(this.enableStationeryFactoryResetCheckbox);
			this.groupBox15.Controls.Add(this.stationeryFactoryClearButton);
			this.groupBox15.Controls.Add(this.stationeryFactoryResetButton);
			this.groupBox15.Location = new System.Drawing.Point(8, 48);
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Size = new System.Drawing.Size(316, 54);
			this.groupBox15.TabIndex = 16;
			this.groupBox15.TabStop = false;
			this.groupBox15.Text = "Reinstall Template Files";
			// 
			// enableStationeryFactoryResetCheckbox
			// 
			this.enableStationeryFactoryResetCheckbox.Location = new System.Drawing.Point(8, 24);
			this.enableStationeryFactoryResetCheckbox.Name = "enableStationeryFactoryResetCheckbox";
			this.enableStationeryFactoryResetCheckbox.Size = new System.Drawing.Size(61, 24);
			this.enableStationeryFactoryResetCheckbox.TabIndex = 29;
			this.enableStationeryFactoryResetCheckbox.Text = "Enable";
			// 
			// stationeryFactoryClearButton
			// 
			this.stationeryFactoryClearButton.Enabled = false;
			this.stationeryFactoryClearButton.Location = new System.Drawing.Point(196, 24);
			this.stationeryFactoryClearButton.Name = "stationeryFactoryClearButton";
			this.stationeryFactoryClearButton.Size = new System.Drawing.Size(110, 21);
			this.stationeryFactoryClearButton.TabIndex = 28;
			this.stationeryFactoryClearButton.Text = "Start over";
			// 
			// stationeryFactoryResetButton
			// 
			this.stationeryFactoryResetButton.Enabled = false;
			this.stationeryFactoryResetButton.Location = new System.Drawing.Point(78, 24);
			this.stationeryFactoryResetButton.Name = "stationeryFactoryResetButton";
			this.stationeryFactoryResetButton.Size = new System.Drawing.Size(110, 21);
			this.stationeryFactoryResetButton.TabIndex = 27;
			this.stationeryFactoryResetButton.Text = "Reinstall ";
			// 
			// distanceToDimensionLineNumericUpDown
			// 
			this.distanceToDimensionLineNumericUpDown.Location = new System.Drawing.Point(160, 32);
			this.distanceToDimensionLineNumericUpDown.Name = "distanceToDimensionLineNumericUpDown";
			this.distanceToDimensionLineNumericUpDown.TabIndex = 22;
			// 
			// PreferencesForm
			// 
			this.AutoScale = false;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(344, 674);
			this.Controls.Add(this.tabPreferences);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "PreferencesForm";
			this.Text = "Preferences";
			this.Load += new System.EventHandler(this.PreferencesForm_Load);
			this.tabPreferences.ResumeLayout(false);
			this.tabForPreferences.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.listItemColorSaturationSlider)).EndInit();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.objectSnapSliders)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.distanceToDimensionLineSlider)).EndInit();
			this.tabForLicense.ResumeLayout(false);
			this.groupBox11.ResumeLayout(false);
			this.groupBox10.ResumeLayout(false);
			this.registrationCodeBox.ResumeLayout(false);
			this.groupBox8.ResumeLayout(false);
			this.tabForStationery.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.outlineView)).EndInit();
			this.groupBox7.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox15.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.distanceToDimensionLineNumericUpDown)).EndInit();
			this.ResumeLayout(false);

		}

		//-- End of Form Designer SubProcedure --
		//-----------------------------


		public FormInfo formInfo
		{
			get
			{
				// A new FormInfo is built on every read, so changes a caller makes to the returned
				// object are not kept by the form.
				FormInfo info = new FormInfo();
				info.IsAlwaysAlive = true;
				return info;
			}
		}


		/// <summary>
		/// ShowDialog blocks until the form closes and returns its DialogResult; a Close through
		/// INibCode.ShutDown ends that wait.
		/// </summary>
		public DialogResult DisplayModal()
		{
			return this.ShowDialog();
		}

		/// <summary>
		/// Empty, but InitializeComponent subscribes it, so deleting it means deleting that
		/// subscription too; the same holds for the other empty handlers below.
		/// </summary>
		private void tabPage1_Click(object sender, System.EventArgs e)
		{
		
		}

		private void groupBox1_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void PreferencesForm_Load(object sender, System.EventArgs e)
		{
		
		}


		/// <summary>
		/// Being an explicit interface implementation, this is reachable only through an INibCode
		/// reference, not on a PreferencesForm variable.
		/// </summary>
		void INibCode.ShutDown()
		{
			this.Close();
		}

		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void tabForLicense_Click(object sender, System.EventArgs e)
		{
		
		}

		private void groupBox9_Enter(object sender, System.EventArgs e)
		{
		
		}


		/// <summary>
		/// Callers get null here and must treat it as "no menu" rather than use it.
		/// </summary>
		public MainMenu GetMainMenu()
		{
			return null;
		}

		private void groupBox10_Enter(object sender, System.EventArgs e)
		{
		
		}


		/// <summary>
		/// A fresh ArrayList is built on each call and always holds exactly six entries in a fixed
		/// order; any field still unset goes in as a null entry.
		/// </summary>
		public ArrayList GetAllFreezeDriedObjects()
		{
			ArrayList returnObjs = new ArrayList();
			returnObjs.Add(this._stationeryManager);
			returnObjs.Add(this._snapManager);
			returnObjs.Add(this._registrationController);
			returnObjs.Add(this._licensesManager);
			returnObjs.Add(this._clientManager);
			returnObjs.Add(this._preferencesController);
			return returnObjs;
		}
	}
}
