using System.Xml;

namespace PuntoExe.Patterns.PXTools
{
	public static class GlobalConfigGeneral
	{
		// The <General> settings that FromXml last read.
		public static XmlElement General { get; private set; }

		public static void FromXml(XmlDocument xml)
		{
			General = xml.DocumentElement["General"];
		}
	}
}
