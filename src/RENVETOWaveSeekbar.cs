/*
 * Declares Xamarin.iOS binding definitions that map Objective-C selectors of a native
 * UIControl-derived wave seek bar and its progress-callback protocol onto C# members. The binding
 * generator turns these interfaces into proxy classes, so each member's behaviour lives in the
 * native library. The delegate is held weakly and is exposed both as a raw NSObject and through a
 * typed wrapper.
 */
using System;
using Foundation;
using CoreGraphics;
using ObjCRuntime;
using UIKit;

namespace Shared.IOS.ZALNOREL{
	[BaseType(typeof(UIControl))]
	interface RENVETOWaveSeekbar
	{
		[Export("initWithFrameWaveSeekBar:")]
		void InitWithFrameWaveSeekBar(CGRect mCGRect);

		[Export("isClickable")]
		bool IsClickable { get; set; }

		[Export("isProgressTextShow")]
		bool IsProgressTextShow { get; set; }

		[Export("mCornerRadius")]
		int MCornerRadius { get; set; }

		[Export("mProgress")]
		int MProgress { get; set; }

		/// <summary>
		/// Weak semantics mean the native control does not retain the delegate, so the caller must
		/// keep its own reference. NullAllowed lets it be cleared.
		/// </summary>
		[Export("mProgressChangedDelegate", ArgumentSemantic.Weak), NullAllowed]
		NSObject WeakMProgressChangedDelegate { get; set; }

		/// <summary>
		/// Wrap generates a typed accessor that casts through the weak NSObject property, so both
		/// properties share one native slot.
		/// </summary>
		[Wrap ("WeakMProgressChangedDelegate")]
		RENVETOWaveSeekbarProgressChangedDelegate MProgressChangedDelegate { get; set; }

		[Export("mProgressTextColor", ArgumentSemantic.Strong)]
		UIColor MProgressTextColor { get; set; }

		[Export("mProgressTextSize")]
		int MProgressTextSize { get; set; }

		[Export("mWaveBorderColor", ArgumentSemantic.Strong)]
		UIColor MWaveBorderColor { get; set; }

		[Export("setBorderWidth:")]
		void SetBorderWidth (int borderWidth);

		/// <summary>
		/// In this two-part selector, the second argument carries the mMaxValue label.
		/// </summary>
		[Export("setMinAndMaxValue:mMaxValue:")]
		void SetMinAndMaxValue (float mMinValue, float mMaxValue);

		[Export("setProgress:")]
		void SetProgress (int mProgress);

		[Export("setProgressBarColor:")]
		void SetProgressBarColor (UIColor oneColor);

		[Export("setProgressBarColors:endColor:")]
		void SetProgressBarColors (UIColor startColor, UIColor endColor);

		[Export("setProgressBarUnitSring:")]
		void SetProgressBarUnitSring (string mString);

		[Export("setWavePadding:")]
		void SetWavePadding (int Padding);

		/// <summary>
		/// This is a read-only property bound to a getter selector; nfloat matches CGFloat's
		/// platform width.
		/// </summary>
		[Export("getProgressY")]
		nfloat ProgressY { get; }
	}

	/// <summary>
	/// Protocol plus Model lets C# classes subclass this to implement the native protocol. Each
	/// Abstract member must be overridden.
	/// </summary>
	[Protocol, BaseType(typeof(NSObject)), Model ()]
	interface RENVETOWaveSeekbarProgressChangedDelegate
	{
		[Abstract]
		[Export("onProgressChanged:")]
		void OnProgressChanged (int mProgress);

		[Abstract]
		[Export("onStartTrackingTouch")]
		void OnStartTrackingTouch ();

		[Abstract]
		[Export("onStopTrackingTouch:")]
		void OnStopTrackingTouch (int mProgress);
	}

	[BaseType(typeof(NSObject))]
	interface SeekBarDelegate
	{
	}
}
