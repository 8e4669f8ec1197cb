/*
 * Mirrors a native NSUInteger enum of Touch ID result states; members count up from NotSupport at
 * zero, so their order sets each value.
 */
using ObjCRuntime;
using Foundation;

namespace Shared.IOS.ZALNOREL
{
	// typedef NS_ENUM (NSUInteger, RENVETOTouchIDState)
	[Native]
	public enum RENVETOTouchIDState : ulong
	{
		NotSupport = 0,
		Success,
		Fail,
		UserCancel,
		InputPassword,
		SystemCancel,
		PasswordNotSet,
		TouchIDNotSet,
		TouchIDNotAvailable,
		TouchIDLockout,
		AppCancel,
		InvalidContext,
		VersionNotSupport
	}
}
