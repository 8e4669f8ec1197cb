// Stand-in for CoreGraphics of Xamarin.iOS: the geometry structs.
namespace CoreGraphics
{
	public struct CGPoint
	{
		public nfloat X, Y;
		public CGPoint (nfloat x, nfloat y) { X = x; Y = y; }
		public CGPoint (double x, double y) : this ((nfloat) x, (nfloat) y) { }
		public override string ToString () => $"{{X={X}, Y={Y}}}";
	}

	public struct CGSize
	{
		public nfloat Width, Height;
		public CGSize (nfloat width, nfloat height) { Width = width; Height = height; }
		public CGSize (double width, double height) : this ((nfloat) width, (nfloat) height) { }
		public override string ToString () => $"{{Width={Width}, Height={Height}}}";
	}

	public struct CGRect
	{
		public nfloat X, Y, Width, Height;
		public CGRect (nfloat x, nfloat y, nfloat width, nfloat height) { X = x; Y = y; Width = width; Height = height; }
		public CGRect (double x, double y, double width, double height) : this ((nfloat) x, (nfloat) y, (nfloat) width, (nfloat) height) { }
		public override string ToString () => $"{{X={X}, Y={Y}, Width={Width}, Height={Height}}}";
	}
}
