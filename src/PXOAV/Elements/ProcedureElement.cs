using System.Xml;

namespace PuntoExe.Patterns.PXOAV.Elements
{
	// A procedure element of the instance, over its node.
	public class ProcedureElement
	{
		public XmlNode Node { get; }

		public ProcedureElement(XmlNode node)
		{
			Node = node;
		}
	}
}
