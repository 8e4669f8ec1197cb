// Stand-in for the photo picker of UIKit in Xamarin.iOS: a view controller keeps what it presents,
// and the image picker plays the person, who picks a photo or cancels; its delegate is then sent
// what iOS sends it.
using System;
using Foundation;
using ObjCRuntime;

namespace UIKit
{
	public partial class UIViewController
	{
		public UIViewController PresentedViewController { get; private set; }

		public virtual void PresentViewController (UIViewController viewControllerToPresent, bool animated, Action completionHandler)
		{
			PresentedViewController = viewControllerToPresent;
			completionHandler?.Invoke ();
		}

		public virtual void DismissViewController (bool animated, Action completionHandler)
		{
			PresentedViewController = null;
			completionHandler?.Invoke ();
		}
	}

	public enum UIImagePickerControllerSourceType : long { PhotoLibrary, Camera, SavedPhotosAlbum }

	public class UIImagePickerController : UIViewController
	{
		// The key of the picked photo in the info dictionary.
		public static NSString OriginalImage { get; } = new NSString ("UIImagePickerControllerOriginalImage");

		public UIImagePickerControllerSourceType SourceType { get; set; }

		public NSObject Delegate { get; set; }

		// Stand-in for the person picking a photo: the delegate is sent
		// imagePickerController:didFinishPickingMediaWithInfo: with the photo under OriginalImage.
		public void PickPhoto (UIImage photo)
		{
			var info = NSDictionary.FromObjectsAndKeys (new NSObject [] { photo }, new NSObject [] { OriginalImage });
			Runtime.Send (Delegate, "imagePickerController:didFinishPickingMediaWithInfo:", this, info);
		}

		// Stand-in for the person tapping Cancel: the delegate is sent imagePickerControllerDidCancel:.
		public void CancelPick () => Runtime.Send (Delegate, "imagePickerControllerDidCancel:", this);
	}
}
