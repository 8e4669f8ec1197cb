// Stand-in for the native RENVETODiyImageSeekBar: a horizontal seek bar with an image button.
using CoreGraphics;
using Foundation;
using UIKit;

namespace ZALNOREL.Native
{
	[Register ("RENVETODiyImageSeekBar")]
	public class RENVETODiyImageSeekBar : SeekBar
	{
		int padding;

		[Export ("initWithFrameSeekBar:")]
		public void InitWithFrameSeekBar (CGRect mCGRect) => Frame = mCGRect;

		[Export ("mProgress")]
		public int Progress {
			get => progress;
			set => SetProgress (value);
		}

		[Export ("mArcBackBarColor")]
		public UIColor ArcBackBarColor { get; set; }

		[Export ("mProgressBarColor")]
		public UIColor ProgressBarColor { get; set; }

		[Export ("isProgressTextShow")]
		public bool IsProgressTextShow { get; set; }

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

		[Export ("setOffline:")]
		public void SetOffline (bool isOffline) => offline = isOffline;

		protected override double FractionAt (CGPoint point) => Along (point.X, Frame.Width, padding, padding);
	}
}
