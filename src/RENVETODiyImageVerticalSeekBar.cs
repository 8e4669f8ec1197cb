/*
 * Wraps a native UIControl class for managed callers: each constructor, method and property
 * becomes one Objective-C message, sent through the ApiDefinition.Messaging helpers, that sets or
 * reads state kept on the native object, such as progress, value range, colours, sizes and a
 * progress-changed delegate. Each constructor sets IsDirectBinding, and every instance member
 * branches on it. Instances of this exact type message Handle, while instances of a subclass from
 * another assembly message SuperHandle, so the bound native implementation runs rather than the
 * subclass's own exported overrides. The managed side keeps only the class handle and one cached
 * delegate reference, which the weak delegate property refreshes and Dispose drops once the native
 * handle is gone.
 */
using System;
using System.ComponentModel;
using System.Linq;

using Foundation;
using UIKit;
using ObjCRuntime;

namespace Shared.IOS.ZALNOREL 
{
    /// <summary>
    /// Binds this managed type to the existing Objective-C class of the same name rather than
    /// creating a new native class, so the runtime maps native instances of that class to this
    /// wrapper.
    /// </summary>
    [Register ("RENVETODiyImageVerticalSeekBar", true)]
    public class RENVETODiyImageVerticalSeekBar : UIControl
    {
        /// <summary>
        /// Native class handle, looked up by name once when the type is initialised and reused by
        /// ClassHandle, Appearance and the appearance overloads.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static readonly IntPtr class_ptr = Class.GetHandle ("RENVETODiyImageVerticalSeekBar");
        
        /// <summary>
        /// Holds a managed reference to whatever object was last read from or written to
        /// WeakMProgressChangedDelegate. The native property is weak, so without this field the
        /// managed delegate could be collected while the native control still points at it.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        object __mt_WeakMProgressChangedDelegate_var;
        
        /// <summary>
        /// Reports the bound native class to the runtime, which uses it when allocating and
        /// registering instances of this type.
        /// </summary>
        public override IntPtr ClassHandle {
            get { return class_ptr; }
        }
        
        /// <summary>
        /// Typed appearance proxy. It only wraps a native appearance object handle, so settings
        /// made through it apply to every matching control instead of to one instance.
        /// </summary>
        public class RENVETODiyImageVerticalSeekBarAppearance : UIControlAppearance {
            protected internal RENVETODiyImageVerticalSeekBarAppearance (IntPtr handle) : base (handle)
            {
            }
        }
        
        /// <summary>
        /// Sends "appearance" to the class handle on each access and wraps the result in a new
        /// proxy object. Settings apply to this class and to subclasses that don't have their own
        /// appearance.
        /// </summary>
        public static new RENVETODiyImageVerticalSeekBarAppearance Appearance {
            get { return new RENVETODiyImageVerticalSeekBarAppearance (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (class_ptr, global::ObjCRuntime.Selector.GetHandle ("appearance"))); }
        }
        
        /// <summary>
        /// Uses T's own class handle instead of class_ptr, so a subclass gets a proxy that styles
        /// only that subclass and not the base class.
        /// </summary>
        public static new RENVETODiyImageVerticalSeekBarAppearance GetAppearance<T> ()
                where T : RENVETODiyImageVerticalSeekBar
        {
            return new RENVETODiyImageVerticalSeekBarAppearance (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (Class.GetHandle (typeof (T)), global::ObjCRuntime.Selector.GetHandle ("appearance")));
        }
        
        /// <summary>
        /// Narrows the proxy to controls placed inside the given container types. An empty array
        /// gives no containment filter.
        /// </summary>
        public static new RENVETODiyImageVerticalSeekBarAppearance AppearanceWhenContainedIn (params System.Type [] containers)
        {
            return new RENVETODiyImageVerticalSeekBarAppearance (UIAppearance.GetAppearance (class_ptr, containers));
        }
        
        /// <summary>
        /// Narrows the proxy to controls whose trait collection matches traits, for example a given
        /// size class or display scale.
        /// </summary>
        public static new RENVETODiyImageVerticalSeekBarAppearance GetAppearance (UITraitCollection traits)
        {
            return new RENVETODiyImageVerticalSeekBarAppearance (UIAppearance.GetAppearance (class_ptr, traits));
        }
        
