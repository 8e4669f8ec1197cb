using System;
using CoreGraphics;
using ObjCRuntime;
using Foundation;
using UIKit;

namespace Shared.IOS.ZALNOREL
{
	// @protocol RENVETOArcSeekbarProgressChangedDelegate
	[BaseType (typeof(NSObject), Name="RENVETOArcSeekbarProgressChangedDelegate")]
	[Model]
	[Protocol]
	interface RENVETOArcSeekbarProgressChangedDelegate
	{
		// -(void)onStartTrackingTouch;
		[Abstract]
		[Export ("onStartTrackingTouch")]
		void OnStartTrackingTouch ();

		// -(void)onProgressChanged:(NSInteger)mProgress;
		[Abstract]
		[Export ("onProgressChanged:")]
		void OnProgressChanged (int mProgress);

		// -(void)onStopTrackingTouch:(NSInteger)mProgress;
		[Abstract]
		[Export ("onStopTrackingTouch:")]
		void OnStopTrackingTouch (int mProgress);
	}

	// @protocol RENVETOSeekBarProgressChangedDelegate
	[BaseType (typeof(NSObject), Name="RENVETOSeekBarProgressChangedDelegate")]
	[Model]
	[Protocol]
	interface RENVETOSeekBarProgressChangedDelegate
	{
		// -(void)onStartTrackingTouch;
		[Abstract]
		[Export ("onStartTrackingTouch")]
		void OnStartTrackingTouch ();

		// -(void)onProgressChanged:(NSInteger)mProgress;
		[Abstract]
		[Export ("onProgressChanged:")]
		void OnProgressChanged (int mProgress);

		// -(void)onStopTrackingTouch:(NSInteger)mProgress;
		[Abstract]
		[Export ("onStopTrackingTouch:")]
		void OnStopTrackingTouch (int mProgress);
	}

	// @protocol RENVETOPickerviewChangedDelegate
	[BaseType (typeof(NSObject), Name="RENVETOPickerviewChangedDelegate")]
	[Model]
	[Protocol]
	interface RENVETOPickerviewChangedDelegate
	{
		// -(void)onOptionsSelectChangeListener:(NSInteger)selectIndex1 selectIndex2:(NSInteger)selectIndex2 selectIndex3:(NSInteger)selectIndex3;
		[Abstract]
		[Export ("onOptionsSelectChangeListener:selectIndex2:selectIndex3:")]
		void SelectIndex2 (nint selectIndex1, nint selectIndex2, nint selectIndex3);
	}

	// @protocol RENVETOWaveSeekbarProgressChangedDelegate
	[BaseType (typeof(NSObject), Name="RENVETOWaveSeekbarProgressChangedDelegate")]
	[Model]
	[Protocol]
	interface RENVETOWaveSeekbarProgressChangedDelegate
	{
		// -(void)onStartTrackingTouch;
		[Abstract]
		[Export ("onStartTrackingTouch")]
		void OnStartTrackingTouch ();

		// -(void)onProgressChanged:(NSInteger)mProgress;
		[Abstract]
		[Export ("onProgressChanged:")]
		void OnProgressChanged (int mProgress);

		// -(void)onStopTrackingTouch:(NSInteger)mProgress;
		[Abstract]
		[Export ("onStopTrackingTouch:")]
		void OnStopTrackingTouch (int mProgress);
	}

	// @interface ZJPickerView : UIView
	[BaseType (typeof(UIView))]
	interface ZJPickerView
	{
		// +(void)zj_showWithDataList:(NSArray * _Nonnull)dataList propertyDict:(NSDictionary * _Nullable)propertyDict completion:(void (^ _Nullable)(NSInteger, NSInteger, NSInteger))completion;
		[Static]
		[Export ("zj_showWithDataList:propertyDict:completion:")]
		unsafe void Zj_showWithDataList (NSArray dataList, [NullAllowed] NSDictionary propertyDict, [NullAllowed] Action<nint /* NSInteger */, nint /* NSInteger */, nint /* NSInteger */> completion);

		// +(void)zj_showWithDataListWithNotLinked:(NSArray * _Nonnull)dataList mSecondList:(NSArray * _Nonnull)mSecondLis mThirdList:(NSArray * _Nullable)mThirdList propertyDict:(NSDictionary * _Nullable)propertyDict completion:(void (^ _Nullable)(NSInteger, NSInteger, NSInteger))completion;
		[Static]
		[Export ("zj_showWithDataListWithNotLinked:mSecondList:mThirdList:propertyDict:completion:")]
		unsafe void Zj_showWithDataListWithNotLinked (NSArray dataList, NSArray mSecondLis, [NullAllowed] NSArray mThirdList, [NullAllowed] NSDictionary propertyDict, [NullAllowed] Action<nint /* NSInteger */, nint /* NSInteger */, nint /* NSInteger */> completion);
	}
}
