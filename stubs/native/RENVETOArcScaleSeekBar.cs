// Stand-in for the native RENVETOArcScaleSeekBar: a seek bar round an arc with a scale, open at
// the bottom by a fixed 90 degrees (it has no open-angle setter).
using CoreGraphics;
using Foundation;
using UIKit;

namespace ZALNOREL.Native
{
	[Register ("RENVETOArcScaleSeekBar")]
	public class RENVETOArcScaleSeekBar : OfflineSeekBar
	{
		public UIColor StartColor { get; private set; }
		public UIColor EndColor { get; private set; }

		[Export ("setProgressBarColors:endColor:")]
		public void SetProgressBarColors (UIColor startColor, UIColor endColor) => (StartColor, EndColor) = (startColor, endColor);

		[Export ("pathBackColor")]
		public UIColor PathBackColor { get; set; }

		protected override double FractionAt (CGPoint point) => AlongArc (point, Frame, 90);
	}
}
