using ObjCRuntime;
using Foundation;

namespace Shared.IOS.ZALNOREL
{
	// typedef NS_ENUM (NSUInteger, RENVETOFaceIDState)
	[Native]
	public enum RENVETOFaceIDState : ulong
	{
		/// <summary>
		/// Success is zero, so a default or unset value reads as Success.
		/// </summary>
		Success = 0,
		Fail
	}
}
