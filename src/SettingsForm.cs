/*
 * Runs a settings dialog with two tab pages, one for measurement units and one for grid and
 * numerical resolution. It hands those controls, along with many controls taken from the shared
 * main form, to a DesignerBannersController. The constructor only builds the WinForms layout.
 * initialize must then be called with the controller: it wraps each control in an NS-style object
 * and binds it to an action method on the controller, and it does this only while the controller's
 * controlView is still null. The controller is the shared state: SettingsForm_Closing hides its
 * grid and units palettes, and GetAllFreezeDriedObjects gives it to the saving mechanism. display
 * and DisplayModal show the form modally, while a modeless close only hides it.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using NextStep;
using NextStep.Controls;
using NextStep.Definitions;

namespace TelnoNo.UI
{
	/// <summary>
	/// A form that acts as both an INibCode and an INibCodeSheet. Its panels and controls hold no
	/// settings logic of their own; the controller filled in by initialize receives every user
	/// action through the bound action methods.
	/// </summary>
	public class SettingsForm : System.Windows.Forms.Form, NextStep.Definitions.INibCode, NextStep.Definitions.INibCodeSheet
	{
		const int iGridPaletteIndex = 0;
		const int iUnitsPaletteIndex = 1;
		/// <summary>
		/// Set by initialize when its argument is a DesignerBannersController. It receives every
		/// wrapped control and palette built below, is the only object GetAllFreezeDriedObjects
		/// returns, and is dereferenced by SettingsForm_Closing. It must therefore be set before
		/// the form closes.
		/// </summary>
		public TelnoNo.DataModel.DesignerBannersController _bannerController;
		/// <summary>
		/// Taken from ClassFactory.sharedMainForm() on every initialize call, even when no
		/// controller is wired. Its toolbar controls, sliders and panels are wrapped alongside this
		/// form's own controls.
		/// </summary>
		protected MainForm _mainForm;
		public System.Windows.Forms.TabControl BannersTab;
		public System.Windows.Forms.TabPage UnitsPage;
		public System.Windows.Forms.TextBox calculatorLabelTextField;
		/// <summary>
		/// Wrapped as an NSStepper in initialize with a range of 0 to 10 and a step of 1. Its
		/// starting value of 3 agrees with the "3" shown in decimalDigitsTextField.
		/// </summary>
		public NextStep.Controls.UpDown decimalDigitsStepper;
		public System.Windows.Forms.TextBox decimalDigitsTextField;
		public System.Windows.Forms.CheckBox lockUnitsCheckbox;
		public System.Windows.Forms.Label label47;
		public System.Windows.Forms.Label label48;
		public System.Windows.Forms.Label label49;
		/// <summary>
		/// Runs from 0 to 1000 and starts at 500. initialize gives its wrapper a ValueMultiplier of
		/// 1000.
		/// </summary>
		public System.Windows.Forms.TrackBar superZoomSlider;
		public System.Windows.Forms.CheckBox linkedUnitsButton;
		public System.Windows.Forms.CheckBox usesDecimalsCheckbox;
		public System.Windows.Forms.CheckBox showsLargerUnitsCheckbox;
		public System.Windows.Forms.ComboBox calculatorMeasurementCmbBx;
		public System.Windows.Forms.TextBox calculatorMeasurementUnitsTextField;
		public System.Windows.Forms.CheckBox OtherUnitsChkBx;
		public System.Windows.Forms.CheckBox MetricUnitsChkBx;
		public System.Windows.Forms.CheckBox AmericanUnitsChkBx;
		public System.Windows.Forms.ComboBox rulerMeasurementUnitsCmbBx;
		public System.Windows.Forms.TabPage GridPage;
		public System.Windows.Forms.TextBox fineGridLabelTextField;
		public System.Windows.Forms.TextBox coarseGridLabelTextField;
		/// <summary>
		/// Runs from 5 to 250 in steps of 5, and its wrapper gets a ValueMultiplier of 10. With
		/// that multiplier the range lines up with the 0.5 to 25 bounds of the text field's
		/// formatter and with the "1/2" and "25" end labels.
		/// </summary>
		public System.Windows.Forms.TrackBar unitsPerCoarseGridLineSlider;
		public System.Windows.Forms.TextBox fineGridLinesPerUnitTextField;
		public System.Windows.Forms.TextBox unitsPerCoarseGridLineTextField;
		public System.Windows.Forms.Label label51;
		public System.Windows.Forms.Label label52;
		public System.Windows.Forms.Label label53;
		/// <summary>
		/// Runs from 1 to 32 with a ValueMultiplier of 1. This matches the 1 to 32 formatter on
		/// fineGridLinesPerUnitTextField and the "1" and "32" labels.
		/// </summary>
		public System.Windows.Forms.TrackBar fineGridLinesPerUnitSlider;
		public System.Windows.Forms.Label label54;
		public System.Windows.Forms.Label label55;
		public System.Windows.Forms.Label label56;
		/// <summary>
		/// Wrapped as the controller's unitsPalette, which SettingsForm_Closing hides.
		/// </summary>
		private System.Windows.Forms.Panel unitsPallete;
		/// <summary>
		/// Wrapped as the controller's gridPalette, which SettingsForm_Closing hides.
		/// </summary>
		private System.Windows.Forms.Panel gridPallete;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Builds only the WinForms controls. No NS wrappers exist, and _bannerController stays
		/// null, until initialize runs.
		/// </summary>
		public SettingsForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit Dispose. base.Dispose still
			// runs on both paths.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SettingsForm));
            this.BannersTab = new System.Windows.Forms.TabControl();
            this.UnitsPage = new System.Windows.Forms.TabPage();
            this.unitsPallete = new System.Windows.Forms.Panel();
            this.calculatorLabelTextField = new System.Windows.Forms.TextBox();
            this.decimalDigitsStepper = new NextStep.Controls.UpDown();
            this.decimalDigitsTextField = new System.Windows.Forms.TextBox();
            this.lockUnitsCheckbox = new System.Windows.Forms.CheckBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.superZoomSlider = new System.Windows.Forms.TrackBar();
            this.linkedUnitsButton = new System.Windows.Forms.CheckBox();
            this.usesDecimalsCheckbox = new System.Windows.Forms.CheckBox();
            this.showsLargerUnitsCheckbox = new System.Windows.Forms.CheckBox();
            this.calculatorMeasurementCmbBx = new System.Windows.Forms.ComboBox();
            this.calculatorMeasurementUnitsTextField = new System.Windows.Forms.TextBox();
            this.OtherUnitsChkBx = new System.Windows.Forms.CheckBox();
            this.MetricUnitsChkBx = new System.Windows.Forms.CheckBox();
            this.AmericanUnitsChkBx = new System.Windows.Forms.CheckBox();
            this.rulerMeasurementUnitsCmbBx = new System.Windows.Forms.ComboBox();
            this.GridPage = new System.Windows.Forms.TabPage();
            this.gridPallete = new System.Windows.Forms.Panel();
            this.fineGridLabelTextField = new System.Windows.Forms.TextBox();
            this.coarseGridLabelTextField = new System.Windows.Forms.TextBox();
            this.unitsPerCoarseGridLineSlider = new System.Windows.Forms.TrackBar();
            this.fineGridLinesPerUnitTextField = new System.Windows.Forms.TextBox();
            this.unitsPerCoarseGridLineTextField = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.fineGridLinesPerUnitSlider = new System.Windows.Forms.TrackBar();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.BannersTab.SuspendLayout();
            this.UnitsPage.SuspendLayout();
            this.unitsPallete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superZoomSlider)).BeginInit();
            this.GridPage.SuspendLayout();
            this.gridPallete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unitsPerCoarseGridLineSlider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fineGridLinesPerUnitSlider)).BeginInit();
            this.SuspendLayout();
            // 
            // BannersTab
            // 
            this.BannersTab.Controls.Add(this.UnitsPage);
            this.BannersTab.Controls.Add(this.GridPage);
            this.BannersTab.Location = new System.Drawing.Point(8, 8);
            this.BannersTab.Name = "BannersTab";
            this.BannersTab.SelectedIndex = 0;
            this.BannersTab.Size = new System.Drawing.Size(608, 160);
            this.BannersTab.TabIndex = 21;
            this.BannersTab.SelectedIndexChanged += new System.EventHandler(this.BannersTab_SelectedIndexChanged);
            // 
            // UnitsPage
            // 
            this.UnitsPage.Controls.Add(this.unitsPallete);
            this.UnitsPage.ImageIndex = 0;
            this.UnitsPage.Location = new System.Drawing.Point(4, 22);
            this.UnitsPage.Name = "UnitsPage";
            this.UnitsPage.Size = new System.Drawing.Size(600, 134);
            this.UnitsPage.TabIndex = 0;
            this.UnitsPage.Text = "Measurement Units";
            this.UnitsPage.Visible = false;
            // 
            // unitsPallete
            // 
            this.unitsPallete.Controls.Add(this.calculatorLabelTextField);
            this.unitsPallete.Controls.Add(this.decimalDigitsStepper);
            this.unitsPallete.Controls.Add(this.decimalDigitsTextField);
            this.unitsPallete.Controls.Add(this.lockUnitsCheckbox);
            this.unitsPallete.Controls.Add(this.label47);
            this.unitsPallete.Controls.Add(this.label48);
            this.unitsPallete.Controls.Add(this.label49);
            this.unitsPallete.Controls.Add(this.superZoomSlider);
            this.unitsPallete.Controls.Add(this.linkedUnitsButton);
            this.unitsPallete.Controls.Add(this.usesDecimalsCheckbox);
            this.unitsPallete.Controls.Add(this.showsLargerUnitsCheckbox);
            this.unitsPallete.Controls.Add(this.calculatorMeasurementCmbBx);
            this.unitsPallete.Controls.Add(this.calculatorMeasurementUnitsTextField);
            this.unitsPallete.Controls.Add(this.OtherUnitsChkBx);
            this.unitsPallete.Controls.Add(this.MetricUnitsChkBx);
            this.unitsPallete.Controls.Add(this.AmericanUnitsChkBx);
            this.unitsPallete.Controls.Add(this.rulerMeasurementUnitsCmbBx);
            this.unitsPallete.Location = new System.Drawing.Point(9, 7);
            this.unitsPallete.Name = "unitsPallete";
            this.unitsPallete.Size = new System.Drawing.Size(586, 115);
            this.unitsPallete.TabIndex = 35;
            // 
            // calculatorLabelTextField
            // 
            this.calculatorLabelTextField.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.calculatorLabelTextField.Location = new System.Drawing.Point(186, 13);
            this.calculatorLabelTextField.Name = "calculatorLabelTextField";
            this.calculatorLabelTextField.ReadOnly = true;
            this.calculatorLabelTextField.Size = new System.Drawing.Size(66, 13);
            this.calculatorLabelTextField.TabIndex = 52;
            this.calculatorLabelTextField.Tag = "0";
            this.calculatorLabelTextField.Text = "1\" printed =";
            this.calculatorLabelTextField.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // decimalDigitsStepper
            // 
            this.decimalDigitsStepper.Location = new System.Drawing.Point(139, 78);
            this.decimalDigitsStepper.Name = "decimalDigitsStepper";
            this.decimalDigitsStepper.Size = new System.Drawing.Size(21, 21);
            this.decimalDigitsStepper.TabIndex = 51;
            this.decimalDigitsStepper.Tag = "0";
            // 
            // decimalDigitsTextField
            // 
            this.decimalDigitsTextField.AutoSize = false;
            this.decimalDigitsTextField.Location = new System.Drawing.Point(66, 77);
            this.decimalDigitsTextField.Name = "decimalDigitsTextField";
            this.decimalDigitsTextField.Size = new System.Drawing.Size(71, 21);
            this.decimalDigitsTextField.TabIndex = 50;
            this.decimalDigitsTextField.Tag = "0";
            this.decimalDigitsTextField.Text = "3";
            this.decimalDigitsTextField.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lockUnitsCheckbox
            // 
            this.lockUnitsCheckbox.Location = new System.Drawing.Point(190, 29);
            this.lockUnitsCheckbox.Name = "lockUnitsCheckbox";
            this.lockUnitsCheckbox.Size = new System.Drawing.Size(248, 24);
            this.lockUnitsCheckbox.TabIndex = 48;
            this.lockUnitsCheckbox.Tag = "0";
            this.lockUnitsCheckbox.Text = "Entering Numbers Won\'t Affect Current Units";
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(517, 69);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(48, 12);
            this.label47.TabIndex = 47;
            this.label47.Text = "microns";
            this.label47.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(189, 69);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(32, 12);
            this.label48.TabIndex = 46;
            this.label48.Text = "miles";
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(237, 69);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(264, 16);
            this.label49.TabIndex = 45;
            this.label49.Text = "(this slider affects the choice of measurement units)";
            // 
            // superZoomSlider
            // 
            this.superZoomSlider.AutoSize = false;
            this.superZoomSlider.LargeChange = 50;
            this.superZoomSlider.Location = new System.Drawing.Point(181, 85);
            this.superZoomSlider.Maximum = 1000;
            this.superZoomSlider.Name = "superZoomSlider";
            this.superZoomSlider.Size = new System.Drawing.Size(392, 15);
            this.superZoomSlider.TabIndex = 44;
            this.superZoomSlider.Tag = "0";
            this.superZoomSlider.TickStyle = System.Windows.Forms.TickStyle.None;
            this.superZoomSlider.Value = 500;
            // 
            // linkedUnitsButton
            // 
            this.linkedUnitsButton.Location = new System.Drawing.Point(453, 29);
            this.linkedUnitsButton.Name = "linkedUnitsButton";
            this.linkedUnitsButton.Size = new System.Drawing.Size(128, 24);
            this.linkedUnitsButton.TabIndex = 43;
            this.linkedUnitsButton.Tag = "0";
            this.linkedUnitsButton.Text = "Enable This Control";
            // 
            // usesDecimalsCheckbox
            // 
            this.usesDecimalsCheckbox.Location = new System.Drawing.Point(77, 53);
            this.usesDecimalsCheckbox.Name = "usesDecimalsCheckbox";
            this.usesDecimalsCheckbox.Size = new System.Drawing.Size(96, 24);
            this.usesDecimalsCheckbox.TabIndex = 42;
            this.usesDecimalsCheckbox.Tag = "0";
            this.usesDecimalsCheckbox.Text = "Use Decimals";
            // 
            // showsLargerUnitsCheckbox
            // 
            this.showsLargerUnitsCheckbox.Location = new System.Drawing.Point(77, 29);
            this.showsLargerUnitsCheckbox.Name = "showsLargerUnitsCheckbox";
            this.showsLargerUnitsCheckbox.Size = new System.Drawing.Size(103, 28);
            this.showsLargerUnitsCheckbox.TabIndex = 41;
            this.showsLargerUnitsCheckbox.Tag = "0";
            this.showsLargerUnitsCheckbox.Text = "Feet + Inches";
            // 
            // calculatorMeasurementCmbBx
            // 
            this.calculatorMeasurementCmbBx.Location = new System.Drawing.Point(445, 8);
            this.calculatorMeasurementCmbBx.Name = "calculatorMeasurementCmbBx";
            this.calculatorMeasurementCmbBx.Size = new System.Drawing.Size(128, 21);
            this.calculatorMeasurementCmbBx.TabIndex = 40;
            this.calculatorMeasurementCmbBx.Tag = "0";
            this.calculatorMeasurementCmbBx.Text = "Inches";
            // 
            // calculatorMeasurementUnitsTextField
            // 
            this.calculatorMeasurementUnitsTextField.AutoSize = false;
            this.calculatorMeasurementUnitsTextField.Location = new System.Drawing.Point(259, 8);
            this.calculatorMeasurementUnitsTextField.Name = "calculatorMeasurementUnitsTextField";
            this.calculatorMeasurementUnitsTextField.Size = new System.Drawing.Size(172, 21);
            this.calculatorMeasurementUnitsTextField.TabIndex = 39;
            this.calculatorMeasurementUnitsTextField.Tag = "0";
            this.calculatorMeasurementUnitsTextField.Text = "1";
            this.calculatorMeasurementUnitsTextField.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // OtherUnitsChkBx
            // 
            this.OtherUnitsChkBx.Location = new System.Drawing.Point(5, 77);
            this.OtherUnitsChkBx.Name = "OtherUnitsChkBx";
            this.OtherUnitsChkBx.Size = new System.Drawing.Size(72, 24);
            this.OtherUnitsChkBx.TabIndex = 38;
            this.OtherUnitsChkBx.Tag = "2";
            this.OtherUnitsChkBx.Text = "Other";
            // 
            // MetricUnitsChkBx
            // 
            this.MetricUnitsChkBx.Location = new System.Drawing.Point(5, 53);
            this.MetricUnitsChkBx.Name = "MetricUnitsChkBx";
            this.MetricUnitsChkBx.Size = new System.Drawing.Size(72, 24);
            this.MetricUnitsChkBx.TabIndex = 37;
            this.MetricUnitsChkBx.Tag = "1";
            this.MetricUnitsChkBx.Text = "Metric";
            // 
            // AmericanUnitsChkBx
            // 
            this.AmericanUnitsChkBx.Checked = true;
            this.AmericanUnitsChkBx.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AmericanUnitsChkBx.Location = new System.Drawing.Point(5, 29);
            this.AmericanUnitsChkBx.Name = "AmericanUnitsChkBx";
            this.AmericanUnitsChkBx.Size = new System.Drawing.Size(72, 24);
            this.AmericanUnitsChkBx.TabIndex = 36;
            this.AmericanUnitsChkBx.Tag = "0";
            this.AmericanUnitsChkBx.Text = "American";
            // 
            // rulerMeasurementUnitsCmbBx
            // 
            this.rulerMeasurementUnitsCmbBx.Location = new System.Drawing.Point(5, 8);
            this.rulerMeasurementUnitsCmbBx.MaxDropDownItems = 11;
            this.rulerMeasurementUnitsCmbBx.Name = "rulerMeasurementUnitsCmbBx";
            this.rulerMeasurementUnitsCmbBx.Size = new System.Drawing.Size(168, 21);
            this.rulerMeasurementUnitsCmbBx.TabIndex = 35;
            this.rulerMeasurementUnitsCmbBx.Tag = "0";
            this.rulerMeasurementUnitsCmbBx.Text = "Inches";
            // 
            // GridPage
            // 
            this.GridPage.Controls.Add(this.gridPallete);
            this.GridPage.ImageIndex = 1;
            this.GridPage.Location = new System.Drawing.Point(4, 22);
            this.GridPage.Name = "GridPage";
            this.GridPage.Size = new System.Drawing.Size(600, 134);
            this.GridPage.TabIndex = 1;
            this.GridPage.Text = "Grid and Numerical Resolution";
            this.GridPage.Visible = false;
            // 
            // gridPallete
            // 
            this.gridPallete.Controls.Add(this.fineGridLabelTextField);
            this.gridPallete.Controls.Add(this.coarseGridLabelTextField);
            this.gridPallete.Controls.Add(this.unitsPerCoarseGridLineSlider);
            this.gridPallete.Controls.Add(this.fineGridLinesPerUnitTextField);
            this.gridPallete.Controls.Add(this.unitsPerCoarseGridLineTextField);
            this.gridPallete.Controls.Add(this.label51);
            this.gridPallete.Controls.Add(this.label52);
            this.gridPallete.Controls.Add(this.label53);
            this.gridPallete.Controls.Add(this.fineGridLinesPerUnitSlider);
            this.gridPallete.Controls.Add(this.label54);
            this.gridPallete.Controls.Add(this.label55);
            this.gridPallete.Controls.Add(this.label56);
            this.gridPallete.Location = new System.Drawing.Point(6, 7);
            this.gridPallete.Name = "gridPallete";
            this.gridPallete.Size = new System.Drawing.Size(588, 115);
            this.gridPallete.TabIndex = 33;
            // 
            // fineGridLabelTextField
            // 
            this.fineGridLabelTextField.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fineGridLabelTextField.Location = new System.Drawing.Point(394, 74);
            this.fineGridLabelTextField.Name = "fineGridLabelTextField";
            this.fineGridLabelTextField.ReadOnly = true;
            this.fineGridLabelTextField.Size = new System.Drawing.Size(59, 13);
            this.fineGridLabelTextField.TabIndex = 44;
            this.fineGridLabelTextField.Tag = "0";
            this.fineGridLabelTextField.Text = "unit";
            // 
            // coarseGridLabelTextField
            // 
            this.coarseGridLabelTextField.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.coarseGridLabelTextField.Location = new System.Drawing.Point(380, 21);
            this.coarseGridLabelTextField.Name = "coarseGridLabelTextField";
            this.coarseGridLabelTextField.ReadOnly = true;
            this.coarseGridLabelTextField.Size = new System.Drawing.Size(59, 13);
            this.coarseGridLabelTextField.TabIndex = 43;
            this.coarseGridLabelTextField.Tag = "0";
            this.coarseGridLabelTextField.Text = "inches";
            // 
            // unitsPerCoarseGridLineSlider
            // 
            this.unitsPerCoarseGridLineSlider.AutoSize = false;
            this.unitsPerCoarseGridLineSlider.LargeChange = 10;
            this.unitsPerCoarseGridLineSlider.Location = new System.Drawing.Point(2, 42);
            this.unitsPerCoarseGridLineSlider.Maximum = 250;
            this.unitsPerCoarseGridLineSlider.Minimum = 5;
            this.unitsPerCoarseGridLineSlider.Name = "unitsPerCoarseGridLineSlider";
            this.unitsPerCoarseGridLineSlider.Size = new System.Drawing.Size(584, 15);
            this.unitsPerCoarseGridLineSlider.SmallChange = 5;
            this.unitsPerCoarseGridLineSlider.TabIndex = 42;
            this.unitsPerCoarseGridLineSlider.Tag = "0";
            this.unitsPerCoarseGridLineSlider.TickFrequency = 5;
            this.unitsPerCoarseGridLineSlider.Value = 60;
            // 
            // fineGridLinesPerUnitTextField
            // 
            this.fineGridLinesPerUnitTextField.AutoSize = false;
            this.fineGridLinesPerUnitTextField.Location = new System.Drawing.Point(153, 70);
            this.fineGridLinesPerUnitTextField.Name = "fineGridLinesPerUnitTextField";
            this.fineGridLinesPerUnitTextField.Size = new System.Drawing.Size(66, 21);
            this.fineGridLinesPerUnitTextField.TabIndex = 41;
            this.fineGridLinesPerUnitTextField.Tag = "0";
            this.fineGridLinesPerUnitTextField.Text = "";
            this.fineGridLinesPerUnitTextField.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // unitsPerCoarseGridLineTextField
            // 
            this.unitsPerCoarseGridLineTextField.AutoSize = false;
            this.unitsPerCoarseGridLineTextField.Location = new System.Drawing.Point(302, 16);
            this.unitsPerCoarseGridLineTextField.Name = "unitsPerCoarseGridLineTextField";
            this.unitsPerCoarseGridLineTextField.Size = new System.Drawing.Size(66, 21);
            this.unitsPerCoarseGridLineTextField.TabIndex = 40;
            this.unitsPerCoarseGridLineTextField.Tag = "0";
            this.unitsPerCoarseGridLineTextField.Text = "";
            this.unitsPerCoarseGridLineTextField.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(224, 70);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(183, 21);
            this.label51.TabIndex = 39;
            this.label51.Text = "numerical resolution grid lines per";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(553, 74);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(22, 12);
            this.label52.TabIndex = 38;
            this.label52.Text = "32";
            this.label52.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(8, 74);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(32, 12);
            this.label53.TabIndex = 37;
            this.label53.Text = "1";
            // 
            // fineGridLinesPerUnitSlider
            // 
            this.fineGridLinesPerUnitSlider.AutoSize = false;
            this.fineGridLinesPerUnitSlider.LargeChange = 1;
            this.fineGridLinesPerUnitSlider.Location = new System.Drawing.Point(-2, 90);
            this.fineGridLinesPerUnitSlider.Maximum = 32;
            this.fineGridLinesPerUnitSlider.Minimum = 1;
            this.fineGridLinesPerUnitSlider.Name = "fineGridLinesPerUnitSlider";
            this.fineGridLinesPerUnitSlider.Size = new System.Drawing.Size(584, 15);
            this.fineGridLinesPerUnitSlider.TabIndex = 36;
            this.fineGridLinesPerUnitSlider.Value = 8;
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(553, 22);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(22, 12);
            this.label54.TabIndex = 35;
            this.label54.Text = "25";
            this.label54.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(8, 22);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(32, 12);
            this.label55.TabIndex = 34;
            this.label55.Text = "1/2";
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(185, 16);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(112, 21);
            this.label56.TabIndex = 33;
            this.label56.Text = "coarse grid line every ";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SettingsForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(624, 174);
            this.Controls.Add(this.BannersTab);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "SettingsForm";
            this.Text = "Settings";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingsForm_KeyDown);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.SettingsForm_Closing);
            this.Load += new System.EventHandler(this.SettingsForm_Load);
            this.BannersTab.ResumeLayout(false);
            this.UnitsPage.ResumeLayout(false);
            this.unitsPallete.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superZoomSlider)).EndInit();
            this.GridPage.ResumeLayout(false);
            this.gridPallete.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.unitsPerCoarseGridLineSlider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fineGridLinesPerUnitSlider)).EndInit();
            this.ResumeLayout(false);

        }
#endregion

		private void UnitsPage_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Wired to Load in InitializeComponent but does nothing. The control setup lives in
		/// initialize, which the caller invokes with the controller.
		/// </summary>
		private void SettingsForm_Load(object sender, System.EventArgs e)
		{
		}

		private void label5_Click(object sender, System.EventArgs e)
		{
		}

		private void checkBox10_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}
		/******************************************
		 * SettingsForm::GetMainMenu()
		 * 
		 * A virtual from INibCode
		 * Not used
		 * 
		 */
		public MainMenu GetMainMenu()
		{
			// Returns null instead of a menu, so callers going through INibCode must handle a null
			// result.
			return null;
		}
		/*************************************************
		 * SettingsForm::SettingsForm_Closing()
		 * 
		 * This hides the grid and units palettes
		 * 
		 */
		private void SettingsForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Both palettes are created in initialize. Closing before initialize has wired a
			// controller would dereference a null _bannerController.
			_bannerController.gridPalette.setIsVisible(false);
			_bannerController.unitsPalette.setIsVisible(false);
			// Closed modeless, the form would be disposed, yet the Settings menu shows it again.
			if (!Modal)
			{
				// Only a modeless close is cancelled. display and DisplayModal both use
				// ShowDialog, so in those cases Modal is true and the close goes ahead after the
				// palettes are hidden.
				e.Cancel = true;
				Hide();
			}
		}


		private void button1_Click(object sender, System.EventArgs e)
		{
		}
		/******************************************
		 * SettingsForm::GetAllFreezeDriedObjects()
		 * 
		 * The object-saving mechanism uses this method to return 
		 * a list of NSObjects that need to be saved
		 * 
		 */
		public ArrayList GetAllFreezeDriedObjects()
		{
			// Always holds exactly one entry, the controller. That entry is null if initialize
			// never received a DesignerBannersController.
			ArrayList FDList = new ArrayList();

			FDList.Add(_bannerController);
			return(FDList);

		}
		/****************************************
		 * SettingsForm::display()
		 * 
		 * A virtual public method that just
		 * runs the form.
		 * 
		 */
		public void display()
		{
			// Uses ShowDialog, so the caller blocks until the dialog closes, and the dialog result
			// is discarded. DisplayModal is the variant that returns it.
			ShowDialog();
		}
		/*************************************************
		 * SettingsForm::initialize()
		 * 
		 * A virtual public declaration that:
		 * 1) hooks up the controls from the GUI to the objects
		 *		art done in a macro-like fashion by the NextStep library 
		 *		which is commonly used in developing software for NextStep and
		 *		Mac OS X.
		 * 2) creates objects for each additional form
		 */
		public void initialize(System.Object parentController)
		{
			// Assigned before the type check, so _mainForm is refreshed even when no wiring
			// happens below.
			_mainForm = ClassFactory.sharedMainForm();
			// Any other argument leaves _bannerController unchanged: still null on a first call,
			// or whatever an earlier call or caller stored there.
			if (parentController is TelnoNo.DataModel.DesignerBannersController)
			{
				_bannerController = (TelnoNo.DataModel.DesignerBannersController)
					parentController;
			}
			if (_bannerController != null)
			{
				// controlView is assigned near the top of this block. A second initialize with the
				// same controller therefore skips the whole wiring step instead of wrapping every
				// control again.
				if (_bannerController.controlView == null)
				{
					// A window wrapper built from this form and the controller. Some wrappers
					// below are created against this local, and others against
					// _bannerController.window().
					NSWindow controllerWindow = (NSWindow) (new NSWindow(this, _bannerController)).init();
					_bannerController.calculatorLabelTextField = (NSTextField) (new NSTextField(calculatorLabelTextField, _bannerController.window())).init();
					_bannerController.controlView = (NSView) (new NSView(this, _bannerController.window())).init();


					// The stepper's increment, bounds and current value are set before its action
					// is bound, so the controller's handler sees a configured stepper.
					_bannerController.decimalDigitsStepper = (NSStepper) (new NSStepper(decimalDigitsStepper,_bannerController.window())).init();
					_bannerController.decimalDigitsStepper.setIncrement(1.0);
					_bannerController.decimalDigitsStepper.setMaxValue(10.0);
					_bannerController.decimalDigitsStepper.setMinValue(0.0);
					_bannerController.decimalDigitsStepper._currentStepperValue = 3;
					_bannerController.decimalDigitsStepper.setTargetAndAction(_bannerController,
						new IBActionEvent(_bannerController.decimalDigitsStepperAction));

					_bannerController.calculatorMeasurementUnitsTextField =
						(NSTextField) (new NSTextField(calculatorMeasurementUnitsTextField,
						_bannerController.window())).init();
					// Each setTargetAndAction call routes a control's user event to the named
					// method on _bannerController. The controller is both the owner of the wrapper
					// and the receiver of its action.
					_bannerController.calculatorMeasurementUnitsTextField.setTargetAndAction(
						_bannerController, new IBActionEvent(
						_bannerController.calculatorMeasurementUnitsTextFieldAction));
					_bannerController.decimalDigitsTextField =
						(NSTextField) (new NSTextField(decimalDigitsTextField,
						_bannerController.window())).init();
					_bannerController.decimalDigitsTextField.setTargetAndAction(
						_bannerController, new IBActionEvent(
						_bannerController.decimalDigitsTextFieldAction));
					_bannerController.coarseGridLabelTextField =
						(NSTextField) (new NSTextField(coarseGridLabelTextField, 
						_bannerController.window())).init();
					_bannerController.fineGridLabelTextField =
						(NSTextField) (new NSTextField(fineGridLabelTextField,
						_bannerController.window())).init();
					// Several controls wrapped in this method come from the main form rather than
					// from this dialog. The controller thus drives the main window's toolbar and
					// sliders through the same mechanism.
					_bannerController.fisheyeSlider = (NSSlider)(new NSSlider(_mainForm.fisheyeSlider, _bannerController.window())).init();
					_bannerController.fisheyeSlider.setTargetAndAction(
						_bannerController, new IBActionEvent(
						_bannerController.fisheyeSliderAction));

					// Both the fine-grid slider and fineGridLinesPerUnitTextField are bound to
					// fineGridLinesPerUnitAction, so one handler serves both inputs.
					_bannerController.fineGridLinesPerUnitSlider = (NSSlider)
																(new NSSlider(fineGridLinesPerUnitSlider, controllerWindow)).init();
					_bannerController.fineGridLinesPerUnitSlider.setTargetAndAction(
						_bannerController, new IBActionEvent(
						_bannerController.fineGridLinesPerUnitAction));
					_bannerController.fineGridLinesPerUnitSlider.ValueMultiplier = 1;

					_bannerController.fitDesignInWindowButton = (NSButton)
																	(new NSButton(_mainForm.fitDesignInWindowButton, controllerWindow)).init();
					_bannerController.fitDesignInWindowButton.setTargetAndAction(
						_bannerController, new IBActionEvent(
						_bannerController.fitDesignInWindowButtonAction));
					_bannerController.moveOriginToCenterButton = (NSButton)
						(new NSButton(_mainForm.moveOriginToCenterButton, controllerWindow)).init();
					_bannerController.moveOriginToCenterButton.setTargetAndAction(
						_bannerController, new IBActionEvent(
						_bannerController.moveOriginToCenterAction));
					_bannerController.centerDocumentObjectButton = (NSButton)
																	(new NSButton(_mainForm.centerDocumentObjectButton, controllerWindow)).init();
					_bannerController.centerDocumentObjectButton.setTargetAndAction(
						_bannerController, new IBActionEvent(
						_bannerController.centerDocumentObjectButtonAction));
					_bannerController.lockUnitsCheckbox =
						(NSButton) (new NSButton(lockUnitsCheckbox,
						_bannerController.window())).init();
					_bannerController.lockUnitsCheckbox.setTargetAndAction(
						_bannerController, new IBActionEvent(
						_bannerController.lockUnitsCheckboxAction));
					_bannerController.linkedUnitsButton =
						(NSButton) (new NSButton(linkedUnitsButton,
						_bannerController.window())).init();
					_bannerController.linkedUnitsButton.setTargetAndAction(
						_bannerController, new IBActionEvent(
						_bannerController.linkedUnitsButtonAction));
					_bannerController.showsHiddenCheckbox = (NSButton)
																(new NSButton(_mainForm.showsHiddenCheckbox, controllerWindow)).init();
					_bannerController.showsHiddenCheckbox.setTargetAndAction(
						_bannerController, new IBActionEvent(
						_bannerController.showsHiddenCheckboxAction));
					_bannerController.snapsToGridCheckbox = (NSButton)
																(new NSButton(_mainForm.snapsToGridCheckbox, controllerWindow)).init();
					_bannerController.snapsToGridCheckbox.setTargetAndAction(
						_bannerController, new IBActionEvent(
						_bannerController.snapsToGridMenuAction));
					_bannerController.showsOriginCheckbox = (NSButton)
															(new NSButton(_mainForm.showsOriginCheckbox, controllerWindow)).init();
					_bannerController.showsOriginCheckbox.setTargetAndAction(
						_bannerController,  new IBActionEvent(
						_bannerController.showsOriginMenuAction));
					_bannerController.showsFineGridCheckbox = (NSButton)
																(new NSButton(_mainForm.showsFineGridCheckbox, controllerWindow)).init();
					_bannerController.showsFineGridCheckbox.setTargetAndAction(
						_bannerController, new IBActionEvent(
						_bannerController.showsFineGridMenuAction));
					_bannerController.showsPrintAreaCheckbox = (NSButton)
																(new NSButton(_mainForm.showsPrintAreaCheckbox, controllerWindow)).init();
					_bannerController.showsPrintAreaCheckbox.setTargetAndAction(
						_bannerController,  new IBActionEvent(
						_bannerController.showsPrintAreaCheckboxAction));
					_bannerController.snapsToObjectsCheckbox = (NSButton)
																(new NSButton(_mainForm.snapsToObjectsCheckbox, controllerWindow)).init();
					_bannerController.snapsToObjectsCheckbox.setTargetAndAction(
						_bannerController, new IBActionEvent(
						_bannerController.snapsToObjectsCheckboxAction));
					_bannerController.showsCoarseGridCheckbox = (NSButton)
																(new NSButton(_mainForm.showsCoarseGridCheckbox, controllerWindow)).init();
					_bannerController.showsCoarseGridCheckbox.setTargetAndAction(
						_bannerController,  new IBActionEvent(
						_bannerController.showsCoarseGridMenuAction));
					_bannerController.showsNamesCheckbox = (NSButton)
															(new NSButton(_mainForm.showsNamesCheckbox, controllerWindow)).init();
					_bannerController.showsNamesCheckbox.setTargetAndAction(
						_bannerController,  new IBActionEvent(
						_bannerController.showsNamesCheckboxAction));

					_bannerController.showsLargerUnitsCheckbox =
						(NSButton) (new NSButton(showsLargerUnitsCheckbox,
						_bannerController.window())).init();
					_bannerController.showsLargerUnitsCheckbox.setTargetAndAction(
						_bannerController, new IBActionEvent(
						_bannerController.showsLargerUnitsCheckboxAction));
					_bannerController.usesDecimalsCheckbox =
						(NSButton) (new NSButton(usesDecimalsCheckbox, 
						_bannerController.window())).init();
					_bannerController.usesDecimalsCheckbox.setTargetAndAction(
						_bannerController, new IBActionEvent(
						_bannerController.usesDecimalsCheckboxAction));


					_bannerController.scaleExactnessButton = (NSButton)(new NSButton(_mainForm.scaleExactnessButton, controllerWindow)).init();
					_bannerController.scaleExactnessButton.setTargetAndAction(_bannerController, 
																	new IBActionEvent(_bannerController.scaleExactnessButtonAction));

					_bannerController.showsAllDimensionsCheckbox = (NSButton)(new NSButton(_mainForm.showsAllDimensionsCheckbox, controllerWindow)).init();
					_bannerController.showsAllDimensionsCheckbox.setTargetAndAction(_bannerController, new IBActionEvent
																		(_bannerController.showsAllDimensionsCheckboxAction));

					_bannerController.showsCuttingDiagramCheckbox = (NSButton)(new NSButton(_mainForm.showsCuttingDiagramCheckbox, controllerWindow)).init();
					_bannerController.showsCuttingDiagramCheckbox.setTargetAndAction(_bannerController, new IBActionEvent
						(_bannerController.showsCuttingDiagramCheckboxAction));
					// Marks this wrapped button as a toolbar toggle whose image and tooltip depend
					// on its state. The on/off images and tooltips are supplied just below.
					_bannerController.showsCuttingDiagramCheckbox.SetToolbarToggleImageButtonStatus(true);
					// Declared without new, so every field has to be assigned before it is passed
					// to SetToolbarImageInfo.
					ToolbarImageInfo tbinfo;
					tbinfo.imageIndexOn = MainForm.ImageIndexCuttingDiagramOn;
					tbinfo.toolTipImageOn = "Cutting Diagram Mode On";
					tbinfo.imageIndexOff = MainForm.ImageIndexCuttingDiagramOff;
					tbinfo.toolTipImageOff = "Cutting Diagram Mode Off";
					_bannerController.showsCuttingDiagramCheckbox.SetToolbarImageInfo(tbinfo);
					// viewsPalette and scalePalette below both wrap the same main-form panel,
					// panelViewsAndScalePallete, each as its own view object.
					_bannerController.viewsPalette = (TelnoNo.DataModel.DesignerInformationView)
																	(new TelnoNo.DataModel.DesignerInformationView(this._mainForm.panelViewsAndScalePallete,
						controllerWindow)).init();
					_bannerController.unitsPalette = (TelnoNo.DataModel.DesignerInformationView)
																	(new TelnoNo.DataModel.DesignerInformationView(unitsPallete,
						_bannerController.window())).init();
					_bannerController.scalePalette = (TelnoNo.DataModel.DesignerInformationView)
																	(new TelnoNo.DataModel.DesignerInformationView(_mainForm.panelViewsAndScalePallete,
						controllerWindow)).init();
					_bannerController.gridPalette = (TelnoNo.DataModel.DesignerInformationView)
																	(new TelnoNo.DataModel.DesignerInformationView(gridPallete,
						_bannerController.window())).init();
					_bannerController.superZoomSlider = (NSSlider)(new NSSlider(superZoomSlider, 
						_bannerController.window())).init();
					_bannerController.superZoomSlider.setTargetAndAction(_bannerController,
						new IBActionEvent(_bannerController.superZoomSliderAction));
					// The only wrapper here with a multiplier of 1000. The fine-grid slider uses 1
					// and the coarse-grid slider uses 10.
					_bannerController.superZoomSlider.ValueMultiplier = 1000;

					_bannerController.zoomSlider =
						(NSSlider) (new NSSlider(_mainForm.zoomSlider,
						_bannerController.window())).init();
					_bannerController.zoomSlider.setTargetAndAction(_bannerController,
						new IBActionEvent(_bannerController.zoomSliderAction));
					_bannerController.transparencySlider =
						(NSSlider) (new NSSlider(_mainForm.transparencySlider,
						_bannerController.window())).init();
					_bannerController.transparencySlider.setTargetAndAction(
						_bannerController, new IBActionEvent(
						_bannerController.transparencySliderAction));
					// Both this slider and unitsPerCoarseGridLineTextField are bound to
					// unitsPerCoarseGridLineAction.
					_bannerController.unitsPerCoarseGridLineSlider =
						(NSSlider) (new NSSlider(unitsPerCoarseGridLineSlider, 
						_bannerController.window())).init();
					_bannerController.unitsPerCoarseGridLineSlider.setTargetAndAction(
						_bannerController, new IBActionEvent(
						_bannerController.unitsPerCoarseGridLineAction));
					_bannerController.unitsPerCoarseGridLineSlider.ValueMultiplier = 10;
					_bannerController.sawKerfSlider =
						(NSSlider) (new NSSlider(_mainForm.sawKerfSlider,
						_bannerController.window())).init();
					_bannerController.sawKerfSlider.setTargetAndAction(
						_bannerController, new IBActionEvent(
						_bannerController.sawKerfSliderAction));
					// Assigning a second wrapper of calculatorLabelTextField replaces the one
					// stored near the start of this block, so the controller keeps this later
					// instance.
					_bannerController.calculatorLabelTextField =
						(NSTextField) (new NSTextField(calculatorLabelTextField,
						_bannerController.window())).init();
					_bannerController.sawKerfTextField =
						(NSTextField) (new NSTextField(_mainForm.sawKerfTextField,
						_bannerController.window())).init();
					_bannerController.sawKerfMinimumTextField =
						(NSTextField) (new NSTextField(_mainForm.sawKerfMinimumTextField,
						_bannerController.window())).init();
					_bannerController.sawKerfMaximumTextField =
						(NSTextField) (new NSTextField(_mainForm.sawKerfMaximumTextField,
						_bannerController.window())).init();
					_bannerController.unitsPerCoarseGridLineTextField =
						(NSTextField) (new NSTextField(unitsPerCoarseGridLineTextField,
						_bannerController.window())).init();
					_bannerController.unitsPerCoarseGridLineTextField.setTargetAndAction(
						_bannerController, new IBActionEvent(
						_bannerController.unitsPerCoarseGridLineAction));

					// Limits the coarse-grid text field to 0.5 to 25 with one decimal place, using
					// the same bounds as the slider's 5 to 250 range at a multiplier of 10. For
					// example, a slider value of 60 lines up with 6.0.
					NSNumberFormatter format = new NSNumberFormatter();

					format.minimum = 0.5;
					format.maximum = 25.0;
					format.positiveFormat = (NSString)"0.0";
					format.negativeFormat = (NSString)"-0.0";

					// The formatter is attached through the field's cell() here, but directly on
					// the field for fineGridLinesPerUnitTextField below.
					_bannerController.unitsPerCoarseGridLineTextField.cell().setFormatter(format);
					_bannerController.fineGridLinesPerUnitTextField =
						(NSTextField) (new NSTextField(fineGridLinesPerUnitTextField,
						_bannerController.window())).init();
					_bannerController.fineGridLinesPerUnitTextField.setTargetAndAction(
						_bannerController, new IBActionEvent(
						_bannerController.fineGridLinesPerUnitAction));

					// Allows only whole numbers from 1 to 32, matching the fine-grid slider's
					// range.
					NSNumberFormatter format2 = new NSNumberFormatter();

					format2.minimum = 1.0;
					format2.maximum = 32.0;
					format2.positiveFormat = (NSString)"0";
					format2.negativeFormat = (NSString)"-0";
					_bannerController.fineGridLinesPerUnitTextField.setFormatter(format2);
					_bannerController.zoomFormattedTextfield =
						(NSTextField) (new NSTextField(_mainForm.zoomFormattedLabel,
						_bannerController.window())).init();
					// The combo box is wrapped as an NSPopUpButton, so selection changes reach
					// setCalculatorMeasurementUnitsAction on the controller.
					_bannerController.calculatorMeasurementUnitsPopup =
						(NSPopUpButton) (new NSPopUpButton(calculatorMeasurementCmbBx,
						_bannerController.window())).init();
					_bannerController.calculatorMeasurementUnitsPopup.setTargetAndAction(
						_bannerController, new IBActionEvent(
						_bannerController.setCalculatorMeasurementUnitsAction));
					_bannerController.rulerMeasurementUnitsPopup =
						(NSPopUpButton) (new NSPopUpButton(rulerMeasurementUnitsCmbBx,
						_bannerController.window())).init();
					_bannerController.rulerMeasurementUnitsPopup.setTargetAndAction(
						_bannerController, new IBActionEvent(
						_bannerController.setRulerMeasurementUnitsAction));

					// One column of three rows. The row index of each cell equals its check box's
					// Tag: American "0", Metric "1", Other "2".
					NSButtonCell[,] AvailableUnitsButtonCellPrototype = new NSButtonCell[3, 1];

					AvailableUnitsButtonCellPrototype[0, 0] =
						(NSButtonCell) (new NSButtonCell(AmericanUnitsChkBx,
						_bannerController.window())).init();
					AvailableUnitsButtonCellPrototype[1, 0] =
						(NSButtonCell) (new NSButtonCell(MetricUnitsChkBx,
						_bannerController.window())).init();
					AvailableUnitsButtonCellPrototype[2, 0] =
						(NSButtonCell) (new NSButtonCell(OtherUnitsChkBx,
						_bannerController.window())).init();
                    // The matrix is built over the controller window's content view from the
                    // prototype cells. The action is bound once on the matrix rather than on each
                    // cell.
                    _bannerController.availableUnitsMatrix =
                        new NSMatrix(_bannerController.window().contentView(),
                        AvailableUnitsButtonCellPrototype);
                    _bannerController.availableUnitsMatrix.setTargetAndAction(
                        _bannerController, new IBActionEvent(
					 _bannerController.availableUnitsMatrixAction));


					// Two rows, one for each of the main form's InformRdBtn and GoFastRdBtn.
					NSButtonCell[,] PerformanceButtonCellPrototype = new NSButtonCell[2,1];

					PerformanceButtonCellPrototype[0,0] = (NSButtonCell) (new NSButtonCell(_mainForm.InformRdBtn,
									_bannerController.window())).init();
					PerformanceButtonCellPrototype[1,0] = (NSButtonCell) (new NSButtonCell(_mainForm.GoFastRdBtn,
									_bannerController.window())).init();
					_bannerController.performanceMatrix = new NSMatrix(_bannerController.window().contentView(), PerformanceButtonCellPrototype);
					_bannerController.performanceMatrix.setTargetAndAction(_bannerController, new IBActionEvent(_bannerController.performanceButtonsAction));
					// Passes the InformRdBtn cell to SetCellValueOnly after the action is bound.
					// This happens during setup, not through a user click.
					_bannerController.performanceMatrix.SetCellValueOnly(PerformanceButtonCellPrototype[0,0]);

					// Two rows by three columns. Each column pairs opposite views: top with
					// bottom, front with back, right with left.
					NSButtonCell[,] Orientation2DPrototype = new NSButtonCell [2,3];

					Orientation2DPrototype[0, 0] = (NSButtonCell)(new NSButtonCell(_mainForm.btnTop, _bannerController.window())).init();
					Orientation2DPrototype[0, 1] = (NSButtonCell)(new NSButtonCell(_mainForm.btnFront, _bannerController.window())).init();
					Orientation2DPrototype[0, 2] = (NSButtonCell)(new NSButtonCell(_mainForm.btnRight, _bannerController.window())).init();
					Orientation2DPrototype[1, 0] = (NSButtonCell)(new NSButtonCell(_mainForm.btnBottom, _bannerController.window())).init();
					Orientation2DPrototype[1, 1] = (NSButtonCell)(new NSButtonCell(_mainForm.btnBack, _bannerController.window())).init();
					Orientation2DPrototype[1, 2] = (NSButtonCell)(new NSButtonCell(_mainForm.btnLeft, _bannerController.window())).init();
					_bannerController.orientation2DMatrix = new NSMatrix(_bannerController.window().contentView(), Orientation2DPrototype);
					_bannerController.orientation2DMatrix.setTargetAndAction(_bannerController, new IBActionEvent(_bannerController.changeView));
					// A label string carried on the matrix object; nothing in this method reads
					// it.
					_bannerController.orientation2DMatrix.debug_id = "orientation2DMatrix";

					_bannerController.kerfSliderView = (TelnoNo.DataModel.DesignerInformationView)(new TelnoNo.DataModel.DesignerInformationView
						(_mainForm.KerfSliderPanel, controllerWindow)).init();

					// a convenient way of enabling and disabling related GUI control things
					_bannerController.orientationsView = (TelnoNo.DataModel.DesignerInformationView)(new TelnoNo.DataModel.DesignerInformationView
						(_mainForm.orientationsView, controllerWindow)).init();
					// Like orientationsView and kerfSliderView, this wraps a main-form panel in
					// controllerWindow, so the controller can handle that panel's group of
					// controls as one view.
					_bannerController.programmableView = (TelnoNo.DataModel.DesignerInformationView)(new TelnoNo.DataModel.DesignerInformationView
						(_mainForm.programmableView, controllerWindow)).init();

				}
			}
		}
		/********************************************
		 * SettingsForm::ShutDown()
		 * 
		 * A virtual from INibCode which just closes the form
		 * 
		 */
		public void ShutDown()
		{
			// Close raises Closing, so when the form is shown modeless this only hides it and
			// hides the two palettes.
			Close();
		}
		/**************************************************
		 * SettingsForm::DisplayModal()
		 * 
		 * Another virtual from INibCode which shows the
		 * form modally and returns the dialog result.
		 * 
		 */
		public DialogResult  DisplayModal()
		{
			// Also blocks until the dialog closes, and returns the DialogResult that display
			// discards.
			return(ShowDialog());
		}

		public void BannersTab_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void SettingsForm_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is true, so the shortcut reaches the form even while a child control has
			// focus. The equality test means only Ctrl alone counts: Ctrl+Shift+T does not match.
			if(e.Modifiers == Keys.Control && e.KeyCode == Keys.T)
			{
				// Builds a new test instance and calls Show on it each time the shortcut is
				// pressed.
				new test().Show();


			}



		}
		/// <summary>
		/// SettingsForm::formInfo()
		/// 
		/// Virtual from INibCode returns the information about the
		/// "aliveness" of the dialog, which is always true.
		/// </summary>
		public FormInfo formInfo
		{
			// Builds a new FormInfo on every read, always with IsAlwaysAlive set to true.
			get {return(new FormInfo(){IsAlwaysAlive = true});}
		}
	}
}
