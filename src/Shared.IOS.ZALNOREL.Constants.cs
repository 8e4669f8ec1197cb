/*
 * Exposes native string constants from the app's own statically linked binary as NSString
 * properties. Each property getter reads its private static field and, while that field is null,
 * asks Dlfcn.GetStringConstant to resolve the exported symbol through Libraries.__Internal.Handle.
 * It then stores the result, so later reads skip the lookup and return the cached object. The
 * property pairs are independent and share only the library handle, so they may be read in any
 * order without setup.
 */
using System.Linq;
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
	/// <summary>Constants extracted from the native header.</summary>
	// extern NSString *const ZJPickerViewPropertyBackgroundAlphaKey;
	// extern NSString *const ZJPickerViewPropertyCanceBtnTitleColorKey;
	// extern NSString *const ZJPickerViewPropertyCanceBtnTitleFontKey;
	// extern NSString *const ZJPickerViewPropertyCanceBtnTitleKey;
	// extern NSString *const ZJPickerViewPropertyDefaultSelectedIndexKey;
	// extern NSString *const ZJPickerViewPropertyDividedSymbolKey;
	// extern NSString *const ZJPickerViewPropertyIsAnimationShowKey;
	// extern NSString *const ZJPickerViewPropertyIsDividedSelectContentKey;
	// extern NSString *const ZJPickerViewPropertyIsScrollToSelectedRowKey;
	// extern NSString *const ZJPickerViewPropertyIsShowSelectContentKey;
	// extern NSString *const ZJPickerViewPropertyIsShowTipLabelKey;
	// extern NSString *const ZJPickerViewPropertyIsTouchBackgroundHideKey;
	// extern NSString *const ZJPickerViewPropertyLineViewBackgroundColorKey;
	// extern NSString *const ZJPickerViewPropertyOneComponentRowHeightKey;
	// extern NSString *const ZJPickerViewPropertyPickerViewHeightKey;
	// extern NSString *const ZJPickerViewPropertySelectRowLineBackgroundColorKey;
	// extern NSString *const ZJPickerViewPropertySelectRowTitleAttrKey;
	// extern NSString *const ZJPickerViewPropertySureBtnTitleColorKey;
	// extern NSString *const ZJPickerViewPropertySureBtnTitleFontKey;
	// extern NSString *const ZJPickerViewPropertySureBtnTitleKey;
	// extern NSString *const ZJPickerViewPropertyTipLabelTextColorKey;
	// extern NSString *const ZJPickerViewPropertyTipLabelTextFontKey;
	// extern NSString *const ZJPickerViewPropertyTipLabelTextKey;
	// extern NSString *const ZJPickerViewPropertyUnSelectRowTitleAttrKey;
	public static unsafe partial class Constants
	{

		/// <summary>
		/// Backing cache for the property below. It starts null and is filled on first read, so no
		/// native symbol is resolved until some code asks for this key.
		/// </summary>
		static NSString _ZJPickerViewPropertyBackgroundAlphaKey;

		/// <summary>
		/// The Field attribute records the exported symbol name and the "__Internal" library,
		/// meaning the process's own image. That name and the string passed to GetStringConstant
		/// must match the native export exactly, including case.
		/// </summary>
		[Field ("ZJPickerViewPropertyBackgroundAlphaKey", "__Internal")]
		public static NSString ZJPickerViewPropertyBackgroundAlphaKey {
			get {
				// The null check is the only guard, and there is no lock. Two threads reading
				// first at the same moment can both run the lookup, and the later assignment is
				// the one that stays.
				if (_ZJPickerViewPropertyBackgroundAlphaKey is null)
					_ZJPickerViewPropertyBackgroundAlphaKey = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "ZJPickerViewPropertyBackgroundAlphaKey");
				// Trace of two reads: the first finds the field null, resolves the symbol, stores
				// it and returns it. The second sees a non-null field and returns that same object
				// without calling into native code.
				return _ZJPickerViewPropertyBackgroundAlphaKey;
			}
		}

		/// <summary>
		/// Starts null and holds the resolved NSString once the getter below has run.
		/// </summary>
		static NSString _ZJPickerViewPropertyCanceBtnTitleColorKey;

		[Field ("ZJPickerViewPropertyCanceBtnTitleColorKey", "__Internal")]
		public static NSString ZJPickerViewPropertyCanceBtnTitleColorKey {
			get {
				// If GetStringConstant yields null, the field stays null and every later read
				// repeats the lookup instead of caching a miss.
				if (_ZJPickerViewPropertyCanceBtnTitleColorKey is null)
					_ZJPickerViewPropertyCanceBtnTitleColorKey = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "ZJPickerViewPropertyCanceBtnTitleColorKey");
				return _ZJPickerViewPropertyCanceBtnTitleColorKey;
			}
		}

		static NSString _ZJPickerViewPropertyCanceBtnTitleFontKey;

		/// <summary>
		/// The symbol string in this attribute must stay equal to the one passed to
		/// GetStringConstant two lines below. Renaming only one of them leaves the attribute and
		/// the lookup pointing at different exports.
		/// </summary>
		[Field ("ZJPickerViewPropertyCanceBtnTitleFontKey", "__Internal")]
		public static NSString ZJPickerViewPropertyCanceBtnTitleFontKey {
			get {
				if (_ZJPickerViewPropertyCanceBtnTitleFontKey is null)
					_ZJPickerViewPropertyCanceBtnTitleFontKey = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "ZJPickerViewPropertyCanceBtnTitleFontKey");
				// Returns the cached instance, so repeated reads hand out one object rather than a
				// fresh NSString each time.
				return _ZJPickerViewPropertyCanceBtnTitleFontKey;
			}
		}

		static NSString _ZJPickerViewPropertyCanceBtnTitleKey;

		[Field ("ZJPickerViewPropertyCanceBtnTitleKey", "__Internal")]
		public static NSString ZJPickerViewPropertyCanceBtnTitleKey {
			get {
				// Lazy lookup: native resolution happens here on first access only, while the
				// field is still null.
				if (_ZJPickerViewPropertyCanceBtnTitleKey is null)
					_ZJPickerViewPropertyCanceBtnTitleKey = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "ZJPickerViewPropertyCanceBtnTitleKey");
				return _ZJPickerViewPropertyCanceBtnTitleKey;
			}
		}

		static NSString _ZJPickerViewPropertyDefaultSelectedIndexKey;

		/// <summary>
		/// Bound to the native export of the same name in the app's own binary.
		/// </summary>
		[Field ("ZJPickerViewPropertyDefaultSelectedIndexKey", "__Internal")]
		public static NSString ZJPickerViewPropertyDefaultSelectedIndexKey {
			get {
				if (_ZJPickerViewPropertyDefaultSelectedIndexKey is null)
					_ZJPickerViewPropertyDefaultSelectedIndexKey = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "ZJPickerViewPropertyDefaultSelectedIndexKey");
				// After the first lookup that does not return null, this returns the stored value
				// unchanged for the rest of the process.
				return _ZJPickerViewPropertyDefaultSelectedIndexKey;
			}
		}

		static NSString _ZJPickerViewPropertyDividedSymbolKey;

		[Field ("ZJPickerViewPropertyDividedSymbolKey", "__Internal")]
		public static NSString ZJPickerViewPropertyDividedSymbolKey {
			get {
				// Same lazy pattern as the other properties: check the cache, resolve on a miss,
				// then return.
				if (_ZJPickerViewPropertyDividedSymbolKey is null)
					_ZJPickerViewPropertyDividedSymbolKey = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "ZJPickerViewPropertyDividedSymbolKey");
				return _ZJPickerViewPropertyDividedSymbolKey;
			}
		}

		/// <summary>
		/// Cache for the IsAnimationShow key. It stays null until the first read.
		/// </summary>
		static NSString _ZJPickerViewPropertyIsAnimationShowKey;

		[Field ("ZJPickerViewPropertyIsAnimationShowKey", "__Internal")]
		public static NSString ZJPickerViewPropertyIsAnimationShowKey {
			get {
				// A null field means either no read has happened yet or the symbol did not
				// resolve. Both cases lead to another lookup.
				if (_ZJPickerViewPropertyIsAnimationShowKey is null)
					_ZJPickerViewPropertyIsAnimationShowKey = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "ZJPickerViewPropertyIsAnimationShowKey");
				return _ZJPickerViewPropertyIsAnimationShowKey;
			}
		}

		static NSString _ZJPickerViewPropertyIsDividedSelectContentKey;

		[Field ("ZJPickerViewPropertyIsDividedSelectContentKey", "__Internal")]
		public static NSString ZJPickerViewPropertyIsDividedSelectContentKey {
			get {
				// The symbol name passed here is case-sensitive and must equal the name in the
				// Field attribute above.
				if (_ZJPickerViewPropertyIsDividedSelectContentKey is null)
					_ZJPickerViewPropertyIsDividedSelectContentKey = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "ZJPickerViewPropertyIsDividedSelectContentKey");
				return _ZJPickerViewPropertyIsDividedSelectContentKey;
			}
		}

		/// <summary>
		/// Static storage for the resolved constant. It is shared by every caller in the process
		/// once set.
		/// </summary>
		static NSString _ZJPickerViewPropertyIsScrollToSelectedRowKey;

		[Field ("ZJPickerViewPropertyIsScrollToSelectedRowKey", "__Internal")]
		public static NSString ZJPickerViewPropertyIsScrollToSelectedRowKey {
			get {
				if (_ZJPickerViewPropertyIsScrollToSelectedRowKey is null)
					_ZJPickerViewPropertyIsScrollToSelectedRowKey = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "ZJPickerViewPropertyIsScrollToSelectedRowKey");
				// Hands back the value cached by the branch above.
				return _ZJPickerViewPropertyIsScrollToSelectedRowKey;
			}
		}

		static NSString _ZJPickerViewPropertyIsShowSelectContentKey;

		[Field ("ZJPickerViewPropertyIsShowSelectContentKey", "__Internal")]
		public static NSString ZJPickerViewPropertyIsShowSelectContentKey {
			get {
				// Lookup runs through the process's own image handle rather than a separately
				// loaded library.
				if (_ZJPickerViewPropertyIsShowSelectContentKey is null)
					_ZJPickerViewPropertyIsShowSelectContentKey = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "ZJPickerViewPropertyIsShowSelectContentKey");
				return _ZJPickerViewPropertyIsShowSelectContentKey;
			}
		}

		/// <summary>
		/// Cached result for the IsShowTipLabel key.
		/// </summary>
		static NSString _ZJPickerViewPropertyIsShowTipLabelKey;

		[Field ("ZJPickerViewPropertyIsShowTipLabelKey", "__Internal")]
		public static NSString ZJPickerViewPropertyIsShowTipLabelKey {
			get {
				if (_ZJPickerViewPropertyIsShowTipLabelKey is null)
					_ZJPickerViewPropertyIsShowTipLabelKey = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "ZJPickerViewPropertyIsShowTipLabelKey");
				// Returns the stored NSString, which is null only if resolution produced null.
				return _ZJPickerViewPropertyIsShowTipLabelKey;
			}
		}

		static NSString _ZJPickerViewPropertyIsTouchBackgroundHideKey;

		[Field ("ZJPickerViewPropertyIsTouchBackgroundHideKey", "__Internal")]
		public static NSString ZJPickerViewPropertyIsTouchBackgroundHideKey {
			get {
				// First access triggers the native lookup, and any later access reads the cache.
				if (_ZJPickerViewPropertyIsTouchBackgroundHideKey is null)
					_ZJPickerViewPropertyIsTouchBackgroundHideKey = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "ZJPickerViewPropertyIsTouchBackgroundHideKey");
				return _ZJPickerViewPropertyIsTouchBackgroundHideKey;
			}
		}

		static NSString _ZJPickerViewPropertyLineViewBackgroundColorKey;

		/// <summary>
		/// The "__Internal" library name ties this property to symbols linked into the app binary
		/// itself.
		/// </summary>
		[Field ("ZJPickerViewPropertyLineViewBackgroundColorKey", "__Internal")]
		public static NSString ZJPickerViewPropertyLineViewBackgroundColorKey {
			get {
				if (_ZJPickerViewPropertyLineViewBackgroundColorKey is null)
					_ZJPickerViewPropertyLineViewBackgroundColorKey = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "ZJPickerViewPropertyLineViewBackgroundColorKey");
				// Returns the same object on every read after a lookup that did not return null.
				return _ZJPickerViewPropertyLineViewBackgroundColorKey;
			}
		}

		static NSString _ZJPickerViewPropertyOneComponentRowHeightKey;

		[Field ("ZJPickerViewPropertyOneComponentRowHeightKey", "__Internal")]
		public static NSString ZJPickerViewPropertyOneComponentRowHeightKey {
			get {
				// Resolve on a cache miss, then store for later reads.
				if (_ZJPickerViewPropertyOneComponentRowHeightKey is null)
					_ZJPickerViewPropertyOneComponentRowHeightKey = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "ZJPickerViewPropertyOneComponentRowHeightKey");
				return _ZJPickerViewPropertyOneComponentRowHeightKey;
			}
		}

		static NSString _ZJPickerViewPropertyPickerViewHeightKey;

		/// <summary>
		/// The attribute and the literal in GetStringConstant both name this symbol, so they must
		/// be changed together.
		/// </summary>
		[Field ("ZJPickerViewPropertyPickerViewHeightKey", "__Internal")]
		public static NSString ZJPickerViewPropertyPickerViewHeightKey {
			get {
				if (_ZJPickerViewPropertyPickerViewHeightKey is null)
					_ZJPickerViewPropertyPickerViewHeightKey = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "ZJPickerViewPropertyPickerViewHeightKey");
				// Cached value, or null if the lookup yielded none.
				return _ZJPickerViewPropertyPickerViewHeightKey;
			}
		}

		static NSString _ZJPickerViewPropertySelectRowLineBackgroundColorKey;

		[Field ("ZJPickerViewPropertySelectRowLineBackgroundColorKey", "__Internal")]
		public static NSString ZJPickerViewPropertySelectRowLineBackgroundColorKey {
			get {
				// The null test both detects the first read and retries a lookup that produced
				// null earlier.
				if (_ZJPickerViewPropertySelectRowLineBackgroundColorKey is null)
					_ZJPickerViewPropertySelectRowLineBackgroundColorKey = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "ZJPickerViewPropertySelectRowLineBackgroundColorKey");
				return _ZJPickerViewPropertySelectRowLineBackgroundColorKey;
			}
		}

		/// <summary>
		/// Lazily filled cache for the SelectRowTitleAttr key.
		/// </summary>
		static NSString _ZJPickerViewPropertySelectRowTitleAttrKey;

		[Field ("ZJPickerViewPropertySelectRowTitleAttrKey", "__Internal")]
		public static NSString ZJPickerViewPropertySelectRowTitleAttrKey {
			get {
				if (_ZJPickerViewPropertySelectRowTitleAttrKey is null)
					_ZJPickerViewPropertySelectRowTitleAttrKey = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "ZJPickerViewPropertySelectRowTitleAttrKey");
				return _ZJPickerViewPropertySelectRowTitleAttrKey;
			}
		}

		/// <summary>
		/// Holds the resolved constant once the getter has run.
		/// </summary>
		static NSString _ZJPickerViewPropertySureBtnTitleColorKey;

		[Field ("ZJPickerViewPropertySureBtnTitleColorKey", "__Internal")]
		public static NSString ZJPickerViewPropertySureBtnTitleColorKey {
			get {
				// Same three steps as every getter here: test the field, resolve if null, then
				// return.
				if (_ZJPickerViewPropertySureBtnTitleColorKey is null)
					_ZJPickerViewPropertySureBtnTitleColorKey = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "ZJPickerViewPropertySureBtnTitleColorKey");
				return _ZJPickerViewPropertySureBtnTitleColorKey;
			}
		}

		static NSString _ZJPickerViewPropertySureBtnTitleFontKey;

		/// <summary>
		/// Declares the native symbol this property maps to inside the app's own binary.
		/// </summary>
		[Field ("ZJPickerViewPropertySureBtnTitleFontKey", "__Internal")]
		public static NSString ZJPickerViewPropertySureBtnTitleFontKey {
			get {
				if (_ZJPickerViewPropertySureBtnTitleFontKey is null)
					_ZJPickerViewPropertySureBtnTitleFontKey = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "ZJPickerViewPropertySureBtnTitleFontKey");
				return _ZJPickerViewPropertySureBtnTitleFontKey;
			}
		}

		/// <summary>
		/// Static cache that stays null until first access.
		/// </summary>
		static NSString _ZJPickerViewPropertySureBtnTitleKey;

		[Field ("ZJPickerViewPropertySureBtnTitleKey", "__Internal")]
		public static NSString ZJPickerViewPropertySureBtnTitleKey {
			get {
				if (_ZJPickerViewPropertySureBtnTitleKey is null)
					_ZJPickerViewPropertySureBtnTitleKey = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "ZJPickerViewPropertySureBtnTitleKey");
				// Returns the cached object without touching native code again.
				return _ZJPickerViewPropertySureBtnTitleKey;
			}
		}

		static NSString _ZJPickerViewPropertyTipLabelTextColorKey;

		[Field ("ZJPickerViewPropertyTipLabelTextColorKey", "__Internal")]
		public static NSString ZJPickerViewPropertyTipLabelTextColorKey {
			get {
				// Native lookup happens only while the cached field is still null.
				if (_ZJPickerViewPropertyTipLabelTextColorKey is null)
					_ZJPickerViewPropertyTipLabelTextColorKey = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "ZJPickerViewPropertyTipLabelTextColorKey");
				return _ZJPickerViewPropertyTipLabelTextColorKey;
			}
		}

		static NSString _ZJPickerViewPropertyTipLabelTextFontKey;

		/// <summary>
		/// The symbol name must match the native export exactly for the lookup below to find it.
		/// </summary>
		[Field ("ZJPickerViewPropertyTipLabelTextFontKey", "__Internal")]
		public static NSString ZJPickerViewPropertyTipLabelTextFontKey {
			get {
				if (_ZJPickerViewPropertyTipLabelTextFontKey is null)
					_ZJPickerViewPropertyTipLabelTextFontKey = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "ZJPickerViewPropertyTipLabelTextFontKey");
				return _ZJPickerViewPropertyTipLabelTextFontKey;
			}
		}

		/// <summary>
		/// Cache for the TipLabelText key.
		/// </summary>
		static NSString _ZJPickerViewPropertyTipLabelTextKey;

		[Field ("ZJPickerViewPropertyTipLabelTextKey", "__Internal")]
		public static NSString ZJPickerViewPropertyTipLabelTextKey {
			get {
				if (_ZJPickerViewPropertyTipLabelTextKey is null)
					_ZJPickerViewPropertyTipLabelTextKey = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "ZJPickerViewPropertyTipLabelTextKey");
				// Returns the stored value set by the branch above.
				return _ZJPickerViewPropertyTipLabelTextKey;
			}
		}

		/// <summary>
		/// Last cached constant in the class. It follows the same null-until-first-read rule as the
		/// others.
		/// </summary>
		static NSString _ZJPickerViewPropertyUnSelectRowTitleAttrKey;

		[Field ("ZJPickerViewPropertyUnSelectRowTitleAttrKey", "__Internal")]
		public static NSString ZJPickerViewPropertyUnSelectRowTitleAttrKey {
			get {
				// On a miss, resolve through Libraries.__Internal.Handle and store the result. If
				// the result is null, nothing is cached and the next read looks the symbol up
				// again.
				if (_ZJPickerViewPropertyUnSelectRowTitleAttrKey is null)
					_ZJPickerViewPropertyUnSelectRowTitleAttrKey = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "ZJPickerViewPropertyUnSelectRowTitleAttrKey");
				// Returns the cached NSString, so every caller after the first lookup that did not
				// return null shares one object.
				return _ZJPickerViewPropertyUnSelectRowTitleAttrKey;
			}
		}
	}
}
