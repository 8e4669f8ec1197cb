/*
 * Tests drive the shared RENVETOTouchID object and the CropImageUtlis picker flow against
 * LAContext settings and picker actions that the tests set themselves. The helpers read what the
 * result block received as soon as the call returns, so the block must have run by then. The crop
 * tests pick or cancel on the presented picker, then read back the file written under the user's
 * Documents directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CoreGraphics;
using Foundation;
using LocalAuthentication;
using UIKit;
using Xunit;

namespace Shared.IOS.ZALNOREL.Tests
{
	// Its tests change the stand-in device's settings, so they run one after another and each
	// puts the device back as it was: no biometry, no match.
	public class TouchIDAndCropTests : IDisposable
	{
		/// <summary>
		/// xUnit disposes the class after every test; because the LAContext settings are static,
		/// leaving them changed would alter what the next test sees.
		/// </summary>
		public void Dispose ()
		{
			LAContext.DeviceBiometryType = LABiometryType.None;
			LAContext.NextFingerOrFaceMatches = false;
		}

		static List<string> ShowTouchID ()
		{
			var calls = new List<string> ();
			// Each result becomes "ok notSupported", so no biometry reads "False True" and an
			// unmatched finger reads "False False".
			RENVETOTouchID.SharedInstance.RENVETO_showTouchIDWithDescribe ("Password", "Unlock", (ok, notSupported) => calls.Add ($"{ok} {notSupported}"));
			return calls;
		}

		static (bool, NSError) ShowFaceID ()
		{
			(bool, NSError) got = default;
			// If the block never ran, default (false, null) would come back, and the Code asserts
			// would throw on the null error.
			RENVETOTouchID.SharedInstance.RENVETO_showFaceIDWithDescribe ("Unlock", (ok, error) => got = (ok, error));
			return got;
		}

		[Fact]
		public void TouchIDAnswersFromTheDeviceAndCallsItsBlockWithTheVerdict ()
		{
			var touchID = RENVETOTouchID.SharedInstance;
			Assert.Same (touchID, RENVETOTouchID.SharedInstance);
			Assert.Equal (RENVETOTouchIDSupperType.None, touchID.RENVETO_canSupperBiometrics);
			Assert.Equal (new [] { "False True" }, ShowTouchID ());

			LAContext.DeviceBiometryType = LABiometryType.TouchId;
			LAContext.NextFingerOrFaceMatches = true;
			Assert.Equal (RENVETOTouchIDSupperType.TouchID, touchID.RENVETO_canSupperBiometrics);
			Assert.Equal (new [] { "True False" }, ShowTouchID ());

			LAContext.NextFingerOrFaceMatches = false;
			Assert.Equal (new [] { "False False" }, ShowTouchID ());
		}

		[Fact]
		public void FaceIDGivesTheLAErrorOnlyWhenItFails ()
		{
			var (ok, error) = ShowFaceID ();
			Assert.False (ok);
			// With no biometry the error carries the BiometryNotAvailable code; with a face that
			// doesn't match, it carries AuthenticationFailed in the LAContext domain.
			Assert.Equal ((nint) (long) LAStatus.BiometryNotAvailable, error.Code);

			LAContext.DeviceBiometryType = LABiometryType.FaceId;
			Assert.Equal (RENVETOTouchIDSupperType.FaceID, RENVETOTouchID.SharedInstance.RENVETO_canSupperBiometrics);
			(ok, error) = ShowFaceID ();
			Assert.False (ok);
			Assert.Equal ((string) LAContext.ErrorDomain, error.Domain);
			Assert.Equal ((nint) (long) LAStatus.AuthenticationFailed, error.Code);

			LAContext.NextFingerOrFaceMatches = true;
			Assert.Equal ((true, null), ShowFaceID ());
		}

		static (UIViewController, CropImageUtlis, List<string>) Crop (int openType, int ratioX, int ratioY, string fileName)
		{
			var controller = new UIViewController ();
			var paths = new List<string> ();
			// The picker is presented on the controller during construction, and the callback
			// receives the saved file's path.
			var crop = new CropImageUtlis (controller, openType, fileName, ratioX, ratioY, path => paths.Add (path));
			return (controller, crop, paths);
		}

		[Fact]
		public void CropPresentsThePickerAndSavesThePickedPhotoCropped ()
		{
			var (controller, crop, paths) = Crop (1, 1, 1, "crop-square.jpg");
			Assert.Equal (1, crop.OpenType);
			var picker = Assert.IsType<UIImagePickerController> (controller.PresentedViewController);
			// Open type 1 asks for the camera.
			Assert.Equal (UIImagePickerControllerSourceType.Camera, picker.SourceType);

			picker.PickPhoto (new UIImage (new CGSize (4000, 3000)));
			var path = Assert.Single (paths);
			var documents = NSSearchPath.GetDirectories (NSSearchPathDirectory.DocumentDirectory, NSSearchPathDomain.User) [0];
			Assert.Equal (Path.Combine (documents, "crop-square.jpg"), path);
			// A 1:1 crop of 4000 × 3000 keeps the full height, giving 3000 × 3000, and the written
			// file's text reads as that size.
			Assert.Equal ("3000x3000", File.ReadAllText (path));
			Assert.Null (controller.PresentedViewController);
		}

		[Fact]
		public void CropKeepsTheWholeWidthOrTheWholeHeightWhicheverFits ()
		{
			var (tall, _, tallPaths) = Crop (0, 16, 9, "crop-wide.jpg");
			((UIImagePickerController) tall.PresentedViewController).PickPhoto (new UIImage (new CGSize (3000, 4000)));
			// 16:9 on a 3000-wide photo keeps the width: 3000 × 9 / 16 = 1687.5, rounded to 1688.
			Assert.Equal ("3000x1688", File.ReadAllText (Assert.Single (tallPaths)));

			var (wide, _, widePaths) = Crop (0, 3, 4, "crop-tall.jpg");
			((UIImagePickerController) wide.PresentedViewController).PickPhoto (new UIImage (new CGSize (1920, 1080)));
			// 3:4 on a 1080-high photo keeps the height: 1080 × 3 / 4 = 810 wide.
			Assert.Equal ("810x1080", File.ReadAllText (Assert.Single (widePaths)));
		}

		[Fact]
		public void CancelledPickDismissesThePickerAndCallsNothing ()
		{
			var (controller, _, paths) = Crop (0, 1, 1, "crop-cancelled.jpg");
			((UIImagePickerController) controller.PresentedViewController).CancelPick ();
			Assert.Null (controller.PresentedViewController);
			Assert.Empty (paths);
		}
	}
}
