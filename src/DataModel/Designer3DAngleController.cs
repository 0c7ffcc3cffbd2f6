using System;
using NextStep;

namespace TelnoNo.DataModel
{
	/// <summary>
	/// One angle box of the Rotate tab: the angle, rise and run fields and the angle slider kept
	/// in step, angle = atan(rise / run) in degrees, within ±45° as the slider spans.
	/// </summary>
	public class Designer3DAngleController : NSObject
	{
		public const double MaximumAngle = 45;

		public NSTextField angleTextField, riseTextField, runTextField;
		public NSSlider angleSlider;
		double angle_, rise_, run_ = 1;

		/// <summary>Shows angle, rise and run in the fields and the slider.</summary>
		public void show()
		{
			angleTextField.setDoubleValue(angle_);
			riseTextField.setDoubleValue(rise_);
			runTextField.setDoubleValue(run_);
			angleSlider.setDoubleValue(angle_);
		}

		/// <summary>Takes an angle in degrees: the run stays and the rise follows. An angle beyond ±45° is refused.</summary>
		public bool setAngle(double degrees)
		{
			bool ok = Math.Abs(degrees) <= MaximumAngle;
			if (ok)
			{
				angle_ = degrees;
				rise_ = run_ * Math.Tan(degrees * Math.PI / 180);
			}
			show();
			return ok;
		}

		/// <summary>Takes a rise and run: the angle follows. A run not above zero or a slope beyond ±45° is refused.</summary>
		public bool setRiseAndRun(double rise, double run)
		{
			double degrees = Math.Atan(rise / run) * 180 / Math.PI;
			bool ok = run > 0 && Math.Abs(degrees) <= MaximumAngle + 1e-9;
			if (ok)
			{
				rise_ = rise;
				run_ = run;
				angle_ = degrees;
			}
			show();
			return ok;
		}

		#region actions
		public void angleTextFieldAction(object sender)
		{
			setAngle(angleTextField.doubleValue());
		}

		/// <summary>The slider, in thousandths of a degree.</summary>
		public void angleSliderAction(object sender)
		{
			setAngle(angleSlider.doubleValue());
		}

		public void riseTextFieldAction(object sender)
		{
			setRiseAndRun(riseTextField.doubleValue(), run_);
		}

		public void runTextFieldAction(object sender)
		{
			setRiseAndRun(rise_, runTextField.doubleValue());
		}
		#endregion
	}
}
