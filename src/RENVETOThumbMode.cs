using ObjCRuntime;
using Foundation;

namespace Shared.IOS.ZALNOREL
{
	// typedef NS_ENUM (NSUInteger, RENVETOThumbMode)
	public enum RENVETOThumbMode : uint
	{
		/// <summary>
		/// Fill is 0 and Stroke is 1; these must match the native values.
		/// </summary>
		Fill = 0,
		Stroke
	}
}
