// Stand-in for the native RENVETOWaveView: a wave in a bordered circle; it keeps its border, wave
// and centre settings and draws nothing.
using Foundation;
using UIKit;

namespace ZALNOREL.Native
{
	[Register ("RENVETOWaveView")]
	public class RENVETOWaveView : UIView
	{
		[Export ("borderWidth")]
		public nfloat BorderWidth { get; set; }

		[Export ("borderProportion")]
		public nfloat BorderProportion { get; set; }

		[Export ("borderColor")]
		public UIColor BorderColor { get; set; }

		[Export ("waveColor")]
		public UIColor WaveColor { get; set; }

		[Export ("centerColor")]
		public UIColor CenterColor { get; set; }
	}
}
