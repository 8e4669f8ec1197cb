using System;
using CoreGraphics;
using UIKit;
using Xunit;

namespace Shared.IOS.ZALNOREL.Tests
{
	public class ArcAndImageSeekBarTests
	{
		// A subclass of a bound class declared outside the library: it sends through its superclass.
		class AppArcSeekbar : RENVETOArcSeekbar { }

		[Fact]
		public void ArcSeekbarKeepsItsSettingsAndReportsADragRoundTheArc ()
		{
			var arc = new RENVETOArcSeekbar ();
			arc.InitWithFrameArc (new CGRect (0, 0, 200, 200));
			arc.SetMinAndMaxValue (0, 90);
			arc.SetOpenAngle (90);
			arc.SetProgress (120);
			var back = UIColor.Gray;
			arc.MArcBackBarColor = back;
			arc.SetProgressBarColors (UIColor.Blue, UIColor.Green);
			arc.SetProgressBarUnitSring ("%");
			arc.MThumbMode = RENVETOThumbMode.Stroke;
			arc.IsClickable = true;
			// The range is set before the progress, so 120 is clamped to the max of 90.
			Assert.Equal (90, arc.MProgressCurrentValue);
			Assert.Same (back, arc.MArcBackBarColor);
			Assert.Equal (RENVETOThumbMode.Stroke, arc.MThumbMode);
			Assert.True (arc.IsClickable);

			var recorder = new ArcRecorder ();
			arc.MProgressChangedDelegate = recorder;
			// With a 90° gap at the bottom the sweep is 270°. The left point lies 45° along it
			// (the start carries no value), the top 135°, which is half of 90 (45), and the right
			// 225°, which is 5/6 of 90 (75).
			Person.Drag (arc, new CGPoint (0, 100), new CGPoint (100, 0), new CGPoint (200, 100));
			Assert.Equal (new [] { "start", "changed 45", "stop 75" }, recorder.Calls);
			Assert.Same (recorder, arc.MProgressChangedDelegate);
		}

		[Fact]
		public void DiyImageSeekBarKeepsItsSettingsAndReportsADragAlongX ()
		{
			var bar = new RENVETODiyImageSeekBar ();
			bar.InitWithFrameSeekBar (new CGRect (0, 0, 300, 40));
			bar.SetMinAndMaxValue (0, 10);
			bar.SetSeekBarPadding (50);
			bar.SetBgBitmapButton (new UIImage (new CGSize (20, 20)));
			bar.MProgressTextSize = 12;
			bar.SetProgress (4);
			Assert.Equal (4, bar.MProgress);
			Assert.Equal (12, bar.MProgressTextSize);

			var recorder = new SeekBarRecorder ();
			bar.MProgressChangedDelegate = recorder;
			// Between paddings of 50 on a 300-wide bar, the fraction is (x - 50) / 200. So x = 150
			// gives 0.5 of 10, which is 5, and x = 290 gives 1.2, which is kept at 1 and gives 10.
			Person.Drag (bar, new CGPoint (60, 20), new CGPoint (150, 20), new CGPoint (290, 20));
			Assert.Equal (new [] { "start", "changed 5", "stop 10" }, recorder.Calls);
			Assert.Equal (10, bar.MProgress);
		}

		[Fact]
		public void NullColourImageOrUnitStringThrowsBeforeAnythingIsSent ()
		{
			var bar = new RENVETODiyImageSeekBar ();
			var red = UIColor.Red;
			bar.MProgressBarColor = red;
			// Each rejected null leaves the earlier red in place, as the last assertion checks.
			Assert.Throws<ArgumentNullException> (() => bar.MProgressBarColor = null);
			Assert.Throws<ArgumentNullException> (() => bar.SetBgBitmapButton (null));
			Assert.Throws<ArgumentNullException> (() => bar.SetProgressBarUnitSring (null));
			Assert.Throws<ArgumentNullException> (() => new RENVETOArcSeekbar ().SetProgressBarColors (UIColor.Blue, null));
			Assert.Same (red, bar.MProgressBarColor);
		}

		[Fact]
		public void SubclassOutsideTheLibraryReachesTheNativeControlThroughItsSuperclass ()
		{
			var arc = new AppArcSeekbar ();
			arc.InitWithFrameArc (new CGRect (0, 0, 200, 200));
			arc.SetProgress (30);
			Assert.Equal (30, arc.MProgressCurrentValue);

			var recorder = new ArcRecorder ();
			arc.MProgressChangedDelegate = recorder;
			// Both points are the top of the arc, which lies halfway along it whatever the open
			// angle. So the stop gives 50 of the default range, and two points give no change
			// call.
			Person.Drag (arc, new CGPoint (100, 0), new CGPoint (100, 0));
			Assert.Equal (new [] { "start", "stop 50" }, recorder.Calls);
		}

		[Fact]
		public void EachImageSeekBarClassHasItsOwnStableAppearanceProxy ()
		{
			var plain = RENVETODiyImageSeekBar.Appearance.Handle;
			var upright = RENVETODiyImageVerticalSeekBar.Appearance.Handle;
			Assert.NotEqual (IntPtr.Zero, plain);
			Assert.NotEqual (IntPtr.Zero, upright);
			// Every read of Appearance, and GetAppearance<T> for the same class, must give one
			// handle, while the upright subclass gets its own.
			Assert.Equal (plain, RENVETODiyImageSeekBar.GetAppearance<RENVETODiyImageSeekBar> ().Handle);
			Assert.Equal (upright, RENVETODiyImageVerticalSeekBar.Appearance.Handle);
			Assert.NotEqual (plain, upright);

			// A proxy for views contained in UIView differs from the plain one but stays the same
			// on each read.
			var contained = RENVETODiyImageSeekBar.AppearanceWhenContainedIn (typeof (UIView)).Handle;
			Assert.NotEqual (plain, contained);
			Assert.Equal (contained, RENVETODiyImageSeekBar.AppearanceWhenContainedIn (typeof (UIView)).Handle);
		}

		[Fact]
		public void SettingTheDelegateToNullDetachesIt ()
		{
			var bar = new RENVETODiyImageSeekBar ();
			bar.InitWithFrameSeekBar (new CGRect (0, 0, 100, 40));
			var recorder = new SeekBarRecorder ();
			bar.MProgressChangedDelegate = recorder;
			bar.MProgressChangedDelegate = null;
			// The bar still moves with no delegate: x = 80 on a 100-wide bar, with no padding set
			// and the default range, gives 80.
			Person.Drag (bar, new CGPoint (10, 20), new CGPoint (80, 20));
			Assert.Empty (recorder.Calls);
			Assert.Null (bar.WeakMProgressChangedDelegate);
			Assert.Equal (80, bar.MProgress);
		}
	}
}
