// Stand-in for the native RENVETODiyImageSeekBar: a horizontal seek bar with an image button.
using CoreGraphics;
using Foundation;
using UIKit;

namespace ZALNOREL.Native
{
	[Register ("RENVETODiyImageSeekBar")]
	public class RENVETODiyImageSeekBar : OfflineSeekBar
	{
		protected int padding;

		[Export ("mArcBackBarColor")]
		public UIColor ArcBackBarColor { get; set; }

		[Export ("mProgressBarColor")]
		public UIColor ProgressBarColor { get; set; }

		public UIImage ButtonImage { get; private set; }
		public int ButtonHeight { get; private set; }
		public int BarHeight { get; private set; }

		[Export ("setBgBitmapButton:")]
		public void SetBgBitmapButton (UIImage mImage) => ButtonImage = mImage;

		[Export ("setBitmapButtonHeight:")]
		public void SetBitmapButtonHeight (int mHeight) => ButtonHeight = mHeight;

		[Export ("setProgressBarHeight:")]
		public void SetProgressBarHeight (int mHeight) => BarHeight = mHeight;

		[Export ("setSeekBarPadding:")]
		public void SetSeekBarPadding (int Padding) => padding = Padding;

		protected override double FractionAt (CGPoint point) => Along (point.X, Frame.Width, padding, padding);
	}
}
