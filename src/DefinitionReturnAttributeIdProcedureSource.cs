/*
 * Generates the source of a procedure part for a pattern element. The caller fills the property
 * table with the object, part, pattern instance and element, then calls RenderCode. RenderCode
 * loads the instance's settings and derives attribute names from the definition's attribute
 * prefix. It then writes a Part block whose For Each filters on the transaction keys and a
 * definition id, and assigns an attribute to a variable. Template metadata is kept in static
 * fields shared by every instance.
 */
using System;
using System.Xml;
using Artech.TemplateEngine;
using Artech.TemplateEngine.Interfaces;
using Artech.TemplateEngine.Src;
using System.ComponentModel;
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
	#region Template Class

	[Serializable]
	public class DefinitionReturnAttributeIdProcedureSource : Template, ITemplateInterface, ITemplateInfoInterface, IMainTemplateInterface
	{
		#region Template Properties 'variable' declaration
		/// <summary>
		/// Holds the calling-template values under the keys Object, Part, Instance and Element; the
		/// typed properties below read and write it by those exact keys.
		/// </summary>
		protected PropertyTable m_Properties = CreatePropertiesTable();
		#endregion
		
		#region Constructor
		public DefinitionReturnAttributeIdProcedureSource()
		{
		}
		#endregion

		#region Propeties
		public virtual bool IsMainTemplate
		{ 
			get
			{ 
				return true; 
			}  
		}
		
		/// <summary>
		/// Reads and writes a static field, so setting it on one instance changes it for every
		/// instance of this class; the same holds for the three properties below.
		/// </summary>
		public virtual string DirectoryName
		{ 
			get
			{
				return myDirectoryName;
			} 
			set
			{
				myDirectoryName = value;
			} 
		}

		public virtual string LanguageString
		{ 
			get
			{
				return myLanguageString;
			} 
			set
			{
				myLanguageString = value;
			} 
		}
		public virtual string Description
		{ 
			get
			{
				return myDescription;
			} 
			set
			{
				myDescription = value;
			} 
		}
		public virtual string TargetLanguage
		{ 
			get
			{
				return myTargetLanguage;
			} 
			set
			{
				myTargetLanguage = value;
			} 
		}
		public virtual PropertyTable PropertiesObject
		{ 
			get
			{
				return m_Properties;
			}
			set
			{
				m_Properties = value;
			}
		}
		
		#region Properties 'Calling template properties definition'
		/// <summary>
		/// Each typed property casts the stored value, so a value of another type stored under its
		/// key makes the getter throw InvalidCastException.
		/// </summary>
		[Description("")]
		public virtual KBObject Object
		{ 
			get
			{
				return (KBObject)m_Properties["Object"];
			}
			set
			{
				m_Properties["Object"]=value;
			}
		}
			
		[Description("")]
		public virtual KBObjectPart Part
		{ 
			get
			{
				return (KBObjectPart)m_Properties["Part"];
			}
			set
			{
				m_Properties["Part"]=value;
			}
		}
			
		[Description("")]
		public virtual PatternInstance Instance
		{ 
			get
			{
				return (PatternInstance)m_Properties["Instance"];
			}
			set
			{
				m_Properties["Instance"]=value;
			}
		}
			
		[Description("")]
		public virtual PatternInstanceElement Element
		{ 
			get
			{
				return (PatternInstanceElement)m_Properties["Element"];
			}
			set
			{
				m_Properties["Element"]=value;
			}
		}

		#endregion
		#endregion

	
		#region Instance Methods
		
		/// <summary>
		/// Replaces the table with a fresh one, discarding any Object, Part, Instance or Element
		/// already set; call it before setting them, not after.
		/// </summary>
		public virtual void CreateEmptyPropertiesTable()
		{
			m_Properties = CreatePropertiesTable();
		}

		/// <summary>
		/// Instance and Element must be set first, since both are dereferenced immediately.
		/// </summary>
		public virtual void RenderCode(System.IO.TextWriter writer)
		{
			PXOAVInstance inst = PXOAVInstance.Load(Instance);
			PXOAVSettings settings = PXOAVSettings.Get(Instance.Model);
			ProcedureElement el = inst.GetElement<ProcedureElement>(Element);
			// Loads the global configuration from the model's settings; the name lookups below go
			// through GlobalOAVConfig.Config.
			GlobalOAVConfig.FromXml(settings);
			GlobalConfigGeneral.FromXml(settings.ToXmlDocument());
			XmlDocument xml = Instance.PatternPart.ToXmlDocument();
			XmlNode node = xml.SelectSingleNode(Element.InternalPath);

			DktOAVParameters dktPars = new DktOAVParameters(inst, node);

			// Names are derived in a chain: the attribute prefix yields prefixId, which in turn
			// yields the definition-id name and the subtype attribute name, while id is a system
			// attribute name that does not depend on the prefix.
			string prefix = inst.Definition.AttributesPrefix;
			string prefixId = GlobalOAVConfig.Config.Suffix("DefinitionAttributes", prefix);
			string prefixClass = GlobalOAVConfig.Config.Suffix("DefinitionClass", prefixId);
			string prefixDefId = GlobalOAVConfig.Config.Suffix("DefinitionId", prefixId);
			string objSubtypedId = GlobalOAVConfig.Config.SystemSubtypeAttribute("OAVAttributeId", prefixId);
			string id = GlobalOAVConfig.Config.SystemAttribute("OAVAttributeId");

			Transaction trn = inst.Definition.ParentTransaction;
			string ordKeys = GlobalOAV.OrderTrnKeys(trn);
			bool hasClasses = InstanceHelper.HasClasses(inst.Classes);
			
			// Emits a Part of procedure type whose CDATA source is one For Each. It holds the key
			// conditions from WhereTrnKeysAsVariables and a Where matching the definition-id
			// attribute to the variable of the same name. Inside the loop it assigns the subtyped
			// attribute to the &id variable.
			Write(writer,"<Part type=\"");
			Write(writer,Artech.Genexus.Common.PartType.Procedure);
			Write(writer,"\">\r\n<Source><![CDATA[For Each\r\n\t");
			Write(writer,GlobalOAV.WhereTrnKeysAsVariables(trn, 0, 14));
			Write(writer,"\r\n\t");
			Write(writer,"Where ");
			Write(writer,prefixDefId);
			Write(writer," ");
			Write(writer,"= &");
			Write(writer,prefixDefId);
			Write(writer,"\r\n\t");
			Write(writer,"&");
			Write(writer,id);
			Write(writer," ");
			Write(writer,"= ");
			Write(writer,objSubtypedId);
			Write(writer,"\r\n");
			// Closes the loop, the CDATA section and the Part; the trailing blank lines separate
			// it from whatever is written to the writer next.
			Write(writer,"EndFor\r\n]]>\r\n\t</Source>\r\n</Part>\r\n\r\n\r\n");
		}

		/// <summary>
		/// Does nothing; the template releases nothing here.
		/// </summary>
		public virtual void DisposeDomain()
		{
		}
		
		#endregion

	
		#region Private Methods
			
		// Creates the 'Calling template' properties definition
		private static PropertyTable CreatePropertiesTable()
		{
			// Declares the four typed entries the properties above rely on; these keys must match
			// the strings used in their getters and setters.
			PropertyTable properties = new PropertyTable();
			properties.Properties.Add(new PropertySpec("Object", typeof(KBObject), "", ""));
			properties.Properties.Add(new PropertySpec("Part", typeof(KBObjectPart), "", ""));
			properties.Properties.Add(new PropertySpec("Instance", typeof(PatternInstance), "", ""));
			properties.Properties.Add(new PropertySpec("Element", typeof(PatternInstanceElement), "", ""));
			return properties;
		}

		#endregion

		#region Template Info
		/// <summary>
		/// myLanguageString, myDescription and myTargetLanguage are public, so they can also be
		/// changed directly without going through an instance.
		/// </summary>
		private static string myDirectoryName = "P:\\Patterns\\PuntoExe\\5.0\\for XTilo\\DktCompiler\\PXOAV\\";
		public static string myLanguageString = "C#";
		public static string myDescription = "Selection Web Form";
		public static string myTargetLanguage = "GX";
		#endregion
	}

	#endregion
}
