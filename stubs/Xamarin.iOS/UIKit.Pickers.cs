// Stand-in for the parts of UIKit of Xamarin.iOS that pickers use: buttons with their titles and
// target-actions, the picker view and its wheels, the app's key window. UIKit plays the person
// here too: a tapped button sends its action to its target, as iOS does, and a wheel stopping on
// a row reaches the picker view's delegate as pickerView:didSelectRow:inComponent:.
using System;
using System.Collections.Generic;
using Foundation;
using ObjCRuntime;

namespace UIKit
{
	[Native]
	[Flags]
	public enum UIControlEvent : ulong
	{
		TouchUpInside = 1 << 6,
	}

	[Native]
	public enum UIControlState : ulong
	{
		Normal = 0,
	}

	public partial class UIControl
	{
		readonly List<(NSObject target, Selector action, UIControlEvent events)> actions = new List<(NSObject, Selector, UIControlEvent)> ();

		public void AddTarget (NSObject target, Selector sel, UIControlEvent events) => actions.Add ((target, sel, events));

		// Sends the action of each target added for the events, with the control as its argument.
		public void SendActionForControlEvents (UIControlEvent events)
		{
			foreach (var (target, action, on) in actions)
				if ((on & events) != 0)
					Runtime.Send (target, action.Name, this);
		}
	}

	public class UIButton : UIControl
	{
		readonly Dictionary<UIControlState, string> titles = new Dictionary<UIControlState, string> ();

		public void SetTitle (string title, UIControlState forState) => titles [forState] = title;

		public string Title (UIControlState state) => titles.GetValueOrDefault (state);
	}

	// A picker of wheels: it asks its data source how many wheels and rows there are and keeps
	// the selected row of each wheel.
	public class UIPickerView : UIView
	{
		readonly Dictionary<nint, nint> selected = new Dictionary<nint, nint> ();

		public NSObject WeakDataSource { get; set; }

		public NSObject WeakDelegate { get; set; }

		public nint NumberOfComponents => (nint) Runtime.Send (WeakDataSource, "numberOfComponentsInPickerView:", this);

		public nint RowsInComponent (nint component) => (nint) Runtime.Send (WeakDataSource, "pickerView:numberOfRowsInComponent:", this, component);

		public nint SelectedRowInComponent (nint component) => selected.GetValueOrDefault (component);

		public void Select (nint row, nint component, bool animated) => selected [component] = row;

		// The person's gesture, which UIKit has no call for: the wheel of the component turned until
		// it stops on the row. As iOS does, the picker view selects the row and tells its delegate.
		public void StopWheelOnRow (nint row, nint component)
		{
			Select (row, component, true);
			Runtime.Send (WeakDelegate, "pickerView:didSelectRow:inComponent:", this, row, component);
		}
	}

	public class UIWindow : UIView { }

	// The app, whose one window is its key window.
	public class UIApplication : NSObject
	{
		public static UIApplication SharedApplication { get; } = new UIApplication ();

		public UIWindow KeyWindow { get; } = new UIWindow ();
	}
}
