// Stand-in for the native RENVETOPickerView: up to three independent wheels. A wheel stopping on
// a row tells the delegate the three selected rows (0 for a wheel that is not there).
using System;
using CoreGraphics;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace ZALNOREL.Native
{
	[Register ("RENVETOPickerView")]
	public class RENVETOPickerView : WheelPicker
	{
		// The text colour of the centre row on each wheel; optionId names the wheel, from 0.
		public UIColor [] TextColors { get; } = new UIColor [3];

		[Export ("mChangedDelegate")]
		public NSObject ChangedDelegate { get; set; }

		[Export ("initWithFrameArc:")]
		public void InitWithFrameArc (CGRect mCGRect) => Frame = mCGRect;

		[Export ("setPicker:")]
		public void SetPicker (NSArray dataList) => SetLists (dataList);

		[Export ("setNPicker:mSecondList:mThirdList:")]
		public void SetNPicker (NSArray dataList, NSArray mSecondList, NSArray mThirdList) => SetLists (dataList, mSecondList, mThirdList);

		[Export ("setCurrentItems:selectIndex2:selectIndex3:")]
		public void SetCurrentItems (nint selectIndex1, nint selectIndex2, nint selectIndex3)
		{
			Select (c => new [] { selectIndex1, selectIndex2, selectIndex3 } [c]);
		}

		[Export ("setTextColorCenterAlone:mColor1:mColor2:")]
		public void SetTextColorCenterAlone (UIColor mColor0, UIColor mColor1, UIColor mColor2)
		{
			new [] { mColor0, mColor1, mColor2 }.CopyTo (TextColors, 0);
		}

		[Export ("setTextColorCenterAll:")]
		public void SetTextColorCenterAll (UIColor mColor) => Array.Fill (TextColors, mColor);

		[Export ("setTextColorCenter:optionId:")]
		public void SetTextColorCenter (UIColor mColor, nint optionId) => TextColors [optionId] = mColor;

		[Export ("pickerView:didSelectRow:inComponent:")]
		public void DidSelectRow (UIPickerView pickerView, nint row, nint component)
		{
			Runtime.Send (ChangedDelegate, "onOptionsSelectChangeListener:selectIndex2:selectIndex3:", Row (0), Row (1), Row (2));
		}
	}
}