        /// <summary>
        /// Combines the trait filter with the container filter, so a control must match both to
        /// take the styling.
        /// </summary>
        public static new RENVETODiyImageVerticalSeekBarAppearance GetAppearance (UITraitCollection traits, params System.Type [] containers)
        {
            return new RENVETODiyImageVerticalSeekBarAppearance (UIAppearance.GetAppearance (class_ptr, traits, containers));
        }
        
        /// <summary>
        /// Same as the trait overload, but keyed to subclass T's class handle.
        /// </summary>
        public static new RENVETODiyImageVerticalSeekBarAppearance GetAppearance<T> (UITraitCollection traits)
                where T : RENVETODiyImageVerticalSeekBar
        {
            return new RENVETODiyImageVerticalSeekBarAppearance (UIAppearance.GetAppearance (Class.GetHandle (typeof (T)), traits));
        }
        
        /// <summary>
        /// Most specific overload: subclass T, matching traits and listed containers all have to
        /// apply together.
        /// </summary>
        public static new RENVETODiyImageVerticalSeekBarAppearance GetAppearance<T> (UITraitCollection traits, params System.Type [] containers)
                where T : RENVETODiyImageVerticalSeekBar
        {
            return new RENVETODiyImageVerticalSeekBarAppearance (UIAppearance.GetAppearance (Class.GetHandle (typeof (T)), traits, containers));
        }
        
        /// <summary>
        /// Default constructor. It passes NSObjectFlag.Empty to the base so the base class skips
        /// its own native init, then sends "init" itself and stores the returned handle.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [Export ("init")]
        public RENVETODiyImageVerticalSeekBar () : base (NSObjectFlag.Empty)
        {
            // True only when the runtime type lives in the same assembly as the messaging helpers,
            // that is, for this class itself. A subclass from an application assembly gets false
            // here.
            IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
            
            // A direct instance sends init to itself. A subclass instance goes through
            // SuperHandle, so the native init of the bound class runs without re-entering the
            // subclass's exported init.
            if (IsDirectBinding) {
                InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
            } else {
                InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
            }
        }
        
