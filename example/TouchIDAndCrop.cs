/*
 * Runs the Touch ID singleton through three device states, then the crop utility. The device state
 * lives in LAContext's static settings, so each change applies to every check and prompt that
 * follows: first nothing set, then Touch ID with a matching finger, then Face ID with a face that
 * does not match. The crop part presents a picker from a bare controller and hands it a 3000 by
 * 3000 image.
 */
using System;
using System.IO;
using CoreGraphics;
using LocalAuthentication;
using Shared.IOS.ZALNOREL;
using UIKit;

namespace Example
{
	static class TouchIDAndCrop
	{
		public static void Run ()
		{
			Console.WriteLine ("RENVETOTouchID");
			var touchID = RENVETOTouchID.SharedInstance;
			StateBlock touchBlock = (isSuccess, isNotSupportBiometrics) => Console.WriteLine ($"  block: isSuccess {isSuccess}, isNotSupportBiometrics {isNotSupportBiometrics}");
			// Nothing has set the device yet, so its biometry is still None.
			Console.WriteLine ($"  device without biometrics: supports {touchID.RENVETO_canSupperBiometrics}");
			touchID.RENVETO_showTouchIDWithDescribe ("Enter password", "Unlock the app", touchBlock);
			// The stand-in device's settings: its biometry and whether the next finger or face matches.
			LAContext.DeviceBiometryType = LABiometryType.TouchId;
			LAContext.NextFingerOrFaceMatches = true;
			Console.WriteLine ($"  device with Touch ID, a matching finger: supports {touchID.RENVETO_canSupperBiometrics}");
			touchID.RENVETO_showTouchIDWithDescribe ("Enter password", "Unlock the app", touchBlock);
			LAContext.DeviceBiometryType = LABiometryType.FaceId;
			LAContext.NextFingerOrFaceMatches = false;
			Console.WriteLine ($"  device with Face ID, a face that does not match: supports {touchID.RENVETO_canSupperBiometrics}");
			touchID.RENVETO_showFaceIDWithDescribe ("Unlock the app", (isSuccess, error) => Console.WriteLine ($"  faceID block: isSuccess {isSuccess}, error {error?.Domain} {error?.Code}"));

			Console.WriteLine ("CropImageUtlis");
			var controller = new UIViewController ();
			// The callback reads the file at the path it gets, so the printed text is that file's
			// content.
			var crop = new CropImageUtlis (controller, 0, "avatar.jpg", 4, 3, path => Console.WriteLine ($"  callBackBlock: {path}, cropped to {File.ReadAllText (path)}"));
			// The cast expects that building CropImageUtlis presented a UIImagePickerController on
			// the controller.
			var picker = (UIImagePickerController) controller.PresentedViewController;
			Console.WriteLine ($"  read back: openType {crop.OpenType}, presented picker from {picker.SourceType}");
			picker.PickPhoto (new UIImage (new CGSize (3000, 3000)));
		}
	}
}
