using System.Collections.Generic;
using CoreGraphics;
using Foundation;
using Shared.IOS.ZALNOREL;
using UIKit;

namespace Shared.IOS.ZALNOREL.Tests
{
	// The person: a finger put down at the first point, moved through the others, lifted at the last.
	static class Person
	{
		public static void Drag (UIView view, params CGPoint [] points)
		{
			view.TouchesBegan (Touch (view, points [0]), null);
			for (int i = 1; i < points.Length - 1; i++)
				view.TouchesMoved (Touch (view, points [i]), null);
			view.TouchesEnded (Touch (view, points [points.Length - 1]), null);
		}

		static NSSet Touch (UIView view, CGPoint point) => new NSSet (new UITouch (view, point));
	}

	// What a seek bar's delegate heard, one entry a call.
	class SeekBarRecorder : RENVETOSeekBarProgressChangedDelegate
	{
		public readonly List<string> Calls = new List<string> ();
		public override void OnStartTrackingTouch () => Calls.Add ("start");
		public override void OnProgressChanged (int mProgress) => Calls.Add ("changed " + mProgress);
		public override void OnStopTrackingTouch (int mProgress) => Calls.Add ("stop " + mProgress);
	}

	class ArcRecorder : RENVETOArcSeekbarProgressChangedDelegate
	{
		public readonly List<string> Calls = new List<string> ();
		public override void OnStartTrackingTouch () => Calls.Add ("start");
		public override void OnProgressChanged (int mProgress) => Calls.Add ("changed " + mProgress);
		public override void OnStopTrackingTouch (int mProgress) => Calls.Add ("stop " + mProgress);
	}
}
