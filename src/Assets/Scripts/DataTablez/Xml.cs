/*
 * Deserializes XML text into T with XmlSerializer; malformed XML throws.
 */
using System.Xml.Serialization;

namespace Assets.Scripts.DataTablez
{
	public class Xml {
		public static T DeserializeObject<T>(string text) => (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(text));
	}
}
