// The example: an app's part for each control. It creates the control through the library, sets
// it up, plays the person's gesture and prints what came back.

namespace Example
{
	static class Program
	{
		static void Main ()
		{
			SeekBars.Run ();
			MoreSeekBars.Run ();
			TouchIDAndCrop.Run ();
			Pickers.Run ();
		}
	}
}
