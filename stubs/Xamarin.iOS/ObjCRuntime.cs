// Stand-in for ObjCRuntime of Xamarin.iOS and for the Objective-C runtime under it: handles,
// selectors, classes, message sends, blocks and symbol lookup, all managed. A handle names an
// object; a message to it runs the member whose [Export] names the selector, found on the
// object's class and its bases. Native classes are the types registered (not as wrappers) in the
// assemblies of the app's folder, as native code linked into the app. A view class answers
// "appearance" with UIKit's proxy for it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Foundation;

namespace ObjCRuntime
{
	public enum ArgumentSemantic { None = -1, Assign = 0, Retain = 1, Strong = 1, Copy = 3, Weak = 4 }

	[Flags]
	public enum BindingImplOptions { GeneratedCode = 1, Optimizable = 2 }

	[AttributeUsage (AttributeTargets.All)]
	public sealed class BindingImplAttribute : Attribute
	{
		public BindingImplAttribute (BindingImplOptions options) { Options = options; }
		public BindingImplOptions Options { get; }
	}

	[AttributeUsage (AttributeTargets.Enum)]
	public sealed class NativeAttribute : Attribute { }

	[AttributeUsage (AttributeTargets.Constructor | AttributeTargets.Method)]
	public sealed class DesignatedInitializerAttribute : Attribute { }

	// The attributes of the API definitions, read by the binding generator.
	[AttributeUsage (AttributeTargets.Interface)]
	public sealed class BaseTypeAttribute : Attribute
	{
		public BaseTypeAttribute (Type t) { BaseType = t; }
		public Type BaseType { get; }
		public string Name { get; set; }
	}

	[AttributeUsage (AttributeTargets.Property | AttributeTargets.Method)]
	public sealed class WrapAttribute : Attribute
	{
		public WrapAttribute (string methodname) { MethodName = methodname; }
		public string MethodName { get; }
	}

	public sealed class AbstractAttribute : Attribute { }
	public sealed class NullAllowedAttribute : Attribute { }
	public sealed class StaticAttribute : Attribute { }
	public sealed class DisableDefaultCtorAttribute : Attribute { }

	public class ObjCException : Exception
	{
		public ObjCException (string message) : base (message) { }
	}

	public class Selector
	{
		public Selector (string name)
		{
			Name = name;
			Handle = GetHandle (name);
		}

		public string Name { get; }
		public IntPtr Handle { get; }

		static readonly Dictionary<string, IntPtr> handles = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<IntPtr, string> names = new Dictionary<IntPtr, string> ();

		public static IntPtr GetHandle (string name)
		{
			lock (handles) {
				if (!handles.TryGetValue (name, out var h)) {
					h = (IntPtr) (0x10000000 + 8 * (handles.Count + 1));
					handles [name] = h;
					names [h] = name;
				}
				return h;
			}
		}

		internal static string GetName (IntPtr handle)
		{
			lock (handles)
				return names.TryGetValue (handle, out var n) ? n : null;
		}
	}

	public static class Class
	{
		// What a class handle names: the Objective-C name and the native type that implements it.
		internal sealed class ClassObject
		{
			public string Name;
			public Type Native;
		}

		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr> ();

		// The class of that name, or IntPtr.Zero when no native class has it, as objc_getClass.
		public static IntPtr GetHandle (string name)
		{
			lock (classes) {
				if (classes.TryGetValue (name, out var h))
					return h;
				var native = Runtime.NativeType (name);
				if (native == null)
					return IntPtr.Zero;
				h = Runtime.Register (new ClassObject { Name = name, Native = native });
				classes [name] = h;
				return h;
			}
		}

		public static IntPtr GetHandle (Type type) => GetHandle (Runtime.RegisteredName (type) ?? type.Name);
	}

	public static class Dlfcn
	{
		sealed class Image { }

		// The app's own image (the only one there is here): its symbols are those of native code.
		public static IntPtr dlopen (string path, int mode) => Runtime.Register (new Image ());

