/*
 * Connects the main form's Windows Forms controls for the inspector panel to their controllers by
 * wrapping each one in the NextStep-style view classes, all of which belong to the inspector
 * controller's window. Each wrapped control gets a target object and an action delegate, so a user
 * edit calls back into that object. Several controls can share a single action: the repeat count's
 * field, stepper and slider share one, and the four repeater buttons share another. Each
 * initializer assigns every control before it makes the call that reads them, such as refresh,
 * setCount or show.
 */
using System.Windows.Forms;
using NextStep;
using TelnoNo.DataModel;

namespace TelnoNo.UI
{
	public partial class MainForm
	{
		#region inspector controllers
		/// <summary>
		/// Hands the inspector controller the inspector's tab view, the selection's kind and name
		/// fields and the Layout tab's Group and Ungroup buttons; the inspector follows the current
		/// design window once a window has become current or closed.
		/// </summary>
		public void initializeInspectorController()
		{
			// Every wrapper below is built against this one window, so all of them belong to the
			// inspector.
			NSWindow window = _inspectorController.window();
			_inspectorController.inspectorTabView = (NSTabView)new NSTabView(inspectorTabView, window).init();
			foreach (TabPage page in inspectorTabView.TabPages)
				_inspectorController.inspectorTabView.addTabViewItem((NSTabViewItem)new NSTabViewItem(page).init());
			_inspectorController.objectTypeLabel = (NSTextField)new NSTextField(objectTypeLabel, window).init();
			_inspectorController.nameTextField = (NSTextField)new NSTextField(nameTextField, window).init();
			// Name edits go to the inspector controller itself. The Group and Ungroup buttons
			// below go to the application controller instead.
			_inspectorController.nameTextField.setTargetAndAction(_inspectorController,
				new IBActionEvent(_inspectorController.nameTextFieldAction));
			_inspectorController.groupCheckbox = (NSButton)new NSButton(groupCheckbox, window).init();
			_inspectorController.groupCheckbox.setTargetAndAction(_applicationController,
				new IBActionEvent(_applicationController.groupObjectsAction));
			_inspectorController.ungroupCheckbox = (NSButton)new NSButton(ungroupCheckbox, window).init();
			_inspectorController.ungroupCheckbox.setTargetAndAction(_applicationController,
				new IBActionEvent(_applicationController.ungroupObjectsAction));
			MdiChildActivate += delegate
			{
				// BeginInvoke throws if the form has no window handle yet. Deferring the call also
				// lets MDI activation finish before the inspector asks which design window is
				// current.
				if (IsHandleCreated)
					BeginInvoke((MethodInvoker)delegate { DesignerInspectorController.selectionChanged(DesignerBannersController.currentController()); });
			};
			// Sets the inspector's starting state with no design controller, before any child
			// window has been activated.
			DesignerInspectorController.selectionChanged(null);
		}

		/// <summary>The Library tab: treeViewLibrary lists the library's entries, Refresh reads the folder again.</summary>
		public void initializeSmartObjectsManager()
		{
			NSWindow window = _inspectorController.window();
			smartObjectsManager_.libraryView = (NSTableView)new NSTableView(treeViewLibrary, window).init();
			// The name column is the table's only column. It is read-only, so library entries
			// can't be renamed from the list.
			NSTableColumn colName = (NSTableColumn)new NSTableColumn("Name", "Name", 212).init();
			colName.Editable = false;
			smartObjectsManager_.libraryView.addTableColumn(colName);
			// The manager itself supplies the rows, so refresh below must come after libraryView
			// is assigned.
			smartObjectsManager_.libraryView.setDataSource(smartObjectsManager_);
			smartObjectsManager_.refreshButton = (NSButton)new NSButton(refreshButton, window).init();
			smartObjectsManager_.refreshButton.setTargetAndAction(smartObjectsManager_,
				new IBActionEvent(smartObjectsManager_.refreshButtonAction));
			// Fills the list once, when the tab is set up. Later reads happen through the Refresh
			// button's action.
			smartObjectsManager_.refresh();
		}

