/*
 * Configures one block of the main window's controls, all in a single method: a layout tab with
 * group, distribute, align and resize buttons, an inspector area of popups and checkboxes, the
 * main toolbar with its buttons, separators and image list, and a views-and-scale palette with
 * sliders, labels, checkboxes and two overlaid panels. The method only sets properties, parent
 * containers and two event hookups on existing control fields, so every field it touches must
 * already hold an instance or the first property write throws NullReferenceException. Bitmaps and
 * the toolbar image strip come from the form's resources through one ResourceManager. The toolbar
 * routes every button click to mainToolbar_ButtonClick_1, and the palette panel routes painting to
 * panelViewsAndScalePallete_Paint.
 */
namespace TelnoNo.UI
{
	using System;
	using System.Drawing;
	using System.Resources;
	using System.Drawing.Printing;
	using System.Windows.Forms;
	using System.Reflection;

	using NextStep;
	using NextStep.Definitions;



	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	public partial class MainForm : Form, INibCode,INibCodeSheet
	{
	#region Windows Form Designer generated code
        /// <summary>
        /// Sets layout, text, tags and containment for the layout, inspector, toolbar and palette
        /// controls, in the order the assignments appear. Changing a property here changes only the
        /// starting state; anything the form does after this method runs can still move, show or
        /// hide these controls.
        /// </summary>
        private void InitializeLayoutTabToolbarAndPalettes()
        {
            // Built from the form's type, the manager looks up the resource set named after
            // MainForm's full type name in its assembly. GetObject returns null for a key that is
            // not in that set, so a misspelled key leaves an image empty rather than failing. A
            // missing resource set throws MissingManifestResourceException at the first GetObject
            // call.
            ResourceManager resources = new ResourceManager(typeof(MainForm));
            button8.Image = ((Image)(resources.GetObject("button8.Image")));
            // With Y at -98 and a height of 98, the bottom edge lands exactly on 0, so the button
            // sits entirely above the top edge of whatever container holds it.
            button8.Location = new System.Drawing.Point(2, -98);
            button8.Name = "button8";
            button8.Size = new System.Drawing.Size(21, 98);
            button8.TabIndex = 32;
            button8.Text = "Left";
            // Controls.Add appends to the container's collection, and earlier entries sit in front
            // in z-order. Where children overlap, reordering these Add calls changes which one is
            // drawn on top.
            groupBox13.Controls.Add(this.ungroupCheckbox);
            groupBox13.Controls.Add(this.groupCheckbox);
            groupBox13.Location = new System.Drawing.Point(6, 17);
            groupBox13.Name = "groupBox13";
            groupBox13.Size = new System.Drawing.Size(226, 42);
            groupBox13.TabIndex = 21;
            // TabStop false skips the group box itself during keyboard navigation; focus goes
            // straight to its children in TabIndex order.
            groupBox13.TabStop = false;
            groupBox13.Text = "Group";
            // The two checkboxes split the 226-pixel box: Group spans X 9 to 102 and Ungroup spans
            // 124 to 217, so both fit with 9 pixels to spare on the right.
            ungroupCheckbox.Location = new System.Drawing.Point(124, 15);
            ungroupCheckbox.Name = "ungroupCheckbox";
            ungroupCheckbox.Size = new System.Drawing.Size(93, 21);
            ungroupCheckbox.TabIndex = 26;
            // Tags here are strings, not numbers, so any code that compares them must compare text
            // or parse it first.
            ungroupCheckbox.Tag = "0";
            ungroupCheckbox.Text = "Ungroup";
            groupCheckbox.Location = new System.Drawing.Point(9, 15);
            groupCheckbox.Name = "groupCheckbox";
            groupCheckbox.Size = new System.Drawing.Size(93, 21);
            groupCheckbox.TabIndex = 25;
            groupCheckbox.Tag = "0";
            groupCheckbox.Text = "Group";
            // Distribute (X 8, width 87, right edge 95) and Resize (X 102) share the row at Y 142,
            // which leaves a 7-pixel gap between them; widening this box past 94 makes the two
            // overlap.
            groupBox12.Controls.Add(this.DistributeSpaceButton);
            groupBox12.Controls.Add(this.DistributeCentersButton);
            groupBox12.Location = new System.Drawing.Point(8, 142);
            groupBox12.Name = "groupBox12";
            groupBox12.Size = new System.Drawing.Size(87, 55);
            groupBox12.TabIndex = 20;
            groupBox12.TabStop = false;
            groupBox12.Text = "Distribute";
            // A flat button with ForeColor set to the system control colour draws its foreground
            // in the same shade as its face. No Text is set, so only the image shows.
            DistributeSpaceButton.FlatStyle = FlatStyle.Flat;
            DistributeSpaceButton.ForeColor = SystemColors.Control;
            DistributeSpaceButton.Image = ((Image)(resources.GetObject("DistributeSpaceButton.Image")));
            DistributeSpaceButton.Location = new System.Drawing.Point(54, 20);
            DistributeSpaceButton.Name = "DistributeSpaceButton";
            DistributeSpaceButton.Size = new System.Drawing.Size(21, 21);
            DistributeSpaceButton.TabIndex = 31;
            // Tag values repeat across this method: "83" appears here and on
            // makeWidthEqualsHeightButton, and "72" appears on both makeEqualHeightsButton and
            // alignHorizontalCentersButton. A Tag alone therefore does not identify a single
            // button; compare the control reference when that matters.
            DistributeSpaceButton.Tag = "83";
            DistributeCentersButton.FlatStyle = FlatStyle.Flat;
            DistributeCentersButton.ForeColor = SystemColors.Control;
            DistributeCentersButton.Image = ((Image)(resources.GetObject("DistributeCentersButton.Image")));
            DistributeCentersButton.Location = new System.Drawing.Point(16, 20);
            DistributeCentersButton.Name = "DistributeCentersButton";
            DistributeCentersButton.Size = new System.Drawing.Size(21, 21);
            DistributeCentersButton.TabIndex = 30;
            DistributeCentersButton.Tag = "67";
            // The Resize box gets seven children, but only the three 21-by-21 buttons placed at Y
            // 20 fall inside its 129-by-55 client area. The other four children have their
            // positions set further down.
            groupBox11.Controls.Add(this.makeWidthEqualsHeightButton);
            groupBox11.Controls.Add(this.makeEqualHeightsButton);
            groupBox11.Controls.Add(this.makeEqualWidthsButton);
            groupBox11.Controls.Add(this.button31);
            groupBox11.Controls.Add(this.button32);
            groupBox11.Controls.Add(this.groupBox21);
            groupBox11.Controls.Add(this.button35);
            groupBox11.Location = new System.Drawing.Point(102, 142);
            groupBox11.Name = "groupBox11";
            groupBox11.Size = new System.Drawing.Size(129, 55);
            groupBox11.TabIndex = 19;
            groupBox11.TabStop = false;
            groupBox11.Text = "Resize";
            // The three resize buttons sit at X 15, 54 and 93, which is 39 pixels apart. The last
            // ends at 114, which is 15 pixels short of the box's 129-pixel width.
            makeWidthEqualsHeightButton.FlatStyle = FlatStyle.Flat;
            makeWidthEqualsHeightButton.ForeColor = SystemColors.Control;
            makeWidthEqualsHeightButton.Image = ((Image)(resources.GetObject("makeWidthEqualsHeightButton.Image")));
            makeWidthEqualsHeightButton.Location = new System.Drawing.Point(93, 20);
            makeWidthEqualsHeightButton.Name = "makeWidthEqualsHeightButton";
            makeWidthEqualsHeightButton.Size = new System.Drawing.Size(21, 21);
            makeWidthEqualsHeightButton.TabIndex = 37;
            makeWidthEqualsHeightButton.Tag = "83";
            makeEqualHeightsButton.FlatStyle = FlatStyle.Flat;
            makeEqualHeightsButton.ForeColor = SystemColors.Control;
            makeEqualHeightsButton.Image = ((Image)(resources.GetObject("makeEqualHeightsButton.Image")));
            makeEqualHeightsButton.Location = new System.Drawing.Point(54, 20);
            makeEqualHeightsButton.Name = "makeEqualHeightsButton";
            makeEqualHeightsButton.Size = new System.Drawing.Size(21, 21);
            makeEqualHeightsButton.TabIndex = 36;
            makeEqualHeightsButton.Tag = "72";
            makeEqualWidthsButton.FlatStyle = FlatStyle.Flat;
            makeEqualWidthsButton.ForeColor = SystemColors.Control;
            makeEqualWidthsButton.Image = ((Image)(resources.GetObject("makeEqualWidthsButton.Image")));
            makeEqualWidthsButton.Location = new System.Drawing.Point(15, 20);
            makeEqualWidthsButton.Name = "makeEqualWidthsButton";
            makeEqualWidthsButton.Size = new System.Drawing.Size(21, 21);
            makeEqualWidthsButton.TabIndex = 35;
            makeEqualWidthsButton.Tag = "87";
            button31.FlatStyle = FlatStyle.Flat;
            button31.ForeColor = SystemColors.Control;
            button31.Image = ((Image)(resources.GetObject("button31.Image")));
            button31.Location = new System.Drawing.Point(64, -97);
            button31.Name = "button31";
            button31.Size = new System.Drawing.Size(21, 97);
            button31.TabIndex = 34;
            button31.Text = "Top";
            button32.FlatStyle = FlatStyle.Flat;
            button32.ForeColor = SystemColors.Control;
            button32.Image = ((Image)(resources.GetObject("button32.Image")));
            button32.Location = new System.Drawing.Point(35, -98);
            button32.Name = "button32";
            button32.Size = new System.Drawing.Size(21, 98);
            button32.TabIndex = 33;
            button32.Text = "Top";
            groupBox21.Location = new System.Drawing.Point(0, 98);
            groupBox21.Name = "groupBox21";
            groupBox21.Size = new System.Drawing.Size(226, 70);
            groupBox21.TabIndex = 31;
            groupBox21.TabStop = false;
            groupBox21.Text = "Resize";
            button35.FlatStyle = FlatStyle.Flat;
            button35.ForeColor = SystemColors.Control;
            button35.Image = ((Image)(resources.GetObject("button35.Image")));
            button35.Location = new System.Drawing.Point(2, -98);
            button35.Name = "button35";
            button35.Size = new System.Drawing.Size(21, 98);
            button35.TabIndex = 32;
            button35.Text = "Left";
            // Align Centers at (6, 72) and Align Edges at (102, 72) form the upper row; both are
            // 55 pixels tall, ending at Y 127. That leaves 15 pixels before the Distribute and
            // Resize row at Y 142.
            groupBox10.Controls.Add(this.alignVerticalCentersButton);
            groupBox10.Controls.Add(this.alignHorizontalCentersButton);
            groupBox10.Location = new System.Drawing.Point(6, 72);
            groupBox10.Name = "groupBox10";
            groupBox10.Size = new System.Drawing.Size(89, 55);
            groupBox10.TabIndex = 18;
            groupBox10.TabStop = false;
            groupBox10.Text = "Align Centers";
            // The vertical-centres button sits on the right (X 54) but has the lower TabIndex (26
            // against 27), so Tab visits it before the left-hand horizontal-centres button.
            alignVerticalCentersButton.FlatStyle = FlatStyle.Flat;
            alignVerticalCentersButton.ForeColor = SystemColors.Control;
            alignVerticalCentersButton.Image = ((Image)(resources.GetObject("alignVerticalCentersButton.Image")));
            alignVerticalCentersButton.Location = new System.Drawing.Point(54, 20);
            alignVerticalCentersButton.Name = "alignVerticalCentersButton";
            alignVerticalCentersButton.Size = new System.Drawing.Size(21, 21);
            alignVerticalCentersButton.TabIndex = 26;
            alignVerticalCentersButton.Tag = "86";
            alignHorizontalCentersButton.FlatStyle = FlatStyle.Flat;
            alignHorizontalCentersButton.ForeColor = SystemColors.Control;
            alignHorizontalCentersButton.Image = ((Image)(resources.GetObject("alignHorizontalCentersButton.Image")));
            alignHorizontalCentersButton.Location = new System.Drawing.Point(16, 20);
            alignHorizontalCentersButton.Name = "alignHorizontalCentersButton";
            alignHorizontalCentersButton.Size = new System.Drawing.Size(21, 21);
            alignHorizontalCentersButton.TabIndex = 27;
            alignHorizontalCentersButton.Tag = "72";
            // The four full-width buttons share width 226 and are spaced 36 pixels apart: Center
            // Design at Y 286, Center Selected at 322, Fit Selected at 358 and Align to Grid at
            // 394.
            alignToGridButton.Location = new System.Drawing.Point(7, 394);
            alignToGridButton.Name = "alignToGridButton";
            alignToGridButton.Size = new System.Drawing.Size(226, 21);
            alignToGridButton.TabIndex = 17;
            alignToGridButton.Tag = "0";
            alignToGridButton.Text = "Align to Grid";
            // The TabIndex values of the four full-width buttons (13 at Y 286, 16 at 322, 15 at
            // 358, 17 at 394) do not follow top-to-bottom order, so Tab jumps from Center Design
            // to Fit Selected before returning to Center Selected.
            centerSelectedObjectsButton.Location = new System.Drawing.Point(7, 322);
            centerSelectedObjectsButton.Name = "centerSelectedObjectsButton";
            centerSelectedObjectsButton.Size = new System.Drawing.Size(226, 21);
            centerSelectedObjectsButton.TabIndex = 16;
            centerSelectedObjectsButton.Tag = "0";
            centerSelectedObjectsButton.Text = "Center Selected Objects on Origin";
            fitSelectedObjectsButton.Location = new System.Drawing.Point(7, 358);
            fitSelectedObjectsButton.Name = "fitSelectedObjectsButton";
            fitSelectedObjectsButton.Size = new System.Drawing.Size(226, 21);
            fitSelectedObjectsButton.TabIndex = 15;
            fitSelectedObjectsButton.Tag = "0";
            fitSelectedObjectsButton.Text = "Fit Selected Objects in Window";
            // Align Edges holds four buttons, added bottoms, tops, right, left. That order only
            // sets z-order; their X positions set the on-screen order.
            groupBox9.Controls.Add(this.AlignBottomsButton);
            groupBox9.Controls.Add(this.AlignTopsButton);
            groupBox9.Controls.Add(this.AlignToRightButton);
            groupBox9.Controls.Add(this.AlignToLeftButton);
            groupBox9.Location = new System.Drawing.Point(102, 72);
            groupBox9.Name = "groupBox9";
            groupBox9.Size = new System.Drawing.Size(129, 55);
            groupBox9.TabIndex = 14;
            groupBox9.TabStop = false;
            groupBox9.Text = "Align Edges";
            // The edge buttons step 29 pixels across the box: left at 9, right at 38, tops at 67,
            // bottoms at 96. The last ends at 117 inside the 129-pixel width. TabIndex runs 25,
            // 29, 30, 31 in the same left-to-right order.
            AlignBottomsButton.FlatStyle = FlatStyle.Flat;
            AlignBottomsButton.ForeColor = SystemColors.Control;
            AlignBottomsButton.Image = ((Image)(resources.GetObject("AlignBottomsButton.Image")));
            AlignBottomsButton.Location = new System.Drawing.Point(96, 20);
            AlignBottomsButton.Name = "AlignBottomsButton";
            AlignBottomsButton.Size = new System.Drawing.Size(21, 21);
            AlignBottomsButton.TabIndex = 31;
            AlignBottomsButton.Tag = "66";
            AlignTopsButton.FlatStyle = FlatStyle.Flat;
            AlignTopsButton.ForeColor = SystemColors.Control;
            AlignTopsButton.Image = ((Image)(resources.GetObject("AlignTopsButton.Image")));
            AlignTopsButton.Location = new System.Drawing.Point(67, 20);
            AlignTopsButton.Name = "AlignTopsButton";
            AlignTopsButton.Size = new System.Drawing.Size(21, 21);
            AlignTopsButton.TabIndex = 30;
            AlignTopsButton.Tag = "84";
            AlignToRightButton.FlatStyle = FlatStyle.Flat;
            AlignToRightButton.ForeColor = SystemColors.Control;
            AlignToRightButton.Image = ((Image)(resources.GetObject("AlignToRightButton.Image")));
            AlignToRightButton.Location = new System.Drawing.Point(38, 20);
            AlignToRightButton.Name = "AlignToRightButton";
            AlignToRightButton.Size = new System.Drawing.Size(21, 21);
            AlignToRightButton.TabIndex = 29;
            AlignToRightButton.Tag = "82";
            AlignToLeftButton.FlatStyle = FlatStyle.Flat;
            AlignToLeftButton.ForeColor = SystemColors.Control;
            AlignToLeftButton.Image = ((Image)(resources.GetObject("AlignToLeftButton.Image")));
            AlignToLeftButton.Location = new System.Drawing.Point(9, 20);
            AlignToLeftButton.Name = "AlignToLeftButton";
            AlignToLeftButton.Size = new System.Drawing.Size(21, 21);
            AlignToLeftButton.TabIndex = 25;
            AlignToLeftButton.Tag = "76";
            centerDesignOnOriginButton.Location = new System.Drawing.Point(7, 286);
            centerDesignOnOriginButton.Name = "centerDesignOnOriginButton";
            centerDesignOnOriginButton.Size = new System.Drawing.Size(226, 21);
            centerDesignOnOriginButton.TabIndex = 13;
            centerDesignOnOriginButton.Tag = "0";
            centerDesignOnOriginButton.Text = "Center Design on Origin";
            // The page starts hidden and carries the string "Group" both as its caption and as its
            // Tag. Code that finds this page by Tag must match that exact text.
            tabForGroup.AccessibleRole = AccessibleRole.None;
            tabForGroup.Location = new System.Drawing.Point(4, 4);
            tabForGroup.Name = "tabForGroup";
            tabForGroup.Size = new System.Drawing.Size(246, 476);
            tabForGroup.TabIndex = 7;
            tabForGroup.Tag = "Group";
            tabForGroup.Text = "Group";
            tabForGroup.Visible = false;
            // ReadOnly, BorderStyle.None and an I-beam cursor make this text box read like a
            // label, while its text can still be selected and copied but not edited.
            objectTypeLabel.BorderStyle = BorderStyle.None;
            objectTypeLabel.Cursor = Cursors.IBeam;
            objectTypeLabel.Location = new System.Drawing.Point(9, 130);
            objectTypeLabel.Name = "objectTypeLabel";
            objectTypeLabel.ReadOnly = true;
            objectTypeLabel.Size = new System.Drawing.Size(74, 13);
            objectTypeLabel.TabIndex = 16;
            objectTypeLabel.Tag = "0";
            objectTypeLabel.Text = "Type";
            // Starting at X 88 with width 190, the name field ends at 278. That is the same right
            // edge as inspectSomethingBox (5 + 273), so the two line up.
            nameTextField.Location = new System.Drawing.Point(88, 126);
            nameTextField.Name = "nameTextField";
            nameTextField.Size = new System.Drawing.Size(190, 20);
            nameTextField.TabIndex = 13;
            nameTextField.Tag = "0";
            nameTextField.Text = "";
            // The inspect box holds four popups, each paired with a label by position rather than
            // by any link in code; moving a popup without its label breaks the visual pairing.
            inspectSomethingBox.Controls.Add(this.attributeReferencesPopup);
            inspectSomethingBox.Controls.Add(this.attributeDependenciesPopup);
            inspectSomethingBox.Controls.Add(this.label17);
            inspectSomethingBox.Controls.Add(this.label16);
            inspectSomethingBox.Controls.Add(this.containingHierarchyPopup);
            inspectSomethingBox.Controls.Add(this.label13);
            inspectSomethingBox.Controls.Add(this.label15);
            inspectSomethingBox.Controls.Add(this.containedObjectsPopup);
            inspectSomethingBox.Location = new System.Drawing.Point(5, 21);
            inspectSomethingBox.Name = "inspectSomethingBox";
            inspectSomethingBox.Size = new System.Drawing.Size(273, 92);
            inspectSomethingBox.TabIndex = 12;
            inspectSomethingBox.TabStop = false;
            inspectSomethingBox.Text = "Inspect Something Else";
            // Each popup starts with its caption as Text ("References", "Dependencies") until
            // something else replaces it.
            attributeReferencesPopup.Location = new System.Drawing.Point(110, 63);
            attributeReferencesPopup.Name = "attributeReferencesPopup";
            attributeReferencesPopup.Size = new System.Drawing.Size(159, 21);
            attributeReferencesPopup.TabIndex = 19;
            attributeReferencesPopup.Tag = "0";
            attributeReferencesPopup.Text = "References";
            attributeDependenciesPopup.Location = new System.Drawing.Point(110, 40);
            attributeDependenciesPopup.Name = "attributeDependenciesPopup";
            attributeDependenciesPopup.Size = new System.Drawing.Size(159, 21);
            attributeDependenciesPopup.TabIndex = 18;
            attributeDependenciesPopup.Tag = "0";
            attributeDependenciesPopup.Text = "Dependencies";
            // "This References:" at Y 70 sits level with attributeReferencesPopup at Y 63.
            // "Referring To This:" at Y 48 sits level with attributeDependenciesPopup at Y 40. The
            // labels are placed a few pixels lower to align with the popup text.
            label17.Location = new System.Drawing.Point(6, 70);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(94, 11);
            label17.TabIndex = 17;
            label17.Text = "This References:";
            label16.Location = new System.Drawing.Point(6, 48);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(95, 14);
            label16.TabIndex = 16;
            label16.Text = "Referring To This:";
            // The top row pairs "Out:" (X 6 to 30) with containingHierarchyPopup from X 31, and
            // "In:" (X 141 to 157) with containedObjectsPopup from X 161. Both popups are 106
            // pixels wide.
            containingHierarchyPopup.Location = new System.Drawing.Point(31, 14);
            containingHierarchyPopup.Name = "containingHierarchyPopup";
            containingHierarchyPopup.Size = new System.Drawing.Size(106, 21);
            containingHierarchyPopup.TabIndex = 13;
            containingHierarchyPopup.Tag = "0";
            label13.Location = new System.Drawing.Point(6, 18);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(24, 14);
            label13.TabIndex = 12;
            label13.Text = "Out:";
            label15.Location = new System.Drawing.Point(141, 18);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(16, 14);
            label15.TabIndex = 14;
            label15.Text = "In:";
            containedObjectsPopup.Location = new System.Drawing.Point(161, 13);
            containedObjectsPopup.Name = "containedObjectsPopup";
            containedObjectsPopup.Size = new System.Drawing.Size(106, 21);
            containedObjectsPopup.TabIndex = 15;
            containedObjectsPopup.Tag = "0";
            // Three checkboxes share the strip near Y 1 to 2: AutoSwitch spans 7 to 87,
            // Expressions 106 to 193 and Forms 211 to 266. Their TabIndex values 2, 3 and 4 follow
            // that left-to-right order.
            showsExpressionFormsCheckbox.Location = new System.Drawing.Point(211, 2);
            showsExpressionFormsCheckbox.Name = "showsExpressionFormsCheckbox";
            showsExpressionFormsCheckbox.Size = new System.Drawing.Size(55, 16);
            showsExpressionFormsCheckbox.TabIndex = 4;
            showsExpressionFormsCheckbox.Tag = "0";
            showsExpressionFormsCheckbox.Text = "Forms";
            autoSwitchInspectorsCheckbox.Location = new System.Drawing.Point(7, 2);
            autoSwitchInspectorsCheckbox.Name = "autoSwitchInspectorsCheckbox";
            autoSwitchInspectorsCheckbox.Size = new System.Drawing.Size(80, 16);
            autoSwitchInspectorsCheckbox.TabIndex = 2;
            autoSwitchInspectorsCheckbox.Tag = "0";
            autoSwitchInspectorsCheckbox.Text = "AutoSwitch";
            showsExpressionsCheckbox.Location = new System.Drawing.Point(106, 1);
            showsExpressionsCheckbox.Name = "showsExpressionsCheckbox";
            showsExpressionsCheckbox.Size = new System.Drawing.Size(87, 16);
            showsExpressionsCheckbox.TabIndex = 3;
            showsExpressionsCheckbox.Tag = "0";
            showsExpressionsCheckbox.Text = "Expressions";
            // Hidden at start; its Text is set to the field's own name, so that text becomes
            // visible if the field is shown before anything overwrites it.
            selectedObjectNameTextField.Location = new System.Drawing.Point(263, 60);
            selectedObjectNameTextField.Name = "selectedObjectNameTextField";
            selectedObjectNameTextField.Size = new System.Drawing.Size(163, 20);
            selectedObjectNameTextField.TabIndex = 18;
            selectedObjectNameTextField.Text = "selectedObjectNameTextField";
            selectedObjectNameTextField.Visible = false;
            // Hidden at start and later added to panelViewsAndScalePallete. Its Y of 117 is
            // measured inside that panel, whose height is set to 105.
            orientOnCenterlineCheckbox.Location = new System.Drawing.Point(104, 117);
            orientOnCenterlineCheckbox.Name = "orientOnCenterlineCheckbox";
            orientOnCenterlineCheckbox.Size = new System.Drawing.Size(172, 24);
            orientOnCenterlineCheckbox.TabIndex = 17;
            orientOnCenterlineCheckbox.Text = "orientOnCenterlineCheckbox";
            orientOnCenterlineCheckbox.Visible = false;
            // AutoSize false keeps the explicit 977-by-42 size instead of letting the toolbar size
            // itself to its buttons.
            mainToolbar.AutoSize = false;
            // AddRange order is the left-to-right order and the index of each entry in Buttons.
            // Thirty-six separators come before btnPointer. Inserting or removing any entry shifts
            // the index of every button after it, which matters to any code that looks buttons up
            // by position.
            mainToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
Separator1,
Separator2,
Separator3,
Separator4,
Separator5,
Separator6,
Separator7,
Separator8,
Separator9,
Separator10,
Separator11,
Separator12,
Separator13,
Separator14,
Separator15,
Separator16,
Separator17,
Separator18,
Separator19,
Separator20,
Separator21,
Separator22,
Separator23,
Separator24,
Separator25,
Separator26,
Separator27,
Separator28,
Separator29,
Separator30,
Separator31,
Separator32,
Separator33,
Separator34,
Separator35,
Separator56,
this.btnPointer,
Separator37,
this.btnMagnifier,
Separator38,
this.btnBlock,
Separator39,
this.btnCylinder,
Separator55,
Separator40,
Separator41,
Separator53,
this.btnNew,
Separartor42,
this.btnOpen,
Separator43,
this.btnSave,
Separator44,
this.btnPrint,
Separator45,
Separator51,
Separator36,
Separator52,
this.centerDocumentObjectButton,
Separator46,
this.fitDesignInWindowButton,
Separator47,
this.moveOriginToCenterButton,
this.btnDrawingMode,
this.btnAuthoringMode,
this.btnRuler,
Separator48,
Separator49,
Separator50,
Separator54,
this.showsCuttingDiagramCheckbox});
            // Button size matches the 32-by-32 ImageSize of imgLstToolBar, so toolbar images draw
            // at their native size; the 42-pixel toolbar height leaves room for button borders.
            mainToolbar.ButtonSize = new System.Drawing.Size(32, 32);
            mainToolbar.DropDownArrows = true;
            // The toolbar keeps a reference to the image list, so the images loaded into it
            // further down still reach these buttons even though this assignment comes first.
            mainToolbar.ImageList = this.imgLstToolBar;
            mainToolbar.Location = new System.Drawing.Point(0, 0);
            mainToolbar.Name = "mainToolbar";
            mainToolbar.ShowToolTips = true;
            mainToolbar.Size = new System.Drawing.Size(977, 42);
            mainToolbar.TabIndex = 4;
            // One handler serves every toolbar button. It receives ToolBarButtonClickEventArgs,
            // whose Button property names the clicked ToolBarButton, so a new button needs a
            // matching branch there.
            mainToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.mainToolbar_ButtonClick_1);
            // ToolBarButton defaults to the PushButton style, so any entry that is meant as a gap
            // must get the Separator style here. An entry without it renders as an empty clickable
            // button.
            Separator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator5.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator6.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator7.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator8.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator9.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator10.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator11.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator12.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator13.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator14.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator15.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator16.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator17.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator18.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator19.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator20.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator21.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator22.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator23.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator24.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator25.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator26.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator27.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator28.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator29.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator30.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator31.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator32.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator33.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator34.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator35.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator56.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // Each ImageIndex is an index into imgLstToolBar, so every named index must stay below
            // the number of images in the stream loaded from resources. An index outside that
            // range leaves the button without an image.
            this.btnPointer.ImageIndex = ImageIndexPointer;
            this.btnPointer.Tag = "0";
            this.btnPointer.ToolTipText = "Pointer";
            // The tool buttons (pointer, magnifier, block, cylinder) each carry Tag "0" and a
            // tooltip; separators between them keep fixed gaps in the row.
            Separator37.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.btnMagnifier.ImageIndex = ImageIndexMagnifier;
            this.btnMagnifier.Tag = "0";
            this.btnMagnifier.ToolTipText = "Magnifier";
            Separator38.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.btnBlock.ImageIndex = ImageIndexBlock;
            this.btnBlock.Tag = "0";
            this.btnBlock.ToolTipText = "Block";
            Separator39.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.btnCylinder.ImageIndex = ImageIndexCylinder;
            this.btnCylinder.Tag = "0";
            this.btnCylinder.ToolTipText = "Cylinder";
            Separator55.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator40.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator41.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator53.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // The document buttons (new, open, save, print) get an image and tooltip but no Tag,
            // unlike the tool and view buttons around them.
            this.btnNew.ImageIndex = ImageIndexNewDocument;
            this.btnNew.ToolTipText = "New";
            Separartor42.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.btnOpen.ImageIndex = ImageIndexOpenDocument;
            this.btnOpen.ToolTipText = "Open";
            Separator43.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.btnSave.ImageIndex = ImageIndexSaveDocument;
            this.btnSave.ToolTipText = "Save";
            Separator44.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.btnPrint.ImageIndex = ImageIndexPrintDocument;
            this.btnPrint.ToolTipText = "Print";
            Separator45.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator51.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator36.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator52.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // This toolbar button's tooltip matches the Text of centerDesignOnOriginButton on the
            // layout tab, so the same action appears in two places in the UI.
            this.centerDocumentObjectButton.ImageIndex = ImageIndexCenterDocumentObject;
            this.centerDocumentObjectButton.Tag = "0";
            this.centerDocumentObjectButton.ToolTipText = "Center Design on Origin";
            Separator46.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.fitDesignInWindowButton.ImageIndex = ImageIndexFitDesignInWindow;
            this.fitDesignInWindowButton.Tag = "0";
            this.fitDesignInWindowButton.ToolTipText = "Fit Design in Window";
            Separator47.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.moveOriginToCenterButton.ImageIndex = ImageIndexMoveOriginToCenter;
            this.moveOriginToCenterButton.Tag = "0";
            this.moveOriginToCenterButton.ToolTipText = "Center Origin";
            // The three mode and ruler buttons are hidden but stay in the Buttons collection, so
            // they still hold their indices and can be shown later without re-adding.
            this.btnDrawingMode.ImageIndex = ImageIndexDrawingMode;
            this.btnDrawingMode.ToolTipText = "Drawing Mode";
            this.btnDrawingMode.Visible = false;
            this.btnAuthoringMode.ImageIndex = ImageIndexAuthoringMode;
            this.btnAuthoringMode.ToolTipText = "Authoring Mode";
            this.btnAuthoringMode.Visible = false;
            this.btnRuler.ImageIndex = ImageIndexRuler;
            this.btnRuler.ToolTipText = "Ruler";
            this.btnRuler.Visible = false;
            Separator48.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator49.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator50.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            Separator54.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // As a ToggleButton its Pushed state flips on each click. It starts with the "off"
            // image and tooltip, which match the unpushed state, so a change to Pushed also needs
            // a matching change to ImageIndex and ToolTipText.
            this.showsCuttingDiagramCheckbox.ImageIndex = ImageIndexCuttingDiagramOff;
            this.showsCuttingDiagramCheckbox.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.showsCuttingDiagramCheckbox.ToolTipText = "Cutting Diagram Mode Off";
            // The image list is set to 32-bit depth and 32-by-32 images, with a transparent colour
            // of Transparent, before its image data is read from the serialized stream in the
            // resources.
            this.imgLstToolBar.ColorDepth = ColorDepth.Depth32Bit;
            imgLstToolBar.ImageSize = new System.Drawing.Size(32, 32);
            imgLstToolBar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLstToolBar.ImageStream")));
            imgLstToolBar.TransparentColor = System.Drawing.Color.Transparent;
            // The palette panel receives its children before its own layout is set. The order of
            // these Add calls sets z-order among children that share space, such as the two panels
            // placed at the same spot.
            panelViewsAndScalePallete.Controls.Add(this.GoFastRdBtn);
            panelViewsAndScalePallete.Controls.Add(this.orientationsView);
            panelViewsAndScalePallete.Controls.Add(this.zoomFormattedLabel);
            panelViewsAndScalePallete.Controls.Add(this.label45);
            panelViewsAndScalePallete.Controls.Add(this.showsPrintAreaCheckbox);
            panelViewsAndScalePallete.Controls.Add(this.scaleExactnessButton);
            panelViewsAndScalePallete.Controls.Add(this.label28);
            panelViewsAndScalePallete.Controls.Add(this.label29);
            panelViewsAndScalePallete.Controls.Add(this.transparencySlider);
            panelViewsAndScalePallete.Controls.Add(this.label2);
            panelViewsAndScalePallete.Controls.Add(this.label1);
            panelViewsAndScalePallete.Controls.Add(this.zoomSlider);
            panelViewsAndScalePallete.Controls.Add(this.KerfSliderPanel);
            panelViewsAndScalePallete.Controls.Add(this.label57);
            panelViewsAndScalePallete.Controls.Add(this.label58);
            panelViewsAndScalePallete.Controls.Add(this.fisheyeSlider);
            panelViewsAndScalePallete.Controls.Add(this.snapsToGridCheckbox);
            panelViewsAndScalePallete.Controls.Add(this.snapsToObjectsCheckbox);
            panelViewsAndScalePallete.Controls.Add(this.showsHiddenCheckbox);
            panelViewsAndScalePallete.Controls.Add(this.showsAllDimensionsCheckbox);
            panelViewsAndScalePallete.Controls.Add(this.showsFineGridCheckbox);
            panelViewsAndScalePallete.Controls.Add(this.showsCoarseGridCheckbox);
            panelViewsAndScalePallete.Controls.Add(this.showsOriginCheckbox);
            panelViewsAndScalePallete.Controls.Add(this.showsNamesCheckbox);
            panelViewsAndScalePallete.Controls.Add(this.programmableView);
            panelViewsAndScalePallete.Controls.Add(this.orientOnCenterlineCheckbox);
            panelViewsAndScalePallete.Controls.Add(this.InformRdBtn);
            // DockStyle.Top lets layout override Location and width. The literal values hold only
            // until layout runs: 42 is the toolbar height, and 286 + 691 = 977, the toolbar width.
            panelViewsAndScalePallete.Dock = System.Windows.Forms.DockStyle.Top;
            panelViewsAndScalePallete.Location = new System.Drawing.Point(286, 42);
            panelViewsAndScalePallete.Name = "panelViewsAndScalePallete";
            panelViewsAndScalePallete.Size = new System.Drawing.Size(691, 105);
            panelViewsAndScalePallete.TabIndex = 6;
            panelViewsAndScalePallete.Paint += new System.Windows.Forms.PaintEventHandler(this.panelViewsAndScalePallete_Paint);
            // The Go Fast control gets an explicit 8-point font and the only Tag of "1" in this
            // palette; the other palette tags are "0".
            GoFastRdBtn.Font = new Font("Microsoft Sans Serif", 8F);
            GoFastRdBtn.Location = new System.Drawing.Point(15, 43);
            GoFastRdBtn.Name = "GoFastRdBtn";
            GoFastRdBtn.Size = new System.Drawing.Size(62, 14);
            GoFastRdBtn.TabIndex = 53;
            GoFastRdBtn.Tag = "1";
            GoFastRdBtn.Text = "Go Fast";
            // orientationsView and KerfSliderPanel both sit at (81, 1) with size 182 by 60, and
            // both start hidden. Showing both at once makes one cover the other, with z-order set
            // by their Add order above.
            orientationsView.Controls.Add(this.btnBottom);
            orientationsView.Controls.Add(this.btnLeft);
            orientationsView.Controls.Add(this.btnBack);
            orientationsView.Controls.Add(this.btnRight);
            orientationsView.Controls.Add(this.btnFront);
            orientationsView.Controls.Add(this.btnTop);
            orientationsView.Location = new System.Drawing.Point(81, 1);
            orientationsView.Name = "orientationsView";
            orientationsView.Size = new System.Drawing.Size(182, 60);
            orientationsView.TabIndex = 51;
            orientationsView.Visible = false;
            // The six view buttons form a 3-by-2 grid of 56-by-24 cells: Top, Front, Right at Y 6
            // and Bottom, Back, Left at Y 30 (6 + 24). Columns start near X 7, 63 and 119.
            // TabIndex runs Top 37, Front 38, Right 39, Back 40, Left 41, Bottom 42.
            btnBottom.Location = new System.Drawing.Point(7, 30);
            btnBottom.Name = "btnBottom";
            btnBottom.Size = new System.Drawing.Size(56, 24);
            btnBottom.TabIndex = 42;
            btnBottom.Text = "Bottom";
            btnLeft.Location = new System.Drawing.Point(119, 30);
            btnLeft.Name = "btnLeft";
            btnLeft.Size = new System.Drawing.Size(56, 24);
            btnLeft.TabIndex = 41;
            btnLeft.Text = "Left";
            btnBack.Location = new System.Drawing.Point(64, 30);
            btnBack.Name = "btnBack";
            btnBack.Size = new System.Drawing.Size(56, 24);
            btnBack.TabIndex = 40;
            btnBack.Text = "Back";
            btnRight.Location = new System.Drawing.Point(119, 6);
            btnRight.Name = "btnRight";
            btnRight.Size = new System.Drawing.Size(56, 24);
            btnRight.TabIndex = 39;
            btnRight.Text = "Right";
            btnFront.Location = new System.Drawing.Point(63, 6);
            btnFront.Name = "btnFront";
            btnFront.Size = new System.Drawing.Size(56, 24);
            btnFront.TabIndex = 38;
            btnFront.Text = "Front";
            btnTop.Location = new System.Drawing.Point(7, 6);
            btnTop.Name = "btnTop";
            btnTop.Size = new System.Drawing.Size(56, 24);
            btnTop.TabIndex = 37;
            btnTop.Text = "Top";
            // A borderless read-only text box with centred text, starting empty. It spans X 211 to
            // 548, between the "zoom out" label (84 to 178) and the "zoom in" label (574 to 676)
            // above the zoom slider.
            zoomFormattedLabel.BorderStyle = BorderStyle.None;
            zoomFormattedLabel.Location = new System.Drawing.Point(211, 76);
            zoomFormattedLabel.Name = "zoomFormattedLabel";
            zoomFormattedLabel.ReadOnly = true;
            zoomFormattedLabel.Size = new System.Drawing.Size(337, 13);
            zoomFormattedLabel.TabIndex = 48;
            zoomFormattedLabel.Tag = "0";
            zoomFormattedLabel.Text = "";
            zoomFormattedLabel.TextAlign = HorizontalAlignment.Center;
            // The "ortho(2D)" label at X 542 and "(3D) fisheye" at X 605 sit on the row below the
            // transparency slider and mark two ends of a range.
            label45.Location = new System.Drawing.Point(542, 32);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(56, 14);
            label45.TabIndex = 47;
            label45.Text = "ortho(2D)";
            showsPrintAreaCheckbox.Location = new System.Drawing.Point(271, 58);
            showsPrintAreaCheckbox.Name = "showsPrintAreaCheckbox";
            showsPrintAreaCheckbox.Size = new System.Drawing.Size(90, 16);
            showsPrintAreaCheckbox.TabIndex = 29;
            showsPrintAreaCheckbox.Tag = "0";
            showsPrintAreaCheckbox.Text = "Print Margins";
            // The Exact button starts disabled at the lower left, below Go Fast.
            scaleExactnessButton.Enabled = false;
            scaleExactnessButton.Location = new System.Drawing.Point(15, 77);
            scaleExactnessButton.Name = "scaleExactnessButton";
            scaleExactnessButton.Size = new System.Drawing.Size(55, 24);
            scaleExactnessButton.TabIndex = 43;
            scaleExactnessButton.Tag = "0";
            scaleExactnessButton.Text = "Exact";
            // "opaque" at X 473 and "clear" right-aligned to X 675 mark the left and right ends of
            // the transparency slider, which spans X 470 to 680.
            label28.Location = new System.Drawing.Point(638, 5);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(37, 14);
            label28.TabIndex = 42;
            label28.Text = "clear";
            label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label29.Location = new System.Drawing.Point(473, 4);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(49, 14);
            label29.TabIndex = 41;
            label29.Text = "opaque";
            // With AutoSize left on, a TrackBar fixes its own height; turning it off lets the
            // 15-pixel height stick.
            transparencySlider.AutoSize = false;
            // The range runs from the default minimum of 0 to 1000. The start value of 100 is 10
            // percent of the way along, and LargeChange of 50 moves 5 percent of the range per
            // page step.
            transparencySlider.LargeChange = 50;
            transparencySlider.Location = new System.Drawing.Point(470, 17);
            transparencySlider.Maximum = 1000;
            transparencySlider.Name = "transparencySlider";
            transparencySlider.Size = new System.Drawing.Size(210, 15);
            transparencySlider.TabIndex = 40;
            transparencySlider.Tag = "0";
            transparencySlider.TickStyle = TickStyle.None;
            transparencySlider.Value = 100;
            label2.Location = new System.Drawing.Point(574, 77);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(102, 13);
            label2.TabIndex = 39;
            label2.Text = "zoom in (expand)";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label1.Location = new System.Drawing.Point(84, 77);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(94, 12);
            label1.TabIndex = 38;
            label1.Text = "zoom out (shrink)";
            // Like the transparency slider, AutoSize is off so the 15-pixel height holds. The
            // slider starts disabled.
            zoomSlider.AutoSize = false;
            zoomSlider.Enabled = false;
            // The range runs from 0 to 1000 with a start value of 300. LargeChange of 100 gives
            // ten page steps end to end across the 601-pixel track.
            zoomSlider.LargeChange = 100;
            zoomSlider.Location = new System.Drawing.Point(80, 90);
            zoomSlider.Maximum = 1000;
            zoomSlider.Name = "zoomSlider";
            zoomSlider.Size = new System.Drawing.Size(601, 15);
            zoomSlider.TabIndex = 37;
            zoomSlider.Tag = "0";
            zoomSlider.TickStyle = TickStyle.None;
            zoomSlider.Value = 300;
            // The kerf panel only wraps its group box. The panel's visibility therefore controls
            // whether the slider and its labels show.
            KerfSliderPanel.Controls.Add(this.grpBxKerfSlider);
            KerfSliderPanel.Location = new System.Drawing.Point(81, 1);
            KerfSliderPanel.Name = "KerfSliderPanel";
            KerfSliderPanel.Size = new System.Drawing.Size(182, 60);
            KerfSliderPanel.TabIndex = 46;
            KerfSliderPanel.Visible = false;
            grpBxKerfSlider.Controls.Add(this.sawKerfMinimumTextField);
            grpBxKerfSlider.Controls.Add(this.sawKerfMaximumTextField);
            grpBxKerfSlider.Controls.Add(this.sawKerfTextField);
            grpBxKerfSlider.Controls.Add(this.sawKerfSlider);
            grpBxKerfSlider.Controls.Add(this.textBox6);
            grpBxKerfSlider.Location = new System.Drawing.Point(6, 0);
            grpBxKerfSlider.Name = "grpBxKerfSlider";
            grpBxKerfSlider.Size = new System.Drawing.Size(170, 56);
            grpBxKerfSlider.TabIndex = 22;
            grpBxKerfSlider.TabStop = false;
            grpBxKerfSlider.Text = "Kerf Slider";
            // The minimum and maximum fields are read-only borderless text boxes with fixed text
            // at the two ends of the slider row. The right-hand one is right-aligned so its text
            // ends at X 161.
            sawKerfMinimumTextField.BorderStyle = BorderStyle.None;
            sawKerfMinimumTextField.Location = new System.Drawing.Point(12, 24);
            sawKerfMinimumTextField.Name = "sawKerfMinimumTextField";
            sawKerfMinimumTextField.ReadOnly = true;
            sawKerfMinimumTextField.Size = new System.Drawing.Size(40, 13);
            sawKerfMinimumTextField.TabIndex = 32;
            sawKerfMinimumTextField.Tag = "0";
            sawKerfMinimumTextField.Text = "1/16\"";
            sawKerfMaximumTextField.BorderStyle = BorderStyle.None;
            sawKerfMaximumTextField.Location = new System.Drawing.Point(121, 24);
            sawKerfMaximumTextField.Name = "sawKerfMaximumTextField";
            sawKerfMaximumTextField.ReadOnly = true;
            sawKerfMaximumTextField.Size = new System.Drawing.Size(40, 13);
            sawKerfMaximumTextField.TabIndex = 31;
            sawKerfMaximumTextField.Tag = "0";
            sawKerfMaximumTextField.Text = "3/8\"";
            sawKerfMaximumTextField.TextAlign = HorizontalAlignment.Right;
            // The centred read-only field between the end labels starts empty, so any value text
            // shown there has to be written into it at run time.
            sawKerfTextField.AutoSize = false;
            sawKerfTextField.BorderStyle = BorderStyle.None;
            sawKerfTextField.Location = new System.Drawing.Point(42, 24);
            sawKerfTextField.Name = "sawKerfTextField";
            sawKerfTextField.ReadOnly = true;
            sawKerfTextField.Size = new System.Drawing.Size(87, 13);
            sawKerfTextField.TabIndex = 30;
            sawKerfTextField.Text = "";
            sawKerfTextField.TextAlign = HorizontalAlignment.Center;
            sawKerfSlider.AutoSize = false;
            // SmallChange and LargeChange are both 10, so one arrow or page step moves 10 units.
            // The 22500-unit span from 4500 to 27000 takes 2250 such steps.
            sawKerfSlider.LargeChange = 10;
            sawKerfSlider.Location = new System.Drawing.Point(8, 36);
            sawKerfSlider.Maximum = 27000;
            sawKerfSlider.Minimum = 4500;
            sawKerfSlider.Name = "sawKerfSlider";
            sawKerfSlider.Size = new System.Drawing.Size(160, 15);
            sawKerfSlider.SmallChange = 10;
            sawKerfSlider.TabIndex = 15;
            sawKerfSlider.Tag = "0";
            sawKerfSlider.TickStyle = TickStyle.None;
            // The start value of 18000 sits 60 percent along the range: (18000 - 4500) / 22500 =
            // 0.6.
            sawKerfSlider.Value = 18000;
            textBox6.AutoSize = false;
            textBox6.BorderStyle = BorderStyle.None;
            textBox6.Location = new System.Drawing.Point(40, 24);
            textBox6.Name = "textBox6";
            textBox6.ReadOnly = true;
            textBox6.Size = new System.Drawing.Size(72, 13);
            textBox6.TabIndex = 30;
            textBox6.Text = "";
            textBox6.TextAlign = HorizontalAlignment.Center;
            // "(3D) fisheye" is right-aligned in a 72-pixel box starting at X 605, so its text
            // ends at X 677, close to the right end of the sliders above and below.
            label57.Location = new System.Drawing.Point(605, 31);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(72, 14);
            label57.TabIndex = 35;
            label57.Text = "(3D) fisheye";
            label57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label58.Location = new System.Drawing.Point(616, 30);
        }
	#endregion
	}
}
