using CoreGraphics;
using Foundation;
using UIKit;

namespace Example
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
}
