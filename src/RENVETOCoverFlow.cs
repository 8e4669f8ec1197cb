/*
 * Binding definition that exposes a native UIView subclass to C#, with a weakly held selection
 * delegate, a frame-based setup call, a way to hand it an array of views, and a setter for the
 * selected index.
 */
using Foundation;
using ObjCRuntime;
using System;
using UIKit;

namespace Shared.IOS.ZALNOREL
{
	// @interface RENVETOCoverFlow : UIView
	[BaseType(typeof(UIView))]
	interface RENVETOCoverFlow
	{
		/// <summary>
		/// Typed wrapper over the weak NSObject property below; because the native side holds the
		/// delegate weakly, the caller must keep its own reference to it or it may be released.
		/// </summary>
		[Wrap("WeakMSelectItemDelegate")]
		SelectItemDelegate MSelectItemDelegate { get; set; }

		// @property (nonatomic, weak) id mSelectItemDelegate;
		[NullAllowed, Export("mSelectItemDelegate", ArgumentSemantic.Weak)]
		NSObject WeakMSelectItemDelegate { get; set; }

		// -(void)initWithFrameArc:(CGRect)mCGRect;
		[Export("initWithFrameArc:")]
		void InitWithFrameArc(CoreGraphics.CGRect mCGRect);

		// -(void)addCoverFlowViewDatas:(NSArray *)viewsData;
		[Export("addCoverFlowViewDatas:")]
		void AddCoverFlowViewDatas(UIView[] viewsData);

		// -(void)setCoverFlowSelectIndex:(NSInteger)selectIndex;
		[Export("setCoverFlowSelectIndex:")]
		void SetCoverFlowSelectIndex(nint selectIndex);
	}
}
