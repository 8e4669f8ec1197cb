using System;
using ObjCRuntime;
using Foundation;
using Security;
using UIKit;
using AVFoundation;
using AudioToolbox;
using AVKit;
using CoreGraphics;
using CoreImage;
using CoreMedia;
using GLKit;
using NetworkExtension;
using QuartzCore;
using SceneKit;
using SpriteKit;
using SystemConfiguration;
using WebKit;
using Photos;

namespace Shared.IOS.ZALNOREL
{
	// @interface CropImageUtlis : NSObject
	[BaseType (typeof(NSObject))]
	interface CropImageUtlis
	{
		// -(instancetype)initWithController:(UIViewController * _Nonnull)mUIViewController openType:(int)openType fileName:(NSString * _Nonnull)fileName mRATIO_X:(int)mRATIO_X mRATIO_Y:(int)mRATIO_Y callBackBlock:(void (^ _Nonnull)(NSString * _Nonnull))callBackBlock __attribute__((objc_designated_initializer));
		[Export ("initWithController:openType:fileName:mRATIO_X:mRATIO_Y:callBackBlock:")]
		[DesignatedInitializer]
		IntPtr Constructor (UIViewController mUIViewController, int openType, string fileName, int mRATIO_X, int mRATIO_Y, Action<NSString> callBackBlock);

		// @property (assign, nonatomic) int openType;
		[Export ("openType")]
		int OpenType { get; set; }
	}
}
