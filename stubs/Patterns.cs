// Stand-in for the host IDE's pattern SDK: only what the project's code, tests and example call.
using System.Xml;
using Artech.Architecture.Common.Objects;

namespace Artech.Packages.Patterns.Objects
{
	// A pattern instance: the model it belongs to and its pattern part.
	public class PatternInstance
	{
		public KBModel Model { get; }
		public PatternInstancePart PatternPart { get; }

		public PatternInstance(KBModel model, string patternPartXml)
		{
			Model = model;
			PatternPart = new PatternInstancePart(patternPartXml);
		}
	}

	// The instance's pattern part, kept as XML text.
	public class PatternInstancePart
	{
		private string m_Xml;

		public PatternInstancePart(string xml)
		{
			m_Xml = xml;
		}

		public XmlDocument ToXmlDocument()
		{
			XmlDocument xml = new XmlDocument();
			xml.LoadXml(m_Xml);
			return xml;
		}
	}

	// An element of the instance, found by its XPath in the pattern part.
	public class PatternInstanceElement
	{
		public string InternalPath { get; }

		public PatternInstanceElement(string internalPath)
		{
			InternalPath = internalPath;
		}
	}
}
