/*******************************
 * In this class, all variables
 * being shown in the status report
 * controlled from here
 * **********************************/

namespace QuareTix.PVexpress.Deklarationen
{
	using System;
	using System.Collections.Generic;
	using System.Linq;


	using QuareTix.PVexpress;
	using WorkflowManager;

	/// <summary>
	/// Builds the status report as a dictionary that maps a view's class name to that section's
	/// list of rows. Reading StatusContent clears the dictionary, copies the current models from
	/// ModelClass.Instance into the private fields, then runs the section writers in a fixed order.
	/// Each writer adds its section only if a matching view item exists. A section is a caption row
	/// followed by plain Row values or Group rows that nest their own Row lists. The fields are set
	/// only by the getter, so the Write methods depend on StatusContent having been read first.
	/// </summary>
	internal class StatusReporter : Dictionary<string, List<TelriLor.IRow>>, TelriLor.IStatusReporter
	{
		/// <summary>
		/// Snapshot fields, refreshed on every read of StatusContent and read by the Write methods.
		/// </summary>
		private List<ModuleArea> GeneratorData;
		private CableModel CableData;
		private ProjectdataModel Projectdata;
		private ZusatzgeneratorModel ZusatzgeneratorData;
		private VerbrauchModel VerbrauchModel;
		private ClusterkonfigurationModel ClusterkonfigurationModel;

		private List<PVSystemObj> Configuration;

		/// <summary>
		/// The getter asks this whether to write the cable section or reset the cable model
		/// instead.
		/// </summary>
		public DB.IConstraintManager iConstraintManager { get; set; }

		public StatusReporter(DB.IConstraintManager iConstraintManager)
		{
			this.iConstraintManager = iConstraintManager;
		}

		public Dictionary<string, List<TelriLor.IRow>> StatusContent
		{
			get
			{
				// Clearing first keeps Dictionary.Add in the writers from throwing on keys left
				// over from an earlier read.
				this.Clear();
				Projectdata = ModelClass.Instance.ProjectData;
				GeneratorData = ModelClass.Instance.PVModule.Modulfelder;
				CableData = ModelClass.Instance.KabelData;
				ZusatzgeneratorData = ModelClass.Instance.ZusatzgeneratorData;
				VerbrauchModel = ModelClass.Instance.VerbrauchData;
				ClusterkonfigurationModel = ModelClass.Instance.Clusterkonfiguration;


				Configuration = ModelClass.Instance.InverterData.Verschaltungen;

				WriteProjectData();
				WriteVerbrauchData();
				WritePVGeneratorData();
				WriteInverterData();
				WriteZusatzgeneratorData();
				WriteClustersData();

				// When the constraint manager reports no cable, the cable model is reinitialised
				// through init and no cable section is added; otherwise the cable loss row is
				// written.
				if (iConstraintManager.IsNoCable())
				{
					ModelClass.Instance.KabelData.init();
					
				}
				else
				{
					WriteKabelData();
				}

				// Returns the instance itself, which now holds the sections added above.
				return this;
			}
		}

		public void WriteProjectData()
		{
			// Only the first view item whose ClassName is ucProject is used, and with none the
			// section is skipped. Every writer below repeats this lookup with its own class name.
			var VIList = ViewItemClass.Instance().viewList.Where(anVI => anVI.ClassName == "ucProject").ToList();
			if (VIList.Count == 0) return;
			var VI = VIList[0];
			List<TelriLor.IRow> RowData = new List<TelriLor.IRow>();
			// The first row of each section carries the view's caption as a heading.
			RowData.Add(new Row(VI.CaptionName, ""));

			RowData.Add(new Row(Projectdata.Projekttitel.ShortCaption, Projectdata.Projekttitel.Value));
			RowData.Add(new Row(Projectdata.Projektnummer.ShortCaption, Projectdata.Projektnummer.Value));
			RowData.Add(new Row(Projectdata.Bearbeiterin.ShortCaption, Projectdata.Bearbeiterin.Value));
			RowData.Add(new Row(Projectdata.AnlagenStandort.City.ShortCaption, Projectdata.AnlagenStandort.City.Value));

			// The caption comes from MeteoFile, but the value shown is MeteoName.
			RowData.Add(new Row(Projectdata.MeteoFile.ShortCaption, Projectdata.MeteoName));

			Add(VI.ClassName, RowData);
		}

