// Stand-in of Mono.Android's Android.Graphics types, each its own Java object. SkiaSharp holds the pixels of a
// Bitmap and draws on a Canvas.
using System.IO;
using SkiaSharp;

namespace Android.Graphics {

	public sealed class Bitmap : Java.Lang.Object {

		internal readonly SKBitmap Pixels;

		Bitmap (SKBitmap pixels)
		{
			Pixels = pixels;
		}

		public static Bitmap CreateBitmap (int width, int height, Config config)
		{
			// No size check here; Android throws IllegalArgumentException when the width or height
			// is zero or less.
			var pixels = new SKBitmap (width, height, config.ColorType, SKAlphaType.Premul);
			pixels.Erase (SKColors.Transparent);
			return new Bitmap (pixels);
		}

		public int Width => Pixels.Width;

		public int Height => Pixels.Height;

		public int GetPixel (int x, int y) => (int) (uint) Pixels.GetPixel (x, y);

		public void SetPixel (int x, int y, int color) => Pixels.SetPixel (x, y, new SKColor ((uint) color));

		public void EraseColor (int color) => Pixels.Erase (new SKColor ((uint) color));

		public bool Compress (CompressFormat format, int quality, Stream stream) => Pixels.Encode (stream, format.Format, quality);

		public sealed class Config : Java.Lang.Enum {

			internal readonly SKColorType ColorType;

			Config (string name, SKColorType colorType) : base (name)
			{
				ColorType = colorType;
			}

			public static Config Argb8888 { get; } = new Config ("ARGB_8888", SKColorType.Rgba8888);
		}

		public sealed class CompressFormat : Java.Lang.Enum {

			internal readonly SKEncodedImageFormat Format;

			CompressFormat (string name, SKEncodedImageFormat format) : base (name)
			{
				Format = format;
			}

			public static CompressFormat Png { get; } = new CompressFormat ("PNG", SKEncodedImageFormat.Png);
		}
	}

	public class Canvas : Java.Lang.Object {

		internal readonly SKCanvas Surface;

		public Canvas (Bitmap bitmap)
		{
			Surface = new SKCanvas (bitmap.Pixels);
		}
	}

	public class ColorFilter : Java.Lang.Object {

		internal readonly SKColorFilter Filter;

		internal ColorFilter (SKColorFilter filter)
		{
			Filter = filter;
		}
	}

	// Multiplies each colour's red, green and blue by those of mul, then adds those of add.
	public class LightingColorFilter : ColorFilter {

		public LightingColorFilter (int mul, int add) : base (SKColorFilter.CreateLighting (new SKColor ((uint) mul), new SKColor ((uint) add)))
		{
		}
	}

	public class Rect : Java.Lang.Object {
		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }
	}

	public class Shader : Java.Lang.Object {

		public sealed class TileMode : Java.Lang.Enum {

			internal readonly SKShaderTileMode Mode;

			TileMode (string name, SKShaderTileMode mode) : base (name)
			{
				Mode = mode;
			}

			public static TileMode Clamp { get; } = new TileMode ("CLAMP", SKShaderTileMode.Clamp);
			public static TileMode Repeat { get; } = new TileMode ("REPEAT", SKShaderTileMode.Repeat);
			public static TileMode Mirror { get; } = new TileMode ("MIRROR", SKShaderTileMode.Mirror);
		}
	}
}
