/*
 * Each test builds one seek-bar control in a fixed frame and reads back what its setters kept. It
 * then drives the control with Person.Drag and compares what a recorder heard with the expected
 * entries. On the linear bars, the track is the frame less its paddings, the touch's share of that
 * track scales the value range, and a point past either end clamps to that end. The thumb bar
 * instead reports its rounded travel through its select-item delegate.
 */
using System.Collections.Generic;
using CoreGraphics;
using UIKit;
using Xunit;

namespace Shared.IOS.ZALNOREL.Tests
{
	class WaveRecorder : RENVETOWaveSeekbarProgressChangedDelegate
	{
		public readonly List<string> Calls = new List<string> ();
		public override void OnStartTrackingTouch () => Calls.Add ("start");
		public override void OnProgressChanged (int mProgress) => Calls.Add ("changed " + mProgress);
		public override void OnStopTrackingTouch (int mProgress) => Calls.Add ("stop " + mProgress);
	}

	class SelectItemRecorder : SelectItemDelegate
	{
		public readonly List<nint> Items = new List<nint> ();
		public override void OnSelectItem (nint mSelectIndex) => Items.Add (mSelectIndex);
	}

	public class SeekBarTests
	{
		static CGPoint P (double x, double y) => new CGPoint (x, y);

		/// <summary>
		/// This is what a bar ranged 0 to 10 should report when dragged from its bottom, past its
		/// middle, then beyond its top, where the value clamps to 10.
		/// </summary>
		static readonly string [] StartHalfFull = { "start", "changed 5", "stop 10" };

		[Fact]
		public void ArcScaleSeekBarKeepsItsSettingsAndReportsADragRoundTheArc ()
		{
			var bar = new RENVETOArcScaleSeekBar ();
			bar.InitWithFrameSeekBar (new CGRect (0, 0, 200, 200));
			bar.SetMinAndMaxValue (0, 270);
			// 300 is past the 270 maximum, and the assert below expects the value clamped to 270.
			bar.SetProgress (300);
			bar.SetProgressBarColors (UIColor.Blue, UIColor.Green);
			var back = UIColor.Gray;
			bar.PathBackColor = back;
			bar.MProgressTextSize = 14;
			bar.IsProgressTextShow = true;
			Assert.Equal (270, bar.MProgress);
			Assert.Same (back, bar.PathBackColor);
			Assert.Equal (14, bar.MProgressTextSize);
			Assert.True (bar.IsProgressTextShow);

			var recorder = new SeekBarRecorder ();
			bar.MProgressChangedDelegate = recorder;
			// The first point starts tracking, the middle point is reported as a change and the
			// last point as the stop value.
			Person.Drag (bar, P (0, 100), P (100, 0), P (200, 100));
			Assert.Equal (new [] { "start", "changed 135", "stop 225" }, recorder.Calls);

			bar.MProgressChangedDelegate = null;
			Person.Drag (bar, P (200, 100), P (100, 0));
			Assert.Equal (3, recorder.Calls.Count);
		}

		[Fact]
		public void CurtainSeekBarReportsADragAlongXBetweenItsSidePaddings ()
		{
			var bar = new HDLOACCurtainSeekBar ();
			bar.InitWithFrameSeekBar (new CGRect (0, 0, 300, 100));
			bar.SetCurtainPaddingTop (10);
			bar.SetCurtainPadding (50);
			// The track spans x 50 to 250 in the 300-wide frame, so 25 puts the bar at 50 + 0.25 ×
			// 200 = 100.
			bar.SetProgress (25);
			Assert.Equal (100, bar.ProgressX);

			var recorder = new SeekBarRecorder ();
			bar.MProgressChangedDelegate = recorder;
			// x 150 is half way along the track, giving 50; x 290 lies past the right end, so the
			// value clamps to 100 and ProgressX to 250.
			Person.Drag (bar, P (60, 50), P (150, 50), P (290, 50));
			Assert.Equal (new [] { "start", "changed 50", "stop 100" }, recorder.Calls);
			Assert.Equal (250, bar.ProgressX);
		}

		[Fact]
		public void RollCurtainSeekBarGrowsUpwardBetweenItsTopAndSidePaddings ()
		{
			var bar = new RENVETORollCurtainSeekBar ();
			bar.InitWithFrameSeekBar (new CGRect (0, 0, 100, 300));
			bar.SetMinAndMaxValue (0, 10);
			bar.SetCurtainPaddingTop (20);
			bar.SetCurtainPadding (30);
			// At value 0 the bar sits at the bottom of its track, y 300 − 30 = 270; the top
			// padding ends the track at y 20.
			Assert.Equal (270, bar.ProgressY);

			var recorder = new SeekBarRecorder ();
			bar.MProgressChangedDelegate = recorder;
			// y 145 is 125 of the 250 points above 270, giving 5; y 0 is past the top, so the
			// value clamps to 10 and ProgressY to 20.
			Person.Drag (bar, P (50, 270), P (50, 145), P (50, 0));
			Assert.Equal (StartHalfFull, recorder.Calls);
			Assert.Equal (20, bar.ProgressY);
		}

