using System.Xml;

namespace PuntoExe.Patterns.PXTools.Helper
{
	public static class InstanceHelper
	{
		// Whether the instance declares any class.
		public static bool HasClasses(XmlNodeList classes)
		{
			return classes.Count > 0;
		}
	}
}