		/// <summary>
		/// The Repeat tab: the count field, stepper and slider (1 to 10; the slider's track counts
		/// 10000 a step) kept in step, the Row, Column, Stairs and Tiles buttons and Restore
		/// Original Object.
		/// </summary>
		public void initializeRepeatController()
		{
			NSWindow window = _inspectorController.window();
			// One delegate is shared by the text field, the stepper and the slider, so the same
			// handler runs whichever control changes the count.
			IBActionEvent countAction = new IBActionEvent(repeatController_.countAction);
			repeatController_.countTextField = (NSTextField)new NSTextField(countTextField, window).init();
			NSNumberFormatter format = new NSNumberFormatter();
			format.minimum = DesignerRepeatController.MinimumCount;
			format.maximum = DesignerRepeatController.MaximumCount;
			// The "0" pattern has no decimal places, so the field shows only whole counts between
			// the minimum and the maximum.
			format.positiveFormat = (NSString)"0";
			format.negativeFormat = (NSString)"-0";
			repeatController_.countTextField.setFormatter(format);
			repeatController_.countTextField.setTargetAndAction(repeatController_, countAction);
			repeatController_.countStepper = (NSStepper)new NSStepper(countStepper, window).init();
			// Steps of 1.0 within the same bounds as the formatter, so the stepper and the field
			// agree on the range.
			repeatController_.countStepper.setIncrement(1.0);
			repeatController_.countStepper.setMinValue(DesignerRepeatController.MinimumCount);
			repeatController_.countStepper.setMaxValue(DesignerRepeatController.MaximumCount);
			repeatController_.countStepper.setTargetAndAction(repeatController_, countAction);
			repeatController_.countSlider = (NSSlider)new NSSlider(countSlider, window).init();
			repeatController_.countSlider.ValueMultiplier = 10000;
			repeatController_.countSlider.setTargetAndAction(repeatController_, countAction);
			// Takes the starting count from the slider's current position. This runs after all
			// three controls are assigned, so setCount can reach any of them.
			repeatController_.setCount(repeatController_.countSlider.intValue());

			// All four shape buttons get the same handler delegate. Each button still has its own
			// field, so the sender is the only thing that tells them apart.
			IBActionEvent createAction = new IBActionEvent(repeatController_.createRepeaterButtonAction);
			repeatController_.createRowButton = (NSButton)new NSButton(createRowButton, window).init();
			repeatController_.createRowButton.setTargetAndAction(repeatController_, createAction);
			repeatController_.createColumnButton = (NSButton)new NSButton(createColumnButton, window).init();
			repeatController_.createColumnButton.setTargetAndAction(repeatController_, createAction);
			repeatController_.createStairsButton = (NSButton)new NSButton(createStairsButton, window).init();
			repeatController_.createStairsButton.setTargetAndAction(repeatController_, createAction);
			repeatController_.createTilesButton = (NSButton)new NSButton(createTilesButton, window).init();
			repeatController_.createTilesButton.setTargetAndAction(repeatController_, createAction);
			repeatController_.restoreOriginalButton = (NSButton)new NSButton(restoreOriginalButton, window).init();
			repeatController_.restoreOriginalButton.setTargetAndAction(repeatController_,
				new IBActionEvent(repeatController_.restoreOriginalButtonAction));
		}

		/// <summary>The Rotate tab's upper angle box (X axis).</summary>
		public void initializeTop3DAngleController()
		{
			initialize3DAngleController(top3DAngleController, angleTextFieldX, riseTextFieldX, runTextFieldX, angleSliderX);
		}

		/// <summary>The Rotate tab's lower angle box (Y axis).</summary>
		public void initializeBottom3DAngleController()
		{
			initialize3DAngleController(bottom3DAngleController, angleTextFieldY, riseTextFieldY, runTextFieldY, angleSliderY);
		}

		/// <summary>
		/// Binds an angle box: numbers in the fields (the angle within ±45°), the slider in
		/// thousandths of a degree.
		/// </summary>
		void initialize3DAngleController(Designer3DAngleController controller, TextBox angle, TextBox rise, TextBox run, TrackBar slider)
		{
			NSWindow window = _inspectorController.window();
			controller.angleTextField = (NSTextField)new NSTextField(angle, window).init();
			// Limits the angle to between -MaximumAngle and +MaximumAngle.
			controller.angleTextField.setFormatter(numberFormatter(-Designer3DAngleController.MaximumAngle, Designer3DAngleController.MaximumAngle));
			controller.angleTextField.setTargetAndAction(controller, new IBActionEvent(controller.angleTextFieldAction));
			controller.riseTextField = (NSTextField)new NSTextField(rise, window).init();
			// Passing NaN for both bounds leaves rise and run unlimited.
			controller.riseTextField.setFormatter(numberFormatter(double.NaN, double.NaN));
			controller.riseTextField.setTargetAndAction(controller, new IBActionEvent(controller.riseTextFieldAction));
			controller.runTextField = (NSTextField)new NSTextField(run, window).init();
			controller.runTextField.setFormatter(numberFormatter(double.NaN, double.NaN));
			controller.runTextField.setTargetAndAction(controller, new IBActionEvent(controller.runTextFieldAction));
			controller.angleSlider = (NSSlider)new NSSlider(slider, window).init();
			// With the slider counting thousandths of a degree, an angle of 12.5° sits at 12500 on
			// the track.
			controller.angleSlider.ValueMultiplier = 1000;
			controller.angleSlider.setTargetAndAction(controller, new IBActionEvent(controller.angleSliderAction));
			// Called last, after all four controls are bound, so the controller can write its
			// values into each of them.
			controller.show();
		}

		/// <summary>Numbers with up to three decimals within minimum..maximum (NaN: no bound).</summary>
		static NSNumberFormatter numberFormatter(double minimum, double maximum)
		{
			// Each call returns a new formatter, so fields never share bounds.
			NSNumberFormatter format = new NSNumberFormatter();
			format.minimum = minimum;
			format.maximum = maximum;
			// The pattern gives at least one integer digit and up to three optional decimals. The
			// negative pattern matches it, with a leading minus sign.
			format.positiveFormat = (NSString)"0.###";
			format.negativeFormat = (NSString)"-0.###";
			return format;
		}
		#endregion
	}
}
