/*
 * Plays a person on the arc seek bar and the horizontal image seek bar. Each bar is built, set up,
 * read back and dragged in the same order as in MoreSeekBars. This file also holds
 * PrintingSeekBarDelegate, which the bars in MoreSeekBars share. The arc bar takes its own
 * delegate type, so it has its own printer.
 */
using System;
using CoreGraphics;
using Shared.IOS.ZALNOREL;
using UIKit;

namespace Example
{
	/// <summary>
	/// Prints each callback in the order the drag produces them: start, every change, then the stop
	/// value.
	/// </summary>
	class PrintingSeekBarDelegate : RENVETOSeekBarProgressChangedDelegate
	{
		public override void OnStartTrackingTouch () => Console.WriteLine ("  delegate: onStartTrackingTouch");
		public override void OnProgressChanged (int mProgress) => Console.WriteLine ($"  delegate: onProgressChanged: {mProgress}");
		public override void OnStopTrackingTouch (int mProgress) => Console.WriteLine ($"  delegate: onStopTrackingTouch: {mProgress}");
	}

	/// <summary>
	/// Same output as PrintingSeekBarDelegate, but for the arc bar's own delegate type, which that
	/// class cannot stand in for.
	/// </summary>
	class PrintingArcDelegate : RENVETOArcSeekbarProgressChangedDelegate
	{
		public override void OnStartTrackingTouch () => Console.WriteLine ("  delegate: onStartTrackingTouch");
		public override void OnProgressChanged (int mProgress) => Console.WriteLine ($"  delegate: onProgressChanged: {mProgress}");
		public override void OnStopTrackingTouch (int mProgress) => Console.WriteLine ($"  delegate: onStopTrackingTouch: {mProgress}");
	}

	static class SeekBars
	{
		public static void Run ()
		{
			Console.WriteLine ("RENVETOArcSeekbar");
			var arc = new RENVETOArcSeekbar ();
			arc.InitWithFrameArc (new CGRect (0, 0, 200, 200));
			arc.SetMinAndMaxValue (0, 100);
			arc.SetOpenAngle (90);
			// 40 lies inside the 0 to 100 range set just before; it is read back through
			// MProgressCurrentValue, not MProgress as on the other bars.
			arc.SetProgress (40);
			arc.SetProgressBarColors (UIColor.Blue, UIColor.Green);
			arc.SetProgressBarUnitSring ("%");
			arc.MArcBackBarColor = UIColor.Gray;
			arc.MThumbMode = RENVETOThumbMode.Stroke;
			arc.IsClickable = true;
			Console.WriteLine ($"  read back: progress {arc.MProgressCurrentValue}, back bar {arc.MArcBackBarColor}, thumb mode {arc.MThumbMode}, clickable {arc.IsClickable}");
			arc.MProgressChangedDelegate = new PrintingArcDelegate ();
			// From the gap's left end, over the top, to the right.
			Person.Drag (arc, new CGPoint (20, 100), new CGPoint (100, 0), new CGPoint (200, 100));

			Console.WriteLine ("RENVETODiyImageSeekBar");
			var diy = new RENVETODiyImageSeekBar ();
			diy.InitWithFrameSeekBar (new CGRect (0, 0, 300, 40));
			diy.SetMinAndMaxValue (0, 10);
			diy.SetSeekBarPadding (50);
			diy.SetProgress (3);
			diy.SetBgBitmapButton (new UIImage (new CGSize (20, 20)));
			diy.MProgressBarColor = UIColor.Red;
			diy.SetProgressBarUnitSring ("°C");
			Console.WriteLine ($"  read back: progress {diy.MProgress}, bar colour {diy.MProgressBarColor}, clickable {diy.IsClickable}");
			diy.MProgressChangedDelegate = new PrintingSeekBarDelegate ();
			// x 50 and x 250 are 50 in from each side of the 300-wide frame, the padding set
			// above; y 20 is the middle of its 40-point height.
			Person.Drag (diy, new CGPoint (50, 20), new CGPoint (150, 20), new CGPoint (250, 20));
		}
	}
}
