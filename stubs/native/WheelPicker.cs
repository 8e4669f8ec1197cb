// Stand-in for the native control library: what its two pickers share. A picker is a view that
// holds a UIPickerView and is its data source and delegate: a wheel per list, a row per entry. It
// keeps each wheel's selected row within the wheel and draws nothing.
using System;
using System.Linq;
using Foundation;
using UIKit;

namespace ZALNOREL.Native
{
	public abstract class WheelPicker : UIView
	{
		protected readonly UIPickerView picker = new UIPickerView ();
		protected NSArray [] lists = new NSArray [0];
		protected int count;

		protected WheelPicker ()
		{
			picker.WeakDataSource = picker.WeakDelegate = this;
			AddSubview (picker);
		}

		// A wheel per list, up to the first null one; each wheel stays on its row, within the wheel.
		protected void SetLists (params NSArray [] lists)
		{
			this.lists = lists.TakeWhile (list => list != null).ToArray ();
			count = this.lists.Length;
			Select (Row);
		}

		// The entries of a wheel.
		protected virtual NSArray List (int component) => lists [component];

		// The selected row of a wheel; 0 for a wheel that is not there.
		protected nint Row (int component) => component < count ? picker.SelectedRowInComponent (component) : 0;

		// Selects a row on each wheel, the outer wheel first, kept within the wheel.
		protected void Select (Func<int, nint> row)
		{
			for (int c = 0; c < count; c++)
				picker.Select (Math.Clamp (row (c), 0, Math.Max (0, RowsInComponent (picker, c) - 1)), c, false);
		}

		[Export ("numberOfComponentsInPickerView:")]
		public nint NumberOfComponents (UIPickerView pickerView) => count;

		[Export ("pickerView:numberOfRowsInComponent:")]
		public nint RowsInComponent (UIPickerView pickerView, nint component) => (nint) (List ((int) component)?.Count ?? 0);
	}
}
