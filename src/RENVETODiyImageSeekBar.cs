/*
 * Exposes a native Objective-C UIControl subclass, RENVETODiyImageSeekBar, to C#. Each property
 * and method forwards to the matching Objective-C selector through objc_msgSend, or through
 * objc_msgSendSuper when the instance belongs to a managed subclass from another assembly; the
 * IsDirectBinding flag, set in every constructor, picks the path. The only managed-side state is a
 * cached reference to the progress-changed delegate, which is kept between the delegate accessors
 * and Dispose. Static members return UIAppearance proxies typed to this control, so styling can
 * target the class, a subclass, a container chain or a trait collection.
 */
namespace Shared.IOS.ZALNOREL {
	using System;
	using System.ComponentModel;
	
	using Foundation;
	using ObjCRuntime;
	using UIKit;
	using Messaging = ApiDefinition.Messaging;
	
	// @interface RENVETODiyImageSeekBar : UIControl
	[Register ("RENVETODiyImageSeekBar", true)]
	public class RENVETODiyImageSeekBar : UIControl {
		/// <summary>
		/// Native class handle, looked up once by name when the type initializes and shared by
		/// ClassHandle and the Appearance accessors that target this exact class.
		/// </summary>
		static readonly IntPtr class_ptr = Class.GetHandle ("RENVETODiyImageSeekBar");

		/// <summary>
		/// Holds the last delegate read or written through WeakMProgressChangedDelegate. The native
		/// property is weak and does not keep the object alive, so this field keeps the managed
		/// object reachable for as long as this instance holds it. Dispose clears it once the
		/// native handle is gone.
		/// </summary>
		object __mt_WeakMProgressChangedDelegate_var;

		/// <summary>
		/// Lets the runtime resolve this managed type to the registered native class rather than to
		/// UIControl.
		/// </summary>
		public override IntPtr ClassHandle { get { return class_ptr; } }

