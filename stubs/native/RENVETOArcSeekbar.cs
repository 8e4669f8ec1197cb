// Stand-in for the native RENVETOArcSeekbar: a seek bar round an arc.
using System;
using CoreGraphics;
using Foundation;
using UIKit;

namespace ZALNOREL.Native
{
	[Register ("RENVETOArcSeekbar")]
	public class RENVETOArcSeekbar : SeekBar
	{
		float openAngle = 90;

		public UIColor StartColor { get; private set; }
		public UIColor EndColor { get; private set; }

		[Export ("initWithFrameArc:")]
		public void InitWithFrameArc (CGRect mCGRect) => Frame = mCGRect;

		[Export ("setOpenAngle:")]
		public void SetOpenAngle (float mOpenAngle) => openAngle = mOpenAngle;

		[Export ("setProgressBarColor:")]
		public void SetProgressBarColor (UIColor oneColor) => StartColor = EndColor = oneColor;

		[Export ("setProgressBarColors:endColor:")]
		public void SetProgressBarColors (UIColor startColor, UIColor endColor)
		{
			StartColor = startColor;
			EndColor = endColor;
		}

		[Export ("mArcBackBarColor")]
		public UIColor ArcBackBarColor { get; set; }

		[Export ("mArcWidth")]
		public float ArcWidth { get; set; }

		[Export ("mProgressCurrentValue")]
		public float ProgressCurrentValue {
			get => progress;
			set => SetProgress ((int) Math.Round (value));
		}

		[Export ("mTextDefaultDistance")]
		public int TextDefaultDistance { get; set; }

		[Export ("mThumbColor")]
		public UIColor ThumbColor { get; set; }

		[Export ("mThumbMode")]
		public uint ThumbMode { get; set; }

		[Export ("mThumbWidth")]
		public float ThumbWidth { get; set; }

		protected override double FractionAt (CGPoint point) => AlongArc (point, Frame, openAngle);
	}
}
