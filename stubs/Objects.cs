// Stand-in for the host IDE's knowledge base objects: only what the project's code, tests and example call.
using System.Collections.Generic;

namespace Artech.Architecture.Common.Objects
{
	public class KBObject
	{
		public string Name { get; set; }
	}

	public class KBObjectPart
	{
	}

	// A model: its objects and the pattern's settings (XML text).
	public class KBModel
	{
		public List<KBObject> Objects { get; } = new List<KBObject>();
		public string PatternSettings { get; set; }

		public KBModel(string patternSettings)
		{
			PatternSettings = patternSettings;
		}
	}
}

namespace Artech.Genexus.Common.Objects
{
	// A transaction: its name and its key attributes, in order.
	public class Transaction : Artech.Architecture.Common.Objects.KBObject
	{
		public string[] Keys { get; }

		public Transaction(string name, params string[] keys)
		{
			Name = name;
			Keys = keys;
		}
	}
}

namespace Artech.Genexus.Common
{
	public static class PartType
	{
		public const string Procedure = "Procedure";
	}
}