		// The NSString that a native class exports under the symbol, as a [Field] static field.
		public static NSString GetStringConstant (IntPtr handle, string symbol)
		{
			if (!(Runtime.Target (handle) is Image))
				return null;
			foreach (var type in Runtime.NativeTypes ())
				foreach (var field in type.GetFields (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
					if (field.GetCustomAttribute<FieldAttribute> ()?.SymbolName == symbol)
						return field.GetValue (null) as NSString;
			return null;
		}
	}

	// A block: a managed delegate that native code holds by handle and invokes.
	public sealed class BlockLiteral
	{
		public Delegate Target { get; private set; }

		public static IntPtr Create (Delegate target)
		{
			return target == null ? IntPtr.Zero : Runtime.Register (new BlockLiteral { Target = target });
		}

		// Called from the native side: its values are turned into the delegate's parameter types.
		public object Invoke (params object [] args)
		{
			var parameters = Target.Method.GetParameters ();
			var converted = new object [parameters.Length];
			for (int i = 0; i < parameters.Length; i++)
				converted [i] = Runtime.ToManaged (i < args.Length ? args [i] : null, parameters [i].ParameterType);
			return Target.DynamicInvoke (converted);
		}
	}

	public static class Runtime
	{
		// What a super handle names: the receiver, sent to as its superclass would answer.
		sealed class ObjCSuper
		{
			public IntPtr Receiver;
		}

		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<IntPtr, NSObject> peers = new Dictionary<IntPtr, NSObject> ();
		static readonly Dictionary<(Type, string), MemberInfo> members = new Dictionary<(Type, string), MemberInfo> ();
		static long last = 0x20000000;
		static Dictionary<string, Type> natives, wrappers;

		internal static IntPtr Register (object target)
		{
			lock (gate) {
				var h = (IntPtr) (last += 16);
				objects [h] = target;
				if (target is NSObject peer)
					peers [h] = peer;
				return h;
			}
		}

		internal static IntPtr RegisterSuper (IntPtr receiver) => Register (new ObjCSuper { Receiver = receiver });

		internal static void SetPeer (IntPtr handle, NSObject peer)
		{
			lock (gate)
				peers [handle] = peer;
		}

		internal static void Release (IntPtr handle, NSObject owner)
		{
			lock (gate) {
				if (peers.TryGetValue (handle, out var peer) && peer == owner)
					peers.Remove (handle);
				if (objects.TryGetValue (handle, out var target) && target == owner)
					objects.Remove (handle);
			}
		}

		// The object that answers messages sent to the handle (through a super handle, its receiver's).
		public static object Target (IntPtr handle)
		{
			lock (gate) {
				if (!objects.TryGetValue (handle, out var target))
					return null;
				return target is ObjCSuper super ? Target (super.Receiver) : target;
			}
		}

		public static NSObject GetNSObject (IntPtr handle) => GetNSObject (handle, typeof (NSObject));

		public static T GetNSObject<T> (IntPtr handle) where T : NSObject => (T) GetNSObject (handle, typeof (T));

		static NSObject GetNSObject (IntPtr handle, Type type)
		{
			NSObject peer;
			lock (gate)
				if (!peers.TryGetValue (handle, out peer))
					return null;
			// A native object made by native code gets the binding's wrapper of its class.
			var name = peer.GetType ().GetCustomAttribute<RegisterAttribute> (false);
			if (name != null && !name.IsWrapper) {
				var wrapper = WrapperType (name.Name);
				if (wrapper != null && type.IsAssignableFrom (wrapper))
					return (NSObject) Activator.CreateInstance (wrapper, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle }, null);
			}
			return type.IsInstanceOfType (peer) ? peer : null;
		}

		internal static string RegisteredName (Type type)
		{
			for (; type != null; type = type.BaseType) {
				var register = type.GetCustomAttribute<RegisterAttribute> (false);
				if (register != null)
					return register.Name;
			}
			return null;
		}

		// alloc: a wrapper's instance is its native class's; any other object answers for itself.
		internal static IntPtr Alloc (NSObject obj)
		{
			for (var type = obj.GetType (); type != null; type = type.BaseType) {
				var register = type.GetCustomAttribute<RegisterAttribute> (false);
				if (register == null)
					continue;
				if (!register.IsWrapper)
					break;
				var native = NativeType (register.Name);
				return native == null ? IntPtr.Zero : ((NSObject) Activator.CreateInstance (native, true)).Handle;
			}
			return Register (obj);
		}

		internal static Type NativeType (string name)
		{
			Load ();
			return natives.TryGetValue (name, out var t) ? t : null;
		}

		static Type WrapperType (string name)
		{
			Load ();
			return wrappers.TryGetValue (name, out var t) ? t : null;
		}

		internal static IEnumerable<Type> NativeTypes ()
		{
			Load ();
			return natives.Values;
		}

		// Reads the registered classes of every assembly in the app's folder that uses this one.
		static void Load ()
		{
			lock (gate) {
				if (natives != null)
					return;
				natives = new Dictionary<string, Type> ();
				wrappers = new Dictionary<string, Type> ();
				var me = typeof (Runtime).Assembly.GetName ().Name;
				foreach (var file in Directory.GetFiles (AppContext.BaseDirectory, "*.dll")) {
					Assembly assembly;
					try {
						assembly = Assembly.Load (AssemblyName.GetAssemblyName (file));
					} catch (Exception) {
						continue;
					}
					if (!assembly.GetReferencedAssemblies ().Any (a => a.Name == me))
						continue;
					foreach (var type in assembly.GetTypes ()) {
						var register = type.GetCustomAttribute<RegisterAttribute> (false);
						if (register != null)
							(register.IsWrapper ? wrappers : natives) [register.Name] = type;
					}
				}
			}
		}

		// objc_msgSend: runs the selector on what the handle names; a message to nil returns zero.
		public static T SendMessage<T> (IntPtr receiver, IntPtr selector, params object [] args)
		{
			var target = Target (receiver);
			if (target == null)
				return default (T);
			return (T) FromManaged (Dispatch (target, receiver, Selector.GetName (selector), args), typeof (T));
		}

		// A message from native code to an object it holds.
		public static object Send (NSObject receiver, string selector, params object [] args)
		{
			return receiver == null ? null : Dispatch (Target (receiver.Handle), receiver.Handle, selector, args);
		}

		public static bool RespondsToSelector (NSObject receiver, string selector)
		{
			return receiver != null && Find (Target (receiver.Handle), selector) != null;
		}

		static object Dispatch (object target, IntPtr receiver, string selector, object [] args)
		{
			var member = Find (target, selector);
			if (member == null) {
				switch (selector) {
				case "init":
					return receiver;
				case "alloc" when target is Class.ClassObject cls:
					return ((NSObject) Activator.CreateInstance (cls.Native, true)).Handle;
				case "appearance" when target is Class.ClassObject view && typeof (UIKit.UIView).IsAssignableFrom (view.Native):
					return UIKit.UIAppearance.Of (receiver, null, null);
				case "respondsToSelector:":
					return Find (target, Selector.GetName ((IntPtr) args [0])) != null;
				}
				var name = target is Class.ClassObject c ? "+[" + c.Name : "-[" + (RegisteredName (target.GetType ()) ?? target.GetType ().Name);
				throw new ObjCException ($"{name} {selector}]: unrecognized selector sent to {(target is Class.ClassObject ? "class" : "instance")} 0x{(long) receiver:x}");
			}
			var self = target is Class.ClassObject ? null : target;
			if (member is PropertyInfo property) {
				if (args.Length == 0)
					return property.GetValue (self);
				property.SetValue (self, ToManaged (args [0], property.PropertyType));
				return null;
			}
			var method = (MethodInfo) member;
			var parameters = method.GetParameters ();
			var converted = new object [parameters.Length];
			for (int i = 0; i < parameters.Length; i++)
				converted [i] = ToManaged (args [i], parameters [i].ParameterType);
			try {
				return method.Invoke (self, converted);
			} catch (TargetInvocationException e) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		// The method or property that answers the selector: on a class, its native type's static
		// members; a model's own member stands for a method the app did not write, so it answers not.
		static MemberInfo Find (object target, string selector)
		{
			if (target == null)
				return null;
			var cls = target as Class.ClassObject;
			var type = cls?.Native ?? target.GetType ();
			var flags = BindingFlags.Public | BindingFlags.NonPublic | (cls != null ? BindingFlags.Static | BindingFlags.FlattenHierarchy : BindingFlags.Instance);
			lock (members) {
				var key = (type, (cls != null ? "+" : "-") + selector);
				if (members.TryGetValue (key, out var found))
					return found;
				found = type.GetMethods (flags).FirstOrDefault (m => m.GetCustomAttribute<ExportAttribute> (true)?.Selector == selector);
				found = found ?? type.GetProperties (flags).FirstOrDefault (p => IsAccessor (p, selector));
				if (found is MethodInfo method && method.DeclaringType.GetCustomAttribute<ModelAttribute> (false) != null)
					found = null;
				members [key] = found;
				return found;
			}
		}

		// A property exported as name answers name and, when settable, setName:.
		static bool IsAccessor (PropertyInfo property, string selector)
		{
			var name = property.GetCustomAttribute<ExportAttribute> (true)?.Selector;
			if (name == null)
				return false;
			return name == selector || (property.CanWrite && selector == "set" + char.ToUpperInvariant (name [0]) + name.Substring (1) + ":");
		}

		// A value as native code sent it (handles, primitives), as the managed parameter wants it.
		public static object ToManaged (object value, Type type)
		{
			if (value == null)
				return type.IsValueType ? Activator.CreateInstance (type) : null;
			if (type.IsInstanceOfType (value) && !(value is IntPtr && type == typeof (object)))
				return value;
			if (value is IntPtr number && type.IsPrimitive)
				return Convert.ChangeType ((long) number, type);
			if (value is IntPtr handle) {
				if (type == typeof (string))
					return NSString.FromHandle (handle);
				if (type == typeof (BlockLiteral))
					return Target (handle) as BlockLiteral;
				if (type.IsArray)
					return GetNSObject<NSArray> (handle)?.ToArray (type.GetElementType ());
				return handle == IntPtr.Zero ? null : GetNSObject (handle, type.IsSubclassOf (typeof (NSObject)) ? type : typeof (NSObject));
			}
			if (value is string s && typeof (NSObject).IsAssignableFrom (type))
				return new NSString (s);
			if (value is nfloat nf)
				value = (double) nf;
			if (type == typeof (nfloat))
				return (nfloat) Convert.ToDouble (value);
			if (type == typeof (nint))
				return (nint) Convert.ToInt64 (value);
			if (type.IsEnum)
				return Enum.ToObject (type, Convert.ToInt64 (value));
			return Convert.ChangeType (value, type);
		}

		// What a native member returned, as the message's return type has it.
		static object FromManaged (object value, Type type)
		{
			if (type == typeof (object))
				return value;
			if (type == typeof (IntPtr)) {
				switch (value) {
				case null: return IntPtr.Zero;
				case NSObject obj: return obj.Handle;
				case string s: return new NSString (s).Handle;
				default: return value as IntPtr? ?? (IntPtr) Convert.ToInt64 (value);
				}
			}
			return ToManaged (value, type);
		}
	}
}
