using System.Linq;
using System.Xml;
using Artech.Architecture.Common.Objects;
using Artech.Genexus.Common.Objects;

namespace PuntoExe.Patterns.PXOAV.Elements
{
	// The instance's <Definition AttributesPrefix="..." ParentTransaction="..."/>.
	public class DefinitionElement
	{
		public string AttributesPrefix { get; }
		public Transaction ParentTransaction { get; }

		// The parent transaction is the model's transaction of the name that the definition gives.
		public DefinitionElement(XmlElement node, KBModel model)
		{
			AttributesPrefix = node.GetAttribute("AttributesPrefix");
			string name = node.GetAttribute("ParentTransaction");
			ParentTransaction = model.Objects.OfType<Transaction>().FirstOrDefault(trn => trn.Name == name);
		}
	}
}
