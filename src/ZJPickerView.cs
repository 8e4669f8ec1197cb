using System;
using CoreGraphics;
using ObjCRuntime;
using Foundation;
using UIKit;

namespace Shared.IOS.ZALNOREL
{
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
