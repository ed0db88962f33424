// Stand-in of the Picasso binding's Square.Picasso.ITransformation: Picasso hands each loaded bitmap to Transform
// and keeps the result under Key.
using Android.Graphics;
using Android.Runtime;

namespace Square.Picasso {

	[Register ("com/squareup/picasso/Transformation", DoNotGenerateAcw = true)]
	public interface ITransformation : IJavaObject {

		Bitmap Transform (Bitmap source);

		string Key ();
	}
}
