using System;
using CoreGraphics;
using ObjCRuntime;
using Foundation;
using UIKit;

namespace Shared.IOS.ZALNOREL
{
	// @interface RENVETOWaveView : UIView
	[BaseType (typeof(UIView))]
	interface RENVETOWaveView
	{
		// @property (assign, nonatomic) CGFloat borderWidth;
		[Export ("borderWidth")]
		nfloat BorderWidth { get; set; }

		// @property (assign, nonatomic) CGFloat borderProportion;
		[Export ("borderProportion")]
		nfloat BorderProportion { get; set; }

		// @property (nonatomic, strong) UIColor * _Nullable borderColor;
		[NullAllowed, Export ("borderColor", ArgumentSemantic.Strong)]
		UIColor BorderColor { get; set; }

		// @property (nonatomic, strong) UIColor * _Nullable waveColor;
		[NullAllowed, Export ("waveColor", ArgumentSemantic.Strong)]
		UIColor WaveColor { get; set; }

		// @property (nonatomic, strong) UIColor * _Nullable centerColor;
		[NullAllowed, Export ("centerColor", ArgumentSemantic.Strong)]
		UIColor CenterColor { get; set; }
	}
}
