// Stand-in for the native HDLOACCurtainSeekBar: a curtain drawn across, its value along x between
// the side paddings; and what it shares with the roll curtain: a top and a side padding.
using CoreGraphics;
using Foundation;

namespace ZALNOREL.Native
{
	public abstract class CurtainSeekBar : OfflineSeekBar
	{
		protected int top, side;

		[Export ("setCurtainPaddingTop:")]
		public void SetCurtainPaddingTop (int Padding) => top = Padding;

		[Export ("setCurtainPadding:")]
		public void SetCurtainPadding (int Padding) => side = Padding;
	}

	[Register ("HDLOACCurtainSeekBar")]
	public class HDLOACCurtainSeekBar : CurtainSeekBar
	{
		[Export ("getProgressX")]
		public nfloat GetProgressX () => At (Covered, Frame.Width, side, side);

		protected override double FractionAt (CGPoint point) => Along (point.X, Frame.Width, side, side);
	}
}
