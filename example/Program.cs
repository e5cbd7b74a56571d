using System;
using System.IO;
using Artech.Architecture.Common.Objects;
using Artech.Genexus.Common.Objects;
using Artech.Packages.Patterns.Objects;
using Artech.TemplateEngine;
using Artech.TemplateEngine.Interfaces;
using Artech.TemplateEngine.Src;

namespace Example
{
	// Plays the host IDE's part: builds the model from the user's files and renders the named template.
	// Arguments: template name, instance XML file, settings XML file, element path, transaction name, its keys.
	public class Program
	{
		public static int Main(string[] args)
		{
			Template template = TemplatesClassesFactory.GetTemplateInstance(args[0]);
			if (template == null)
			{
				Console.Error.WriteLine("No template is named " + args[0]);
				return 1;
			}
			KBModel model = new KBModel(File.ReadAllText(args[2]));
			model.Objects.Add(new Transaction(args[4], args[5..]));
			ITemplateInterface calling = (ITemplateInterface)template;
			calling.PropertiesObject["Instance"] = new PatternInstance(model, File.ReadAllText(args[1]));
			calling.PropertiesObject["Element"] = new PatternInstanceElement(args[3]);
			calling.RenderCode(Console.Out);
			return 0;
		}
	}
}
