// Stand-in for Foundation's search paths in Xamarin.iOS: the app's documents folder is a folder
// under the system's temporary one, made when first asked for.
using System.IO;

namespace Foundation
{
	public enum NSSearchPathDirectory : ulong { DocumentDirectory = 9 }

	public enum NSSearchPathDomain : ulong { User = 1 }

	public static class NSSearchPath
	{
		public static string [] GetDirectories (NSSearchPathDirectory directory, NSSearchPathDomain domainMask, bool expandTilde = true)
		{
			return new [] { Directory.CreateDirectory (Path.Combine (Path.GetTempPath (), "Shared.IOS.ZALNOREL", "Documents")).FullName };
		}
	}
}
