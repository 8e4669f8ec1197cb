// Stand-in for the native ZJPickerView: a popup of wheels that it puts on the key window, and the
// property keys it exports. Linked wheels: an entry is a string, or a one-key dictionary whose
// value is the next wheel's list; there are as many wheels as the first entries nest, and turning
// a wheel puts the wheels inside it on row 0. It reads from the property dictionary the rows to
// start on (an NSArray of NSNumber, one a wheel; kept within each wheel, 0 where missing) and the
// button titles ("Cancel" and "Sure" if not given). Sure removes the popup and gives the completion
// the three selected rows (0 for a wheel that is not there); cancel removes it and calls nothing.
using System.Runtime.CompilerServices;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace ZALNOREL.Native
{
	[Register ("ZJPickerView")]
	public class ZJPickerView : WheelPicker
	{
		[Field ("ZJPickerViewPropertyBackgroundAlphaKey")] public static readonly NSString ZJPickerViewPropertyBackgroundAlphaKey = Key ();
		[Field ("ZJPickerViewPropertyCanceBtnTitleColorKey")] public static readonly NSString ZJPickerViewPropertyCanceBtnTitleColorKey = Key ();
		[Field ("ZJPickerViewPropertyCanceBtnTitleFontKey")] public static readonly NSString ZJPickerViewPropertyCanceBtnTitleFontKey = Key ();
		[Field ("ZJPickerViewPropertyCanceBtnTitleKey")] public static readonly NSString ZJPickerViewPropertyCanceBtnTitleKey = Key ();
		[Field ("ZJPickerViewPropertyDefaultSelectedIndexKey")] public static readonly NSString ZJPickerViewPropertyDefaultSelectedIndexKey = Key ();
		[Field ("ZJPickerViewPropertyDividedSymbolKey")] public static readonly NSString ZJPickerViewPropertyDividedSymbolKey = Key ();
		[Field ("ZJPickerViewPropertyIsAnimationShowKey")] public static readonly NSString ZJPickerViewPropertyIsAnimationShowKey = Key ();
		[Field ("ZJPickerViewPropertyIsDividedSelectContentKey")] public static readonly NSString ZJPickerViewPropertyIsDividedSelectContentKey = Key ();
		[Field ("ZJPickerViewPropertyIsScrollToSelectedRowKey")] public static readonly NSString ZJPickerViewPropertyIsScrollToSelectedRowKey = Key ();
		[Field ("ZJPickerViewPropertyIsShowSelectContentKey")] public static readonly NSString ZJPickerViewPropertyIsShowSelectContentKey = Key ();
		[Field ("ZJPickerViewPropertyIsShowTipLabelKey")] public static readonly NSString ZJPickerViewPropertyIsShowTipLabelKey = Key ();
		[Field ("ZJPickerViewPropertyIsTouchBackgroundHideKey")] public static readonly NSString ZJPickerViewPropertyIsTouchBackgroundHideKey = Key ();
		[Field ("ZJPickerViewPropertyLineViewBackgroundColorKey")] public static readonly NSString ZJPickerViewPropertyLineViewBackgroundColorKey = Key ();
		[Field ("ZJPickerViewPropertyOneComponentRowHeightKey")] public static readonly NSString ZJPickerViewPropertyOneComponentRowHeightKey = Key ();
		[Field ("ZJPickerViewPropertyPickerViewHeightKey")] public static readonly NSString ZJPickerViewPropertyPickerViewHeightKey = Key ();
		[Field ("ZJPickerViewPropertySelectRowLineBackgroundColorKey")] public static readonly NSString ZJPickerViewPropertySelectRowLineBackgroundColorKey = Key ();
		[Field ("ZJPickerViewPropertySelectRowTitleAttrKey")] public static readonly NSString ZJPickerViewPropertySelectRowTitleAttrKey = Key ();
		[Field ("ZJPickerViewPropertySureBtnTitleColorKey")] public static readonly NSString ZJPickerViewPropertySureBtnTitleColorKey = Key ();
		[Field ("ZJPickerViewPropertySureBtnTitleFontKey")] public static readonly NSString ZJPickerViewPropertySureBtnTitleFontKey = Key ();
		[Field ("ZJPickerViewPropertySureBtnTitleKey")] public static readonly NSString ZJPickerViewPropertySureBtnTitleKey = Key ();
		[Field ("ZJPickerViewPropertyTipLabelTextColorKey")] public static readonly NSString ZJPickerViewPropertyTipLabelTextColorKey = Key ();
		[Field ("ZJPickerViewPropertyTipLabelTextFontKey")] public static readonly NSString ZJPickerViewPropertyTipLabelTextFontKey = Key ();
		[Field ("ZJPickerViewPropertyTipLabelTextKey")] public static readonly NSString ZJPickerViewPropertyTipLabelTextKey = Key ();
		[Field ("ZJPickerViewPropertyUnSelectRowTitleAttrKey")] public static readonly NSString ZJPickerViewPropertyUnSelectRowTitleAttrKey = Key ();

		// A key's text is its symbol's name.
		static NSString Key ([CallerMemberName] string symbol = null) => new NSString (symbol);

		bool linked;
		BlockLiteral completion;

		[Export ("zj_showWithDataList:propertyDict:completion:")]
		public static void Zj_showWithDataList (NSArray dataList, NSDictionary propertyDict, BlockLiteral completion)
		{
			var popup = new ZJPickerView { linked = true };
			popup.SetLists (dataList);
			while (popup.List (popup.count) != null)
				popup.count++;
			popup.Show (propertyDict, completion);
		}

		[Export ("zj_showWithDataListWithNotLinked:mSecondList:mThirdList:propertyDict:completion:")]
		public static void Zj_showWithDataListWithNotLinked (NSArray dataList, NSArray mSecondList, NSArray mThirdList, NSDictionary propertyDict, BlockLiteral completion)
		{
			var popup = new ZJPickerView ();
			popup.SetLists (dataList, mSecondList, mThirdList);
			popup.Show (propertyDict, completion);
		}

		void Show (NSDictionary propertyDict, BlockLiteral completion)
		{
			this.completion = completion;
			var rows = propertyDict?.ObjectForKey (ZJPickerViewPropertyDefaultSelectedIndexKey) as NSArray;
			Select (c => c < (int) (rows?.Count ?? 0) ? rows.GetItem<NSNumber> ((nuint) c).NIntValue : 0);
			AddButton (propertyDict?.ObjectForKey (ZJPickerViewPropertyCanceBtnTitleKey), "Cancel", "cancel:");
			AddButton (propertyDict?.ObjectForKey (ZJPickerViewPropertySureBtnTitleKey), "Sure", "sure:");
			UIApplication.SharedApplication.KeyWindow.AddSubview (this);
		}

		void AddButton (NSObject title, string defaultTitle, string action)
		{
			var button = new UIButton ();
			button.SetTitle (title?.ToString () ?? defaultTitle, UIControlState.Normal);
			button.AddTarget (this, new Selector (action), UIControlEvent.TouchUpInside);
			AddSubview (button);
		}

		[Export ("cancel:")]
		void Cancel (UIButton sender) => RemoveFromSuperview ();

		[Export ("sure:")]
		void Sure (UIButton sender)
		{
			RemoveFromSuperview ();
			completion?.Invoke (Row (0), Row (1), Row (2));
		}

		[Export ("pickerView:didSelectRow:inComponent:")]
		void DidSelectRow (UIPickerView pickerView, nint row, nint component)
		{
			if (linked)
				Select (c => c <= component ? Row (c) : 0);
		}

		// A linked wheel lists what the entry selected on the wheel outside it leads to.
		protected override NSArray List (int component)
		{
			if (!linked)
				return base.List (component);
			var list = lists [0];
			for (int c = 0; c < component && list != null; c++)
				list = list.GetItem<NSObject> ((nuint) Row (c)) is NSDictionary entry ? entry [entry.Keys [0]] as NSArray : null;
			return list;
		}
	}
}
