// Stand-in for the native RENVETODiyImageVerticalSeekBar: the image seek bar upright, its value
// growing upward between the paddings.
using CoreGraphics;
using Foundation;

namespace ZALNOREL.Native
{
	[Register ("RENVETODiyImageVerticalSeekBar")]
	public class RENVETODiyImageVerticalSeekBar : RENVETODiyImageSeekBar
	{
		protected override double FractionAt (CGPoint point) => 1 - Along (point.Y, Frame.Height, padding, padding);
	}
}
