/*
 * Native enum starting at one: TouchID 1, FaceID 2, None 3.
 */
using ObjCRuntime;
using Foundation;

namespace Shared.IOS.ZALNOREL
{
	// typedef NS_ENUM (NSUInteger, RENVETOTouchIDSupperType)
	[Native]
	public enum RENVETOTouchIDSupperType : ulong
	{
		TouchID = 1,
		FaceID,
		None
	}
}
