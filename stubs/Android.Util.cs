// Stand-in of Mono.Android's Android.Util types: display metrics, and the attribute set that layout inflation
// hands to a view, here read from the element an XmlReader stands on.
using System.Collections.Generic;
using System.Xml;
using Android.Runtime;

namespace Android.Util {

	public class DisplayMetrics : Java.Lang.Object {
		public float Density { get; set; } = 1;
	}

	public interface IAttributeSet : IJavaObject {
		string? GetAttributeValue (string? @namespace, string name);
	}

	public static class Xml {

		public static IAttributeSet AsAttributeSet (XmlReader parser) => new AttributeSet (parser);

		sealed class AttributeSet : Java.Lang.Object, IAttributeSet {

			readonly Dictionary<(string, string), string> values = new Dictionary<(string, string), string> ();

			public AttributeSet (XmlReader parser)
			{
				for (bool more = parser.MoveToFirstAttribute (); more; more = parser.MoveToNextAttribute ())
					values [(parser.NamespaceURI, parser.LocalName)] = parser.Value;
				parser.MoveToElement ();
			}

			public string? GetAttributeValue (string? @namespace, string name) => values.GetValueOrDefault ((@namespace ?? "", name));
		}
	}
}
