using System.Xml;

namespace PuntoExe.Patterns.PXOAV
{
	// The parameters of an element's node: its <Parameter> children.
	public class DktOAVParameters
	{
		public XmlNodeList Parameters { get; }

		public DktOAVParameters(PXOAVInstance inst, XmlNode node)
		{
			Parameters = node.SelectNodes("Parameter");
		}
	}
}
