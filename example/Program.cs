// An app's part: it inflates a RoundedImageView from the attributes of an XML element and gives it an image, makes an
// oval RoundedDrawable with a border, and transforms a bitmap as Picasso would. Each result is written as a PNG into
// the folder given.
using System;
using System.IO;
using System.Xml;
using Android.Content;
using Android.Graphics;
using Android.Util;
using ImageViews.Rounded;

if (args.Length != 1) {
	Console.Error.WriteLine ("usage: dotnet run --project example -- <folder>");
	return 1;
}
var folder = Directory.CreateDirectory (args [0]).FullName;

// Blue and amber stripes, ten pixels wide, so that the shape and the placement show.
static Bitmap Stripes (int width, int height)
{
	var bitmap = Bitmap.CreateBitmap (width, height, Bitmap.Config.Argb8888);
	for (int x = 0; x < width; x++)
		for (int y = 0; y < height; y++)
			bitmap.SetPixel (x, y, (x + y) / 10 % 2 == 0 ? unchecked ((int) 0xFF2196F3) : unchecked ((int) 0xFFFFC107));
	return bitmap;
}

void Write (string name, Bitmap bitmap)
{
	var path = Path.Combine (folder, name);
	using (var stream = File.Create (path))
		bitmap.Compress (Bitmap.CompressFormat.Png, 100, stream);
	Console.WriteLine ($"wrote {path} ({bitmap.Width}x{bitmap.Height})");
}

var context = new Context ();
using var reader = XmlReader.Create (new StringReader ("<view cornerRadius=\"30\" borderWidth=\"6\" borderColor=\"#FF4CAF50\"/>"));
reader.MoveToContent ();
var view = new RoundedImageView (context, Xml.AsAttributeSet (reader));
view.SetCornerRadius (ICorner.BottomRight, 0);
Console.WriteLine ($"view: cornerRadius {view.CornerRadius}, bottom-right {view.GetCornerRadius (ICorner.BottomRight)}, borderWidth {view.BorderWidth}, borderColor #{view.BorderColor:X8}, oval {view.IsOval}, tileModeX {view.TileModeX}");
view.SetImageBitmap (Stripes (200, 120));
Write ("view.png", ((RoundedDrawable) view.Drawable!).ToBitmap ()!);

var drawable = RoundedDrawable.FromBitmap (Stripes (160, 120))!.SetOval (true)!.SetBorderWidth (8)!.SetBorderColor (unchecked ((int) 0xFFE91E63))!;
Console.WriteLine ($"drawable: oval {drawable.IsOval}, borderWidth {drawable.BorderWidth}, borderColor #{drawable.BorderColor:X8}, scaleType {drawable.ScaleType}");
Write ("drawable.png", drawable.ToBitmap ()!);

var transformation = new RoundedTransformationBuilder ().CornerRadius (40).BorderWidth (4).BorderColor (unchecked ((int) 0xFF000000)).Oval (false).Build ();
Console.WriteLine ($"transformation: key {transformation.Key ()}");
Write ("transformed.png", transformation.Transform (Stripes (180, 180)));
return 0;