		// @property (nonatomic, strong) UIColor * mArcBackBarColor;
		public virtual UIColor MArcBackBarColor {
			[Export ("mArcBackBarColor", ArgumentSemantic.Strong)]
			get {
				UIColor ret;
				// True when the runtime type is declared in the binding's own assembly. For a
				// managed subclass from elsewhere, the message goes to SuperHandle so that the
				// native implementation runs rather than an override exported by that subclass.
				if (IsDirectBinding) {
					// GetNSObject wraps or reuses the managed peer of the returned pointer; a nil
					// colour from the native side becomes null here.
					ret = Runtime.GetNSObject<UIColor> (Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("mArcBackBarColor")));
				} else {
					ret = Runtime.GetNSObject<UIColor> (Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("mArcBackBarColor")));
				}
				return ret;
			}
			[Export ("setMArcBackBarColor:", ArgumentSemantic.Strong)]
			set {
				// Null is rejected before any message is sent, so this property can be read as
				// null but never set to null from C#.
				if (value == null)
					throw new ArgumentNullException ("value");
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setMArcBackBarColor:"), value.Handle);
				} else {
					Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setMArcBackBarColor:"), value.Handle);
				}
			}
		}

		// @property (assign, nonatomic) int mProgress;
		public virtual int MProgress {
			[Export ("mProgress")]
			get {
				if (IsDirectBinding) {
					// Passed straight through as a 32-bit int; this wrapper applies no range check
					// against the values given to SetMinAndMaxValue.
					return Messaging.int_objc_msgSend (this.Handle, Selector.GetHandle ("mProgress"));
				} else {
					return Messaging.int_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("mProgress"));
				}
			}
			[Export ("setMProgress:")]
			set {
				if (IsDirectBinding) {
					// Sends setMProgress:, which is a different selector from the setProgress:
					// used by SetProgress, so each call reaches its own native method.
					Messaging.void_objc_msgSend_int (this.Handle, Selector.GetHandle ("setMProgress:"), value);
				} else {
					Messaging.void_objc_msgSendSuper_int (this.SuperHandle, Selector.GetHandle ("setMProgress:"), value);
				}
			}
		}

		// @property (nonatomic, strong) UIColor * mProgressBarColor;
		public virtual UIColor MProgressBarColor {
			[Export ("mProgressBarColor", ArgumentSemantic.Strong)]
			get {
				UIColor ret;
				if (IsDirectBinding) {
					ret = Runtime.GetNSObject<UIColor> (Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("mProgressBarColor")));
				} else {
					ret = Runtime.GetNSObject<UIColor> (Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("mProgressBarColor")));
				}
				return ret;
			}
			[Export ("setMProgressBarColor:", ArgumentSemantic.Strong)]
			set {
				if (value == null)
					throw new ArgumentNullException ("value");
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setMProgressBarColor:"), value.Handle);
				} else {
					Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setMProgressBarColor:"), value.Handle);
				}
			}
		}

		/// <summary>
		/// Untyped, weakly held native delegate. Any NSObject is accepted here, and the typed
		/// MProgressChangedDelegate is built on top of it.
		/// </summary>
		public virtual NSObject WeakMProgressChangedDelegate {
			[Export ("mProgressChangedDelegate", ArgumentSemantic.Weak)]
			get {
				NSObject ret;
				if (IsDirectBinding) {
					ret = Runtime.GetNSObject (Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("mProgressChangedDelegate")));
				} else {
					ret = Runtime.GetNSObject (Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("mProgressChangedDelegate")));
				}
				// The same MarkDirty call and cache update follow in both the getter and the
				// setter, so the managed field tracks whatever object was last seen on the native
				// side.
				MarkDirty ();
				__mt_WeakMProgressChangedDelegate_var = ret;
				return ret;
			}
			[Export ("setMProgressChangedDelegate:", ArgumentSemantic.Weak)]
			set {
				if (IsDirectBinding) {
					// Null is allowed and becomes a nil pointer, which clears the native delegate.
					// In that case the cached field is also set to null below.
					Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setMProgressChangedDelegate:"), value == null ? IntPtr.Zero : value.Handle);
				} else {
					Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setMProgressChangedDelegate:"), value == null ? IntPtr.Zero : value.Handle);
				}
				MarkDirty ();
				__mt_WeakMProgressChangedDelegate_var = value;
			}
		}

		/// <summary>
		/// Typed view over the weak property. The getter returns null when the current delegate is
		/// not a RENVETOSeekBarProgressChangedDelegate, even if a different object is set.
		/// </summary>
		public RENVETOSeekBarProgressChangedDelegate MProgressChangedDelegate {
			get { return WeakMProgressChangedDelegate as RENVETOSeekBarProgressChangedDelegate; }
			set {
				// The interface type can be implemented by a plain managed class, but only an
				// NSObject has a native handle to store. For example, a POCO implementation fails
				// here with ArgumentException, while null passes through and clears the delegate.
				var rvalue = value as NSObject;
				if (value != null && rvalue == null)
					throw new ArgumentException ("The object passed of type " + value.GetType () + " does not derive from NSObject");
				WeakMProgressChangedDelegate = rvalue;
			}
		}

		// @property (nonatomic, strong) UIColor * mProgressTextColor;
		public virtual UIColor MProgressTextColor {
			[Export ("mProgressTextColor", ArgumentSemantic.Strong)]
			get {
				UIColor ret;
				if (IsDirectBinding) {
					ret = Runtime.GetNSObject<UIColor> (Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("mProgressTextColor")));
				} else {
					ret = Runtime.GetNSObject<UIColor> (Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("mProgressTextColor")));
				}
				return ret;
			}
			[Export ("setMProgressTextColor:", ArgumentSemantic.Strong)]
			set {
				if (value == null)
					throw new ArgumentNullException ("value");
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setMProgressTextColor:"), value.Handle);
				} else {
					Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setMProgressTextColor:"), value.Handle);
				}
			}
		}

		// @property (assign, nonatomic) int mProgressTextSize;
		public virtual int MProgressTextSize {
			[Export ("mProgressTextSize")]
			get {
				if (IsDirectBinding) {
					return Messaging.int_objc_msgSend (this.Handle, Selector.GetHandle ("mProgressTextSize"));
				} else {
					return Messaging.int_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("mProgressTextSize"));
				}
			}
			[Export ("setMProgressTextSize:")]
			set {
				// Forwarded as-is; any unit or bounds for the text size are left to the native
				// control.
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_int (this.Handle, Selector.GetHandle ("setMProgressTextSize:"), value);
				} else {
					Messaging.void_objc_msgSendSuper_int (this.SuperHandle, Selector.GetHandle ("setMProgressTextSize:"), value);
				}
			}
		}

		// -(instancetype)init;
		[Export ("init")]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public RENVETODiyImageSeekBar () : base (NSObjectFlag.Empty)
		{
			// Must be computed before the handle is initialized, because the branch below already
			// depends on it.
			IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
			if (IsDirectBinding) {
				// InitializeHandle adopts the pointer returned by init. That pointer may differ
				// from the one the message was sent to, so the returned value, not the earlier
				// Handle, becomes this instance's native object.
				InitializeHandle (Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("init")), "init");
			} else {
				InitializeHandle (Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
			}
		}

		// -(instancetype)initWithCoder:(NSCoder *)coder;
		[DesignatedInitializer]
		[Export ("initWithCoder:")]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public RENVETODiyImageSeekBar (NSCoder coder) : base (NSObjectFlag.Empty)
		{
			// Same dispatch decision as the parameterless constructor. This is the designated
			// initializer used when the control is decoded from an archive such as a storyboard.
			IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
			if (IsDirectBinding) {
				InitializeHandle (Messaging.IntPtr_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("initWithCoder:"), coder.Handle), "initWithCoder:");
			} else {
				InitializeHandle (Messaging.IntPtr_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("initWithCoder:"), coder.Handle), "initWithCoder:");
			}
		}

		/// <summary>
		/// Used by subclasses that run their own native initializer. Only the dispatch flag is set,
		/// and no init message is sent.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected RENVETODiyImageSeekBar (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
		}

		/// <summary>
		/// Wraps a native object that already exists, for instance one returned through
		/// Runtime.GetNSObject, without sending any init message.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal RENVETODiyImageSeekBar (IntPtr handle) : base (handle)
		{
			IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
		}

		/// <summary>
		/// Despite its name, this is an ordinary void instance method called on an already
		/// constructed control, and any value the native side returns is not read. The rectangle is
		/// passed by value.
		/// </summary>
		[Export ("initWithFrameSeekBar:")]
		public virtual void InitWithFrameSeekBar (CoreGraphics.CGRect mCGRect)
		{
			if (IsDirectBinding) {
				Messaging.void_objc_msgSend_CGRect (this.Handle, Selector.GetHandle ("initWithFrameSeekBar:"), mCGRect);
			} else {
				Messaging.void_objc_msgSendSuper_CGRect (this.SuperHandle, Selector.GetHandle ("initWithFrameSeekBar:"), mCGRect);
			}
		}

		// -(void)setBgBitmapButton:(UIImage *)mImage;
		[Export ("setBgBitmapButton:")]
		public virtual void SetBgBitmapButton (UIImage mImage)
		{
			// Null images are rejected on the managed side before the native object sees them.
			if (mImage == null)
				throw new ArgumentNullException ("mImage");
			if (IsDirectBinding) {
				Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setBgBitmapButton:"), mImage.Handle);
			} else {
				Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setBgBitmapButton:"), mImage.Handle);
			}
		}

		// -(void)setBitmapButtonHeight:(int)mHeight;
		[Export ("setBitmapButtonHeight:")]
		public virtual void SetBitmapButtonHeight (int mHeight)
		{
			if (IsDirectBinding) {
				Messaging.void_objc_msgSend_int (this.Handle, Selector.GetHandle ("setBitmapButtonHeight:"), mHeight);
			} else {
				Messaging.void_objc_msgSendSuper_int (this.SuperHandle, Selector.GetHandle ("setBitmapButtonHeight:"), mHeight);
			}
		}

		// -(void)setMinAndMaxValue:(float)mMinValue mMaxValue:(float)mMaxValue;
		[Export ("setMinAndMaxValue:mMaxValue:")]
		public virtual void SetMinAndMaxValue (float mMinValue, float mMaxValue)
		{
			// The arguments keep their order, min then max, and neither is compared with the other
			// here.
			if (IsDirectBinding) {
				Messaging.void_objc_msgSend_float_float (this.Handle, Selector.GetHandle ("setMinAndMaxValue:mMaxValue:"), mMinValue, mMaxValue);
			} else {
				Messaging.void_objc_msgSendSuper_float_float (this.SuperHandle, Selector.GetHandle ("setMinAndMaxValue:mMaxValue:"), mMinValue, mMaxValue);
			}
		}

		// -(void)setOffline:(BOOL)isOffline;
		[Export ("setOffline:")]
		public virtual void SetOffline (bool isOffline)
		{
			// The C# bool is marshalled to the native BOOL argument of setOffline:.
			if (IsDirectBinding) {
				Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setOffline:"), isOffline);
			} else {
				Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, Selector.GetHandle ("setOffline:"), isOffline);
			}
		}

		// -(void)setProgress:(int)mProgress;
		[Export ("setProgress:")]
		public virtual void SetProgress (int mProgress)
		{
			// Sends setProgress:, which is separate from the MProgress property setter's
			// setMProgress: selector.
			if (IsDirectBinding) {
				Messaging.void_objc_msgSend_int (this.Handle, Selector.GetHandle ("setProgress:"), mProgress);
			} else {
				Messaging.void_objc_msgSendSuper_int (this.SuperHandle, Selector.GetHandle ("setProgress:"), mProgress);
			}
		}

		// -(void)setProgressBarHeight:(int)mHeight;
		[Export ("setProgressBarHeight:")]
		public virtual void SetProgressBarHeight (int mHeight)
		{
			if (IsDirectBinding) {
				Messaging.void_objc_msgSend_int (this.Handle, Selector.GetHandle ("setProgressBarHeight:"), mHeight);
			} else {
				Messaging.void_objc_msgSendSuper_int (this.SuperHandle, Selector.GetHandle ("setProgressBarHeight:"), mHeight);
			}
		}

		// -(void)setProgressBarUnitSring:(NSString *)mString;
		[Export ("setProgressBarUnitSring:")]
		public virtual void SetProgressBarUnitSring (string mString)
		{
			if (mString == null)
				throw new ArgumentNullException ("mString");
			// The native string exists only for the length of this call and is released right
			// after the send. The receiver must therefore retain or copy it if it needs the string
			// later.
			var nsmString = NSString.CreateNative (mString);
			if (IsDirectBinding) {
				Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setProgressBarUnitSring:"), nsmString);
			} else {
				Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setProgressBarUnitSring:"), nsmString);
			}
			NSString.ReleaseNative (nsmString);
		}

		// -(void)setSeekBarPadding:(int)Padding;
		[Export ("setSeekBarPadding:")]
		public virtual void SetSeekBarPadding (int Padding)
		{
			// An int padding value forwarded unchanged; the native control decides its units and
			// limits.
			if (IsDirectBinding) {
				Messaging.void_objc_msgSend_int (this.Handle, Selector.GetHandle ("setSeekBarPadding:"), Padding);
			} else {
				Messaging.void_objc_msgSendSuper_int (this.SuperHandle, Selector.GetHandle ("setSeekBarPadding:"), Padding);
			}
		}

		// @property (assign, nonatomic, getter = isClickable) BOOL isClickable;
		public virtual bool IsClickable {
			// The getter uses the custom selector isClickable, while the setter keeps the default
			// setIsClickable: form, matching the native property declaration.
			[Export ("isClickable")]
			get {
				if (IsDirectBinding) {
					return Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("isClickable"));
				} else {
					return Messaging.bool_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("isClickable"));
				}
			}
			[Export ("setIsClickable:")]
			set {
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setIsClickable:"), value);
				} else {
					Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, Selector.GetHandle ("setIsClickable:"), value);
				}
			}
		}

		// @property (assign, nonatomic, getter = isProgressTextShow) BOOL isProgressTextShow;
		public virtual bool IsProgressTextShow {
			// Same getter and setter pattern as IsClickable: the getter selector is
			// isProgressTextShow and the setter is setIsProgressTextShow:.
			[Export ("isProgressTextShow")]
			get {
				if (IsDirectBinding) {
					return Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("isProgressTextShow"));
				} else {
					return Messaging.bool_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("isProgressTextShow"));
				}
			}
			[Export ("setIsProgressTextShow:")]
			set {
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setIsProgressTextShow:"), value);
				} else {
					Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, Selector.GetHandle ("setIsProgressTextShow:"), value);
				}
			}
		}

		protected override void Dispose (bool disposing)
		{
			// The base class runs first, and the handle it leaves behind decides whether the
			// cached delegate can be dropped.
			base.Dispose (disposing);
			// The delegate reference is cleared only when the native link is gone. While a handle
			// remains, the cached delegate stays reachable.
			if (Handle == IntPtr.Zero) {
				__mt_WeakMProgressChangedDelegate_var = null;
			}
		}

		/// <summary>
		/// Typed appearance proxy. It adds no properties of its own, so only the members inherited
		/// from the UIControl proxy are available.
		/// </summary>
		public class RENVETODiyImageSeekBarAppearance : UIControl.UIControlAppearance
		{
			protected internal RENVETODiyImageSeekBarAppearance (IntPtr handle) : base (handle) { }
			
		}

		/// <summary>
		/// Each read sends appearance to this class's handle and wraps the result in a new proxy
		/// object. `new` hides UIControl's member so that callers get this typed proxy.
		/// </summary>
		public static new RENVETODiyImageSeekBarAppearance Appearance {
			get { return new RENVETODiyImageSeekBarAppearance (Messaging.IntPtr_objc_msgSend (class_ptr, Selector.GetHandle ("appearance"))); }
		}

		/// <summary>
		/// Uses T's registered class handle instead of class_ptr, so styling applies to that
		/// subclass only.
		/// </summary>
		public static new RENVETODiyImageSeekBarAppearance GetAppearance<T> () where T : RENVETODiyImageSeekBar
		{
			return new RENVETODiyImageSeekBarAppearance (Messaging.IntPtr_objc_msgSend (Class.GetHandle (typeof (T)), Selector.GetHandle ("appearance")));
		}

		/// <summary>
		/// The containers list the enclosing view types, from innermost outward, for which this
		/// proxy's styling applies.
		/// </summary>
		public static new RENVETODiyImageSeekBarAppearance AppearanceWhenContainedIn (params Type [] containers)
		{
			return new RENVETODiyImageSeekBarAppearance (UIAppearance.GetAppearance (class_ptr, containers));
		}

		/// <summary>
		/// Limits the proxy to views whose trait collection matches the one given, such as a
		/// particular size class.
		/// </summary>
		public static new RENVETODiyImageSeekBarAppearance GetAppearance (UITraitCollection traits)
		{
			return new RENVETODiyImageSeekBarAppearance (UIAppearance.GetAppearance (class_ptr, traits));
		}

		/// <summary>
		/// Combines the trait filter with the container chain, and both must match for the styling
		/// to apply.
		/// </summary>
		public static new RENVETODiyImageSeekBarAppearance GetAppearance (UITraitCollection traits, params Type [] containers)
		{
			return new RENVETODiyImageSeekBarAppearance (UIAppearance.GetAppearance (class_ptr, traits, containers));
		}

		/// <summary>
		/// The same as the trait-only overload, but the proxy targets subclass T rather than this
		/// class.
		/// </summary>
		public static new RENVETODiyImageSeekBarAppearance GetAppearance<T> (UITraitCollection traits) where T : RENVETODiyImageSeekBar
		{
			return new RENVETODiyImageSeekBarAppearance (UIAppearance.GetAppearance (Class.GetHandle (typeof (T)), traits));
		}

		/// <summary>
		/// Subclass T combined with both the trait and container filters. The overload set covers
		/// every combination of class, traits and containers.
		/// </summary>
		public static new RENVETODiyImageSeekBarAppearance GetAppearance<T> (UITraitCollection traits, params Type [] containers) where T : RENVETODiyImageSeekBar
		{
			return new RENVETODiyImageSeekBarAppearance (UIAppearance.GetAppearance (Class.GetHandle (typeof (T)), traits, containers));
		}
	}
}
