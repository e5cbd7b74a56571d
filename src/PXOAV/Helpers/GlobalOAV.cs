using System.Linq;
using Artech.Genexus.Common.Objects;

namespace PuntoExe.Patterns.PXOAV.Helpers
{
	public static class GlobalOAV
	{
		// The transaction's keys, in order, as an order clause.
		public static string OrderTrnKeys(Transaction trn)
		{
			return "Order " + string.Join(" ", trn.Keys);
		}

		// "Where Key = &Key" for at most maxKeyCount keys from firstKeyIndex on, each on its own
		// line indented under the For Each.
		public static string WhereTrnKeysAsVariables(Transaction trn, int firstKeyIndex, int maxKeyCount)
		{
			return string.Join("\r\n\t", trn.Keys.Skip(firstKeyIndex).Take(maxKeyCount).Select(key => "Where " + key + " = &" + key));
		}
	}
}
