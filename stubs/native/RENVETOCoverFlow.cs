// Stand-in for the native RENVETOCoverFlow: a row of views, one of them selected. A swipe (a touch
// from where it goes down to where it lifts) to the left selects the next view, to the right the
// previous one, kept within the views; when the selection moves the delegate gets its index. It
// draws nothing.
using System;
using System.Collections.Generic;
using CoreGraphics;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace ZALNOREL.Native
{
	[Register ("RENVETOCoverFlow")]
	public class RENVETOCoverFlow : UIView
	{
		readonly List<UIView> views = new List<UIView> ();
		nint index;
		nfloat down;

		[Export ("mSelectItemDelegate")]
		public NSObject SelectItemDelegate { get; set; }

		[Export ("initWithFrameArc:")]
		public void InitWithFrameArc (CGRect mCGRect) => Frame = mCGRect;

		// The views come after those already there.
		[Export ("addCoverFlowViewDatas:")]
		public void AddCoverFlowViewDatas (UIView [] viewsData) => views.AddRange (viewsData);

		[Export ("setCoverFlowSelectIndex:")]
		public void SetCoverFlowSelectIndex (nint selectIndex) => index = Math.Clamp (selectIndex, 0, Math.Max (0, views.Count - 1));

		public override void TouchesBegan (NSSet touches, UIEvent evt) => down = X (touches);

		public override void TouchesEnded (NSSet touches, UIEvent evt)
		{
			var from = index;
			SetCoverFlowSelectIndex (index + Math.Sign (down - X (touches)));
			if (index != from)
				Runtime.Send (SelectItemDelegate, "onSelectItem:", index);
		}

		nfloat X (NSSet touches) => ((UITouch) touches.AnyObject).LocationInView (this).X;
	}
}
