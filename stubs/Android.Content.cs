// Stand-in of Mono.Android's Android.Content.Context and Android.Content.Res types. An app's Context holds the
// dimension resources that the app gives it, by id; the system resources hold the display density.
using System.Collections.Generic;
using Android.Content.Res;
using Android.Util;

namespace Android.Content {

	public class Context : Java.Lang.Object {

		public Context (IDictionary<int, float>? dimensions = null)
		{
			Resources = new Resources (dimensions ?? new Dictionary<int, float> ());
		}

		public Resources Resources { get; }
	}
}

namespace Android.Content.Res {

	public class Resources : Java.Lang.Object {

		readonly IDictionary<int, float> dimensions;

		internal Resources (IDictionary<int, float> dimensions)
		{
			this.dimensions = dimensions;
		}

		public static Resources System { get; } = new Resources (new Dictionary<int, float> ());

		public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics ();

		public float GetDimension (int id) =>
			dimensions.TryGetValue (id, out var value) ? value : throw new NotFoundException ($"Resource ID #0x{id:x}");

		public class NotFoundException : global::System.Exception {
			public NotFoundException (string name) : base (name)
			{
			}
		}
	}

	public class ColorStateList : Java.Lang.Object {

		ColorStateList (int color)
		{
			DefaultColor = color;
		}

		public static ColorStateList ValueOf (int color) => new ColorStateList (color);

		public int DefaultColor { get; }
	}
}
