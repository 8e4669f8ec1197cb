// Stand-in for the native CropImageUtlis: presents the photo picker on the app's controller, crops
// the picked photo to the largest centred rectangle of the ratio X:Y, saves it under the file name
// in the app's documents folder and calls back with the saved file's path. The stand-in image has
// no pixels, so the saved file holds the cropped size as text, "width x height" ("300x200").
using System;
using System.IO;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace ZALNOREL.Native
{
	[Register ("CropImageUtlis")]
	public class CropImageUtlis : NSObject
	{
		UIViewController controller;
		string fileName;
		int ratioX, ratioY;
		BlockLiteral callBack;

		// The picker's source type: 0 the photo library, 1 the camera, 2 the saved photos album.
		[Export ("openType")]
		public int OpenType { get; set; }

		[Export ("initWithController:openType:fileName:mRATIO_X:mRATIO_Y:callBackBlock:")]
		public IntPtr Init (UIViewController mUIViewController, int openType, string fileName, int mRATIO_X, int mRATIO_Y, BlockLiteral callBackBlock)
		{
			controller = mUIViewController;
			OpenType = openType;
			this.fileName = fileName;
			ratioX = mRATIO_X;
			ratioY = mRATIO_Y;
			callBack = callBackBlock;
			var picker = new UIImagePickerController { SourceType = (UIImagePickerControllerSourceType) openType, Delegate = this };
			controller.PresentViewController (picker, true, null);
			return Handle;
		}

		[Export ("imagePickerController:didFinishPickingMediaWithInfo:")]
		public void FinishedPickingMedia (UIImagePickerController picker, NSDictionary info)
		{
			controller.DismissViewController (true, null);
			var size = ((UIImage) info [UIImagePickerController.OriginalImage]).Size;
			double width = size.Width, height = size.Height;
			if (width * ratioY > height * ratioX)
				width = Math.Round (height * ratioX / ratioY);
			else
				height = Math.Round (width * ratioY / ratioX);
			var documents = NSSearchPath.GetDirectories (NSSearchPathDirectory.DocumentDirectory, NSSearchPathDomain.User) [0];
			var path = Path.Combine (documents, fileName);
			File.WriteAllText (path, $"{width}x{height}");
			callBack.Invoke (path);
		}

		[Export ("imagePickerControllerDidCancel:")]
		public void Canceled (UIImagePickerController picker) => controller.DismissViewController (true, null);
	}
}
