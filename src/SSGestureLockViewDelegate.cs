using CoreGraphics;
using ObjCRuntime;
using Foundation;
using UIKit;

namespace Shared.IOS.ZALNOREL
{
	// @protocol SSGestureLockViewDelegate
	[BaseType (typeof(NSObject))]
	[Model]
	[Protocol]
	interface SSGestureLockViewDelegate
	{
		// -(void)didSelectedGestureLockView:(NSString * _Nonnull)selectNumStr selectCount:(NSInteger)selectCount;
		[Export ("didSelectedGestureLockView:selectCount:")]
		void onDidSelectedGestureLockView (string selectNumStr, int selectCount);
	}
}
