// Stand-in for LocalAuthentication of Xamarin.iOS: LAContext on a device without a face or a finger.
using System;
using Foundation;

namespace LocalAuthentication
{
	public partial class LAContext : NSObject
	{
		public LAContext () { }
		protected LAContext (NSObjectFlag t) : base (t) { }
		protected internal LAContext (IntPtr handle) : base (handle) { }
	}
}
