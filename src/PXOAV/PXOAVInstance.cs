using System;
using System.Xml;
using Artech.Packages.Patterns.Objects;
using PuntoExe.Patterns.PXOAV.Elements;

namespace PuntoExe.Patterns.PXOAV
{
	public class PXOAVInstance
	{
		private XmlDocument m_Xml;

		public DefinitionElement Definition { get; private set; }
		public XmlNodeList Classes { get; private set; }

		// Reads the definition and the classes from the instance's pattern part XML.
		public static PXOAVInstance Load(PatternInstance instance)
		{
			PXOAVInstance inst = new PXOAVInstance();
			inst.m_Xml = instance.PatternPart.ToXmlDocument();
			inst.Definition = new DefinitionElement(inst.m_Xml.DocumentElement["Definition"], instance.Model);
			inst.Classes = inst.m_Xml.DocumentElement.SelectNodes("Class");
			return inst;
		}

		// The node at the element's internal path, read as a T.
		public T GetElement<T>(PatternInstanceElement element)
		{
			return (T)Activator.CreateInstance(typeof(T), m_Xml.SelectSingleNode(element.InternalPath));
		}
	}
}
