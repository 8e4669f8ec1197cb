// Stand-in for LocalAuthentication of Xamarin.iOS: LAContext on a stand-in device, whose biometry
// and whether the next finger or face matches are settings that the app's example and tests set.
using System;
using Foundation;

namespace LocalAuthentication
{
	public enum LAPolicy : long { DeviceOwnerAuthenticationWithBiometrics = 1 }

	public enum LABiometryType : long { None, TouchId, FaceId }

	// The LAError codes that the stand-in device gives.
	public enum LAStatus : long { AuthenticationFailed = -1, BiometryNotAvailable = -6 }

	public delegate void LAContextReplyHandler (bool success, NSError error);

	public partial class LAContext : NSObject
	{
		public LAContext () { }
		protected LAContext (NSObjectFlag t) : base (t) { }
		protected internal LAContext (IntPtr handle) : base (handle) { }

		// The stand-in device's settings: the biometry it has (none unless set), and whether the
		// next finger or face shown to it matches an enrolled one.
		public static LABiometryType DeviceBiometryType { get; set; }
		public static bool NextFingerOrFaceMatches { get; set; }

		public static NSString ErrorDomain { get; } = new NSString ("com.apple.LocalAuthentication");

		public virtual LABiometryType BiometryType => DeviceBiometryType;

		public virtual bool CanEvaluatePolicy (LAPolicy policy, out NSError error)
		{
			error = DeviceBiometryType == LABiometryType.None ? Error (LAStatus.BiometryNotAvailable) : null;
			return error == null;
		}

		// Replies at once, with what the device's settings say of the finger or face shown.
		public virtual void EvaluatePolicy (LAPolicy policy, string localizedReason, LAContextReplyHandler reply)
		{
			if (!CanEvaluatePolicy (policy, out var error))
				reply (false, error);
			else
				reply (NextFingerOrFaceMatches, NextFingerOrFaceMatches ? null : Error (LAStatus.AuthenticationFailed));
		}

		static NSError Error (LAStatus code) => new NSError (ErrorDomain, (nint) (long) code, null);
	}
}
