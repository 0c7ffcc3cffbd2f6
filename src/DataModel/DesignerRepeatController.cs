using System;
using System.Collections.Generic;
using NextStep;
using TelnoNo.DesIntObjModel.ObjectModel;

namespace TelnoNo.DataModel
{
	/// <summary>
	/// The Repeat tab: makes a repeater (Row, Column, Stairs or Tiles) of the selected object with
	/// the tab's count, and restores a repeater's original object.
	/// </summary>
	public class DesignerRepeatController : NSObject
	{
		public const int MinimumCount = 1, MaximumCount = 10;

		public NSTextField countTextField;
		public NSStepper countStepper;
		public NSSlider countSlider;
		public NSButton createRowButton, createColumnButton, createStairsButton, createTilesButton, restoreOriginalButton;
		int count_ = 5;

		/// <summary>Takes a count (kept within 1 to 10) and shows it in the field, the stepper and the slider.</summary>
		public void setCount(int count)
		{
			count_ = Math.Max(MinimumCount, Math.Min(MaximumCount, count));
			countTextField.setIntValue(count_);
			countStepper.setIntValue(count_);
			countSlider.setIntValue(count_);
		}

		#region actions
		/// <summary>The count field, stepper or slider changed: the others follow.</summary>
		public void countAction(object sender)
		{
			setCount((int)Math.Round(((NSControl)sender).doubleValue()));
		}

		/// <summary>The Row, Column, Stairs and Tiles buttons: the button's title is the kind.</summary>
		public void createRepeaterButtonAction(object sender)
		{
			createRepeater(((NSButton)sender).stringValue());
		}

		public void restoreOriginalButtonAction(object sender)
		{
			restoreOriginal();
		}
		#endregion

		/// <summary>Replaces the current window's only selected object by a repeater of the kind, and selects it.</summary>
		public void createRepeater(string kind)
		{
			DesignerDocumentWindowController c = DesignerBannersController.currentController();
			if (c == null || c.selection.Count != 1)
				return;
			DesignObject original = c.selection[0];
			Repeater repeater = new Repeater { repeatKind = kind, count = count_ };
			c.designerDocument().change(() =>
			{
				repeater.layout(original);
				c.replace(original, repeater);
			});
			c.setSelection(new DesignObject[] { repeater });
		}

		/// <summary>Puts back the original object of every selected repeater, and selects them.</summary>
		public void restoreOriginal()
		{
			DesignerDocumentWindowController c = DesignerBannersController.currentController();
			if (c == null)
				return;
			List<DesignObject> repeaters = c.selection.FindAll(o => o is Repeater), originals = new List<DesignObject>();
			if (repeaters.Count == 0)
				return;
			c.designerDocument().change(() =>
			{
				foreach (Repeater r in repeaters)
				{
					DesignObject o = r.original();
					c.replace(r, o);
					originals.Add(o);
				}
			});
			c.setSelection(originals);
		}
	}
}
