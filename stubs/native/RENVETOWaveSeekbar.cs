// Stand-in for the native RENVETOWaveSeekbar: an upright seek bar filled with a wave, its value
// growing upward along y between the wave paddings.
using CoreGraphics;
using Foundation;
using UIKit;

namespace ZALNOREL.Native
{
	[Register ("RENVETOWaveSeekbar")]
	public class RENVETOWaveSeekbar : ProgressSeekBar
	{
		int padding;

		public UIColor StartColor { get; private set; }
		public UIColor EndColor { get; private set; }
		public int BorderWidth { get; private set; }

		[Export ("initWithFrameWaveSeekBar:")]
		public void InitWithFrameWaveSeekBar (CGRect mCGRect) => Frame = mCGRect;

		[Export ("mCornerRadius")]
		public int CornerRadius { get; set; }

		[Export ("mWaveBorderColor")]
		public UIColor WaveBorderColor { get; set; }

		[Export ("setBorderWidth:")]
		public void SetBorderWidth (int borderWidth) => BorderWidth = borderWidth;

		[Export ("setWavePadding:")]
		public void SetWavePadding (int Padding) => padding = Padding;

		[Export ("setProgressBarColor:")]
		public void SetProgressBarColor (UIColor oneColor) => StartColor = EndColor = oneColor;

		[Export ("setProgressBarColors:endColor:")]
		public void SetProgressBarColors (UIColor startColor, UIColor endColor) => (StartColor, EndColor) = (startColor, endColor);

		[Export ("getProgressY")]
		public nfloat GetProgressY () => At (1 - Covered, Frame.Height, padding, padding);

		protected override double FractionAt (CGPoint point) => 1 - Along (point.Y, Frame.Height, padding, padding);
	}
}
