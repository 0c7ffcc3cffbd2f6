/*
 * Lays out part of the main form: the X-axis rotation group with its axis legend, the "View
 * Colors" tab, the "Attribute" tab and the start of the "Layout" tab. It only places controls in
 * their parents and sets their position, size, caption, tab order, starting state and Tag values.
 * It wires no events and reads no data from the model. One ResourceManager, created at the top,
 * supplies every button image the method loads. Each control field it touches must already hold an
 * instance before it runs, or the first property access on that field throws a
 * NullReferenceException.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;
using TelnoNo.DesIntObjModel.ObjectModel;
using NextStep.Definitions;

namespace TelnoNo.UI
{
	/// <summary>
	/// Defines and implements the user interface of the TelnoNo application.
	/// </summary>
	public partial class MainForm : Form, INibCode, INibCodeSheet
	{
        /// <summary>
        /// Configures properties on control instances that already exist and parents them into
        /// their containers. It returns nothing and has no branches, so it applies the same layout
        /// on every call. Each block adds a container's children first and then sets up each child.
        /// The order of the Controls.Add calls inside a container decides z-order, and that order
        /// is kept even if the children are configured later.
        /// </summary>
        private void InitializeRotateColorsAndAttributeTabs()
        {
            // Looks up resources embedded for the MainForm type. It is created once, before any
            // image is needed, because several buttons below read their Image from it by key. If a
            // key is absent, ResourceManager.GetObject returns null, and the Image cast then
            // leaves the button without a picture rather than throwing.
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
            // In Windows Forms the first control added to a Controls collection sits at the front
            // of the z-order. So runLockX ends up on top of everything else in this group box and
            // XAxisRdBtnX at the back. Reordering these calls changes which control is drawn over
            // another where their bounds overlap.
            this.angleBoxX.Controls.Add(this.runLockX);
            this.angleBoxX.Controls.Add(this.riseLockX);
            this.angleBoxX.Controls.Add(this.angleLockX);
            this.angleBoxX.Controls.Add(this.runTextFieldX);
            this.angleBoxX.Controls.Add(this.label38);
            this.angleBoxX.Controls.Add(this.riseTextFieldX);
            this.angleBoxX.Controls.Add(this.label37);
            this.angleBoxX.Controls.Add(this.label32);
            this.angleBoxX.Controls.Add(this.label33);
            this.angleBoxX.Controls.Add(this.angleSliderX);
            this.angleBoxX.Controls.Add(this.angleTextFieldX);
            this.angleBoxX.Controls.Add(this.label31);
            this.angleBoxX.Controls.Add(this.divisionsTextFieldX);
            this.angleBoxX.Controls.Add(this.label30);
            this.angleBoxX.Controls.Add(this.rotateClockwiseByNinetyDegreesButtonX);
            this.angleBoxX.Controls.Add(this.YAxisRdBtnX);
            this.angleBoxX.Controls.Add(this.ZAxisRdBtnX);
            this.angleBoxX.Controls.Add(this.XAxisRdBtnX);
            // Coordinates are in pixels and relative to the parent's client area. The box spans x
            // 8 to 234 and y 96 to 264 inside whichever container holds angleBoxX.
            this.angleBoxX.Location = new System.Drawing.Point(8, 96);
            this.angleBoxX.Name = "angleBoxX";
            this.angleBoxX.Size = new System.Drawing.Size(226, 168);
            // TabStop false means focus moves straight to the children instead of stopping on the
            // frame. TabIndex 17 places this whole group among its siblings in the parent's tab
            // order.
            this.angleBoxX.TabIndex = 17;
            this.angleBoxX.TabStop = false;
            // This caption and the legend group (groupBox18) use the same wording for the X axis,
            // "left to right".
            this.angleBoxX.Text = "X axis, left to right";
            // 
            // runLockX
            // 
            this.runLockX.Location = new System.Drawing.Point(144, 128);
            // lockStatus is a property of the lock control's own type. Every lock in this method
            // starts with it false.
            this.runLockX.lockStatus = false;
            this.runLockX.Name = "runLockX";
            this.runLockX.Size = new System.Drawing.Size(24, 24);
            this.runLockX.TabIndex = 30;
            // runLockX and runTextFieldX share the Tag "72". Likewise riseLockX pairs with
            // riseTextFieldX on "86" and angleLockX with angleTextFieldX on "65". Any code that
            // matches a lock to its field by Tag depends on these pairs staying equal, so change
            // both members of a pair together.
            this.runLockX.Tag = "72";
            // 
            // riseLockX
            // 
            this.riseLockX.Location = new System.Drawing.Point(32, 128);
            this.riseLockX.lockStatus = false;
            this.riseLockX.Name = "riseLockX";
            this.riseLockX.Size = new System.Drawing.Size(24, 24);
            this.riseLockX.TabIndex = 29;
            this.riseLockX.Tag = "86";
            // 
            // angleLockX
            // 
            this.angleLockX.Location = new System.Drawing.Point(48, 56);
            this.angleLockX.lockStatus = false;
            this.angleLockX.Name = "angleLockX";
            this.angleLockX.Size = new System.Drawing.Size(24, 24);
            this.angleLockX.TabIndex = 28;
            // The angle lock sits at (48, 56), just left of the angle text field at (72, 64), so
            // it lines up with the row it shares a Tag with.
            this.angleLockX.Tag = "65";
            // 
            // runTextFieldX
            // 
            this.runTextFieldX.Location = new System.Drawing.Point(168, 128);
            this.runTextFieldX.Name = "runTextFieldX";
            this.runTextFieldX.Size = new System.Drawing.Size(43, 20);
            this.runTextFieldX.TabIndex = 27;
            this.runTextFieldX.Tag = "72";
            // Each text field in this group starts empty. Whatever value it later shows has to be
            // written into it by other code.
            this.runTextFieldX.Text = "";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(118, 136);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(25, 16);
            this.label38.TabIndex = 26;
            this.label38.Text = "run:";
            // 
            // riseTextFieldX
            // 
            this.riseTextFieldX.Location = new System.Drawing.Point(69, 131);
            this.riseTextFieldX.Name = "riseTextFieldX";
            this.riseTextFieldX.Size = new System.Drawing.Size(43, 20);
            this.riseTextFieldX.TabIndex = 24;
            this.riseTextFieldX.Tag = "86";
            // The rise field sits at y 131, three pixels lower than runTextFieldX at y 128, so the
            // two fields in this row are not exactly level.
            this.riseTextFieldX.Text = "";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(8, 137);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(25, 16);
            this.label37.TabIndex = 23;
            this.label37.Text = "rise:";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(192, 88);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(22, 14);
            this.label32.TabIndex = 22;
            // TopRight alignment pushes "45°" against the right edge of its 22-pixel box, which
            // ends at x 214, close to the slider's right end at x 224. label33 holds the matching
            // "-45° " at the left end, over the slider's start at x 8.
            this.label32.Text = "45°";
            this.label32.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(8, 88);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(25, 17);
            this.label33.TabIndex = 21;
            this.label33.Text = "-45° ";
            // 
            // angleSliderX
            // 
            this.angleSliderX.AutoSize = false;
            // LargeChange of 15000 is one sixth of the 90000-wide range. From the centre, 0, three
            // PageUp presses reach 45000 and three PageDown presses reach -45000.
            this.angleSliderX.LargeChange = 15000;
            this.angleSliderX.Location = new System.Drawing.Point(8, 96);
            // The range runs from -45000 to 45000 and is symmetric around 0. It is framed by
            // labels reading "-45°" and "45°", so the slider's midpoint lines up with 0°.
            this.angleSliderX.Maximum = 45000;
            this.angleSliderX.Minimum = -45000;
            this.angleSliderX.Name = "angleSliderX";
            this.angleSliderX.Size = new System.Drawing.Size(216, 32);
            // SmallChange of 150 is the step for an arrow key. Crossing the full range this way
            // takes 90000 / 150 = 600 presses, against 6 with LargeChange.
            this.angleSliderX.SmallChange = 150;
            this.angleSliderX.TabIndex = 20;
            // The slider's Tag is "0", unlike the numeric tags on the lock and text-field pairs,
            // so it takes no part in that pairing.
            this.angleSliderX.Tag = "0";
            // With ticks every 15000, seven marks are drawn: -45000, -30000, -15000, 0, 15000,
            // 30000 and 45000. Each tick therefore matches one LargeChange step.
            this.angleSliderX.TickFrequency = 15000;
            // 
            // angleTextFieldX
            // 
            this.angleTextFieldX.Location = new System.Drawing.Point(72, 64);
            this.angleTextFieldX.Name = "angleTextFieldX";
            this.angleTextFieldX.Size = new System.Drawing.Size(144, 20);
            this.angleTextFieldX.TabIndex = 7;
            // "65" is the Tag also carried by angleLockX, which puts this field in the same pair
            // as that lock.
            this.angleTextFieldX.Tag = "65";
            this.angleTextFieldX.Text = "";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(8, 64);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(40, 16);
            this.label31.TabIndex = 6;
            // The "angle:" caption at (8, 64) lines up with the angle field at y 64. The
            // "divisions:" label sits on the divisions field's row at y 40.
            this.label31.Text = "angle:";
            // 
            // divisionsTextFieldX
            // 
            this.divisionsTextFieldX.Location = new System.Drawing.Point(72, 40);
            this.divisionsTextFieldX.Name = "divisionsTextFieldX";
            this.divisionsTextFieldX.Size = new System.Drawing.Size(72, 20);
            this.divisionsTextFieldX.TabIndex = 5;
            // The divisions field's Tag "68" is not shared by any lock in this group, so it has no
            // partner the way the rise, run and angle fields do.
            this.divisionsTextFieldX.Tag = "68";
            this.divisionsTextFieldX.Text = "";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(8, 40);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(48, 16);
            this.label30.TabIndex = 4;
            this.label30.Text = "divisions:";
            // 
            // rotateClockwiseByNinetyDegreesButtonX
            // 
            this.rotateClockwiseByNinetyDegreesButtonX.Image = ((System.Drawing.Image)(resources.GetObject("rotateClockwiseByNinetyDegreesButtonX.Image")));
            this.rotateClockwiseByNinetyDegreesButtonX.Location = new System.Drawing.Point(184, 16);
            this.rotateClockwiseByNinetyDegreesButtonX.Name = "rotateClockwiseByNinetyDegreesButtonX";
            this.rotateClockwiseByNinetyDegreesButtonX.Size = new System.Drawing.Size(32, 32);
            this.rotateClockwiseByNinetyDegreesButtonX.TabIndex = 3;
            this.rotateClockwiseByNinetyDegreesButtonX.Tag = "0";
            // 
            // YAxisRdBtnX
            // 
            this.YAxisRdBtnX.Location = new System.Drawing.Point(68, 16);
            this.YAxisRdBtnX.Name = "YAxisRdBtnX";
            this.YAxisRdBtnX.Size = new System.Drawing.Size(32, 16);
            // Tab order among the radio buttons follows TabIndex, not position. X has 0, Z has 1
            // and Y has 2, while on screen they run X at x 16, Y at x 68, then Z at x 128.
            this.YAxisRdBtnX.TabIndex = 2;
            this.YAxisRdBtnX.Tag = "0";
            this.YAxisRdBtnX.Text = "Y";
            // 
            // ZAxisRdBtnX
            // 
            this.ZAxisRdBtnX.Location = new System.Drawing.Point(128, 16);
            this.ZAxisRdBtnX.Name = "ZAxisRdBtnX";
            this.ZAxisRdBtnX.Size = new System.Drawing.Size(32, 16);
            this.ZAxisRdBtnX.TabIndex = 1;
            this.ZAxisRdBtnX.Tag = "0";
            this.ZAxisRdBtnX.Text = "Z";
            // 
            // XAxisRdBtnX
            // 
            this.XAxisRdBtnX.Location = new System.Drawing.Point(16, 16);
            this.XAxisRdBtnX.Name = "XAxisRdBtnX";
            this.XAxisRdBtnX.Size = new System.Drawing.Size(32, 16);
            this.XAxisRdBtnX.TabIndex = 0;
            this.XAxisRdBtnX.Tag = "0";
            this.XAxisRdBtnX.Text = "X";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.label36);
            this.groupBox18.Controls.Add(this.label35);
            this.groupBox18.Controls.Add(this.label34);
            this.groupBox18.Location = new System.Drawing.Point(8, 11);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(104, 77);
            this.groupBox18.TabIndex = 16;
            this.groupBox18.TabStop = false;
            // The legend's direction words match the caption of angleBoxX and the colour labels on
            // the colours tab: left/right for x, front/back for y, bottom/top for z.
            this.groupBox18.Text = "Legend:axes";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(8, 56);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(72, 16);
            this.label36.TabIndex = 9;
            this.label36.Text = "z= bottom to top";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(8, 37);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(88, 16);
            this.label35.TabIndex = 8;
            this.label35.Text = "y= front to back";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(8, 18);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(72, 16);
            this.label34.TabIndex = 7;
            this.label34.Text = "x= left to right";
            // 
            // tabForColors
            // 
            this.tabForColors.Controls.Add(this.groupBox19);
            this.tabForColors.Controls.Add(this.groupBox14);
            this.tabForColors.Controls.Add(this.label47);
            this.tabForColors.Controls.Add(this.orientationCubetteColorWell);
            this.tabForColors.Controls.Add(this.groupBox1);
            this.tabForColors.Controls.Add(this.label6);
            this.tabForColors.Controls.Add(this.printAreaOutlineColorWell);
            this.tabForColors.Controls.Add(this.selectedFacesColorWell);
            this.tabForColors.Controls.Add(this.label11);
            // The three tab pages set up here share Location (4, 4) and Size 246 by 476, so they
            // occupy the same area within their tab control.
            this.tabForColors.Location = new System.Drawing.Point(4, 4);
            this.tabForColors.Name = "tabForColors";
            this.tabForColors.Size = new System.Drawing.Size(246, 476);
            this.tabForColors.TabIndex = 5;
            // The tab pages carry word tags ("Colors", "Attribute", "Layout") rather than the
            // numeric strings used on the other controls. Code that tells the pages apart by Tag
            // must use these exact strings.
            this.tabForColors.Tag = "Colors";
            this.tabForColors.Text = "View Colors ";
            // Each tab page here starts with Visible false. Which one is shown is left to the tab
            // control or to other code.
            this.tabForColors.Visible = false;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.label9);
            this.groupBox19.Controls.Add(this.zAxisColorWell);
            this.groupBox19.Controls.Add(this.label8);
            this.groupBox19.Controls.Add(this.yAxisColorWell);
            this.groupBox19.Controls.Add(this.label7);
            this.groupBox19.Controls.Add(this.xAxisColorWell);
            this.groupBox19.Location = new System.Drawing.Point(13, 118);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(222, 81);
            this.groupBox19.TabIndex = 23;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Axis Crosshair Colors";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(152, 64);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 14);
            this.label9.TabIndex = 19;
            this.label9.Text = "Top/Bottom";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // zAxisColorWell
            // 
            this.zAxisColorWell.BackColor = System.Drawing.Color.Red;
            this.zAxisColorWell.Location = new System.Drawing.Point(168, 24);
            this.zAxisColorWell.Name = "zAxisColorWell";
            this.zAxisColorWell.Size = new System.Drawing.Size(32, 32);
            this.zAxisColorWell.TabIndex = 18;
            // Only the three axis wells carry distinct tags: "0" for x, "1" for y and "2" for z.
            // Every other colour well in this method has "0", so these three are the only wells
            // that can be told apart by Tag alone.
            this.zAxisColorWell.Tag = "2";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(88, 64);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 14);
            this.label8.TabIndex = 17;
            this.label8.Text = "Front/Back";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // yAxisColorWell
            // 
            this.yAxisColorWell.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
            this.yAxisColorWell.Location = new System.Drawing.Point(95, 24);
            this.yAxisColorWell.Name = "yAxisColorWell";
            this.yAxisColorWell.Size = new System.Drawing.Size(32, 32);
            this.yAxisColorWell.TabIndex = 16;
            this.yAxisColorWell.Tag = "1";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(16, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 14);
            this.label7.TabIndex = 15;
            this.label7.Text = "Left/Right";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xAxisColorWell
            // 
            this.xAxisColorWell.BackColor = System.Drawing.Color.Green;
            this.xAxisColorWell.Location = new System.Drawing.Point(25, 24);
            this.xAxisColorWell.Name = "xAxisColorWell";
            this.xAxisColorWell.Size = new System.Drawing.Size(32, 32);
            this.xAxisColorWell.TabIndex = 5;
            this.xAxisColorWell.Tag = "0";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label5);
            this.groupBox14.Controls.Add(this.selectedDimensionsColorWell);
            this.groupBox14.Controls.Add(this.label4);
            this.groupBox14.Controls.Add(this.hiddenDimensionsColorWell);
            this.groupBox14.Controls.Add(this.label3);
            this.groupBox14.Controls.Add(this.dimensionsColorWell);
            this.groupBox14.Location = new System.Drawing.Point(14, 13);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(222, 81);
            this.groupBox14.TabIndex = 22;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Name and Dimension Colors";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(160, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 14);
            this.label5.TabIndex = 15;
            this.label5.Text = "Selected";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // selectedDimensionsColorWell
            // 
            this.selectedDimensionsColorWell.BackColor = System.Drawing.Color.Red;
            this.selectedDimensionsColorWell.Location = new System.Drawing.Point(168, 24);
            this.selectedDimensionsColorWell.Name = "selectedDimensionsColorWell";
            this.selectedDimensionsColorWell.Size = new System.Drawing.Size(32, 32);
            this.selectedDimensionsColorWell.TabIndex = 14;
            this.selectedDimensionsColorWell.Tag = "0";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(96, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 14);
            this.label4.TabIndex = 13;
            this.label4.Text = "Hidden";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // hiddenDimensionsColorWell
            // 
            this.hiddenDimensionsColorWell.BackColor = System.Drawing.Color.LightGray;
            this.hiddenDimensionsColorWell.Location = new System.Drawing.Point(95, 24);
            this.hiddenDimensionsColorWell.Name = "hiddenDimensionsColorWell";
            this.hiddenDimensionsColorWell.Size = new System.Drawing.Size(32, 32);
            this.hiddenDimensionsColorWell.TabIndex = 12;
            this.hiddenDimensionsColorWell.Tag = "0";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(16, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 14);
            this.label3.TabIndex = 11;
            this.label3.Text = "Visible";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dimensionsColorWell
            // 
            this.dimensionsColorWell.BackColor = System.Drawing.Color.Blue;
            this.dimensionsColorWell.Location = new System.Drawing.Point(25, 24);
            this.dimensionsColorWell.Name = "dimensionsColorWell";
            this.dimensionsColorWell.Size = new System.Drawing.Size(32, 32);
            this.dimensionsColorWell.TabIndex = 1;
            this.dimensionsColorWell.Tag = "0";
            // 
            // label47
            // 
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(35, 426);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(128, 16);
            this.label47.TabIndex = 21;
            this.label47.Text = "Orientation Cube";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // orientationCubetteColorWell
            // 
            this.orientationCubetteColorWell.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
            this.orientationCubetteColorWell.Location = new System.Drawing.Point(184, 418);
            this.orientationCubetteColorWell.Name = "orientationCubetteColorWell";
            this.orientationCubetteColorWell.Size = new System.Drawing.Size(32, 32);
            this.orientationCubetteColorWell.TabIndex = 20;
            this.orientationCubetteColorWell.Tag = "0";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.fineGridColorWell);
            this.groupBox1.Controls.Add(this.coarseGridColorWell);
            this.groupBox1.Location = new System.Drawing.Point(11, 223);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(222, 81);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Grid Color";
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(49, 59);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 16);
            this.label12.TabIndex = 23;
            this.label12.Text = "Coarse";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(128, 61);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 16);
            this.label10.TabIndex = 22;
            this.label10.Text = "Resolution";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fineGridColorWell
            // 
            this.fineGridColorWell.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
            this.fineGridColorWell.Location = new System.Drawing.Point(139, 24);
            this.fineGridColorWell.Name = "fineGridColorWell";
            this.fineGridColorWell.Size = new System.Drawing.Size(32, 32);
            this.fineGridColorWell.TabIndex = 21;
            this.fineGridColorWell.Tag = "0";
            // 
            // coarseGridColorWell
            // 
            this.coarseGridColorWell.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.coarseGridColorWell.Location = new System.Drawing.Point(55, 24);
            this.coarseGridColorWell.Name = "coarseGridColorWell";
            this.coarseGridColorWell.Size = new System.Drawing.Size(32, 32);
            this.coarseGridColorWell.TabIndex = 20;
            this.coarseGridColorWell.Tag = "0";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The "Selected Faces" label ends at x 168 and is right-aligned. Its text sits just
            // left of selectedFacesColorWell at x 183 on the same row. label11 and label47 do the
            // same for the print-area and orientation-cube wells.
            this.label6.Location = new System.Drawing.Point(40, 327);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(128, 16);
            this.label6.TabIndex = 13;
            this.label6.Text = "Selected Faces";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // printAreaOutlineColorWell
            // 
            this.printAreaOutlineColorWell.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
            this.printAreaOutlineColorWell.Location = new System.Drawing.Point(183, 369);
            this.printAreaOutlineColorWell.Name = "printAreaOutlineColorWell";
            this.printAreaOutlineColorWell.Size = new System.Drawing.Size(32, 32);
            this.printAreaOutlineColorWell.TabIndex = 7;
            this.printAreaOutlineColorWell.Tag = "0";
            // 
            // selectedFacesColorWell
            // 
            this.selectedFacesColorWell.BackColor = System.Drawing.Color.LawnGreen;
            this.selectedFacesColorWell.Location = new System.Drawing.Point(183, 319);
            this.selectedFacesColorWell.Name = "selectedFacesColorWell";
            this.selectedFacesColorWell.Size = new System.Drawing.Size(32, 32);
            this.selectedFacesColorWell.TabIndex = 3;
            this.selectedFacesColorWell.Tag = "0";
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(40, 377);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(128, 16);
            this.label11.TabIndex = 18;
            this.label11.Text = "Print Area Margin";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabForAttribute
            // 
            this.tabForAttribute.Controls.Add(this.groupBox8);
            this.tabForAttribute.Controls.Add(this.groupBox7);
            this.tabForAttribute.Controls.Add(this.groupBox6);
            this.tabForAttribute.Controls.Add(this.addAuthoredAttributeButtonInAttributeTab);
            this.tabForAttribute.Location = new System.Drawing.Point(4, 4);
            this.tabForAttribute.Name = "tabForAttribute";
            this.tabForAttribute.Size = new System.Drawing.Size(246, 476);
            this.tabForAttribute.TabIndex = 4;
            this.tabForAttribute.Tag = "Attribute";
            this.tabForAttribute.Text = "Attribute";
            this.tabForAttribute.Visible = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.DependBtn);
            this.groupBox8.Controls.Add(this.ScaleBtn);
            this.groupBox8.Controls.Add(this.NameBtn);
            this.groupBox8.Controls.Add(this.ValueBtn);
            this.groupBox8.Controls.Add(this.attributeFullNameTextField);
            this.groupBox8.Controls.Add(this.attributeErrorTextField);
            this.groupBox8.Controls.Add(this.attributeExpressionLockButton);
            this.groupBox8.Controls.Add(this.mentionDocumentByNameCheckbox);
            this.groupBox8.Controls.Add(this.mentionDocumentCheckbox);
            this.groupBox8.Controls.Add(this.showFullyQualifiedNamesCheckbox);
            this.groupBox8.Controls.Add(this.attributeExpressionTextField);
            this.groupBox8.Controls.Add(this.attributeSearchObjectFirstCheckbox);
            this.groupBox8.Location = new System.Drawing.Point(7, 202);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(226, 264);
            this.groupBox8.TabIndex = 14;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Expression";
            // 
            // DependBtn
            // 
            this.DependBtn.Location = new System.Drawing.Point(161, 38);
            this.DependBtn.Name = "DependBtn";
            this.DependBtn.Size = new System.Drawing.Size(54, 21);
            this.DependBtn.TabIndex = 35;
            this.DependBtn.Tag = "100";
            this.DependBtn.Text = "Depend";
            // 
            // ScaleBtn
            // 
            this.ScaleBtn.Location = new System.Drawing.Point(111, 38);
            this.ScaleBtn.Name = "ScaleBtn";
            this.ScaleBtn.Size = new System.Drawing.Size(44, 21);
            this.ScaleBtn.TabIndex = 34;
            this.ScaleBtn.Tag = "115";
            this.ScaleBtn.Text = "Scale";
            // 
            // NameBtn
            // 
            this.NameBtn.Location = new System.Drawing.Point(61, 38);
            this.NameBtn.Name = "NameBtn";
            this.NameBtn.Size = new System.Drawing.Size(44, 21);
            this.NameBtn.TabIndex = 33;
            this.NameBtn.Tag = "110";
            this.NameBtn.Text = "Name";
            // 
            // ValueBtn
            // 
            this.ValueBtn.Location = new System.Drawing.Point(11, 38);
            this.ValueBtn.Name = "ValueBtn";
            this.ValueBtn.Size = new System.Drawing.Size(44, 21);
            this.ValueBtn.TabIndex = 32;
            this.ValueBtn.Tag = "118";
            this.ValueBtn.Text = "Value";
            // 
            // attributeFullNameTextField
            // 
            this.attributeFullNameTextField.AutoSize = false;
            this.attributeFullNameTextField.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.attributeFullNameTextField.Location = new System.Drawing.Point(13, 214);
            this.attributeFullNameTextField.Multiline = true;
            this.attributeFullNameTextField.Name = "attributeFullNameTextField";
            // ReadOnly with no border makes this field display-only. The user can select and copy
            // the text but cannot edit it.
            this.attributeFullNameTextField.ReadOnly = true;
            this.attributeFullNameTextField.Size = new System.Drawing.Size(200, 39);
            this.attributeFullNameTextField.TabIndex = 31;
            // TabStop false keeps keyboard focus from landing on this display-only field. The
            // error line and the warning box below do the same.
            this.attributeFullNameTextField.TabStop = false;
            this.attributeFullNameTextField.Text = "";
            // 
            // attributeErrorTextField
            // 
            this.attributeErrorTextField.BackColor = System.Drawing.SystemColors.Control;
            this.attributeErrorTextField.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.attributeErrorTextField.ForeColor = System.Drawing.Color.Red;
            this.attributeErrorTextField.Location = new System.Drawing.Point(11, 144);
            this.attributeErrorTextField.Name = "attributeErrorTextField";
            this.attributeErrorTextField.ReadOnly = true;
            this.attributeErrorTextField.Size = new System.Drawing.Size(199, 13);
            this.attributeErrorTextField.TabIndex = 30;
            this.attributeErrorTextField.TabStop = false;
            this.attributeErrorTextField.Tag = "0";
            // The error line starts with the text "no error". Whatever it shows later has to be
            // written into it by other code.
            this.attributeErrorTextField.Text = "no error";
            this.attributeErrorTextField.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // attributeExpressionLockButton
            // 
            this.attributeExpressionLockButton.Location = new System.Drawing.Point(19, 14);
            // The expression lock starts with lockStatus false, as do attributeValueLockButton and
            // the X-axis locks.
            this.attributeExpressionLockButton.lockStatus = false;
            this.attributeExpressionLockButton.Name = "attributeExpressionLockButton";
            this.attributeExpressionLockButton.Size = new System.Drawing.Size(22, 22);
            this.attributeExpressionLockButton.TabIndex = 28;
            this.attributeExpressionLockButton.Tag = "0";
            // 
            // mentionDocumentByNameCheckbox
            // 
            this.mentionDocumentByNameCheckbox.Checked = true;
            this.mentionDocumentByNameCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
            // "By Name" sits on the same row, y 192, as "Mention Document", to its right at x 144.
            this.mentionDocumentByNameCheckbox.Location = new System.Drawing.Point(144, 192);
            this.mentionDocumentByNameCheckbox.Name = "mentionDocumentByNameCheckbox";
            this.mentionDocumentByNameCheckbox.Size = new System.Drawing.Size(72, 16);
            this.mentionDocumentByNameCheckbox.TabIndex = 23;
            this.mentionDocumentByNameCheckbox.Tag = "0";
            this.mentionDocumentByNameCheckbox.Text = "By Name";
            // 
            // mentionDocumentCheckbox
            // 
            this.mentionDocumentCheckbox.Checked = true;
            this.mentionDocumentCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mentionDocumentCheckbox.Location = new System.Drawing.Point(9, 192);
            this.mentionDocumentCheckbox.Name = "mentionDocumentCheckbox";
            this.mentionDocumentCheckbox.Size = new System.Drawing.Size(120, 15);
            this.mentionDocumentCheckbox.TabIndex = 22;
            this.mentionDocumentCheckbox.Tag = "0";
            this.mentionDocumentCheckbox.Text = "Mention Document";
            // 
            // showFullyQualifiedNamesCheckbox
            // 
            this.showFullyQualifiedNamesCheckbox.Checked = true;
            this.showFullyQualifiedNamesCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showFullyQualifiedNamesCheckbox.Location = new System.Drawing.Point(8, 163);
            this.showFullyQualifiedNamesCheckbox.Name = "showFullyQualifiedNamesCheckbox";
            this.showFullyQualifiedNamesCheckbox.Size = new System.Drawing.Size(204, 20);
            this.showFullyQualifiedNamesCheckbox.TabIndex = 21;
            this.showFullyQualifiedNamesCheckbox.Tag = "0";
            this.showFullyQualifiedNamesCheckbox.Text = "Fully-Qualified Names";
            // 
            // attributeExpressionTextField
            // 
            this.attributeExpressionTextField.AutoSize = false;
            this.attributeExpressionTextField.Location = new System.Drawing.Point(8, 64);
            this.attributeExpressionTextField.Multiline = true;
            this.attributeExpressionTextField.Name = "attributeExpressionTextField";
            this.attributeExpressionTextField.Size = new System.Drawing.Size(208, 67);
            this.attributeExpressionTextField.TabIndex = 16;
            this.attributeExpressionTextField.Tag = "0";
            this.attributeExpressionTextField.Text = "";
            // 
            // attributeSearchObjectFirstCheckbox
            // 
            this.attributeSearchObjectFirstCheckbox.Checked = true;
            this.attributeSearchObjectFirstCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.attributeSearchObjectFirstCheckbox.Location = new System.Drawing.Point(56, 19);
            this.attributeSearchObjectFirstCheckbox.Name = "attributeSearchObjectFirstCheckbox";
            this.attributeSearchObjectFirstCheckbox.Size = new System.Drawing.Size(168, 15);
            this.attributeSearchObjectFirstCheckbox.TabIndex = 8;
            this.attributeSearchObjectFirstCheckbox.Tag = "0";
            // The "Refers to Attributes in Object" checkbox sits beside the lock at the top of the
            // group and starts checked, like the other three checkboxes in this group.
            this.attributeSearchObjectFirstCheckbox.Text = "Refers to Attributes in Object";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.authoredAttributeWarning);
            this.groupBox7.Controls.Add(this.attributeValueTextField);
            this.groupBox7.Controls.Add(this.attributeShowsUnitsCheckbox);
            this.groupBox7.Controls.Add(this.attributeValueLockButton);
            this.groupBox7.Location = new System.Drawing.Point(6, 122);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(226, 78);
            this.groupBox7.TabIndex = 13;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = " Value";
            // 
            // authoredAttributeWarning
            // 
            this.authoredAttributeWarning.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.authoredAttributeWarning.Location = new System.Drawing.Point(9, 58);
            this.authoredAttributeWarning.Name = "authoredAttributeWarning";
            this.authoredAttributeWarning.ReadOnly = true;
            this.authoredAttributeWarning.Size = new System.Drawing.Size(205, 13);
            this.authoredAttributeWarning.TabIndex = 16;
            this.authoredAttributeWarning.TabStop = false;
            this.authoredAttributeWarning.Text = "authoredAttributeWarning";
            // 
            // attributeValueTextField
            // 
            this.attributeValueTextField.Location = new System.Drawing.Point(8, 32);
            this.attributeValueTextField.Name = "attributeValueTextField";
            this.attributeValueTextField.Size = new System.Drawing.Size(208, 20);
            this.attributeValueTextField.TabIndex = 14;
            this.attributeValueTextField.Tag = "0";
            this.attributeValueTextField.Text = "";
            // 
            // attributeShowsUnitsCheckbox
            // 
            this.attributeShowsUnitsCheckbox.Checked = true;
            // The units checkbox starts checked and sits to the right of attributeValueLockButton
            // at x 48.
            this.attributeShowsUnitsCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.attributeShowsUnitsCheckbox.Location = new System.Drawing.Point(82, 14);
            this.attributeShowsUnitsCheckbox.Name = "attributeShowsUnitsCheckbox";
            this.attributeShowsUnitsCheckbox.Size = new System.Drawing.Size(128, 15);
            this.attributeShowsUnitsCheckbox.TabIndex = 8;
            this.attributeShowsUnitsCheckbox.Tag = "0";
            this.attributeShowsUnitsCheckbox.Text = "Measurement Units";
            // 
            // attributeValueLockButton
            // 
            this.attributeValueLockButton.Location = new System.Drawing.Point(48, 9);
            this.attributeValueLockButton.lockStatus = false;
            this.attributeValueLockButton.Name = "attributeValueLockButton";
            this.attributeValueLockButton.Size = new System.Drawing.Size(22, 22);
            this.attributeValueLockButton.TabIndex = 15;
            this.attributeValueLockButton.Tag = "0";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.attributeDeleteButton);
            this.groupBox6.Controls.Add(this.attributePromoteToGroupCheckbox);
            this.groupBox6.Controls.Add(this.attributeAllowDeletionCheckbox);
            this.groupBox6.Controls.Add(this.attributeAllowPromotionToGroupCheckbox);
            this.groupBox6.Location = new System.Drawing.Point(8, 40);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(226, 66);
            this.groupBox6.TabIndex = 12;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = " Authored Attribute";
            // 
            // attributeDeleteButton
            // 
            this.attributeDeleteButton.Location = new System.Drawing.Point(80, 40);
            this.attributeDeleteButton.Name = "attributeDeleteButton";
            this.attributeDeleteButton.Size = new System.Drawing.Size(136, 21);
            this.attributeDeleteButton.TabIndex = 13;
            this.attributeDeleteButton.Tag = "0";
            this.attributeDeleteButton.Text = "Delete";
            // 
            // attributePromoteToGroupCheckbox
            // 
            this.attributePromoteToGroupCheckbox.Location = new System.Drawing.Point(80, 16);
            this.attributePromoteToGroupCheckbox.Name = "attributePromoteToGroupCheckbox";
            this.attributePromoteToGroupCheckbox.Size = new System.Drawing.Size(136, 21);
            this.attributePromoteToGroupCheckbox.TabIndex = 12;
            this.attributePromoteToGroupCheckbox.Tag = "0";
            this.attributePromoteToGroupCheckbox.Text = "Promote to Group";
            // 
            // attributeAllowDeletionCheckbox
            // 
            this.attributeAllowDeletionCheckbox.Checked = true;
            this.attributeAllowDeletionCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.attributeAllowDeletionCheckbox.Location = new System.Drawing.Point(9, 44);
            this.attributeAllowDeletionCheckbox.Name = "attributeAllowDeletionCheckbox";
            this.attributeAllowDeletionCheckbox.Size = new System.Drawing.Size(64, 17);
            this.attributeAllowDeletionCheckbox.TabIndex = 11;
            this.attributeAllowDeletionCheckbox.Tag = "0";
            this.attributeAllowDeletionCheckbox.Text = "Enable";
            // 
            // attributeAllowPromotionToGroupCheckbox
            // 
            this.attributeAllowPromotionToGroupCheckbox.Checked = true;
            this.attributeAllowPromotionToGroupCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.attributeAllowPromotionToGroupCheckbox.Location = new System.Drawing.Point(9, 24);
            this.attributeAllowPromotionToGroupCheckbox.Name = "attributeAllowPromotionToGroupCheckbox";
            this.attributeAllowPromotionToGroupCheckbox.Size = new System.Drawing.Size(72, 15);
            this.attributeAllowPromotionToGroupCheckbox.TabIndex = 8;
            this.attributeAllowPromotionToGroupCheckbox.Tag = "0";
            this.attributeAllowPromotionToGroupCheckbox.Text = "Enable";
            // 
            // addAuthoredAttributeButtonInAttributeTab
            // 
            this.addAuthoredAttributeButtonInAttributeTab.Location = new System.Drawing.Point(5, 14);
            this.addAuthoredAttributeButtonInAttributeTab.Name = "addAuthoredAttributeButtonInAttributeTab";
            this.addAuthoredAttributeButtonInAttributeTab.Size = new System.Drawing.Size(226, 21);
            this.addAuthoredAttributeButtonInAttributeTab.TabIndex = 1;
            this.addAuthoredAttributeButtonInAttributeTab.Tag = "0";
            this.addAuthoredAttributeButtonInAttributeTab.Text = "Add Authored Attribute to Document";
            // 
            // tabForLayout
            // 
            this.tabForLayout.Controls.Add(this.groupBoxrotateClockwiseMatrix);
            this.tabForLayout.Controls.Add(this.groupBox13);
            this.tabForLayout.Controls.Add(this.groupBox12);
            this.tabForLayout.Controls.Add(this.groupBox11);
            this.tabForLayout.Controls.Add(this.groupBox10);
            this.tabForLayout.Controls.Add(this.alignToGridButton);
            this.tabForLayout.Controls.Add(this.centerSelectedObjectsButton);
            this.tabForLayout.Controls.Add(this.fitSelectedObjectsButton);
            this.tabForLayout.Controls.Add(this.groupBox9);
            this.tabForLayout.Controls.Add(this.centerDesignOnOriginButton);
            // This page uses the same location and size as the other two tab pages configured
            // here.
            this.tabForLayout.Location = new System.Drawing.Point(4, 4);
            this.tabForLayout.Name = "tabForLayout";
            this.tabForLayout.Size = new System.Drawing.Size(246, 476);
            this.tabForLayout.TabIndex = 3;
            this.tabForLayout.Tag = "Layout";
            this.tabForLayout.Text = "Layout";
            this.tabForLayout.Visible = false;
            // 
            // groupBoxrotateClockwiseMatrix
            // 
            this.groupBoxrotateClockwiseMatrix.Controls.Add(this.textBox4);
            this.groupBoxrotateClockwiseMatrix.Controls.Add(this.textBox3);
            this.groupBoxrotateClockwiseMatrix.Controls.Add(this.textBox1);
            this.groupBoxrotateClockwiseMatrix.Controls.Add(this.buttonTop);
            this.groupBoxrotateClockwiseMatrix.Controls.Add(this.buttonRight);
            this.groupBoxrotateClockwiseMatrix.Controls.Add(this.buttonFront);
            this.groupBoxrotateClockwiseMatrix.Controls.Add(this.button6);
            this.groupBoxrotateClockwiseMatrix.Controls.Add(this.button7);
            this.groupBoxrotateClockwiseMatrix.Controls.Add(this.groupBox20);
            this.groupBoxrotateClockwiseMatrix.Controls.Add(this.button8);
            this.groupBoxrotateClockwiseMatrix.Location = new System.Drawing.Point(9, 208);
            this.groupBoxrotateClockwiseMatrix.Name = "groupBoxrotateClockwiseMatrix";
            this.groupBoxrotateClockwiseMatrix.Size = new System.Drawing.Size(222, 63);
            this.groupBoxrotateClockwiseMatrix.TabIndex = 22;
            this.groupBoxrotateClockwiseMatrix.TabStop = false;
            // The caption includes "90°", while the X-axis group's slider is framed by "-45°" and
            // "45°". The two sets of controls are configured independently.
            this.groupBoxrotateClockwiseMatrix.Text = "Rotate 90° clockwise, viewed from:";
            // 
            // textBox4
            // 
            this.textBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox4.Location = new System.Drawing.Point(167, 44);
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new System.Drawing.Size(32, 13);
            this.textBox4.TabIndex = 40;
            this.textBox4.Text = "Top";
            this.textBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox3
            // 
            this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox3.Location = new System.Drawing.Point(92, 44);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(32, 13);
            this.textBox3.TabIndex = 39;
            this.textBox3.Text = "Right";
            this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Location = new System.Drawing.Point(22, 44);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(32, 13);
            this.textBox1.TabIndex = 38;
            this.textBox1.Text = "Front";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonTop
            // 
            this.buttonTop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTop.ForeColor = System.Drawing.SystemColors.Control;
            this.buttonTop.Image = ((System.Drawing.Image)(resources.GetObject("buttonTop.Image")));
            this.buttonTop.Location = new System.Drawing.Point(173, 20);
            this.buttonTop.Name = "buttonTop";
            this.buttonTop.Size = new System.Drawing.Size(21, 21);
            this.buttonTop.TabIndex = 37;
            // The view buttons carry tags "84" for Top, "82" for Right and "70" for Front. The
            // values differ, so a shared click handler could tell the views apart by Tag.
            this.buttonTop.Tag = "84";
            // 
            // buttonRight
            // 
            this.buttonRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRight.ForeColor = System.Drawing.SystemColors.Control;
            // Each view button reads its picture from the resources under its own name plus
            // ".Image". The names must match the embedded resource keys.
            this.buttonRight.Image = ((System.Drawing.Image)(resources.GetObject("buttonRight.Image")));
            this.buttonRight.Location = new System.Drawing.Point(98, 20);
            this.buttonRight.Name = "buttonRight";
            this.buttonRight.Size = new System.Drawing.Size(21, 21);
            this.buttonRight.TabIndex = 36;
            this.buttonRight.Tag = "82";
            // 
            // buttonFront
            // 
            this.buttonFront.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFront.ForeColor = System.Drawing.SystemColors.Control;
            this.buttonFront.Image = ((System.Drawing.Image)(resources.GetObject("buttonFront.Image")));
            this.buttonFront.Location = new System.Drawing.Point(28, 20);
            this.buttonFront.Name = "buttonFront";
            this.buttonFront.Size = new System.Drawing.Size(21, 21);
            this.buttonFront.TabIndex = 35;
            this.buttonFront.Tag = "70";
            // 
            // button6
            // 
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.ForeColor = System.Drawing.SystemColors.Control;
            this.button6.Image = ((System.Drawing.Image)(resources.GetObject("button6.Image")));
            this.button6.Location = new System.Drawing.Point(64, -97);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(21, 97);
            this.button6.TabIndex = 34;
            this.button6.Text = "Top";
            // 
            // button7
            // 
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button7.ForeColor = System.Drawing.SystemColors.Control;
            this.button7.Image = ((System.Drawing.Image)(resources.GetObject("button7.Image")));
            this.button7.Location = new System.Drawing.Point(35, -98);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(21, 98);
            this.button7.TabIndex = 33;
            this.button7.Text = "Top";
            // 
            // groupBox20
            // 
            this.groupBox20.Location = new System.Drawing.Point(0, 98);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(226, 70);
            this.groupBox20.TabIndex = 31;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Resize";
            // 
            // button8
            // 
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button8.ForeColor = System.Drawing.SystemColors.Control;
        }
	}
}
