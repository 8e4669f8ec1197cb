using UIKit;
using CoreGraphics;
using ObjCRuntime;
using Foundation;

namespace Shared.IOS.ZALNOREL
{
	// @interface RENVETOArcSeekbar : UIControl
	[BaseType(typeof(UIControl))]
    interface RENVETOArcSeekbar
    {
        // -(id)initWithFrameArc:(CGRect)mCGRect __attribute__((objc_designated_initializer));
        [Export("initWithFrameArc:")]
        void InitWithFrameArc(CGRect mCGRect);

        // -(void)setMinAndMaxValue:(float)mMinValue mMaxValue:(float)mMaxValue;
        [Export("setMinAndMaxValue:mMaxValue:")]
        void SetMinAndMaxValue(float mMinValue, float mMaxValue);

        // -(void)setOpenAngle:(float)mOpenAngle;
        [Export("setOpenAngle:")]
        void SetOpenAngle(float mOpenAngle);

        // -(void)setProgress:(int)mProgress;
        [Export("setProgress:")]
        void SetProgress(int mProgress);

        // -(void)setProgressBarColor:(UIColor *)oneColor;
        [Export("setProgressBarColor:")]
        void SetProgressBarColor(UIColor oneColor);

        // -(void)setProgressBarColors:(UIColor *)startColor endColor:(UIColor *)endColor;
        [Export("setProgressBarColors:endColor:")]
        void SetProgressBarColors(UIColor startColor, UIColor endColor);

        // -(void)setProgressBarUnitSring:(NSString *)mString;
        [Export("setProgressBarUnitSring:")]
        void SetProgressBarUnitSring(string mString);

        // -(BOOL)isClickable;
        // -(void)setIsClickable:(BOOL)isClickable;
        [Export("isClickable")]
        bool IsClickable { get; set; }

        // @property (copy, nonatomic) UIColor * mArcBackBarColor;
        [Export("mArcBackBarColor", ArgumentSemantic.Copy)]
        UIColor MArcBackBarColor { get; set; }

        // @property (getter = mArcWidth, setter = setMArcWidth:, nonatomic) float mArcWidth;
        [Export("mArcWidth")]
        float MArcWidth { get; set; }

        // @property (nonatomic, strong) id<RENVETOArcSeekbarProgressChangedDelegate> _Nullable mProgressChangedDelegate;
        [NullAllowed, Export("mProgressChangedDelegate", ArgumentSemantic.Strong)]
        NSObject WeakMProgressChangedDelegate { get; set; }

        // @property (getter = mProgressCurrentValue, setter = setMProgressCurrentValue:, nonatomic) float mProgressCurrentValue;
        [Export("mProgressCurrentValue")]
        float MProgressCurrentValue { get; set; }

        // @property (copy, nonatomic) UIColor * mProgressTextColor;
        [Export("mProgressTextColor", ArgumentSemantic.Copy)]
        UIColor MProgressTextColor { get; set; }

        // @property (getter = mProgressTextSize, setter = setMProgressTextSize:, nonatomic) int mProgressTextSize;
        [Export("mProgressTextSize")]
        int MProgressTextSize { get; set; }

        // @property (getter = mTextDefaultDistance, setter = setMTextDefaultDistance:, nonatomic) int mTextDefaultDistance;
        [Export("mTextDefaultDistance")]
        int MTextDefaultDistance { get; set; }

        // @property (copy, nonatomic) UIColor * mThumbColor;
        [Export("mThumbColor", ArgumentSemantic.Copy)]
        UIColor MThumbColor { get; set; }

        // @property (getter = mThumbMode, setter = setMThumbMode:, nonatomic) enum RENVETOThumbMode mThumbMode;
        [Export("mThumbMode", ArgumentSemantic.Assign)]
        RENVETOThumbMode MThumbMode { get; set; }

        // @property (getter = mThumbWidth, setter = setMThumbWidth:, nonatomic) float mThumbWidth;
        [Export("mThumbWidth")]
        float MThumbWidth { get; set; }

		/// <summary>
		/// Generates the typed accessor over WeakMProgressChangedDelegate, so the app can assign an
		/// object implementing the callback protocol instead of a bare NSObject. Both views read
		/// and write the same native property, and the setter allows null to detach the callback.
		/// Because the native property is declared strong, the control keeps the callback object
		/// alive for as long as it holds it.
		/// </summary>
		[Wrap("WeakMProgressChangedDelegate")]
		RENVETOArcSeekbarProgressChangedDelegate MProgressChangedDelegate { get; set; }
	}

	/// <summary>
	/// The registered name is prefixed with the binding's own namespace so it cannot clash with a
	/// native class called RENVETOArcSeekbarProgressChangedDelegate. As a model, subclasses in C#
	/// are exported to Objective-C and can be set as the control's callback. All three methods are
	/// marked abstract, so any implementation must override each of them: progress change, drag
	/// start, and drag end. The drag end call also reports the final integer progress.
	/// </summary>
	[BaseType (typeof (NSObject), Name="ApiDefinition__Shared_IOS_ZALNOREL_RENVETOArcSeekbarProgressChangedDelegate")]
	[Model]
	[Protocol]
    interface RENVETOArcSeekbarProgressChangedDelegate
    {
        // -(void)onProgressChanged:(int)mProgress;
        [Export("onProgressChanged:")]
        [Abstract]
        void OnProgressChanged(int mProgress);

        // -(void)onStartTrackingTouch;
        [Export("onStartTrackingTouch")]
        [Abstract]
        void OnStartTrackingTouch();

        // -(void)onStopTrackingTouch:(int)mProgress;
        [Export("onStopTrackingTouch:")]
        [Abstract]
        void OnStopTrackingTouch(int mProgress);
    }
}
