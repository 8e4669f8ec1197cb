using System;
using CoreGraphics;
using ObjCRuntime;
using Foundation;
using UIKit;

namespace Shared.IOS.ZALNOREL
{
	// @protocol SelectItemDelegate
	[BaseType (typeof(NSObject))]
	[Model]
	[Protocol]
	interface SelectItemDelegate
	{
		// -(void)onSelectItem:(NSInteger)mSelectIndex;
		[Abstract]
		[Export ("onSelectItem:")]
		void OnSelectItem (nint mSelectIndex);
	}
}
