using System;
using CoreGraphics;
using Foundation;
using LocalAuthentication;
using ObjCRuntime;
using UIKit;

namespace Shared.IOS.ZALNOREL
{
    // typedef void (^faceIDStateBlock)(BOOL isSuccess, NSError * _Nullable error);
    delegate void faceIDStateBlock(bool isSuccess, [NullAllowed] NSError error);

    // @interface RENVETORollCurtainSeekBar : UIControl
    [BaseType(typeof(UIKit.UIControl))]
    interface RENVETORollCurtainSeekBar
    {
        // -(void)setMinAndMaxValue:(float)mMinValue mMaxValue:(float)mMaxValue;
        [Export("setMinAndMaxValue:mMaxValue:")]
        void SetMinAndMaxValue(float mMinValue, float mMaxValue);

        // @property (nonatomic, weak) RENVETOSeekBarProgressChangedDelegate * _Nullable mProgressChangedDelegate;
        [Wrap("WeakMProgressChangedDelegate")]
        [NullAllowed]
        RENVETOSeekBarProgressChangedDelegate MProgressChangedDelegate { get; set; }

        // -(void)initWithFrameSeekBar:(CGRect)mCGRect;
        [Export("initWithFrameSeekBar:")]
        void InitWithFrameSeekBar(CGRect mCGRect);

        // -(void)setCurtainPadding:(int)Padding;
        [Export("setCurtainPadding:")]
        void SetCurtainPadding(int Padding);

        // -(void)setCurtainPaddingTop:(int)Padding;
        [Export("setCurtainPaddingTop:")]
        void SetCurtainPaddingTop(int Padding);

        // -(void)setOffline:(BOOL)isOffline;
        [Export("setOffline:")]
        void SetOffline(bool isOffline);

        // -(void)setProgress:(int)mProgress;
        [Export("setProgress:")]
        void SetProgress(int mProgress);

        // -(void)setProgressBarUnitSring:(NSString * _Nonnull)mString;
        [Export("setProgressBarUnitSring:")]
        void SetProgressBarUnitSring(string mString);

        // -(BOOL)isClickable;
        // -(void)setIsClickable:(BOOL)value;
        [Export("isClickable")]
        bool IsClickable { get; set; }

        // -(BOOL)isProgressTextShow;
        // -(void)setIsProgressTextShow:(BOOL)value;
        [Export("isProgressTextShow")]
        bool IsProgressTextShow { get; set; }

        // -(int)mProgress;
        // -(void)setMProgress:(int)value;
        [Export("mProgress")]
        int MProgress { get; set; }

        // -(UIColor * _Nonnull)mProgressTextColor;
        // -(void)setMProgressTextColor:(UIColor * _Nonnull)value;
        [Export("mProgressTextColor", ArgumentSemantic.Strong)]
        UIColor MProgressTextColor { get; set; }

        // -(int)mProgressTextSize;
        // -(void)setMProgressTextSize:(int)value;
        [Export("mProgressTextSize")]
        int MProgressTextSize { get; set; }

        // -(CGFloat)getProgressY;
        [Export("getProgressY")]
        nfloat ProgressY { get; }

        // @property (nonatomic, weak) id _Nullable mProgressChangedDelegate;
        [NullAllowed, Export("mProgressChangedDelegate", ArgumentSemantic.Weak)]
        NSObject WeakMProgressChangedDelegate { get; set; }
    }

    // @protocol RENVETOSeekBarProgressChangedDelegate <NSObject>
    [BaseType(typeof(NSObject))]
    [Model, Protocol]
    interface RENVETOSeekBarProgressChangedDelegate
    {
        // @required -(void)onProgressChanged:(int)mProgress;
        [Abstract]
        [Export("onProgressChanged:")]
        void OnProgressChanged(int mProgress);

        // @required -(void)onStartTrackingTouch;
        [Abstract]
        [Export("onStartTrackingTouch")]
        void OnStartTrackingTouch();

        // @required -(void)onStopTrackingTouch:(int)mProgress;
        [Abstract]
        [Export("onStopTrackingTouch:")]
        void OnStopTrackingTouch(int mProgress);
    }

    // typedef void (^StateBlock)(BOOL isSuccess, BOOL isNotSupportBiometrics);
    delegate void StateBlock(bool isSuccess, bool isNotSupportBiometrics);

    // @interface RENVETOTouchID : LAContext
    [BaseType(typeof(LAContext))]
    interface RENVETOTouchID
    {
        // -(void)RENVETO_showFaceIDWithDescribe:(NSString * _Nonnull)mlocalizedReason blockState:(faceIDStateBlock _Nonnull)block;
        [Export("RENVETO_showFaceIDWithDescribe:blockState:")]
        void RENVETO_showFaceIDWithDescribe(string mlocalizedReason, faceIDStateBlock block);

        // -(void)RENVETO_showTouchIDWithDescribe:(NSString * _Nonnull)descTitle mlocalizedReason:(NSString * _Nonnull)mlocalizedReason blockState:(StateBlock _Nonnull)block;
        [Export("RENVETO_showTouchIDWithDescribe:mlocalizedReason:blockState:")]
        void RENVETO_showTouchIDWithDescribe(string descTitle, string mlocalizedReason, StateBlock block);

        // +(instancetype _Nonnull)sharedInstance;
        [Static]
        [Export("sharedInstance")]
        RENVETOTouchID SharedInstance { get; }

        // @property (assign, nonatomic, readonly) RENVETOTouchIDSupperType RENVETO_canSupperBiometrics;
        [Export("RENVETO_canSupperBiometrics")]
        RENVETOTouchIDSupperType RENVETO_canSupperBiometrics { get; }
    }
}
