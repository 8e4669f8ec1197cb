using System.Collections.Generic;
using System.Linq;
using CoreGraphics;
using Foundation;
using UIKit;
using Xunit;

namespace Shared.IOS.ZALNOREL.Tests
{
	public class PickerTests
	{
		static CGPoint P (double x, double y) => new CGPoint (x, y);

		// A one-key dictionary entry of a linked list: its name and the next wheel's list.
		static NSDictionary Entry (string name, params NSObject [] next) => NSDictionary.FromObjectsAndKeys (new NSObject [] { NSArray.FromNSObjects (next) }, new NSObject [] { new NSString (name) });

		/// <summary>
		/// Builds the NSArray of NSNumber that ZJPickerView reads as the start row of each wheel.
		/// </summary>
		static NSArray Numbers (params int [] rows) => NSArray.FromNSObjects (rows.Select (r => (NSObject) NSNumber.FromNInt (r)).ToArray ());

		/// <summary>
		/// The popup last added to the key window; ZJPickerView adds itself there when shown.
		/// </summary>
		static UIView Popup => UIApplication.SharedApplication.KeyWindow.Subviews.LastOrDefault ();

		/// <summary>
		/// The selected row of wheels 0, 1 and 2, in that order.
		/// </summary>
		static nint [] Rows (UIPickerView wheels) => new nint [] { 0, 1, 2 }.Select (wheels.SelectedRowInComponent).ToArray ();

		// The person taps the popup's button of that title.
		static void Tap (UIView popup, string title) => popup.Subviews.OfType<UIButton> ().Single (b => b.Title (UIControlState.Normal) == title).SendActionForControlEvents (UIControlEvent.TouchUpInside);

		[Fact]
		public void GestureLockKeepsItsSettingsAndReportsTheNodesEachDragPassesThrough ()
		{
			var lockView = new RENVETOGestureLockView ();
			lockView.InitWithFrameLockView (new CGRect (0, 0, 300, 300));
			lockView.HorizontalSpace = 30;
			lockView.VerticalSpace = 30;
			lockView.LineWidth = 4;
			var blue = UIColor.Blue;
			lockView.SelectedLineColor = blue;
			lockView.ShowErrorStatus = true;
			lockView.ResetDelayMillis = 500;
			Assert.Equal ((nfloat) 4, lockView.LineWidth);
			Assert.Equal ((nfloat) 30, lockView.VerticalSpace);
			Assert.Same (blue, lockView.SelectedLineColor);
			Assert.True (lockView.ShowErrorStatus);
			Assert.Equal (500, lockView.ResetDelayMillis);

			var recorder = new GestureLockRecorder ();
			lockView.Delegate = recorder;
			// Nodes are 80 wide, 30 apart. Along the top row, back over node 1, down the middle.
			Person.Drag (lockView, P (40, 40), P (150, 40), P (260, 40), P (150, 40), P (150, 150), P (150, 260));
			Person.Drag (lockView, P (40, 40), P (40, 150), P (40, 260));
			// The size is (300 - 60) / 3 = 80 with a step of 110, so x = 150 gives cell 1 (150 -
			// 110 = 40 < 80). Going back over node 1 adds nothing, and the second drag runs down
			// column 0.
			Assert.Equal (new [] { "01247 5", "036 3" }, recorder.Calls);
		}

		[Fact]
		public void GestureLockSelectsNothingInTheSpacesAndSkipsADelegateWithoutTheMethod ()
		{
			var recorder = new GestureLockRecorder ();
			// The delegate and spaces are set before the frame, which the grid reads only when
			// touched.
			var lockView = new RENVETOGestureLockView { WeakDelegate = recorder, HorizontalSpace = 30, VerticalSpace = 20 };
			lockView.InitWithFrameLockView (new CGRect (0, 0, 300, 200));
			// Rows are 53.3 high, 20 apart: a space across, a space down, node 4, outside, node 8.
			Person.Drag (lockView, P (95, 100), P (150, 60), P (150, 100), P (350, 100), P (290, 190));
			Person.Drag (lockView, P (95, 95), P (200, 60));
			// At x = 95 the column is 0, but 95 ≥ 80 puts it in a space. At y = 60 the row is 0,
			// but 60 ≥ 53.3 puts it in a space. The second drag touches only spaces, so it reports
			// an empty string and 0.
			Assert.Equal (new [] { "48 2", " 0" }, recorder.Calls);

			// This delegate does not override the method, so nothing is sent to it. The drag only
			// has to finish without throwing.
			lockView.Delegate = new SilentGestureLockDelegate ();
			Person.Drag (lockView, P (40, 40), P (150, 100));
		}