		public void WritePVGeneratorData()
		{
			var VIList = ViewItemClass.Instance().viewList.Where(anVI => anVI.ClassName == "ucPvField").ToList();
			if (VIList.Count == 0) return;
			var VI = VIList[0];
			List<TelriLor.IRow> RowData = new List<TelriLor.IRow>();
			RowData.Add(new Row(VI.CaptionName, ""));

			for (int i = 0; i < GeneratorData.Count; i++)
			{
				// There is one group per module area, carrying its ModulfeldID; only the first
				// group (i == 0) starts expanded.
				Group Gruppe = new Group(GeneratorData[i].ModulflaechenName, "", (i == 0), GeneratorData[i].ModulfeldID);

				// Modul is cast to DB.PV3.Product to read its name, so a module of any other type
				// throws InvalidCastException here.
				Gruppe.Content.Add(new Row(Properties.Resources.RS_Moduldaten, ((DB.PV3.Product)GeneratorData[i].Modul).Name));
				Gruppe.Content.Add(new Row(GeneratorData[i].Modulneigung.ShortCaption, GeneratorData[i].Modulneigung.ValueAndUnit));
				Gruppe.Content.Add(new Row(GeneratorData[i].Modulausrichtung.ShortCaption, GeneratorData[i].Modulausrichtung.ValueAndUnit));
				Gruppe.Content.Add(new Row(GeneratorData[i].Einbausituation.ShortCaption, GeneratorData[i].GetEinbausituation()));
				Gruppe.Content.Add(new Row(GeneratorData[i].Modulanzahl.ShortCaption, GeneratorData[i].Modulanzahl.Value.ToString()));
				Gruppe.Content.Add(new Row(Properties.Resources.RS_PVGeneratorleistung, GeneratorData[i].GeneratorleistungText));

				RowData.Add(Gruppe);
			}
			Add(VI.ClassName, RowData);
		}

		public void WriteInverterData()
		{
			var VIList = ViewItemClass.Instance().viewList.Where(anVI => anVI.ClassName == "ucInverters").ToList();
			if (VIList.Count == 0) return;
			var VI = VIList[0];
			List<TelriLor.IRow> RowData = new List<TelriLor.IRow>();
			RowData.Add(new Row(VI.CaptionName, ""));

			for (int i = 0; i < Configuration.Count; i++)
			{
				PVSystemObj PVSO = Configuration[i];
				VerschaltungModuleAreaController VMAC = new VerschaltungModuleAreaController(PVSO);
				// The group ID is taken from the first module area of VMAC, so each connection
				// must list at least one module area.
				Group Gruppe = new Group(VMAC.Bezeichnung, "", (i == 0), VMAC.ModulAreaList[0].ModulfeldID);
				for (int j = 0; j < PVSO.Count; j++)
				{
					WRObj WRO = PVSO[j];
					// Example: for the first inverter (j = 0) with Haeufigkeit 3, the caption is
					// the RS_Wechselr text followed by "1 (3 x)".
					String Caption = Properties.Resources.RS_Wechselr + (j + 1) + " (" + WRO.Haeufigkeit + " " + "x)";
					String Text = WRO.Inverter.Name;
					Gruppe.Content.Add(new Row(Caption, Text));
					// Each inverter adds two rows: its name, then its MPP wiring text.
					Gruppe.Content.Add(new Row(Properties.Resources.RS_Verschaltung, WRO.MPPText));
				}
				RowData.Add(Gruppe);
			}
			Add(VI.ClassName, RowData);
		}

		public void WriteKabelData()
		{
			var VIList = ViewItemClass.Instance().viewList.Where(anVI => anVI.ClassName == "ucKabel").ToList();
			if (VIList.Count == 0) return;
			var VI = VIList[0];
			List<TelriLor.IRow> RowData = new List<TelriLor.IRow>();
			RowData.Add(new Row(VI.CaptionName, ""));

			// The loss value comes from KabelWrapper.Instance; only the caption is read from
			// CableData.
			RowData.Add(new Row(CableData.Gesamtverlust.ShortCaption, KabelWrapper.Instance.GesamtverlustText));

			Add(VI.ClassName, RowData);
		}

		public void WriteZusatzgeneratorData()
		{
			var VIList = ViewItemClass.Instance().viewList.Where(anVI => anVI.ClassName == "ucZusatzgenerator").ToList();
			if (VIList.Count == 0) return;

			var VI = VIList[0];
			List<TelriLor.IRow> RowData = new List<TelriLor.IRow>();
			RowData.Add(new Row(VI.CaptionName, ""));

			RowData.Add(new Row(Properties.Resources.RS_Dauerleistung,
				ZusatzgeneratorData.Dauerleistung_GesamtPhasen.ToString() + "kVA"));

			Add(VI.ClassName, RowData);
		}