		[Fact]
		public void WaveSeekbarKeepsItsSettingsAndReportsADragUpward ()
		{
			var bar = new RENVETOWaveSeekbar ();
			bar.InitWithFrameWaveSeekBar (new CGRect (0, 0, 100, 200));
			bar.MCornerRadius = 8;
			bar.SetBorderWidth (2);
			var border = UIColor.Blue;
			bar.MWaveBorderColor = border;
			bar.SetWavePadding (20);
			bar.SetProgressBarColor (UIColor.Green);
			bar.SetProgress (40);
			Assert.Equal (8, bar.MCornerRadius);
			Assert.Same (border, bar.MWaveBorderColor);
			// The track runs from y 180 up to 20, which is 160 points, so 40 sits at 180 − 0.4 ×
			// 160 = 116.
			Assert.Equal (116, bar.ProgressY);

			var recorder = new WaveRecorder ();
			bar.MProgressChangedDelegate = recorder;
			Person.Drag (bar, P (50, 180), P (50, 100), P (50, 60));
			// y 100 is 80 of the 160 points up, giving 50; y 60 is 120 up, giving 75.
			Assert.Equal (new [] { "start", "changed 50", "stop 75" }, recorder.Calls);
			Assert.Equal (60, bar.ProgressY);
		}

		[Fact]
		public void DiyImageVerticalSeekBarReportsADragUpward ()
		{
			var bar = new RENVETODiyImageVerticalSeekBar ();
			bar.InitWithFrameSeekBar (new CGRect (0, 0, 40, 300));
			bar.SetMinAndMaxValue (0, 10);
			bar.SetBgBitmapButton (new UIImage (new CGSize (30, 30)));
			bar.SetSeekBarPadding (50);

			var recorder = new SeekBarRecorder ();
			bar.MProgressChangedDelegate = recorder;
			// With the 50 padding the track spans y 250 to 50, so y 150 is half way and y 40 lies
			// past the top.
			Person.Drag (bar, P (20, 250), P (20, 150), P (20, 40));
			Assert.Equal (StartHalfFull, recorder.Calls);
			Assert.Equal (10, bar.MProgress);
		}

		[Fact]
		public void OfflineOrUnclickableBarHearsNoDragAndOneWithoutDelegateStillMoves ()
		{
			var bar = new HDLOACCurtainSeekBar ();
			bar.InitWithFrameSeekBar (new CGRect (0, 0, 100, 40));
			var recorder = new SeekBarRecorder ();
			bar.MProgressChangedDelegate = recorder;
			bar.SetOffline (true);
			Person.Drag (bar, P (10, 20), P (80, 20));
			bar.SetOffline (false);
			bar.IsClickable = false;
			Person.Drag (bar, P (10, 20), P (80, 20));
			Assert.Empty (recorder.Calls);
			Assert.Equal (0, bar.MProgress);

			bar.IsClickable = true;
			bar.MProgressChangedDelegate = null;
			// Even with no delegate the drag still moves the value: x 80 of the 100-wide frame
			// gives 80.
			Person.Drag (bar, P (10, 20), P (80, 20));
			Assert.Empty (recorder.Calls);
			Assert.Equal (80, bar.MProgress);
		}

		[Fact]
		public void ThumbSeekBarMovesTheThumbWithTheFingerAndReportsItsTravelOnLift ()
		{
			var bar = new HDLCCNewSeekBar (new CGRect (0, 0, 300, 40), false);
			var image = new UIImage (new CGSize (40, 40));
			bar.ThumbImage = image;
			bar.ThumbMode = RENVETOThumbMode.Stroke;
			bar.BorderWidth = 2;
			bar.Label = new UILabel { Text = "volume" };
			Assert.Same (image, bar.ThumbImage);
			Assert.Equal (RENVETOThumbMode.Stroke, bar.ThumbMode);
			Assert.Equal (2, bar.BorderWidth);
			Assert.Equal ("volume", bar.Label.Text);

			var recorder = new SelectItemRecorder ();
			bar.WeakMSelectItemDelegate = recorder;
			// The 40-wide thumb is centred on the finger, so x 150 puts it at X 130. 130 of the
			// 300 − 40 = 260 points of travel is the single 50 reported after the drag.
			Person.Drag (bar, P (20, 20), P (100, 20), P (150, 20));
			Assert.Equal (new CGRect (130, 0, 40, 40), bar.ThumbRect);
			Assert.Equal (new nint [] { 50 }, recorder.Items);
		}

		[Fact]
		public void ThumbStopsAtTheFrameByItsCentreOrByItsEdgesAndTravelIsRounded ()
		{
			var recorder = new SelectItemRecorder ();
			// With true, the thumb's centre may reach both frame ends, so X runs from −20 to 280,
			// and those ends report 0 and 100.
			var centred = new HDLCCNewSeekBar (new CGRect (0, 0, 300, 40), true) { WeakMSelectItemDelegate = recorder };
			Person.Drag (centred, P (150, 20), P (400, 20));
			Assert.Equal (280, centred.ThumbRect.X);
			Person.Drag (centred, P (-50, 20));
			Assert.Equal (-20, centred.ThumbRect.X);

			var edged = new HDLCCNewSeekBar (new CGRect (0, 0, 300, 40), false) { WeakMSelectItemDelegate = recorder };
			Person.Drag (edged, P (400, 20));
			Assert.Equal (260, edged.ThumbRect.X);
			// Here the thumb is 40 wide, so x 82 puts it at X 62, and 62 / 260 ≈ 23.8 is rounded
			// to 24. The recorder, shared by both bars, holds every report in order.
			Person.Drag (edged, P (-50, 20), P (82, 20));
			Assert.Equal (new nint [] { 100, 0, 100, 24 }, recorder.Items);
		}

		[Fact]
		public void WaveViewKeepsItsBorderAndColoursAndTakesNullColours ()
		{
			var view = new RENVETOWaveView { BorderWidth = 2, BorderProportion = 0.25f };
			var wave = UIColor.Green;
			view.WaveColor = wave;
			view.CenterColor = UIColor.White;
			view.BorderColor = UIColor.Blue;
			view.BorderColor = null;
			Assert.Equal (2, view.BorderWidth);
			Assert.Equal (0.25f, view.BorderProportion);
			Assert.Same (wave, view.WaveColor);
			Assert.Null (view.BorderColor);
		}
	}
}
