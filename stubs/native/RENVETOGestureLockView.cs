// Stand-in for the native RENVETOGestureLockView: nine nodes in a 3x3 grid over the frame, each a
// third of what the frame leaves after horizontalSpace and verticalSpace between them, numbered 0
// to 8 row by row. Each touch of a drag that lies on a node not yet selected selects it; on lift
// the delegate, if it answers, gets the selected numbers as a string and their count (an empty
// string and 0 when no node was touched), and the selection clears. It draws nothing.
using System;
using System.Collections.Generic;
using CoreGraphics;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace ZALNOREL.Native
{
	[Register ("RENVETOGestureLockView")]
	public class RENVETOGestureLockView : UIView
	{
		readonly List<int> selected = new List<int> ();

		[Export ("initWithFrameLockView:")]
		public void InitWithFrameLockView (CGRect mCGRect) => Frame = mCGRect;

		[Export ("normalColor")]
		public UIColor NormalColor { get; set; }

		[Export ("selectedLineColor")]
		public UIColor SelectedLineColor { get; set; }

		[Export ("errorLineColor")]
		public UIColor ErrorLineColor { get; set; }

		[Export ("lineWidth")]
		public nfloat LineWidth { get; set; }

		[Export ("horizontalSpace")]
		public nfloat HorizontalSpace { get; set; }

		[Export ("verticalSpace")]
		public nfloat VerticalSpace { get; set; }

		[Export ("showErrorStatus")]
		public bool ShowErrorStatus { get; set; }

		[Export ("resetDelayMillis")]
		public int ResetDelayMillis { get; set; }

		[Export ("delegate")]
		public NSObject Delegate { get; set; }

		public override void TouchesBegan (NSSet touches, UIEvent evt) => Touch (touches);

		public override void TouchesMoved (NSSet touches, UIEvent evt) => Touch (touches);

		public override void TouchesEnded (NSSet touches, UIEvent evt)
		{
			Touch (touches);
			var numbers = string.Concat (selected);
			var count = selected.Count;
			selected.Clear ();
			if (Runtime.RespondsToSelector (Delegate, "didSelectedGestureLockView:selectCount:"))
				Runtime.Send (Delegate, "didSelectedGestureLockView:selectCount:", numbers, count);
		}

		void Touch (NSSet touches)
		{
			var point = ((UITouch) touches.AnyObject).LocationInView (this);
			int column = Cell (point.X, Frame.Width, HorizontalSpace), row = Cell (point.Y, Frame.Height, VerticalSpace);
			if (column >= 0 && row >= 0 && !selected.Contains (row * 3 + column))
				selected.Add (row * 3 + column);
		}

		// Which of three cells, spaced apart along a length that they fill, a position lies in; -1
		// in a space or outside.
		static int Cell (nfloat position, nfloat length, nfloat space)
		{
			var size = (length - 2 * space) / 3;
			var cell = (int) Math.Floor (position / (size + space));
			return cell >= 0 && cell < 3 && position - cell * (size + space) < size ? cell : -1;
		}
	}
}
