/*
 * Checks the factory's name lookup, a full render of the procedure template over an in-memory
 * model, and the key-window helper.
 */
using System.IO;
using Artech.Architecture.Common.Objects;
using Artech.Genexus.Common.Objects;
using Artech.Packages.Patterns.Objects;
using Artech.TemplateEngine;
using Artech.TemplateEngine.Interfaces;
using PuntoExe.Patterns.PXOAV.Helpers;
using Xunit;

namespace PXOAV.Tests
{
	public class TemplateTests
	{
		[Fact]
		public void FactoryGivesTheTemplateForItsExactNameOnly()
		{
			Assert.IsType<DefinitionReturnAttributeIdProcedureSource>(TemplatesClassesFactory.GetTemplateInstance("DefinitionReturnAttributeIdProcedureSource"));
			// Lookup is case-sensitive: a lowercased first letter finds nothing, and a null name
			// gives null rather than throwing.
			Assert.Null(TemplatesClassesFactory.GetTemplateInstance("definitionReturnAttributeIdProcedureSource"));
			Assert.Null(TemplatesClassesFactory.GetTemplateInstance(null));
		}

		[Fact]
		public void RenderCodeWritesTheProcedureForTheParentTransaction()
		{
			// The expected output joins prefix Stk with these settings into StkAttDefId and
			// StkAttAttributeId.
			KBModel model = new KBModel("<Settings><Suffixes DefinitionAttributes=\"Att\" DefinitionId=\"DefId\"/><SystemAttributes OAVAttributeId=\"AttributeId\"/></Settings>");
			// Warehouse is never matched because the definition names Stock, so only Stock's two
			// keys appear.
			model.Objects.Add(new Transaction("Warehouse", "WarehouseId"));
			model.Objects.Add(new Transaction("Stock", "WarehouseId", "ProductId"));
			ITemplateInterface template = (ITemplateInterface)TemplatesClassesFactory.GetTemplateInstance("DefinitionReturnAttributeIdProcedureSource");
			template.PropertiesObject["Instance"] = new PatternInstance(model, "<Instance><Definition AttributesPrefix=\"Stk\" ParentTransaction=\"Stock\"/><Procedure/></Instance>");
			template.PropertiesObject["Element"] = new PatternInstanceElement("/Instance/Procedure");
			StringWriter writer = new StringWriter();
			template.RenderCode(writer);
			// Keys render in transaction order, one tab-indented Where per line.
			Assert.Equal("<Part type=\"Procedure\">\r\n<Source><![CDATA[For Each\r\n\tWhere WarehouseId = &WarehouseId\r\n\tWhere ProductId = &ProductId\r\n"
				+ "\tWhere StkAttDefId = &StkAttDefId\r\n\t&AttributeId = StkAttAttributeId\r\nEndFor\r\n]]>\r\n\t</Source>\r\n</Part>\r\n\r\n\r\n", writer.ToString());
		}

		[Fact]
		public void WhereTrnKeysTakesAtMostTheCountOfKeysFromTheFirstIndex()
		{
			Transaction trn = new Transaction("Stock", "A", "B", "C", "D");
			// Skip 1 drops A and Take 2 keeps B and C, leaving D out.
			Assert.Equal("Where B = &B\r\n\tWhere C = &C", GlobalOAV.WhereTrnKeysAsVariables(trn, 1, 2));
		}
	}
}
