/*
 * Parses the model's pattern settings text into an XML document that GlobalOAVConfig.FromXml reads
 * its naming rules from.
 */
using System.Xml;
using Artech.Architecture.Common.Objects;

namespace PuntoExe.Patterns.PXOAV
{
	public class PXOAVSettings
	{
		private XmlDocument m_Xml = new XmlDocument();

		// The pattern's settings that the model holds.
		public static PXOAVSettings Get(KBModel model)
		{
			PXOAVSettings settings = new PXOAVSettings();
			settings.m_Xml.LoadXml(model.PatternSettings);
			return settings;
		}

		public XmlDocument ToXmlDocument()
		{
			// Returns the held document itself, not a copy.
			return m_Xml;
		}
	}
}
