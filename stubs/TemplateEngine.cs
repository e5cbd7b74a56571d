// Stand-in for the host IDE's template engine SDK: only what the project's templates, tests and example call.
using System;
using System.Collections.Generic;
using System.IO;

namespace Artech.TemplateEngine.Src
{
	public class Template
	{
		// Writes the value's text to the writer.
		protected void Write(TextWriter writer, object value)
		{
			writer.Write(value);
		}
	}
}

namespace Artech.TemplateEngine.Interfaces
{
	// What the host calls on a template: set its calling properties, then render.
	public interface ITemplateInterface
	{
		PropertyTable PropertiesObject { get; set; }
		void RenderCode(TextWriter writer);
	}

	public interface ITemplateInfoInterface
	{
	}

	public interface IMainTemplateInterface
	{
	}
}

namespace Artech.TemplateEngine
{
	// The template's calling properties: their values by name, and their declared specs.
	public class PropertyTable
	{
		private Dictionary<string, object> m_Values = new Dictionary<string, object>();
		public List<PropertySpec> Properties { get; } = new List<PropertySpec>();

		public object this[string name]
		{
			get
			{
				return m_Values.GetValueOrDefault(name);
			}
			set
			{
				m_Values[name] = value;
			}
		}
	}

	public class PropertySpec
	{
		public PropertySpec(string name, Type type, string category, string description)
		{
		}
	}
}
