// Stand-in for the native control library: what its seek bars share. A seek bar keeps its range
// and keeps progress within it; a finger on it, unless it is offline or not clickable, sets the
// progress under the finger and tells the delegate: onStartTrackingTouch when it goes down,
// onProgressChanged: as it moves, onStopTrackingTouch: when it lifts. It draws nothing.
using System;
using CoreGraphics;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace ZALNOREL.Native
{
	public abstract class SeekBar : UIControl
	{
		protected float min = 0, max = 100;
		protected int progress;
		protected bool offline;

		[Export ("mProgressChangedDelegate")]
		public NSObject ProgressChangedDelegate { get; set; }

		[Export ("isClickable")]
		public bool IsClickable { get; set; } = true;

		[Export ("mProgressTextColor")]
		public UIColor ProgressTextColor { get; set; }

		[Export ("mProgressTextSize")]
		public int ProgressTextSize { get; set; }

		public string Unit { get; private set; }

		[Export ("setMinAndMaxValue:mMaxValue:")]
		public void SetMinAndMaxValue (float mMinValue, float mMaxValue)
		{
			min = mMinValue;
			max = mMaxValue;
			SetProgress (progress);
		}

		[Export ("setProgress:")]
		public void SetProgress (int mProgress)
		{
			progress = (int) Math.Round (Math.Clamp (mProgress, Math.Min (min, max), Math.Max (min, max)));
		}

		[Export ("setProgressBarUnitSring:")]
		public void SetProgressBarUnitSring (string mString) => Unit = mString;

		// Where the point lies along the bar: 0 at its start, 1 at its end.
		protected abstract double FractionAt (CGPoint point);

		public override void TouchesBegan (NSSet touches, UIEvent evt) => Track (touches, "onStartTrackingTouch");

		public override void TouchesMoved (NSSet touches, UIEvent evt) => Track (touches, "onProgressChanged:");

		public override void TouchesEnded (NSSet touches, UIEvent evt) => Track (touches, "onStopTrackingTouch:");

		void Track (NSSet touches, string selector)
		{
			if (offline || !IsClickable)
				return;
			var point = ((UITouch) touches.AnyObject).LocationInView (this);
			SetProgress ((int) Math.Round (min + FractionAt (point) * (max - min)));
			if (selector.EndsWith (":"))
				Runtime.Send (ProgressChangedDelegate, selector, progress);
			else
				Runtime.Send (ProgressChangedDelegate, selector);
		}

		// The fraction of a length that a position has covered, between the paddings at either end.
		protected static double Along (nfloat position, nfloat length, double startPadding, double endPadding)
		{
			return Math.Clamp ((position - startPadding) / (length - startPadding - endPadding), 0, 1);
		}

		// The share of the range that the progress has covered: 0 at its min, 1 at its max.
		protected double Covered => (progress - min) / (double) (max - min);

		// Where a fraction lies along a length between the paddings at either end: Along's inverse.
		protected static nfloat At (double fraction, nfloat length, double startPadding, double endPadding)
		{
			return (nfloat) (startPadding + fraction * (length - startPadding - endPadding));
		}

		// The fraction of an arc round the frame's centre, open at the bottom by openAngle degrees
		// and running clockwise from the gap's left end; a point in the gap counts at its nearer end.
		protected static double AlongArc (CGPoint point, CGRect frame, double openAngle)
		{
			var angle = Math.Atan2 (point.Y - frame.Height / 2, point.X - frame.Width / 2) * 180 / Math.PI;
			var sweep = 360 - openAngle;
			var covered = ((angle - (90 + openAngle / 2)) % 360 + 720) % 360;
			if (covered > sweep)
				covered = covered - sweep < 360 - covered ? sweep : 0;
			return covered / sweep;
		}
	}

	// The seek bars that keep their progress as mProgress and may show it as text.
	public abstract class ProgressSeekBar : SeekBar
	{
		[Export ("mProgress")]
		public int Progress {
			get => progress;
			set => SetProgress (value);
		}

		[Export ("isProgressTextShow")]
		public bool IsProgressTextShow { get; set; }
	}

	// The seek bars set up by initWithFrameSeekBar: that may be put offline.
	public abstract class OfflineSeekBar : ProgressSeekBar
	{
		[Export ("initWithFrameSeekBar:")]
		public void InitWithFrameSeekBar (CGRect mCGRect) => Frame = mCGRect;

		[Export ("setOffline:")]
		public void SetOffline (bool isOffline) => offline = isOffline;
	}
}
