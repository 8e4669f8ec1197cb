// Stand-in for Foundation of Xamarin.iOS: NSObject over the managed runtime's handles, the
// collection and value classes that the library passes, and the binding attributes.
using System;
using System.Collections.Generic;
using System.Linq;
using ObjCRuntime;

namespace Foundation
{
	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property)]
	public class ExportAttribute : Attribute
	{
		public ExportAttribute (string selector) { Selector = selector; }
		public ExportAttribute (string selector, ArgumentSemantic semantic) : this (selector) { ArgumentSemantic = semantic; }
		public string Selector { get; }
		public ArgumentSemantic ArgumentSemantic { get; } = ArgumentSemantic.None;
	}

	// A type registered under an Objective-C name: a wrapper of a native class, or the class itself.
	[AttributeUsage (AttributeTargets.Class, Inherited = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, bool isWrapper) : this (name) { IsWrapper = isWrapper; }
		public string Name { get; }
		public bool IsWrapper { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface, Inherited = false)]
	public sealed class ModelAttribute : Attribute { }

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface)]
	public sealed class ProtocolAttribute : Attribute
	{
		public string Name { get; set; }
	}

	[AttributeUsage (AttributeTargets.Field | AttributeTargets.Property)]
	public sealed class FieldAttribute : Attribute
	{
		public FieldAttribute (string symbolName) { SymbolName = symbolName; }
		public FieldAttribute (string symbolName, string libraryName) : this (symbolName) { LibraryName = libraryName; }
		public string SymbolName { get; }
		public string LibraryName { get; }
	}

	public sealed class NSObjectFlag
	{
		public static readonly NSObjectFlag Empty = null;
	}

	public class NSObject : IDisposable
	{
		IntPtr super_handle;

		// A managed object: it answers its own messages.
		public NSObject () { Handle = Runtime.Register (this); }

		// A wrapper: allocates an instance of its native class, which init then returns.
		protected NSObject (NSObjectFlag x) { Handle = Runtime.Alloc (this); }

		public NSObject (IntPtr handle)
		{
			Handle = handle;
			Runtime.SetPeer (handle, this);
		}

		public IntPtr Handle { get; private set; }

		public IntPtr SuperHandle {
			get {
				if (super_handle == IntPtr.Zero)
					super_handle = Runtime.RegisterSuper (Handle);
				return super_handle;
			}
		}

		public virtual IntPtr ClassHandle => Class.GetHandle (GetType ());

		protected internal bool IsDirectBinding { get; set; } = true;

		protected void InitializeHandle (IntPtr handle, string initSelector)
		{
			if (handle == IntPtr.Zero)
				throw new Exception ($"Could not initialize an instance of the type '{GetType ().FullName}': the native '{initSelector}' method returned nil.");
			Handle = handle;
			Runtime.SetPeer (handle, this);
		}

		// The toggle reference that keeps a wrapper with managed state alive has no work here.
		protected void MarkDirty () { }

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (Handle != IntPtr.Zero)
				Runtime.Release (Handle, this);
			Handle = IntPtr.Zero;
		}
	}

	public class NSString : NSObject
	{
		readonly string value;

		public NSString (string str) { value = str ?? throw new ArgumentNullException (nameof (str)); }

		public static IntPtr CreateNative (string str) => str == null ? IntPtr.Zero : new NSString (str).Handle;

		public static void ReleaseNative (IntPtr handle) => Runtime.GetNSObject (handle)?.Dispose ();

		public static string FromHandle (IntPtr handle) => Runtime.GetNSObject (handle)?.ToString ();

		public static implicit operator string (NSString str) => str?.value;

		public override string ToString () => value;

		// isEqual: compares the text, as Objective-C does.
		public override bool Equals (object obj) => obj is NSString other && other.value == value;

		public override int GetHashCode () => value.GetHashCode ();
	}

	public class NSNumber : NSObject
	{
		/// <summary>
		/// Kept as a double in this stub, so an nint beyond 2^53 given to FromNInt does not come
		/// back exactly through NIntValue; Xamarin.iOS's NSNumber keeps integers as integers.
		/// </summary>
		readonly double value;

		public NSNumber (double value) { this.value = value; }

		public static NSNumber FromNInt (nint value) => new NSNumber (value);

		public nint NIntValue => (nint) value;

		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
	}

	public class NSArray : NSObject
	{
		readonly NSObject [] items;

		NSArray (NSObject [] items) { this.items = items; }

		public static NSArray FromNSObjects (params NSObject [] items) => new NSArray ((NSObject []) items.Clone ());

		public static NSArray FromStrings (params string [] items) => new NSArray (items.Select (s => (NSObject) new NSString (s)).ToArray ());

		public nuint Count => (nuint) items.Length;

		public T GetItem<T> (nuint index) where T : NSObject => (T) items [(int) index];

		internal Array ToArray (Type elementType)
		{
			var array = Array.CreateInstance (elementType, items.Length);
			Array.Copy (items, array, items.Length);
			return array;
		}
	}

	public class NSSet : NSObject
	{
		readonly NSObject [] items;

		public NSSet (params NSObject [] objs) { items = (NSObject []) objs.Clone (); }

		public NSObject AnyObject => items.FirstOrDefault ();
	}

	public class NSDictionary : NSObject
	{
		readonly Dictionary<NSObject, NSObject> entries = new Dictionary<NSObject, NSObject> ();

		/// <summary>
		/// Keys match by Equals, which in this stub only NSString overrides, so two NSNumber keys
		/// of the same value stay apart, unlike Objective-C dictionaries, which match keys by
		/// isEqual:.
		/// </summary>
		public NSDictionary (NSObject [] objects, NSObject [] keys)
		{
			for (int i = 0; i < keys.Length; i++)
				entries [keys [i]] = objects [i];
		}

		public static NSDictionary FromObjectsAndKeys (NSObject [] objects, NSObject [] keys) => new NSDictionary (objects, keys);

		public NSObject [] Keys => entries.Keys.ToArray ();

		public NSObject this [NSObject key] => ObjectForKey (key);

		public NSObject ObjectForKey (NSObject key) => key != null && entries.TryGetValue (key, out var value) ? value : null;
	}

	public class NSError : NSObject
	{
		/// <summary>
		/// userInfo is dropped in this stub and the error keeps only domain and code; Xamarin.iOS's
		/// NSError keeps it as UserInfo.
		/// </summary>
		public NSError (NSString domain, nint code, NSDictionary userInfo = null)
		{
			Domain = domain;
			Code = code;
		}

		public string Domain { get; }
		public nint Code { get; }
	}

	public class NSCoder : NSObject { }
}
