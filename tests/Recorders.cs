/*
 * Each recorder turns every seek-bar callback into a short text entry, such as "start", "changed
 * 5" or "stop 10". A test can then compare the whole call sequence with one array.
 */
using System.Collections.Generic;
using Shared.IOS.ZALNOREL;

namespace Shared.IOS.ZALNOREL.Tests
{
	// What a seek bar's delegate heard, one entry a call.
	class SeekBarRecorder : RENVETOSeekBarProgressChangedDelegate
	{
		public readonly List<string> Calls = new List<string> ();
		public override void OnStartTrackingTouch () => Calls.Add ("start");
		public override void OnProgressChanged (int mProgress) => Calls.Add ("changed " + mProgress);
		public override void OnStopTrackingTouch (int mProgress) => Calls.Add ("stop " + mProgress);
	}

	/// <summary>
	/// The arc delegate uses the same entry format, so arc drags are checked the same way as linear
	/// ones.
	/// </summary>
	class ArcRecorder : RENVETOArcSeekbarProgressChangedDelegate
	{
		public readonly List<string> Calls = new List<string> ();
		public override void OnStartTrackingTouch () => Calls.Add ("start");
		public override void OnProgressChanged (int mProgress) => Calls.Add ("changed " + mProgress);
		public override void OnStopTrackingTouch (int mProgress) => Calls.Add ("stop " + mProgress);
	}
}
