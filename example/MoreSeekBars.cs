// The other seek bars, the thumb seek bar and the wave view: an app's part for each.
using System;
using CoreGraphics;
using Shared.IOS.ZALNOREL;
using UIKit;

namespace Example
{
	/// <summary>
	/// Prints every callback of the delegate type that RENVETOWaveSeekbar takes in place of the one
	/// the other bars use, in the order the drag produces them.
	/// </summary>
	class PrintingWaveDelegate : RENVETOWaveSeekbarProgressChangedDelegate
	{
		public override void OnStartTrackingTouch () => Console.WriteLine ("  delegate: onStartTrackingTouch");
		public override void OnProgressChanged (int mProgress) => Console.WriteLine ($"  delegate: onProgressChanged: {mProgress}");
		public override void OnStopTrackingTouch (int mProgress) => Console.WriteLine ($"  delegate: onStopTrackingTouch: {mProgress}");
	}

	/// <summary>
	/// Prints the index that OnSelectItem reports; the thumb bar here and the cover flow in Pickers
	/// both use it.
	/// </summary>
	class PrintingSelectItemDelegate : SelectItemDelegate
	{
		public override void OnSelectItem (nint mSelectIndex) => Console.WriteLine ($"  delegate: onSelectItem: {mSelectIndex}");
	}

