using System.Xml;

namespace PuntoExe.Patterns.PXOAV
{
	// The naming rules of the settings: <Suffixes key="suffix" .../> and <SystemAttributes key="name" .../>.
	public class GlobalOAVConfig
	{
		private XmlElement m_Suffixes;
		private XmlElement m_SystemAttributes;

		// The configuration that FromXml last read.
		public static GlobalOAVConfig Config { get; private set; }

		public static void FromXml(PXOAVSettings settings)
		{
			XmlElement root = settings.ToXmlDocument().DocumentElement;
			Config = new GlobalOAVConfig();
			Config.m_Suffixes = root["Suffixes"];
			Config.m_SystemAttributes = root["SystemAttributes"];
		}

		// The name followed by the suffix that the settings give for the key.
		public string Suffix(string key, string name)
		{
			return name + m_Suffixes.GetAttribute(key);
		}

		// The name that the settings give the system attribute.
		public string SystemAttribute(string key)
		{
			return m_SystemAttributes.GetAttribute(key);
		}

		// The system attribute's subtype under the prefix.
		public string SystemSubtypeAttribute(string key, string prefix)
		{
			return prefix + SystemAttribute(key);
		}
	}
}