		[Fact]
		public void CoverFlowMovesTheSelectionOneViewPerSwipe ()
		{
			var flow = new RENVETOCoverFlow ();
			flow.InitWithFrameArc (new CGRect (0, 0, 320, 200));
			// Reaching index 2 below takes three views, so the second call adds to the first.
			flow.AddCoverFlowViewDatas (new [] { new UIView (), new UIView () });
			flow.AddCoverFlowViewDatas (new [] { new UIView () });
			flow.SetCoverFlowSelectIndex (1);
			var recorder = new CoverFlowRecorder ();
			flow.MSelectItemDelegate = recorder;
			// A right-to-left swipe moves to the next view and left-to-right to the previous; each
			// swipe moves one view whatever its length.
			Person.Drag (flow, P (250, 100), P (150, 90), P (50, 110));
			Person.Drag (flow, P (50, 100), P (250, 100));
			Person.Drag (flow, P (50, 100), P (250, 100));
			Assert.Equal (new nint [] { 2, 1, 0 }, recorder.Indexes);
		}

		[Fact]
		public void CoverFlowKeepsTheSelectionWithinTheViewsAndTellsOnlyAMove ()
		{
			var flow = new RENVETOCoverFlow ();
			flow.AddCoverFlowViewDatas (new [] { new UIView (), new UIView (), new UIView () });
			var recorder = new CoverFlowRecorder ();
			flow.MSelectItemDelegate = recorder;
			// Index 9 is kept at the last view, 2, so the left swipe moves nothing and reports
			// nothing. The upward drag reports nothing either.
			flow.SetCoverFlowSelectIndex (9);
			Person.Drag (flow, P (250, 100), P (50, 100));
			Person.Drag (flow, P (100, 100), P (100, 10));
			Person.Drag (flow, P (50, 100), P (250, 100));
			// Index -3 is kept at 0, so only the final left swipe moves, from 0 to 1. Selecting in
			// code never reports.
			flow.SetCoverFlowSelectIndex (-3);
			Person.Drag (flow, P (50, 100), P (250, 100));
			Person.Drag (flow, P (250, 100), P (50, 100));
			Assert.Equal (new nint [] { 1, 1 }, recorder.Indexes);
		}

		[Fact]
		public void PickerViewTellsTheDelegateTheRowsOfItsWheels ()
		{
			var view = new RENVETOPickerView ();
			view.InitWithFrameArc (new CGRect (0, 0, 300, 200));
			view.SetNPicker (NSArray.FromStrings ("2024", "2025", "2026"), NSArray.FromStrings ("Jan", "Feb", "Mar", "Apr"), NSArray.FromStrings ("1", "2", "3"));
			view.SetTextColorCenterAll (UIColor.Black);
			view.SetTextColorCenter (UIColor.Red, 1);
			// Sets wheel 0 to row 1, wheel 1 to row 3 and wheel 2 to row 2.
			view.SetCurrentItems (1, 3, 2);
			var recorder = new PickerRecorder ();
			view.MChangedDelegate = recorder;
			var wheels = view.Subviews.OfType<UIPickerView> ().Single ();
			Assert.Equal (3, wheels.NumberOfComponents);
			// StopWheelOnRow takes the row, then the wheel, as the expected rows show: wheel 1
			// stops on row 0, giving "1 0 2".
			wheels.StopWheelOnRow (0, 1);
			wheels.StopWheelOnRow (2, 0);
			Assert.Equal (new [] { "1 0 2", "2 0 2" }, recorder.Calls);
		}

		[Fact]
		public void PickerViewKeepsRowsWithinItsWheelsAndGivesZeroForAMissingWheel ()
		{
			var view = new RENVETOPickerView ();
			var recorder = new PickerRecorder ();
			view.MChangedDelegate = recorder;
			view.SetNPicker (NSArray.FromStrings ("a", "b", "c"), NSArray.FromStrings ("x", "y"), null);
			// The null third list leaves two wheels; 7 is kept at row 2 of three, and the 4 goes
			// to no wheel.
			view.SetCurrentItems (7, 1, 4);
			var wheels = view.Subviews.OfType<UIPickerView> ().Single ();
			Assert.Equal (2, wheels.NumberOfComponents);
			wheels.StopWheelOnRow (1, 0);
			// A single list leaves one wheel, which keeps its row 1; the missing wheels report 0.
			view.SetPicker (NSArray.FromStrings ("1", "2", "3", "4", "5"));
			wheels.StopWheelOnRow (4, 0);
			// Wheel 0 had stopped on row 4 and is kept at row 1 of the two new entries.
			view.SetNPicker (NSArray.FromStrings ("a", "b"), NSArray.FromStrings ("x", "y", "z"), null);
			wheels.StopWheelOnRow (2, 1);
			// The -2 is kept at row 0 without a report, and stopping wheel 1 on row 0 reports all
			// three rows as 0.
			view.SetCurrentItems (-2, 0, 0);
			wheels.StopWheelOnRow (0, 1);
			Assert.Equal (new [] { "1 1 0", "4 0 0", "1 2 0", "0 0 0" }, recorder.Calls);
		}

