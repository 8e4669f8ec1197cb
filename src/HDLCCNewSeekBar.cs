using System;
using CoreGraphics;

using Foundation;
using UIKit;
using ObjCRuntime;

namespace Shared.IOS.ZALNOREL
{
    // @interface HDLCCNewSeekBar : UIView
    [BaseType (typeof(UIView))]
    [DisableDefaultCtor]
interface HDLCCNewSeekBar
 {
	// @property (nonatomic, strong) UIImage * _Nullable thumbImage;
	[NullAllowed, Export ("thumbImage", ArgumentSemantic.Strong)]
	UIImage ThumbImage { get; set; }

	// @property (assign, nonatomic) RENVETOThumbMode thumbMode;
 	[Export ("thumbMode", ArgumentSemantic.Assign)]
 	RENVETOThumbMode ThumbMode { get; set; }

	// @property (nonatomic) CGRect thumbRect;
 	[Export ("thumbRect", ArgumentSemantic.Assign)]
 	CGRect ThumbRect { get; set; }

	// @property (assign, nonatomic) CGFloat borderWidth;
 	[Export ("borderWidth", ArgumentSemantic.Assign)]
 	nfloat BorderWidth { get; set; }

	// @property (nonatomic, strong) UIColor * _Nullable progressColor;
	[NullAllowed, Export ("progressColor", ArgumentSemantic.Strong)]
	UIColor ProgressColor { get; set; }

	// @property (nonatomic, strong) UIColor * _Nullable borderColor;
	[NullAllowed, Export ("borderColor", ArgumentSemantic.Strong)]
	UIColor BorderColor { get; set; }

	// @property (nonatomic, strong) UILabel * _Nullable label;
	[NullAllowed, Export ("label", ArgumentSemantic.Strong)]
	UILabel Label { get; set; }

	// -(instancetype _Nonnull)initWithFrame:(CGRect)frame centerToCenter:(BOOL)centerToCenter;
	[Export ("initWithFrame:centerToCenter:")]
	IntPtr Constructor (CGRect frame, bool centerToCenter);

	// @property (nonatomic, weak) SelectItemDelegate * _Nullable mSelectItemDelegate;
	[NullAllowed, Export ("mSelectItemDelegate", ArgumentSemantic.Weak)]
	SelectItemDelegate WeakMSelectItemDelegate { get; set; }
  }
}
