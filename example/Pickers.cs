/*
 * Plays a person on four selection controls. The gesture lock and the cover flow are driven with
 * Person.Drag. The two pickers are driven through the UIPickerView found among their subviews,
 * with StopWheelOnRow standing for a turned wheel. Each delegate is kept in a local before it is
 * assigned. ZJPickerView is shown by a static call with a linked data list and a dictionary of
 * properties; its popup is taken from the key window and its OK button is tapped, and the
 * completion block prints whatever rows it is given.
 */
using System;
using System.Linq;
using CoreGraphics;
using Foundation;
using Shared.IOS.ZALNOREL;
using UIKit;

namespace Example
{
	/// <summary>
	/// Prints the selected node string in quotes, so an empty selection still shows, together with
	/// the count.
	/// </summary>
	class PrintingGestureLockDelegate : SSGestureLockViewDelegate
	{
		public override void onDidSelectedGestureLockView (string selectNumStr, int selectCount) => Console.WriteLine ($"  delegate: didSelectedGestureLockView: \"{selectNumStr}\" selectCount: {selectCount}");
	}

	/// <summary>
	/// Prints the three wheel indexes that SelectIndex2 reports.
	/// </summary>
	class PrintingPickerDelegate : RENVETOPickerviewChangedDelegate
	{
		public override void SelectIndex2 (nint selectIndex1, nint selectIndex2, nint selectIndex3) => Console.WriteLine ($"  delegate: onOptionsSelectChangeListener: {selectIndex1} selectIndex2: {selectIndex2} selectIndex3: {selectIndex3}");
	}

	static class Pickers
	{
		public static void Run ()
		{
			Console.WriteLine ("RENVETOGestureLockView");
			var lockView = new RENVETOGestureLockView ();
			// The 240-point square holds three 70-point nodes and two 15-point gaps per row (3 ×
			// 70 + 2 × 15 = 240), so node centres fall at 35, 120 (70 + 15 + 35) and 205 (2 × 85 +
			// 35), the points the drag below uses.
			lockView.InitWithFrameLockView (new CGRect (0, 0, 240, 240));
			lockView.NormalColor = UIColor.Gray;
			lockView.SelectedLineColor = UIColor.Green;
			lockView.LineWidth = 3;
			// One chained assignment sets both spaces to 15.
			lockView.HorizontalSpace = lockView.VerticalSpace = 15;
			lockView.ResetDelayMillis = 800;
			Console.WriteLine ($"  read back: line width {lockView.LineWidth}, spaces {lockView.HorizontalSpace}x{lockView.VerticalSpace}, selected line {lockView.SelectedLineColor}, reset delay {lockView.ResetDelayMillis}");
			var lockDelegate = new PrintingGestureLockDelegate ();
			lockView.Delegate = lockDelegate;
			// Nodes are 70 wide, 15 apart. An L: down the left column, then along the bottom row.
			Person.Drag (lockView, new CGPoint (35, 35), new CGPoint (35, 120), new CGPoint (35, 205), new CGPoint (120, 205), new CGPoint (205, 205));

			Console.WriteLine ("RENVETOCoverFlow");
			var flow = new RENVETOCoverFlow ();
			flow.InitWithFrameArc (new CGRect (0, 0, 320, 200));
			flow.AddCoverFlowViewDatas (new [] { new UIView (), new UIView (), new UIView () });
			// Index 1 is the middle of the three views added just before.
			flow.SetCoverFlowSelectIndex (1);
			var flowDelegate = new PrintingSelectItemDelegate ();
			flow.MSelectItemDelegate = flowDelegate;
			// A swipe to the left, then two to the right.
			Person.Drag (flow, new CGPoint (250, 100), new CGPoint (50, 100));
			// With only two points, Drag sends began and ended and no moved, so each swipe is a
			// single jump from its start point to its end point.
			Person.Drag (flow, new CGPoint (50, 100), new CGPoint (250, 100));
			Person.Drag (flow, new CGPoint (50, 100), new CGPoint (250, 100));

			Console.WriteLine ("RENVETOPickerView");
			var picker = new RENVETOPickerView ();
			picker.InitWithFrameArc (new CGRect (0, 0, 300, 200));
			// Two wheels of three strings each, and null for the third list.
			picker.SetNPicker (NSArray.FromStrings ("2024", "2025", "2026"), NSArray.FromStrings ("Jan", "Feb", "Mar"), null);
			picker.SetTextColorCenterAll (UIColor.Black);
			// Rows 1 and 2 are "2025" and "Mar"; the third index is 0 as there is no third list.
			picker.SetCurrentItems (1, 2, 0);
			var pickerDelegate = new PrintingPickerDelegate ();
			picker.MChangedDelegate = pickerDelegate;
			// Single throws unless exactly one UIPickerView is among the picker's subviews.
			var wheels = picker.Subviews.OfType<UIPickerView> ().Single ();
			Console.WriteLine ($"  read back: {wheels.NumberOfComponents} wheels");
			// The person turns the second wheel to Jan.
			wheels.StopWheelOnRow (0, 1);

			Console.WriteLine ("ZJPickerView");
			// Two entries, each a one-key dictionary from its name to the inner wheel's list:
			// Fruit has two rows, Tea has three.
			var data = NSArray.FromNSObjects (Entry ("Fruit", NSArray.FromStrings ("apple", "pear")), Entry ("Tea", NSArray.FromStrings ("green", "black", "white")));
			// The default selected index holds 1 and 2, which in this data are Tea and its third
			// row, white; the sure-button title "OK" is the one looked up below.
			var props = NSDictionary.FromObjectsAndKeys (new NSObject [] { NSArray.FromNSObjects (NSNumber.FromNInt (1), NSNumber.FromNInt (2)), new NSString ("OK") },
				new NSObject [] { Constants.ZJPickerViewPropertyDefaultSelectedIndexKey, Constants.ZJPickerViewPropertySureBtnTitleKey });
			ZJPickerView.Zj_showWithDataList (data, props, (row1, row2, row3) => Console.WriteLine ($"  completion: {row1} {row2} {row3}"));
			// The popup is taken to be the key window's last subview.
			var popup = UIApplication.SharedApplication.KeyWindow.Subviews.Last ();
			wheels = popup.Subviews.OfType<UIPickerView> ().Single ();
			Console.WriteLine ($"  shown: {wheels.NumberOfComponents} wheels on rows {wheels.SelectedRowInComponent (0)} {wheels.SelectedRowInComponent (1)}");
			// The person turns the outer wheel to Fruit, the inner one to pear, and taps OK.
			wheels.StopWheelOnRow (0, 0);
			// Row 1 of the inner wheel is pear only in the Fruit list, so the outer wheel is
			// turned first.
			wheels.StopWheelOnRow (1, 1);
			// The button is found by the title given under the sure-button key; Single throws
			// unless exactly one button has that title.
			popup.Subviews.OfType<UIButton> ().Single (b => b.Title (UIControlState.Normal) == "OK").SendActionForControlEvents (UIControlEvent.TouchUpInside);
			// Counting the key window's subviews after the tap shows whether the popup took itself
			// off.
			Console.WriteLine ($"  popups left on the key window: {UIApplication.SharedApplication.KeyWindow.Subviews.Length}");
		}

		// A linked entry: its name and the next wheel's list.
		static NSDictionary Entry (string name, NSArray next) => NSDictionary.FromObjectsAndKeys (new NSObject [] { next }, new NSObject [] { new NSString (name) });
	}
}