		[Fact]
		public void ZJPickerShowsLinkedWheelsAndGivesTheChosenRowsOnSure ()
		{
			// A leads to A1 and A2, which lead to strings, so the first entries nest three deep
			// and give three wheels. B leads straight to strings.
			var data = NSArray.FromNSObjects (
				Entry ("A", Entry ("A1", new NSString ("a"), new NSString ("b")), Entry ("A2", new NSString ("c"))),
				Entry ("B", new NSString ("B1"), new NSString ("B2"), new NSString ("B3")));
			var props = NSDictionary.FromObjectsAndKeys (new NSObject [] { Numbers (1, 2), new NSString ("OK") },
				new NSObject [] { Constants.ZJPickerViewPropertyDefaultSelectedIndexKey, Constants.ZJPickerViewPropertySureBtnTitleKey });
			var got = new List<nint []> ();
			ZJPickerView.Zj_showWithDataList (data, props, (a, b, c) => got.Add (new [] { a, b, c }));
			var popup = Popup;
			var wheels = popup.Subviews.OfType<UIPickerView> ().Single ();
			Assert.Equal (3, wheels.NumberOfComponents);
			// The start rows 1 and 2 pick B and then B3. B3 is a string and leads nowhere, so
			// wheel 2 has no rows and stays on 0.
			Assert.Equal (new nint [] { 1, 2, 0 }, Rows (wheels));
			Assert.Equal (0, wheels.RowsInComponent (2));

			// Turning wheel 0 to A resets the inner wheels to 0, so wheel 1 lists A1 and A2 and
			// wheel 2 lists a and b.
			wheels.StopWheelOnRow (0, 0);
			Assert.Equal (new nint [] { 2, 2 }, new [] { wheels.RowsInComponent (1), wheels.RowsInComponent (2) });
			wheels.StopWheelOnRow (1, 2);
			// Moving wheel 1 to A2 puts wheel 2 back on row 0, dropping its row 1; A2 leads only
			// to c.
			wheels.StopWheelOnRow (1, 1);
			Assert.Equal (1, wheels.RowsInComponent (2));
			Assert.Empty (got);
			Tap (popup, "OK");
			// The completion runs only on the tap of the button titled OK from the properties,
			// with rows A, A2 and c.
			Assert.Equal (new [] { new nint [] { 0, 1, 0 } }, got);
			Assert.DoesNotContain (popup, UIApplication.SharedApplication.KeyWindow.Subviews);
		}

		[Fact]
		public void ZJPickerWithIndependentWheelsClampsItsStartAndCancelCallsNothing ()
		{
			var got = new List<nint []> ();
			var props = NSDictionary.FromObjectsAndKeys (new NSObject [] { Numbers (5, 1) }, new NSObject [] { Constants.ZJPickerViewPropertyDefaultSelectedIndexKey });
			ZJPickerView.Zj_showWithDataListWithNotLinked (NSArray.FromStrings ("a", "b", "c"), NSArray.FromStrings ("1", "2", "3", "4"), null, props, (a, b, c) => got.Add (new [] { a, b, c }));
			var popup = Popup;
			var wheels = popup.Subviews.OfType<UIPickerView> ().Single ();
			Assert.Equal (2, wheels.NumberOfComponents);
			// Independent wheels: start row 5 was kept at 2, and turning wheel 0 leaves wheel 1 on
			// its row 1.
			wheels.StopWheelOnRow (0, 0);
			Assert.Equal (new nint [] { 0, 1, 0 }, Rows (wheels));
			Tap (popup, "Cancel");
			Assert.DoesNotContain (popup, UIApplication.SharedApplication.KeyWindow.Subviews);

			// With no property dictionary the buttons take their default titles and every wheel
			// starts on row 0; the single entry covers the earlier cancel, which added nothing to
			// got.
			ZJPickerView.Zj_showWithDataListWithNotLinked (NSArray.FromStrings ("a"), NSArray.FromStrings ("1", "2", "3", "4"), null, null, (a, b, c) => got.Add (new [] { a, b, c }));
			Popup.Subviews.OfType<UIPickerView> ().Single ().StopWheelOnRow (3, 1);
			Tap (Popup, "Sure");
			Assert.Equal (new [] { new nint [] { 0, 3, 0 } }, got);
		}

		[Fact]
		public void EachConstantGivesTheKeyTheNativeLibraryExports ()
		{
			foreach (var key in typeof (Constants).GetProperties ())
				Assert.Equal (key.Name, key.GetValue (null)?.ToString ());
		}
	}

	class GestureLockRecorder : SSGestureLockViewDelegate
	{
		public readonly List<string> Calls = new List<string> ();
		/// <summary>
		/// An empty selection is recorded as " 0".
		/// </summary>
		public override void onDidSelectedGestureLockView (string selectNumStr, int selectCount) => Calls.Add (selectNumStr + " " + selectCount);
	}

	class SilentGestureLockDelegate : SSGestureLockViewDelegate { }

	class CoverFlowRecorder : SelectItemDelegate
	{
		public readonly List<nint> Indexes = new List<nint> ();
		public override void OnSelectItem (nint mSelectIndex) => Indexes.Add (mSelectIndex);
	}

	class PickerRecorder : RENVETOPickerviewChangedDelegate
	{
		public readonly List<string> Calls = new List<string> ();
		/// <summary>
		/// The three rows, space-separated, in wheel order.
		/// </summary>
		public override void SelectIndex2 (nint selectIndex1, nint selectIndex2, nint selectIndex3) => Calls.Add ($"{selectIndex1} {selectIndex2} {selectIndex3}");
	}
}
