// Replacement of the bound Java library's com.selvitix.roundedimageview.Corner: the index of each corner.
using Android.Runtime;

namespace Com.Selvitix.Roundedimageview {

	[Register ("com/selvitix/roundedimageview/Corner")]
	public static class Corner {
		public const int TopLeft = 0;
		public const int TopRight = 1;
		public const int BottomLeft = 2;
		public const int BottomRight = 3;
	}
}
