using CoreGraphics;
using ObjCRuntime;
using Foundation;
using UIKit;

namespace Shared.IOS.ZALNOREL
{
	// typedef void (^StateBlock)(RENVETOTouchIDState state, NSError * _Nullable error);
	delegate void StateBlock (RENVETOTouchIDState arg0, NSError arg1);
	// typedef void (^faceIDStateBlock)(RENVETOFaceIDState state, NSError * _Nullable error);
	delegate void faceIDStateBlock (RENVETOFaceIDState arg0, NSError arg1);
}
