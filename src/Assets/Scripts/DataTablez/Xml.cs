using System.Xml.Serialization;

namespace Assets.Scripts.DataTablez
{
	public class Xml {
		public static object DeserializeObject<T>(string text) => new XmlSerializer(typeof(T)).Deserialize(new StringReader(text));
	}
}
