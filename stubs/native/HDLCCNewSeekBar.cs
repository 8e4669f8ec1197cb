// Stand-in for the native HDLCCNewSeekBar: a thumb that the finger slides along x within the
// frame (with centerToCenter its centre may reach the frame's edges, else its edges stop at them);
// on lift, mSelectItemDelegate hears how far the thumb has travelled, as a whole percentage.
using System;
using CoreGraphics;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace ZALNOREL.Native
{
	[Register ("HDLCCNewSeekBar")]
	public class HDLCCNewSeekBar : UIView
	{
		bool centerToCenter;

		// The thumb starts as a square of the frame's height at its left end.
		[Export ("initWithFrame:centerToCenter:")]
		public IntPtr InitWithFrame (CGRect frame, bool centerToCenter)
		{
			Frame = frame;
			ThumbRect = new CGRect (0, 0, frame.Height, frame.Height);
			this.centerToCenter = centerToCenter;
			return Handle;
		}

		[Export ("thumbImage")]
		public UIImage ThumbImage { get; set; }

		[Export ("thumbMode")]
		public uint ThumbMode { get; set; }

		[Export ("thumbRect")]
		public CGRect ThumbRect { get; set; }

		[Export ("borderWidth")]
		public nfloat BorderWidth { get; set; }

		[Export ("progressColor")]
		public UIColor ProgressColor { get; set; }

		[Export ("borderColor")]
		public UIColor BorderColor { get; set; }

		[Export ("label")]
		public UILabel Label { get; set; }

		[Export ("mSelectItemDelegate")]
		public NSObject SelectItemDelegate { get; set; }

		public override void TouchesBegan (NSSet touches, UIEvent evt) => Slide (touches);

		public override void TouchesMoved (NSSet touches, UIEvent evt) => Slide (touches);

		public override void TouchesEnded (NSSet touches, UIEvent evt)
		{
			Slide (touches);
			var thumb = ThumbRect;
			var travel = centerToCenter ? (thumb.X + thumb.Width / 2) / Frame.Width : thumb.X / (Frame.Width - thumb.Width);
			Runtime.Send (SelectItemDelegate, "onSelectItem:", (nint) Math.Round (travel * 100));
		}

		// The thumb's centre goes under the finger, as far as the frame lets it.
		void Slide (NSSet touches)
		{
			var thumb = ThumbRect;
			var reach = centerToCenter ? thumb.Width / 2 : 0;
			var x = ((UITouch) touches.AnyObject).LocationInView (this).X - thumb.Width / 2;
			thumb.X = (nfloat) Math.Clamp (x, -reach, Frame.Width - thumb.Width + reach);
			ThumbRect = thumb;
		}
	}
}