        /// <summary>
        /// Used when the control is decoded from an archive such as a storyboard or nib. coder must
        /// not be null, because coder.Handle is read with no null check.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [DesignatedInitializer]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [Export ("initWithCoder:")]
        public RENVETODiyImageVerticalSeekBar (NSCoder coder) : base (NSObjectFlag.Empty)
        {
            IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
            
            if (IsDirectBinding) {
                InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSend_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("initWithCoder:"), coder.Handle), "initWithCoder:");
            } else {
                InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("initWithCoder:"), coder.Handle), "initWithCoder:");
            }
        }
        
        /// <summary>
        /// Lets a subclass create the managed object without sending any native init, so the
        /// subclass can choose its own initializer. IsDirectBinding still has to be set, because
        /// every later call depends on it.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected RENVETODiyImageVerticalSeekBar (NSObjectFlag t) : base (t)
        {
            IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
        }
        
        /// <summary>
        /// Wraps a native instance that already exists, for example one that the runtime surfaces
        /// from native code. No init message is sent and the handle is used as given.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected internal RENVETODiyImageVerticalSeekBar (IntPtr handle) : base (handle)
        {
            IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
        }
        
        /// <summary>
        /// Sends the rectangle to the already-created native object and returns nothing. Unlike
        /// init-style calls, it produces no new handle and the wrapper keeps its current Handle.
        /// </summary>
        [Export ("initWithFrameSeekBar:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual void InitWithFrameSeekBar (CoreGraphics.CGRect mCGRect)
        {
            if (IsDirectBinding) {
                global::ApiDefinition.Messaging.void_objc_msgSend_CGRect (this.Handle, global::ObjCRuntime.Selector.GetHandle ("initWithFrameSeekBar:"), mCGRect);
            } else {
                global::ApiDefinition.Messaging.void_objc_msgSendSuper_CGRect (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("initWithFrameSeekBar:"), mCGRect);
            }
        }
        
        /// <summary>
        /// Passes the image's native handle directly. Only the native class decides how long it
        /// keeps the image, and nothing on the managed side holds a reference to it.
        /// </summary>
        [Export ("setBgBitmapButton:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual void SetBgBitmapButton (UIImage mImage)
        {
            // A null image is rejected before any message is sent, so the native object is left
            // unchanged.
            if (mImage == null)
                throw new ArgumentNullException ("mImage");
            if (IsDirectBinding) {
                global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setBgBitmapButton:"), mImage.Handle);
            } else {
                global::ApiDefinition.Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setBgBitmapButton:"), mImage.Handle);
            }
        }
        
        /// <summary>
        /// The integer goes through unchanged and unchecked. Zero or negative heights are left to
        /// the native class.
        /// </summary>
        [Export ("setBitmapButtonHeight:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual void SetBitmapButtonHeight (int mHeight)
        {
            if (IsDirectBinding) {
                global::ApiDefinition.Messaging.void_objc_msgSend_int (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setBitmapButtonHeight:"), mHeight);
            } else {
                global::ApiDefinition.Messaging.void_objc_msgSendSuper_int (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setBitmapButtonHeight:"), mHeight);
            }
        }
        
        /// <summary>
        /// Sends both bounds in one message. Nothing here checks that mMinValue is below mMaxValue
        /// or that the current progress lies inside the new range.
        /// </summary>
        [Export ("setMinAndMaxValue:mMaxValue:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual void SetMinAndMaxValue (float mMinValue, float mMaxValue)
        {
            if (IsDirectBinding) {
                global::ApiDefinition.Messaging.void_objc_msgSend_float_float (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setMinAndMaxValue:mMaxValue:"), mMinValue, mMaxValue);
            } else {
                global::ApiDefinition.Messaging.void_objc_msgSendSuper_float_float (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setMinAndMaxValue:mMaxValue:"), mMinValue, mMaxValue);
            }
        }
        
        /// <summary>
        /// Sends a single BOOL to the native control. The managed object stores no copy, so there
        /// is nothing to read back from this side.
        /// </summary>
        [Export ("setOffline:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual void SetOffline (bool isOffline)
        {
            if (IsDirectBinding) {
                global::ApiDefinition.Messaging.void_objc_msgSend_bool (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setOffline:"), isOffline);
            } else {
                global::ApiDefinition.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setOffline:"), isOffline);
            }
        }
        
        /// <summary>
        /// Sets progress by message only. MProgress reads the native value, so a later read shows
        /// whatever the native class kept, for example after clamping.
        /// </summary>
        [Export ("setProgress:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual void SetProgress (int mProgress)
        {
            if (IsDirectBinding) {
                global::ApiDefinition.Messaging.void_objc_msgSend_int (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setProgress:"), mProgress);
            } else {
                global::ApiDefinition.Messaging.void_objc_msgSendSuper_int (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setProgress:"), mProgress);
            }
        }
        
        /// <summary>
        /// Forwards the integer as given, with no range check on the managed side.
        /// </summary>
        [Export ("setProgressBarHeight:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual void SetProgressBarHeight (int mHeight)
        {
            if (IsDirectBinding) {
                global::ApiDefinition.Messaging.void_objc_msgSend_int (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setProgressBarHeight:"), mHeight);
            } else {
                global::ApiDefinition.Messaging.void_objc_msgSendSuper_int (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setProgressBarHeight:"), mHeight);
            }
        }
        
        /// <summary>
        /// The managed string is turned into a native NSString for the call. A null string throws
        /// before anything is allocated.
        /// </summary>
        [Export ("setProgressBarUnitSring:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual void SetProgressBarUnitSring (string mString)
        {
            if (mString == null)
                throw new ArgumentNullException ("mString");
            // CreateNative returns a native string handle that this method owns. It must stay
            // alive until the message returns, which is why the release comes after the send.
            var nsmString = NSString.CreateNative (mString);
            if (IsDirectBinding) {
                global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setProgressBarUnitSring:"), nsmString);
            } else {
                global::ApiDefinition.Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setProgressBarUnitSring:"), nsmString);
            }
            // Releases this method's own reference once the call is done. If the native control
            // wants to keep the text, it has to retain or copy it itself.
            NSString.ReleaseNative (nsmString);
        }
        
        /// <summary>
        /// Forwards the padding value as given. Only the native class decides its units and its
        /// valid range.
        /// </summary>
        [Export ("setSeekBarPadding:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual void SetSeekBarPadding (int Padding)
        {
            if (IsDirectBinding) {
                global::ApiDefinition.Messaging.void_objc_msgSend_int (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setSeekBarPadding:"), Padding);
            } else {
                global::ApiDefinition.Messaging.void_objc_msgSendSuper_int (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setSeekBarPadding:"), Padding);
            }
        }
        
        /// <summary>
        /// Read and written with separate getter and setter selectors, so every get is a fresh
        /// native call and no cached value is involved.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual bool IsClickable {
            [Export ("isClickable")]
            get {
                if (IsDirectBinding) {
                    return global::ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("isClickable"));
                } else {
                    return global::ApiDefinition.Messaging.bool_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("isClickable"));
                }
            }
            
            [Export ("setIsClickable:")]
            set {
                if (IsDirectBinding) {
                    global::ApiDefinition.Messaging.void_objc_msgSend_bool (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setIsClickable:"), value);
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setIsClickable:"), value);
                }
            }
        }
        
        /// <summary>
        /// Same get/set message pattern as IsClickable, for whether the progress text is shown.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual bool IsProgressTextShow {
            [Export ("isProgressTextShow")]
            get {
                if (IsDirectBinding) {
                    return global::ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("isProgressTextShow"));
                } else {
                    return global::ApiDefinition.Messaging.bool_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("isProgressTextShow"));
                }
            }
            
            [Export ("setIsProgressTextShow:")]
            set {
                if (IsDirectBinding) {
                    global::ApiDefinition.Messaging.void_objc_msgSend_bool (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setIsProgressTextShow:"), value);
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setIsProgressTextShow:"), value);
                }
            }
        }
        
        /// <summary>
        /// The getter returns the existing managed wrapper for the native colour, or creates one.
        /// It gives null if the native side returns nil, even though the setter itself refuses
        /// null.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual UIColor MArcBackBarColor {
            [Export ("mArcBackBarColor", ArgumentSemantic.Retain)]
            get {
                UIColor ret;
                if (IsDirectBinding) {
                    ret = Runtime.GetNSObject<UIColor> (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("mArcBackBarColor")));
                } else {
                    ret = Runtime.GetNSObject<UIColor> (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("mArcBackBarColor")));
                }
                return ret;
            }
            
            [Export ("setMArcBackBarColor:", ArgumentSemantic.Retain)]
            set {
                // The native property keeps a strong reference, but nil can't be set through this
                // wrapper. Passing null throws before any message is sent.
                if (value == null)
                    throw new ArgumentNullException ("value");
                if (IsDirectBinding) {
                    global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setMArcBackBarColor:"), value.Handle);
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setMArcBackBarColor:"), value.Handle);
                }
            }
        }
        
        /// <summary>
        /// Shares native state with SetProgress. Whether setting through one changes what the other
        /// reports depends on the native class, since both only send messages.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual int MProgress {
            [Export ("mProgress")]
            get {
                if (IsDirectBinding) {
                    return global::ApiDefinition.Messaging.int_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("mProgress"));
                } else {
                    return global::ApiDefinition.Messaging.int_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("mProgress"));
                }
            }
            
            [Export ("setMProgress:")]
            set {
                if (IsDirectBinding) {
                    global::ApiDefinition.Messaging.void_objc_msgSend_int (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setMProgress:"), value);
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_int (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setMProgress:"), value);
                }
            }
        }
        
        /// <summary>
        /// Same retained-colour pattern as MArcBackBarColor: the getter can return null, and the
        /// setter throws on null.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual UIColor MProgressBarColor {
            [Export ("mProgressBarColor", ArgumentSemantic.Retain)]
            get {
                UIColor ret;
                if (IsDirectBinding) {
                    ret = Runtime.GetNSObject<UIColor> (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("mProgressBarColor")));
                } else {
                    ret = Runtime.GetNSObject<UIColor> (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("mProgressBarColor")));
                }
                return ret;
            }
            
            [Export ("setMProgressBarColor:", ArgumentSemantic.Retain)]
            set {
                if (value == null)
                    throw new ArgumentNullException ("value");
                if (IsDirectBinding) {
                    global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setMProgressBarColor:"), value.Handle);
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setMProgressBarColor:"), value.Handle);
                }
            }
        }
        
        /// <summary>
        /// Typed view over WeakMProgressChangedDelegate. It goes through that property, so the
        /// reference cache and MarkDirty handling apply here as well.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public RENVETOSeekBarProgressChangedDelegate MProgressChangedDelegate {
            // The as-cast gives null when the native delegate is nil or is an object that isn't a
            // RENVETOSeekBarProgressChangedDelegate, so a null result doesn't mean no delegate is
            // set.
            get { return WeakMProgressChangedDelegate as RENVETOSeekBarProgressChangedDelegate; }
            set {
                // Only an NSObject has a native handle that can be passed to the native delegate
                // property.
                NSObject _x = value as NSObject;
                // Null is allowed and clears the delegate. A non-null value that isn't an NSObject
                // throws, and the native delegate stays as it was.
                if ((value != null) && (_x == null))
                    throw new ArgumentException ("The object passed of type " + value.GetType () + " does not derive from NSObject");
                WeakMProgressChangedDelegate = _x;
            }
        }

        /// <summary>
        /// Same retained-colour pattern as the other colour properties, for the progress text.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual UIColor MProgressTextColor {
            [Export ("mProgressTextColor", ArgumentSemantic.Retain)]
            get {
                UIColor ret;
                if (IsDirectBinding) {
                    ret = Runtime.GetNSObject<UIColor> (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("mProgressTextColor")));
                } else {
                    ret = Runtime.GetNSObject<UIColor> (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("mProgressTextColor")));
                }
                return ret;
            }
            
            [Export ("setMProgressTextColor:", ArgumentSemantic.Retain)]
            set {
                if (value == null)
                    throw new ArgumentNullException ("value");
                if (IsDirectBinding) {
                    global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setMProgressTextColor:"), value.Handle);
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setMProgressTextColor:"), value.Handle);
                }
            }
        }
        
        /// <summary>
        /// Integer text size, passed both ways unchanged. Units and limits belong to the native
        /// class.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual int MProgressTextSize {
            [Export ("mProgressTextSize")]
            get {
                if (IsDirectBinding) {
                    return global::ApiDefinition.Messaging.int_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("mProgressTextSize"));
                } else {
                    return global::ApiDefinition.Messaging.int_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("mProgressTextSize"));
                }
            }
            
            [Export ("setMProgressTextSize:")]
            set {
                if (IsDirectBinding) {
                    global::ApiDefinition.Messaging.void_objc_msgSend_int (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setMProgressTextSize:"), value);
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_int (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setMProgressTextSize:"), value);
                }
            }
        }
        
        /// <summary>
        /// Untyped delegate property. The native side keeps only a weak reference, so this wrapper
        /// stores the value in the private field to keep the managed object alive.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual NSObject WeakMProgressChangedDelegate {
            [Export ("mProgressChangedDelegate", ArgumentSemantic.Weak)]
            get {
                NSObject ret;
                if (IsDirectBinding) {
                    ret = Runtime.GetNSObject (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("mProgressChangedDelegate")));
                } else {
                    ret = Runtime.GetNSObject (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("mProgressChangedDelegate")));
                }
                // Marks the managed peer so that the runtime keeps it alive with its native
                // object, and so that the cached delegate reference survives as long as the
                // control does.
                MarkDirty ();
                __mt_WeakMProgressChangedDelegate_var = ret;
                return ret;
            }
            
            [Export ("setMProgressChangedDelegate:", ArgumentSemantic.Weak)]
            set {
                // Null is sent as a nil handle, which clears the native delegate. The field below
                // is then set to null as well.
                if (IsDirectBinding) {
                    global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setMProgressChangedDelegate:"), value == null ? IntPtr.Zero : value.Handle);
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setMProgressChangedDelegate:"), value == null ? IntPtr.Zero : value.Handle);
                }
                MarkDirty ();
                // Replaces the old cached reference, so an earlier delegate becomes collectable
                // once nothing else refers to it.
                __mt_WeakMProgressChangedDelegate_var = value;
            }
        }
        
        /// <summary>
        /// Lets the base release the native object first, and only after that decides whether to
        /// drop the cached delegate.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        protected override void Dispose (bool disposing)
        {
            base.Dispose (disposing);
			// The cached reference is cleared only when the handle is actually zero after base
			// disposal. If the native object is still attached, the delegate stays referenced.
			if (this.Handle == IntPtr.Zero)
            	__mt_WeakMProgressChangedDelegate_var = null;
        }
    }
}
