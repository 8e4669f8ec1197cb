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
        /// Typed wrapper around WeakMProgressChangedDelegate; both read and write the same native
        /// mProgressChangedDelegate slot, so setting one replaces whatever was set through the
        /// other. The slot is weak: the control holds no strong reference, and a delegate kept only
        /// here can be released, after which position-change callbacks silently stop. Although the
        /// native header marks the property _Nonnull, the binding accepts null on the weak form,
        /// which detaches the listener. Any object implementing RENVETOSeekBarProgressChangedDelegate
        /// works; an NSObject assigned directly to the weak property must answer the protocol's
        /// selectors itself.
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
