using System;
using ObjCRuntime;
using Foundation;
using UIKit;
using CoreGraphics;
namespace Shared.IOS.ZALNOREL
{
	// @interface HDLOACCurtainSeekBar : UIControl
	[BaseType(typeof(UIControl))]
	interface HDLOACCurtainSeekBar
	{
		// @property (nonatomic) int mProgress;
		[Export("mProgress")]
		int MProgress { get; set; }
		// @property (strong, nonatomic) UIColor * _Nonnull mProgressTextColor;
		[Export("mProgressTextColor", ArgumentSemantic.Strong)]
		UIColor MProgressTextColor { get; set; }
		// @property (nonatomic) CGFloat progressX;
		[Export("getProgressX")]
		nfloat ProgressX { get; }
		// @property (nonatomic) int mProgressTextSize;
		[Export("mProgressTextSize")]
		int MProgressTextSize { get; set; }
        /// <summary>
        /// Typed view over the weak delegate below. Because that property is exported with
        /// ArgumentSemantic.Weak, the native control does not retain the delegate, so the caller
        /// must keep its own strong reference or callbacks stop once it is collected. Assigning an
        /// object that does not implement RENVETOSeekBarProgressChangedDelegate through the weak
        /// property still compiles, but this typed getter then cannot return it as that type.
        /// </summary>
        [Wrap("WeakMProgressChangedDelegate")]
        RENVETOSeekBarProgressChangedDelegate MProgressChangedDelegate { get; set; }
        // @property (nonatomic, weak) RENVETOSeekBarProgressChangedDelegate _Nonnull mProgressChangedDelegate;
        [NullAllowed, Export("mProgressChangedDelegate", ArgumentSemantic.Weak)]
        NSObject WeakMProgressChangedDelegate { get; set; }
		// @property (getter = isClickable, nonatomic) BOOL clickable;
		[Export("isClickable")]
		bool IsClickable { get; set; }
		// @property (getter = isProgressTextShow, nonatomic) BOOL progressTextShow;
		[Export("isProgressTextShow")]
		bool IsProgressTextShow { get; set; }
		// -(nonnull instancetype)init;
		[Export("init")]
		IntPtr Constructor();
		// -(nonnull instancetype)initWithFrameSeekBar:(CGRect)mCGRect;
		[Export("initWithFrameSeekBar:")]
		void InitWithFrameSeekBar(CGRect mCGRect);
		// -(nonnull instancetype)initWithCoder:(NSCoder * _Nonnull)coder;
		[Export("initWithCoder:")]
		[DesignatedInitializer]
		IntPtr Constructor(NSCoder coder);
		// -(void)setMinAndMaxValue:(float)mMinValue mMaxValue:(float)mMaxValue;
		[Export("setMinAndMaxValue:mMaxValue:")]
		void SetMinAndMaxValue(float mMinValue, float mMaxValue);
		// -(void)setProgressBarUnitSring:(NSString * _Nonnull)mString;
		[Export("setProgressBarUnitSring:")]
		void SetProgressBarUnitSring(string mString);
		// -(void)setCurtainPaddingTop:(int)Padding;
		[Export("setCurtainPaddingTop:")]
		void SetCurtainPaddingTop(int Padding);
		// -(void)setCurtainPadding:(int)Padding;
		[Export("setCurtainPadding:")]
		void SetCurtainPadding(int Padding);
		// -(void)setOffline:(BOOL)isOffline;
		[Export("setOffline:")]
		void SetOffline(bool isOffline);
		// -(void)setProgress:(int)mProgress;
		[Export("setProgress:")]
		void SetProgress(int mProgress);
	}
}
