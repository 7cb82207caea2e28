using System;
using System.Xml;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace QuareTix.PVSOL
{
	//*************** Classes ***************//
	#region PVEconomy
	/// <remarks/>
	[Serializable]
	[XmlRoot(Namespace = "", IsNullable = false)]
	[GeneratedCode("xsd", "2.0.50727.1432")]
	[DebuggerStepThrough]
	[XmlType(AnonymousType = true)]
	[DesignerCategory("code")]
	public class PVEconomy
	{
		private PVEconomyConfiguration configurationField;
		private PVEconomyInput inputField;
		private string programmField;
		private PVEconomyProjektbericht projektberichtField;
		private PVEconomyResults resultsField;
		private string versionField;

		/// <remarks/>
		[XmlElement(DataType = "integer")]
		public string Version
		{
			get { return versionField; }
			set { versionField = value; }
		}

		/// <remarks/>
		public string Programm
		{
			get { return programmField; }
			set { programmField = value; }
		}

		/// <remarks/>
		public PVEconomyInput Input
		{
			get { return inputField; }
			set { inputField = value; }
		}

		/// <remarks/>
		public PVEconomyConfiguration Configuration
		{
			get { return configurationField; }
			set { configurationField = value; }
		}

		/// <remarks/>
		public PVEconomyResults Results
		{
			get { return resultsField; }
			set { resultsField = value; }
		}

		/// <remarks/>
		public PVEconomyProjektbericht Projektbericht
		{
			get { return projektberichtField; }
			set { projektberichtField = value; }
		}
	}
	#endregion
}
