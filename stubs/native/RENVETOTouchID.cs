// Stand-in for the native RENVETOTouchID: one shared LAContext that asks the device for Touch ID
// or Face ID and calls the app's block with LAContext's verdict.
using Foundation;
using LocalAuthentication;
using ObjCRuntime;

namespace ZALNOREL.Native
{
	[Register ("RENVETOTouchID")]
	public class RENVETOTouchID : LAContext
	{
		// RENVETOTouchIDSupperType: TouchID, FaceID and None are numbered from 1.
		const ulong TouchID = 1, FaceID = 2, None = 3;
		const LAPolicy Biometrics = LAPolicy.DeviceOwnerAuthenticationWithBiometrics;

		static readonly RENVETOTouchID shared = new RENVETOTouchID ();

		[Export ("sharedInstance")]
		public static RENVETOTouchID SharedInstance => shared;

		[Export ("RENVETO_canSupperBiometrics")]
		public ulong CanSupperBiometrics => !CanEvaluatePolicy (Biometrics, out _) ? None : BiometryType == LABiometryType.FaceId ? FaceID : TouchID;

		// The block gets (isSuccess, isNotSupportBiometrics). The description title is not shown:
		// the stand-in device has no dialog.
		[Export ("RENVETO_showTouchIDWithDescribe:mlocalizedReason:blockState:")]
		public void ShowTouchID (string descTitle, string mlocalizedReason, BlockLiteral block)
		{
			if (!CanEvaluatePolicy (Biometrics, out _))
				block.Invoke (false, true);
			else
				EvaluatePolicy (Biometrics, mlocalizedReason, (success, error) => block.Invoke (success, false));
		}

		// The block gets (isSuccess, error).
		[Export ("RENVETO_showFaceIDWithDescribe:blockState:")]
		public void ShowFaceID (string mlocalizedReason, BlockLiteral block)
		{
			EvaluatePolicy (Biometrics, mlocalizedReason, (success, error) => block.Invoke (success, error));
		}
	}
}
