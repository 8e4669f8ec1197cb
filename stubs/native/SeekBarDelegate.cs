// Stand-in for the native SeekBarDelegate: an empty NSObject class.
using Foundation;

namespace ZALNOREL.Native
{
	[Register ("SeekBarDelegate")]
	public class SeekBarDelegate : NSObject { }
}