	static class MoreSeekBars
	{
		/// <summary>
		/// Each block keeps one order: construct, call the init-with-frame method before any
		/// setter, configure, print the read-backs, set the delegate, then play a drag through
		/// Person.Drag, which sends began at the first point, moved at each middle point and ended
		/// at the last. The delegate is set after the setup, so the delegate lines printed for a
		/// bar come only from its drag.
		/// </summary>
		public static void Run ()
		{
			Console.WriteLine ("RENVETOArcScaleSeekBar");
			var scale = new RENVETOArcScaleSeekBar ();
			scale.InitWithFrameSeekBar (new CGRect (0, 0, 200, 200));
			scale.SetMinAndMaxValue (0, 270);
			// 300 lies above the 0 to 270 range set just before, so the progress read back below
			// shows what the bar keeps from a value past its maximum.
			scale.SetProgress (300);
			scale.SetProgressBarColors (UIColor.Blue, UIColor.Green);
			scale.SetProgressBarUnitSring ("°");
			scale.PathBackColor = UIColor.Gray;
			scale.MProgressTextColor = UIColor.Black;
			scale.MProgressTextSize = 14;
			scale.IsProgressTextShow = true;
			Console.WriteLine ($"  read back: progress {scale.MProgress}, path back {scale.PathBackColor}, text {scale.MProgressTextColor} size {scale.MProgressTextSize}, shown {scale.IsProgressTextShow}, clickable {scale.IsClickable}");
			scale.MProgressChangedDelegate = new PrintingSeekBarDelegate ();
			// From the gap's left end, over the top, to the right.
			Person.Drag (scale, new CGPoint (20, 100), new CGPoint (100, 0), new CGPoint (200, 100));

			Console.WriteLine ("HDLOACCurtainSeekBar");
			var curtain = new HDLOACCurtainSeekBar ();
			// A 300 by 100 frame; the drag below stays on y 50, its middle row, and runs from x 60
			// through 150 to 200.
			curtain.InitWithFrameSeekBar (new CGRect (0, 0, 300, 100));
			curtain.SetCurtainPaddingTop (10);
			curtain.SetCurtainPadding (50);
			curtain.SetProgress (25);
			curtain.SetProgressBarUnitSring ("%");
			curtain.MProgressTextColor = UIColor.White;
			// ProgressX is printed with the progress here and again after the drag, so the two
			// lines show how far the drag moved both.
			Console.WriteLine ($"  read back: progress {curtain.MProgress} at x {curtain.ProgressX}, text {curtain.MProgressTextColor}");
			curtain.MProgressChangedDelegate = new PrintingSeekBarDelegate ();
			Person.Drag (curtain, new CGPoint (60, 50), new CGPoint (150, 50), new CGPoint (200, 50));
			Console.WriteLine ($"  after the drag: progress {curtain.MProgress} at x {curtain.ProgressX}");

			Console.WriteLine ("RENVETORollCurtainSeekBar");
			var roll = new RENVETORollCurtainSeekBar ();
			// A tall 100 by 300 frame, so this bar is dragged along y; no SetProgress is called,
			// so the first read-back shows the value the bar starts with in the 0 to 10 range.
			roll.InitWithFrameSeekBar (new CGRect (0, 0, 100, 300));
			roll.SetMinAndMaxValue (0, 10);
			roll.SetCurtainPaddingTop (20);
			roll.SetCurtainPadding (30);
			roll.MProgressTextSize = 12;
			Console.WriteLine ($"  read back: progress {roll.MProgress} at y {roll.ProgressY}, text size {roll.MProgressTextSize}");
			roll.MProgressChangedDelegate = new PrintingSeekBarDelegate ();
			// Upward from the bottom padding to the top one.
			Person.Drag (roll, new CGPoint (50, 270), new CGPoint (50, 145), new CGPoint (50, 20));
			Console.WriteLine ($"  after the drag: progress {roll.MProgress} at y {roll.ProgressY}");

			Console.WriteLine ("RENVETOWaveSeekbar");
			var wave = new RENVETOWaveSeekbar ();
			// The wave bar has its own init method, InitWithFrameWaveSeekBar, rather than
			// InitWithFrameSeekBar.
			wave.InitWithFrameWaveSeekBar (new CGRect (0, 0, 100, 200));
			wave.MCornerRadius = 8;
			wave.SetBorderWidth (2);
			wave.MWaveBorderColor = UIColor.Blue;
			wave.SetWavePadding (20);
			wave.SetProgressBarColor (UIColor.Green);
			wave.SetProgressBarUnitSring ("%");
			wave.SetProgress (40);
			Console.WriteLine ($"  read back: progress {wave.MProgress} at y {wave.ProgressY}, corner {wave.MCornerRadius}, border {wave.MWaveBorderColor}");
			wave.MProgressChangedDelegate = new PrintingWaveDelegate ();
			// Starts at y 180, near the bottom of the 200-point frame, and rises through 100 to
			// 60; the progress was set to 40, so the printed changes show where the finger moved
			// it from there.
			Person.Drag (wave, new CGPoint (50, 180), new CGPoint (50, 100), new CGPoint (50, 60));

			Console.WriteLine ("RENVETODiyImageVerticalSeekBar");
			var upright = new RENVETODiyImageVerticalSeekBar ();
			upright.InitWithFrameSeekBar (new CGRect (0, 0, 40, 300));
			upright.SetMinAndMaxValue (0, 10);
			// A blank 30 by 30 image serves as the button, matching the 30-point button height set
			// next.
			upright.SetBgBitmapButton (new UIImage (new CGSize (30, 30)));
			upright.SetBitmapButtonHeight (30);
			upright.SetProgressBarHeight (6);
			upright.SetSeekBarPadding (50);
			Console.WriteLine ($"  read back: progress {upright.MProgress}, clickable {upright.IsClickable}");
			upright.MProgressChangedDelegate = new PrintingSeekBarDelegate ();
			// Upward on x 20, the centre of the 40-wide frame, from y 250 to 50, which is 50 in
			// from each end of the 300-point height, the padding set above.
			Person.Drag (upright, new CGPoint (20, 250), new CGPoint (20, 150), new CGPoint (20, 50));
			// Compares proxy handles: each class read twice, then the horizontal class against the
			// vertical one; the two booleans print what Appearance returns for them.
			Console.WriteLine ($"  appearance: each image bar's class gives the same proxy twice {RENVETODiyImageSeekBar.Appearance.Handle == RENVETODiyImageSeekBar.Appearance.Handle && RENVETODiyImageVerticalSeekBar.Appearance.Handle == RENVETODiyImageVerticalSeekBar.Appearance.Handle}, the two classes' proxies differ {RENVETODiyImageSeekBar.Appearance.Handle != RENVETODiyImageVerticalSeekBar.Appearance.Handle}");

			Console.WriteLine ("HDLCCNewSeekBar");
			// This bar takes its frame and a flag in its constructor instead of an init method.
			var thumb = new HDLCCNewSeekBar (new CGRect (0, 0, 300, 40), false);
			thumb.ThumbImage = new UIImage (new CGSize (40, 40));
			thumb.ThumbMode = RENVETOThumbMode.Fill;
			thumb.BorderWidth = 1;
			thumb.BorderColor = UIColor.Gray;
			thumb.ProgressColor = UIColor.Red;
			thumb.Label = new UILabel { Text = "volume" };
			// ThumbRect is printed here and again after the drag, so the two lines show where the
			// drag left the thumb.
			Console.WriteLine ($"  read back: thumb {thumb.ThumbRect}, mode {thumb.ThumbMode}, border {thumb.BorderWidth} {thumb.BorderColor}, label {thumb.Label.Text}");
			// The select delegate goes through the Weak-named property; its OnSelectItem prints
			// the chosen index.
			thumb.WeakMSelectItemDelegate = new PrintingSelectItemDelegate ();
			Person.Drag (thumb, new CGPoint (20, 20), new CGPoint (100, 20), new CGPoint (150, 20));
			Console.WriteLine ($"  after the drag: thumb {thumb.ThumbRect}");

			Console.WriteLine ("RENVETOWaveView");
			// The wave view gets no frame and no gesture: only its setters are run and read back.
			var view = new RENVETOWaveView ();
			view.BorderWidth = 2;
			view.BorderProportion = 0.25f;
			view.BorderColor = UIColor.Blue;
			view.WaveColor = UIColor.Green;
			view.CenterColor = UIColor.White;
			Console.WriteLine ($"  read back: border {view.BorderWidth}, proportion {view.BorderProportion}, colours {view.BorderColor} {view.WaveColor} {view.CenterColor}");
		}
	}
}