		public void WriteVerbrauchData()
		{
			var VIList = ViewItemClass.Instance().viewList.Where(anVI => anVI.ClassName == "ucVerbrauchOffGrid").ToList();
			if (VIList.Count == 0) return;

			var VI = VIList[0];
			List<TelriLor.IRow> RowData = new List<TelriLor.IRow>();
			RowData.Add(new Row(VI.CaptionName, ""));

			// The peak load is rounded to one decimal and followed by "am" and the time of the
			// peak.
			RowData.Add(new Row(Properties.Resources.RS_Spitzenverbrauch,
				Math.Round(VerbrauchModel.VerbrauchsleistungMax, 1).ToString() + " kW " + "am" + " " +
				VerbrauchModel.VerbrauchsleistungMaxZeit));
			// Math.Round uses round-half-to-even by default, so a yearly total of 4500.5 is shown
			// as 4500 kWh.
			RowData.Add(new Row(Properties.Resources.RS_Gesamtverbrauch,
				Math.Round(VerbrauchModel.VerbrauchJahr, 0).ToString() + " kWh"));

			Add(VI.ClassName, RowData);
		}

		public void WriteClustersData()
		{
			var VIList = ViewItemClass.Instance().viewList.Where(anVI => anVI.ClassName == "ucClusters").ToList();
			if (VIList.Count == 0) return;

			var VI = VIList[0];
			List<TelriLor.IRow> RowData = new List<TelriLor.IRow>();
			RowData.Add(new Row(VI.CaptionName, ""));

			// The totals come first: power in VA, then battery energy rounded to whole kWh.
			RowData.Add(new Row(Properties.Resources.RS_Gesamtleistung,
				ClusterkonfigurationModel.GesamtLeistung.ToString() + " VA"));

			RowData.Add(new Row(Properties.Resources.RS_Gesamtbatterieenergie,
				Math.Round(ClusterkonfigurationModel.GesamtBatterieenergieKwh, 0) + " kWh"));

			// Every cluster group starts expanded, unlike the PV field and inverter sections,
			// where only the first group does.
			for (int i = 0; i < ClusterkonfigurationModel.Clusters.Count(); i++)
			{
				Group Gruppe = new Group(
					ClusterkonfigurationModel.Clusters[i].ClusterName,
					"",
					true,
					new Guid());
				// The value joins the inverter count, the RS_MitDe text and the inverter name; the
				// battery row below follows the same pattern.
				Gruppe.Content.Add(new Row(
					Properties.Resources.RS_Wechselrichter,
					ClusterkonfigurationModel.Clusters[i].AnzahlWR.Value + " " + Properties.Resources.RS_MitDe + " " + ClusterkonfigurationModel.Clusters[i].BattWechselrichter.Parameter.Name));
				Gruppe.Content.Add(new Row(
					Properties.Resources.RS_Batterie,
					ClusterkonfigurationModel.Clusters[i].AnzahlBatt.Value + " " + Properties.Resources.RS_MitDe + " " + ClusterkonfigurationModel.Clusters[i].Batterie.Parameter.Name));
				Gruppe.Content.Add(new Row(
					Properties.Resources.RS_Leistung,
					ClusterkonfigurationModel.Clusters[i].GetClusterleistung + " VA"));
				Gruppe.Content.Add(new Row(
					Properties.Resources.RS_Batterieenergie,
					Math.Round(ClusterkonfigurationModel.Clusters[i].BattKap_kWh, 0) + " kWh"));

				RowData.Add(Gruppe);
			}


			Add(VI.ClassName, RowData);
		}
	}

	/// <summary>
	/// A two-column report line, with Text1 as the caption and Text2 as the value.
	/// </summary>
	public class Row : TelriLor.IRow
	{
		public string Text1 { get; set; }
		public string Text2 { get; set; }

		public Row(string aText1, string aText2)
		{
			Text1 = aText1;
			Text2 = aText2;
		}

		/// <summary>
		/// The parameterless constructor lets Group set Text1 and Text2 itself.
		/// </summary>
		public Row()
		{
		}
	}

	/// <summary>
	/// A row that also holds nested rows in Content, plus an expansion flag and an ID for the view.
	/// </summary>
	public class Group : Row
	{
		public bool IsExpanded { get; set; }
		public List<Row> Content { get; set; }

		public Guid ID { get; set; }

		public Group(string aText1, string aText2, bool aIsExpanded, Guid aID)
		{
			Text1 = aText1;
			Text2 = aText2;
			IsExpanded = aIsExpanded;
			ID = aID;
			// Content always starts as an empty list, so the writers can add rows to it without a
			// null check.
			Content = new List<Row>();
		}
	}
}
