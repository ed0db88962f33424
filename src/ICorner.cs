using Android.Runtime;

namespace ImageViews.Rounded {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.selvitix.roundedimageview']/interface[@name='Corner']"
	[global::Android.Runtime.Register ("com/selvitix/roundedimageview/Corner", DoNotGenerateAcw=true)]
	public interface ICorner {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selvitix.roundedimageview']/interface[@name='Corner']/field[@name='TOP_LEFT']"
		[Register ("TOP_LEFT")]
		public const int TopLeft = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selvitix.roundedimageview']/interface[@name='Corner']/field[@name='TOP_RIGHT']"
		[Register ("TOP_RIGHT")]
		public const int TopRight = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selvitix.roundedimageview']/interface[@name='Corner']/field[@name='BOTTOM_LEFT']"
		[Register ("BOTTOM_LEFT")]
		public const int BottomLeft = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selvitix.roundedimageview']/interface[@name='Corner']/field[@name='BOTTOM_RIGHT']"
		[Register ("BOTTOM_RIGHT")]
		public const int BottomRight = (int) 3;
	}
}
