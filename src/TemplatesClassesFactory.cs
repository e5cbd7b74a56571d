/*
 * Maps a template name to a new instance of the matching template class, so callers can create a
 * template by name alone. The only name it recognises is
 * DefinitionReturnAttributeIdProcedureSource.
 */
using System;
using Artech.TemplateEngine;
using Artech.TemplateEngine.Interfaces;
using Artech.TemplateEngine.Src;
using Artech.Architecture.Common.Objects;
using Artech.Helper;
using Artech.Architecture.Common.Services;
using Artech.Genexus.Common;
using Artech.Genexus.Common.Objects;
using Artech.Architecture.UI.Framework.Services;
using Artech.Architecture.Language.Services;
using Artech.Generator.Compiler.ModelWriter.Common.IO;
using Artech.Architecture.Dialogs.Services;
using Artech.Architecture.UI.Forms.Services;
using Artech.Generator.Compiler.ModelWriter.Common;
using Artech.Generator.Compiler.ModelWriter.Services;
using Artech.Genexus.Common.Objects.Reorg.Indexes;
using Artech.Common.Helpers;
using Artech.Common.Collections;
using PuntoExe.Patterns.PXTools.Helper;
using PuntoExe.Patterns.PXTools;
using Artech.Packages.Patterns;
using Artech.Packages.Patterns.Metamodel;
using Artech.Packages.Patterns.Objects;
using PuntoExe.Patterns.PXOAV;
using PuntoExe.Patterns.PXOAV.Helpers;
using PuntoExe.Patterns.PXOAV.Elements;


namespace Artech.TemplateEngine
{
	#region TemplateClassesFactory Class

	[Serializable]
	public class TemplatesClassesFactory
	{
		#region Private

		// Private constructor: it is a static implementation class
		private TemplatesClassesFactory()
		{
		}
		#endregion

		#region Static Methods
		/// <summary>
		/// Compares the name exactly and case-sensitively; any other name, including null, returns
		/// null, so callers must check the result. Each successful call returns a new instance with
		/// its own property table.
		/// </summary>
		public static Template GetTemplateInstance(string templateName)
		{
			if (templateName == "DefinitionReturnAttributeIdProcedureSource")
				return new DefinitionReturnAttributeIdProcedureSource();
			return null;
		}

		#endregion
	}

	#endregion
}
