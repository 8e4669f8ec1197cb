// Stand-in for the native RENVETORollCurtainSeekBar: the curtain upright, rolled from the top; its
// value grows upward along y, between the top padding above and the side padding below.
using CoreGraphics;
using Foundation;

namespace ZALNOREL.Native
{
	[Register ("RENVETORollCurtainSeekBar")]
	public class RENVETORollCurtainSeekBar : CurtainSeekBar
	{
		[Export ("getProgressY")]
		public nfloat GetProgressY () => At (1 - Covered, Frame.Height, top, side);

		protected override double FractionAt (CGPoint point) => 1 - Along (point.Y, Frame.Height, top, side);
	}
}
