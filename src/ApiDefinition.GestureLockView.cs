using System;

using Foundation;
using UIKit;
using CoreGraphics;
using ObjCRuntime;

namespace Shared.IOS.ZALNOREL
{
    // @interface RENVETOGestureLockView : UIView
    [BaseType (typeof (UIView))]
    interface RENVETOGestureLockView
    {
        // -(instancetype)initWithFrameLockView:(CGRect)mCGRect;
        [Export ("initWithFrameLockView:")]
        void InitWithFrameLockView (CGRect mCGRect);

        // @property (nonatomic, strong) UIColor * _Null_unspecified normalColor;
        [Export ("normalColor", ArgumentSemantic.Strong)]
        UIColor NormalColor { get; set; }

        // @property (nonatomic, strong) UIColor * _Null_unspecified selectedLineColor;
        [Export ("selectedLineColor", ArgumentSemantic.Strong)]
        UIColor SelectedLineColor { get; set; }

        // @property (nonatomic, strong) UIColor * _Null_unspecified errorLineColor;
        [Export ("errorLineColor", ArgumentSemantic.Strong)]
        UIColor ErrorLineColor { get; set; }

        // @property (nonatomic, assign) CGFloat lineWidth;
        [Export ("lineWidth")]
        nfloat LineWidth { get; set; }

        // @property (nonatomic, assign) CGFloat horizontalSpace;
        [Export ("horizontalSpace")]
        nfloat HorizontalSpace { get; set; }

        // @property (nonatomic, assign) CGFloat verticalSpace;
        [Export ("verticalSpace")]
        nfloat VerticalSpace { get; set; }

        // @property (nonatomic, assign) BOOL showErrorStatus;
        [Export ("showErrorStatus")]
        bool ShowErrorStatus { get; set; }

        // @property (nonatomic, assign) int resetDelayMillis;
        [Export ("resetDelayMillis")]
        int ResetDelayMillis { get; set; }

        /// <summary>
        /// Strongly typed view over WeakDelegate: both read and write the same native "delegate"
        /// slot, so setting one replaces the other. The native property is weak, so the view never
        /// keeps the delegate alive; the app must hold its own reference or events stop once the
        /// object is collected. Reading Delegate gives null when the stored object is not an
        /// SSGestureLockViewDelegate, even if WeakDelegate is set.
        /// </summary>
        [Wrap ("WeakDelegate")]
        SSGestureLockViewDelegate Delegate { get; set; }

        // @property (nonatomic, weak) id _Nullable delegate;
        [NullAllowed, Export ("delegate", ArgumentSemantic.Weak)]
        NSObject WeakDelegate { get; set; }
    }
}
