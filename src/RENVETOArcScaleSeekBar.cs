using System;
using System.CodeDom.Compiler;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace Shared.IOS.ZALNOREL
{
	// @interface RENVETOArcScaleSeekBar : UIControl
	[BaseType (typeof(UIControl))]
	interface RENVETOArcScaleSeekBar
	{
		// -(instancetype _Nonnull)init;
		[Export ("init")]
		IntPtr Constructor ();

		// -(instancetype _Nonnull)initWithCoder:(NSCoder * _Nonnull)coder __attribute__((objc_designated_initializer));
		[DesignatedInitializer]
		[Export ("initWithCoder:")]
		IntPtr Constructor (NSCoder coder);

		// -(void)initWithFrameSeekBar:(CGRect)mCGRect;
		[Export ("initWithFrameSeekBar:")]
		void InitWithFrameSeekBar (CoreGraphics.CGRect mCGRect);

		// -(void)setMinAndMaxValue:(CGFloat)mMinValue mMaxValue:(CGFloat)mMaxValue;
		[Export ("setMinAndMaxValue:mMaxValue:")]
		void SetMinAndMaxValue (nfloat mMinValue, nfloat mMaxValue);

		// -(void)setOffline:(BOOL)isOffline;
		[Export ("setOffline:")]
		void SetOffline (bool isOffline);

		// -(void)setProgress:(NSInteger)mProgress;
		[Export ("setProgress:")]
		void SetProgress (nint mProgress);

		// -(void)setProgressBarColors:(UIColor *_Nonnull)startColor endColor:(UIColor *_Nonnull)endColor;
		[Export ("setProgressBarColors:endColor:")]
		void SetProgressBarColors (UIColor startColor, UIColor endColor);

		// -(void)setProgressBarUnitSring:(NSString * _Nonnull)mString;
		[Export ("setProgressBarUnitSring:")]
		void SetProgressBarUnitSring (string mString);

		// @property (nonatomic, readwrite, assign) BOOL isClickable;
		[Export ("isClickable")]
		bool IsClickable { get; set; }

		// @property (nonatomic, readwrite, assign) BOOL isProgressTextShow;
		[Export ("isProgressTextShow")]
		bool IsProgressTextShow { get; set; }

		// @property (assign) NSInteger mProgress;
		[Export ("mProgress")]
		nint MProgress { get; set; }

		// @property (nonatomic, weak) id<RENVETOSeekBarProgressChangedDelegate> mProgressChangedDelegate;
		[NullAllowed, Export ("mProgressChangedDelegate", ArgumentSemantic.Weak)]
		NSObject WeakMProgressChangedDelegate { get; set; }

		/// <summary>
		/// Typed view of the weak delegate slot above: reading it casts whatever object is stored
		/// there, and setting it stores the object in that same weak slot. Because the native side
		/// holds the delegate weakly, the C# caller must keep its own reference to the delegate
		/// object, or it can be released and value changes will stop being reported. A delegate
		/// stored through the weak export is seen here only if it is of the delegate type.
		/// </summary>
		[Wrap ("WeakMProgressChangedDelegate")]
		RENVETOSeekBarProgressChangedDelegate MProgressChangedDelegate { get; set; }

		// @property (nonatomic, strong) UIColor * _Nonnull mProgressTextColor;
		[Export ("mProgressTextColor", ArgumentSemantic.Strong)]
		UIColor MProgressTextColor { get; set; }

		// @property (assign) NSInteger mProgressTextSize;
		[Export ("mProgressTextSize")]
		nint MProgressTextSize { get; set; }

		// @property (nonatomic, strong) UIColor * _Nonnull pathBackColor;
		[Export ("pathBackColor", ArgumentSemantic.Strong)]
		UIColor PathBackColor { get; set; }
	}
}
