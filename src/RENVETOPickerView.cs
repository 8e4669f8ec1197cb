/*
 * Declares a Xamarin.iOS binding that exposes a native Objective-C picker view, a UIView subclass,
 * to C#. Each Export attribute ties a C# member to the Objective-C selector quoted in it. Callers
 * fill one to three columns of data, set the selected index of each column and the text colors,
 * and get selection changes through a weakly held delegate protocol.
 */
using System;
using UIKit;
using Foundation;
using ObjCRuntime;
using CoreGraphics;

namespace Shared.IOS.ZALNOREL
{
	// @interface RENVETOPickerView : UIView
	[BaseType(typeof(UIView))]
	interface RENVETOPickerView
	{
		/// <summary>
		/// Bound as a void method rather than a constructor, so it is called on an existing
		/// instance instead of through new.
		/// </summary>
		[Export("initWithFrameArc:")]
		void InitWithFrameArc(CGRect mCGRect);

		// -(void)setNPicker:(NSArray * _Nonnull)dataList mSecondList:(NSArray * _Nullable)mSecondList mThirdList:(NSArray * _Nullable)mThirdList;
		[Export("setNPicker:mSecondList:mThirdList:")]
		void SetNPicker(NSArray dataList, [NullAllowed] NSArray mSecondList, [NullAllowed] NSArray mThirdList);

		// -(void)setPicker:(NSArray * _Nonnull)dataList;
		[Export("setPicker:")]
		void SetPicker(NSArray dataList);

		// -(void)setCurrentItems:(NSInteger)selectIndex1 selectIndex2:(NSInteger)selectIndex2 selectIndex3:(NSInteger)selectIndex3;
		[Export("setCurrentItems:selectIndex2:selectIndex3:")]
		void SetCurrentItems(nint selectIndex1, nint selectIndex2, nint selectIndex3);

		// -(void)setTextColorCenterAlone:(UIColor * _Nonnull)mColor0 mColor1:(UIColor * _Nonnull)mColor1 mColor2:(UIColor * _Nonnull)mColor2;
		[Export("setTextColorCenterAlone:mColor1:mColor2:")]
		void SetTextColorCenterAlone(UIColor mColor0, UIColor mColor1, UIColor mColor2);

		// -(void)setTextColorCenterAll:(UIColor * _Nonnull)mColor;
		[Export("setTextColorCenterAll:")]
		void SetTextColorCenterAll(UIColor mColor);

		// -(void)setTextColorCenter:(UIColor * _Nonnull)mColor optionId:(NSInteger)optionId;
		[Export("setTextColorCenter:optionId:")]
		void SetTextColorCenter(UIColor mColor, nint optionId);

		/// <summary>
		/// Wrap makes a typed view over WeakMChangedDelegate. Because the native property is weak,
		/// the caller must keep its own reference to the delegate object, or it may be released and
		/// stop receiving callbacks.
		/// </summary>
		[Wrap("WeakMChangedDelegate")]
		[NullAllowed]
		RENVETOPickerviewChangedDelegate MChangedDelegate { get; set; }

		// @property (nonatomic, weak) id<RENVETOPickerviewChangedDelegate> _Nullable mChangedDelegate;
		[NullAllowed, Export("mChangedDelegate", ArgumentSemantic.Weak)]
		NSObject WeakMChangedDelegate { get; set; }
	}

	interface IHDLPickerviewChangedDelegate { }

	// @protocol RENVETOPickerviewChangedDelegate
	[Protocol, Model]
	[BaseType(typeof(NSObject))]
	interface RENVETOPickerviewChangedDelegate
	{
		// @required -(void)onOptionsSelectChangeListener:(NSInteger)selectIndex1 selectIndex2:(NSInteger)selectIndex2 selectIndex3:(NSInteger)selectIndex3;
		[Abstract]
		[Export("onOptionsSelectChangeListener:selectIndex2:selectIndex3:")]
		void SelectIndex2(nint selectIndex1, nint selectIndex2, nint selectIndex3);
	}
}
