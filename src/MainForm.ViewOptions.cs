/*
 * Sets the layout, text and tab order of the view-option controls: the grid, origin, name,
 * dimension and hidden-object checkboxes, the two snap checkboxes and the fisheye slider. It also
 * builds the graphics menu and its Align submenu, places the Inspectors label and the hidden
 * tool-instructions field, and configures the main form itself. The form's load, key and drag
 * handlers are wired here. It ends by resuming layout on the form's panels, group boxes and tabs
 * and by calling EndInit on its sliders and other ISupportInitialize components, so the final
 * property values take effect together.
 */
namespace TelnoNo.UI
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using TelnoNo;
	using NextStep.Definitions;

	/// <summary>
	/// Summary description for TelnoNo.UI.MainForm.
	/// </summary>
	public partial class MainForm : System.Windows.Forms.Form, INibCode, INibCodeSheet
	{
    /// <summary>
    /// Every control and menu item it touches must already be constructed, because each one is
    /// dereferenced without a null check.
    /// </summary>
    private void InitializeViewOptionsAndForm() {
      // ResourceManager(typeof(MainForm)) finds resources by the form type's full name; it is used
      // below only to load the form icon.
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
      // 
      // label58
      // 
      this.label58.Name = "label58";
      // label58 gets no Location here, so it keeps whatever position it already has.
      this.label58.Size = new System.Drawing.Size(64, 14);
      this.label58.TabIndex = 34;
      this.label58.Text = "ortho (2D)";
      // 
      // fisheyeSlider
      // 
      this.fisheyeSlider.AutoSize = false;
      // With the default Minimum of 0 and the Maximum of 1000 set next, one LargeChange of 50 is
      // 5% of the range, so about 20 page steps cross the whole slider.
      this.fisheyeSlider.LargeChange = 50;
      this.fisheyeSlider.Location = new System.Drawing.Point(538, 44);
      this.fisheyeSlider.Maximum = 1000;
      this.fisheyeSlider.Name = "fisheyeSlider";
      this.fisheyeSlider.Size = new System.Drawing.Size(142, 15);
      this.fisheyeSlider.TabIndex = 33;
      this.fisheyeSlider.Tag = "0";
      this.fisheyeSlider.TickStyle = System.Windows.Forms.TickStyle.None;
      // 700 lies inside 0..1000 and puts the thumb 70% of the way along; a new value must stay
      // within Minimum..Maximum.
      this.fisheyeSlider.Value = 700;
      // 
      // snapsToGridCheckbox
      // 
      this.snapsToGridCheckbox.Location = new System.Drawing.Point(473, 56);
      // The two snap options share row y=56: Object Snap starts at x=379 and Grid Snap at x=473,
      // to its right.
      this.snapsToGridCheckbox.Name = "snapsToGridCheckbox";
      this.snapsToGridCheckbox.Size = new System.Drawing.Size(90, 16);
      this.snapsToGridCheckbox.TabIndex = 32;
      this.snapsToGridCheckbox.Tag = "0";
      this.snapsToGridCheckbox.Text = "Grid Snap";
      // 
      // snapsToObjectsCheckbox
      // 
      this.snapsToObjectsCheckbox.Location = new System.Drawing.Point(379, 56);
      this.snapsToObjectsCheckbox.Name = "snapsToObjectsCheckbox";
      this.snapsToObjectsCheckbox.Size = new System.Drawing.Size(84, 16);
      this.snapsToObjectsCheckbox.TabIndex = 31;
      this.snapsToObjectsCheckbox.Tag = "0";
      this.snapsToObjectsCheckbox.Text = "Object Snap";
      // 
      // showsHiddenCheckbox
      // 
      this.showsHiddenCheckbox.Location = new System.Drawing.Point(379, 40);
      this.showsHiddenCheckbox.Name = "showsHiddenCheckbox";
      this.showsHiddenCheckbox.Size = new System.Drawing.Size(70, 14);
      this.showsHiddenCheckbox.TabIndex = 30;
      this.showsHiddenCheckbox.Tag = "0";
      this.showsHiddenCheckbox.Text = "Hidden";
      // 
      // showsAllDimensionsCheckbox
      // 
      this.showsAllDimensionsCheckbox.Location = new System.Drawing.Point(379, 22);
      this.showsAllDimensionsCheckbox.Name = "showsAllDimensionsCheckbox";
      this.showsAllDimensionsCheckbox.Size = new System.Drawing.Size(88, 14);
      // Tab order follows TabIndex among sibling controls: Coarse Grid 23, Resolution Grid 24,
      // Origin 25, Names 26, Dimensions 27, then Hidden 30, Object Snap 31, Grid Snap 32, the
      // fisheye slider 33 and label58 34. Focus therefore moves down the x=271 column before it
      // moves to the x=379 column.
      this.showsAllDimensionsCheckbox.TabIndex = 27;
      this.showsAllDimensionsCheckbox.Tag = "0";
      this.showsAllDimensionsCheckbox.Text = "Dimensions";
      // 
      // showsFineGridCheckbox
      // 
      this.showsFineGridCheckbox.Location = new System.Drawing.Point(271, 22);
      this.showsFineGridCheckbox.Name = "showsFineGridCheckbox";
      this.showsFineGridCheckbox.Size = new System.Drawing.Size(120, 14);
      this.showsFineGridCheckbox.TabIndex = 24;
      this.showsFineGridCheckbox.Tag = "0";
      this.showsFineGridCheckbox.Text = "Resolution Grid";
      // 
      // showsCoarseGridCheckbox
      // 
      this.showsCoarseGridCheckbox.Location = new System.Drawing.Point(271, 4);
      this.showsCoarseGridCheckbox.Name = "showsCoarseGridCheckbox";
      this.showsCoarseGridCheckbox.Size = new System.Drawing.Size(92, 14);
      this.showsCoarseGridCheckbox.TabIndex = 23;
      this.showsCoarseGridCheckbox.Tag = "0";
      this.showsCoarseGridCheckbox.Text = "Coarse Grid";
      // 
      // showsOriginCheckbox
      // 
      this.showsOriginCheckbox.Location = new System.Drawing.Point(271, 39);
      this.showsOriginCheckbox.Name = "showsOriginCheckbox";
      this.showsOriginCheckbox.Size = new System.Drawing.Size(120, 16);
      this.showsOriginCheckbox.TabIndex = 25;
      this.showsOriginCheckbox.Tag = "0";
      this.showsOriginCheckbox.Text = "Origin Crosshairs";
      // 
      // showsNamesCheckbox
      // 
      this.showsNamesCheckbox.Location = new System.Drawing.Point(379, 4);
      this.showsNamesCheckbox.Name = "showsNamesCheckbox";
      this.showsNamesCheckbox.Size = new System.Drawing.Size(70, 14);
      this.showsNamesCheckbox.TabIndex = 26;
      this.showsNamesCheckbox.Tag = "0";
      this.showsNamesCheckbox.Text = "Names";
      // 
      // programmableView
      // 
      this.programmableView.Location = new System.Drawing.Point(81, 1);
      this.programmableView.Name = "programmableView";
      this.programmableView.Size = new System.Drawing.Size(182, 60);
      this.programmableView.TabIndex = 52;
      // 
      // InformRdBtn
      // 
      this.InformRdBtn.Checked = true;
      // The font matches the 8-point font given to the form below, so the button looks the same as
      // the controls that inherit the form font.
      this.InformRdBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
      this.InformRdBtn.Location = new System.Drawing.Point(15, 21);
      this.InformRdBtn.Name = "InformRdBtn";
      this.InformRdBtn.Size = new System.Drawing.Size(56, 14);
      this.InformRdBtn.TabIndex = 1;
      // A checked radio button with TabStop true is the one that takes focus when the user tabs
      // into its group.
      this.InformRdBtn.TabStop = true;
      this.InformRdBtn.Tag = "0";
      this.InformRdBtn.Text = "Inform";
      // 
      // graphicsMenu_
      // 
      this.graphicsMenu_.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem96,
            this.menuItem103,
            this.menuItem107,
            this.menuItem108,
            this.menuItem112,
            this.menuItem109,
            this.menuItem110,
            this.menuItem111,
            this.menuItem113,
            this.menuItem114,
            this.menuItem115,
            this.menuItem116,
            this.menuItem117,
            this.menuItem118,
            this.menuItem119,
            this.menuItem120,
            this.menuItem121});
      // 
      // menuItem96
      // 
      this.menuItem96.Index = 0;
      // The order in this array sets the submenu order, and each item's Index below repeats that
      // position from 0 to 8.
      this.menuItem96.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem97,
            this.menuItem106,
            this.menuItem98,
            this.menuItem99,
            this.menuItem100,
            this.menuItem101,
            this.menuItem102,
            this.menuItem104,
            this.menuItem105});
      this.menuItem96.Text = "Align";
      // 
      // menuItem97
      // 
      this.menuItem97.Index = 0;
      this.menuItem97.Text = "Object to Grid";
      // 
      // menuItem106
      // 
      this.menuItem106.Index = 1;
      // A MenuItem whose Text is "-" appears as a separator line rather than a command. The same
      // applies at indexes 6, 4, 8 and 15 in the other lists.
      this.menuItem106.Text = "-";
      // 
      // menuItem98
      // 
      this.menuItem98.Index = 2;
      this.menuItem98.Text = "Left Edges";
      // 
      // menuItem99
      // 
      this.menuItem99.Index = 3;
      this.menuItem99.Text = "Right Edges";
      // 
      // menuItem100
      // 
      this.menuItem100.Index = 4;
      this.menuItem100.Text = "Top Edges";
      // 
      // menuItem101
      // 
      this.menuItem101.Index = 5;
      this.menuItem101.Text = "Bottom Edges";
      // 
      // menuItem102
      // 
      this.menuItem102.Index = 6;
      this.menuItem102.Text = "-";
      // 
      // menuItem104
      // 
      this.menuItem104.Index = 7;
      this.menuItem104.Text = "Horizontal Centers";
      // 
      // menuItem105
      // 
      this.menuItem105.Index = 8;
      this.menuItem105.Text = "Vertical Centers";
      // 
      // menuItem103
      // 
      this.menuItem103.Index = 1;
      // Index counts positions within the parent list. This item is 1 in graphicsMenu_, while
      // menuItem97 is also 1 below menuItem96, so Index values repeat across menus but must not
      // repeat within one menu.
      this.menuItem103.Text = "Fit Selected Objects in Window";
      // 
      // menuItem107
      // 
      this.menuItem107.Index = 2;
      this.menuItem107.Text = "Center Selected Objects on Origin";
      // 
      // menuItem108
      // 
      this.menuItem108.Index = 3;
      this.menuItem108.Text = "Roate Object CW";
      // 
      // menuItem112
      // 
      this.menuItem112.Index = 4;
      this.menuItem112.Text = "-";
      // 
      // menuItem109
      // 
      this.menuItem109.Index = 5;
      this.menuItem109.Text = "Group";
      // 
      // menuItem110
      // 
      this.menuItem110.Index = 6;
      this.menuItem110.Text = "Ungroup";
      // 
      // menuItem111
      // 
      this.menuItem111.Index = 7;
      this.menuItem111.Text = "Repeat Selected Object";
      // 
      // menuItem113
      // 
      this.menuItem113.Index = 8;
      this.menuItem113.Text = "-";
      // 
      // menuItem114
      // 
      this.menuItem114.Index = 9;
      this.menuItem114.Text = "Cut";
      // 
      // menuItem115
      // 
      this.menuItem115.Index = 10;
      this.menuItem115.Text = "Copy";
      // 
      // menuItem116
      // 
      this.menuItem116.Index = 11;
      this.menuItem116.Text = "Paste";
      // 
      // menuItem117
      // 
      this.menuItem117.Index = 12;
      this.menuItem117.Text = "Duplicate";
      // 
      // menuItem118
      // 
      this.menuItem118.Index = 13;
      // Ctrl+A fires this item through the menu shortcut system, whichever control on the form has
      // focus.
      this.menuItem118.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
      this.menuItem118.Text = "Select All";
      // 
      // menuItem119
      // 
      this.menuItem119.Index = 14;
      this.menuItem119.Text = "Deselect All";
      // 
      // menuItem120
      // 
      this.menuItem120.Index = 15;
      this.menuItem120.Text = "-";
      // 
      // menuItem121
      // 
      this.menuItem121.Index = 16;
      this.menuItem121.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
      this.menuItem121.Text = "Print";
      // 
      // lblInspectors
      // 
      this.lblInspectors.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblInspectors.Location = new System.Drawing.Point(74, 11);
      this.lblInspectors.Name = "lblInspectors";
      this.lblInspectors.Size = new System.Drawing.Size(135, 21);
      this.lblInspectors.TabIndex = 11;
      // The letters are separated by spaces so the bold 12-point heading spreads across the
      // 135-pixel-wide label.
      this.lblInspectors.Text = "I n s p e c t o r s";
      this.lblInspectors.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // toolInstructionsTextField
      // 
      this.toolInstructionsTextField.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.toolInstructionsTextField.Location = new System.Drawing.Point(9, 11);
      this.toolInstructionsTextField.Name = "toolInstructionsTextField";
      this.toolInstructionsTextField.ReadOnly = true;
      this.toolInstructionsTextField.Size = new System.Drawing.Size(54, 13);
      this.toolInstructionsTextField.TabIndex = 47;
      this.toolInstructionsTextField.Text = "Tools";
      // The field has no border, is read-only and starts hidden, so the user cannot edit "Tools"
      // and sees it only once something makes the field visible.
      this.toolInstructionsTextField.Visible = false;
      // 
      // MainForm
      // 
      this.AllowDrop = true;
      // AutoScaleBaseSize (5, 13) is the character cell size the layout was designed for. Under a
      // font with a larger cell, positions and sizes scale by the same ratio.
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(977, 690);
      // Controls added first sit in front in the z-order, so the tool field and the Inspectors
      // label are drawn over the panels and mainToolbar, which is added last.
      this.Controls.Add(this.toolInstructionsTextField);
      this.Controls.Add(this.lblInspectors);
      this.Controls.Add(this.panelViewsAndScalePallete);
      this.Controls.Add(this.panel1);
      this.Controls.Add(mainToolbar);
      this.Cursor = System.Windows.Forms.Cursors.Default;
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
      // "$this.Icon" is the resource key for the form's own icon. The cast fails if that resource
      // holds something other than an Icon.
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.IsMdiContainer = true;
      // KeyPreview makes the form see key events before the focused child control does, so
      // MainForm_KeyUp runs for keys released in any control on the form.
      this.KeyPreview = true;
      this.Menu = this.mainMenu;
      this.Name = "MainForm";
      this.Text = "TelnoNo";
      this.Load += new System.EventHandler(this.MainForm_Load);
      this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
      // DragEnter and DragDrop fire only because AllowDrop is set to true above.
      // MainForm_DragEnter decides whether a drop is accepted before MainForm_DragDrop receives
      // it.
      this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MainForm_DragDrop);
      this.DragEnter += new System.Windows.Forms.DragEventHandler(this.MainForm_DragEnter);
      // ResumeLayout(false) ends layout suspension without forcing an immediate layout pass. The
      // EndInit calls mixed in here make the sliders and other ISupportInitialize components apply
      // their pending values, such as fisheyeSlider's Value of 700 against its new Maximum. These
      // calls have to come after every property assignment above, otherwise a control would lay
      // out or check its values before they are final.
      this.panel1.ResumeLayout(false);
      this.inspectorTabView.ResumeLayout(false);
      this.tabForLibrary.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.treeViewLibrary)).EndInit();
      this.groupBox2.ResumeLayout(false);
      this.tabForObjects.ResumeLayout(false);
      this.groupBox3.ResumeLayout(false);
      this.groupBox5.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.lineWidthSlider)).EndInit();
      this.groupBox4.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.objectTransparencySlider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dimensionsViewObject)).EndInit();
      this.tabForRepeat.ResumeLayout(false);
      this.groupBox17.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dimentionsViewRepeate)).EndInit();
      this.groupBox16.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.countSlider)).EndInit();
      this.groupBox15.ResumeLayout(false);
      this.tabForRotate.ResumeLayout(false);
      this.angleBoxY.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.angleSliderY)).EndInit();
      this.angleBoxX.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.angleSliderX)).EndInit();
      this.groupBox18.ResumeLayout(false);
      this.tabForColors.ResumeLayout(false);
      this.groupBox19.ResumeLayout(false);
      this.groupBox14.ResumeLayout(false);
      this.groupBox1.ResumeLayout(false);
      this.tabForAttribute.ResumeLayout(false);
      this.groupBox8.ResumeLayout(false);
      this.groupBox7.ResumeLayout(false);
      this.groupBox6.ResumeLayout(false);
      this.tabForLayout.ResumeLayout(false);
      this.groupBoxrotateClockwiseMatrix.ResumeLayout(false);
      this.groupBox13.ResumeLayout(false);
      this.groupBox12.ResumeLayout(false);
      this.groupBox11.ResumeLayout(false);
      this.groupBox10.ResumeLayout(false);
      this.groupBox9.ResumeLayout(false);
      this.inspectSomethingBox.ResumeLayout(false);
      this.panelViewsAndScalePallete.ResumeLayout(false);
      this.orientationsView.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.transparencySlider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.zoomSlider)).EndInit();
      this.KerfSliderPanel.ResumeLayout(false);
      this.grpBxKerfSlider.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.sawKerfSlider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fisheyeSlider)).EndInit();
      // The form resumes layout after all its children, so its single layout pass sees every child
      // already finished.
      this.ResumeLayout(false);

    }
  }
}
