// Stand-in for UIKit of Xamarin.iOS: views, controls, colours and images keep what they are
// given. UIKit plays the person too: a UITouch at a point in a view, passed to a view's
// TouchesBegan/TouchesMoved/TouchesEnded, reaches the native object as iOS sends it.
using System;
using System.Collections.Generic;
using System.Linq;
using CoreGraphics;
using Foundation;
using ObjCRuntime;

namespace UIKit
{
	public partial class UIView : NSObject
	{
		readonly List<UIView> subviews = new List<UIView> ();

		public UIView () { }
		protected UIView (NSObjectFlag t) : base (t) { }
		protected internal UIView (IntPtr handle) : base (handle) { }

		// A wrapper of a native view passes what it is sent on to the native object.
		protected bool IsWrapper => Runtime.Target (Handle) != this;

		public CGRect Frame { get; set; }

		[Export ("initWithCoder:")]
		protected IntPtr InitWithCoder (NSCoder coder) => Handle;

		public UIView Superview { get; private set; }

		// The native view of a wrapper, which holds the subviews.
		UIView View => IsWrapper ? (UIView) Runtime.Target (Handle) : this;

		public UIView [] Subviews => View.subviews.ToArray ();

		public virtual void AddSubview (UIView view)
		{
			if (IsWrapper) {
				View.AddSubview (view);
				return;
			}
			view.RemoveFromSuperview ();
			subviews.Add (view);
			view.Superview = this;
		}

		public virtual void RemoveFromSuperview ()
		{
			Superview?.subviews.Remove (this);
			Superview = null;
		}

		[Export ("touchesBegan:withEvent:")]
		public virtual void TouchesBegan (NSSet touches, UIEvent evt) => Forward ("touchesBegan:withEvent:", touches, evt);

		[Export ("touchesMoved:withEvent:")]
		public virtual void TouchesMoved (NSSet touches, UIEvent evt) => Forward ("touchesMoved:withEvent:", touches, evt);

		[Export ("touchesEnded:withEvent:")]
		public virtual void TouchesEnded (NSSet touches, UIEvent evt) => Forward ("touchesEnded:withEvent:", touches, evt);

		void Forward (string selector, NSSet touches, UIEvent evt)
		{
			if (IsWrapper)
				Runtime.SendMessage<object> (Handle, Selector.GetHandle (selector), touches?.Handle ?? IntPtr.Zero, evt?.Handle ?? IntPtr.Zero);
		}

		public class UIViewAppearance
		{
			protected internal UIViewAppearance (IntPtr handle) { Handle = handle; }
			public IntPtr Handle { get; }
		}
	}

	public partial class UIControl : UIView
	{
		public UIControl () { }
		protected UIControl (NSObjectFlag t) : base (t) { }
		protected internal UIControl (IntPtr handle) : base (handle) { }

		public class UIControlAppearance : UIViewAppearance
		{
			protected internal UIControlAppearance (IntPtr handle) : base (handle) { }
		}
	}

	// A view class's appearance proxy: an object that stands for the class-wide styling of that
	// class and keeps nothing else. A view class answers "appearance" with its own proxy, the same
	// each time; within containers and/or traits it has another, one for each set of them.
	public static class UIAppearance
	{
		sealed class Proxy { }

		static readonly Dictionary<(IntPtr, IntPtr, string), IntPtr> proxies = new Dictionary<(IntPtr, IntPtr, string), IntPtr> ();

		// The proxy of the class within the traits and the containers (null: the plain proxy).
		internal static IntPtr Of (IntPtr class_ptr, UITraitCollection traits, string containers)
		{
			lock (proxies) {
				var key = (class_ptr, traits?.Handle ?? IntPtr.Zero, containers);
				if (!proxies.TryGetValue (key, out var proxy))
					proxies [key] = proxy = Runtime.Register (new Proxy ());
				return proxy;
			}
		}

		public static IntPtr GetAppearance (IntPtr class_ptr, params Type [] containers) => GetAppearance (class_ptr, null, containers);
		public static IntPtr GetAppearance (IntPtr class_ptr, UITraitCollection traits) => GetAppearance (class_ptr, traits, Type.EmptyTypes);

		// The class is sent "appearance" first, so a class that has no proxy refuses here too.
		public static IntPtr GetAppearance (IntPtr class_ptr, UITraitCollection traits, params Type [] containers)
		{
			if (Runtime.SendMessage<IntPtr> (class_ptr, Selector.GetHandle ("appearance")) == IntPtr.Zero)
				return IntPtr.Zero;
			return Of (class_ptr, traits, string.Join (",", (containers ?? Type.EmptyTypes).Select (t => t.FullName)));
		}
	}

	public class UITraitCollection : NSObject { }

	public partial class UIColor : NSObject
	{
		public UIColor (nfloat red, nfloat green, nfloat blue, nfloat alpha)
		{
			this.red = red; this.green = green; this.blue = blue; this.alpha = alpha;
		}

		readonly nfloat red, green, blue, alpha;

		public static UIColor FromRGB (int red, int green, int blue) => new UIColor (red / 255f, green / 255f, blue / 255f, 1);

		public static UIColor Red => FromRGB (255, 0, 0);
		public static UIColor Green => FromRGB (0, 255, 0);
		public static UIColor Blue => FromRGB (0, 0, 255);
		public static UIColor White => FromRGB (255, 255, 255);
		public static UIColor Black => FromRGB (0, 0, 0);
		public static UIColor Gray => FromRGB (128, 128, 128);

		public override string ToString () => $"UIColor({(int) (red * 255)},{(int) (green * 255)},{(int) (blue * 255)},{alpha})";
	}

	public partial class UIImage : NSObject
	{
		// The stand-in's image: a size and no pixels.
		public UIImage (CGSize size) { Size = size; }

		public CGSize Size { get; }
	}

	public class UILabel : UIView
	{
		public string Text { get; set; }
	}

	public partial class UIViewController : NSObject
	{
		public UIViewController () { }
		protected UIViewController (NSObjectFlag t) : base (t) { }
		protected internal UIViewController (IntPtr handle) : base (handle) { }
	}

	public class UIEvent : NSObject { }

	// The person's finger: at a point in a view's own coordinates.
	public class UITouch : NSObject
	{
		readonly CGPoint location;

		public UITouch (UIView view, CGPoint location)
		{
			View = view;
			this.location = location;
		}

		public UIView View { get; }

		public CGPoint LocationInView (UIView view) => location;
	}
}
