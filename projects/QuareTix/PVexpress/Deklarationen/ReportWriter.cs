/*
 * Builds a report as an XML document and previews it only when the build succeeds. StartReport
 * calls WriteContent, which assembles one "content" element from the section writers and stores it
 * in ReportContent. The result is kept in PBKonfig.ReportAvailable, and StartPreview runs only
 * when it is true.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using System.Xml.Linq;

using AutoMapper;

using QuareTix.DB.PV;
using QuareTix.PVSOL;

using Timer = System.Windows.Forms.Timer;

namespace QuareTix.PVexpress.Deklarationen
{
  //------------------------------------------------------------------------------------
  //
  //  clsReportWriter
  //
  //------------------------------------------------------------------------------------
  internal partial class ReportWriter
  {
    private readonly IntPtr m_Handle;
    private XElement Felder;
    private InverterWrapper Inverter;
    private CustomerData Kunde;
    private QuareTix.DB.PV3.Products_PVModule Modul;
    private List<ProductFieldInfo> ProductFieldInfoList;
    private List<ProductFieldInfo> InvProductFieldList;
    private XDocument ReportContent;
    /// <summary>
    /// Created once in the constructor and reused by IsOffGrid on every read.
    /// </summary>
    private ConstraintSerializer cs;

    int _idx;

    private int Idx { get => _idx; set => _idx = value; }

    Dictionary<string, string> ParentChild;

    EconomyWrapper Economy;


    //------------------------------------------------------------------------------------
    public ReportWriter(IntPtr Handle)
    {
      m_Handle = Handle;
      cs = new ConstraintSerializer();
    }

    //------------------------------------------------------------------------------------
    private bool IsOffGrid
    {
      get
      {
        // Reloads the constraints file on each access, so a changed file is seen the next time the
        // property is read.
        return cs.Load(ConfigManager.Instance.ConstraintsFileName).OffGrid();
      }
    }

    //------------------------------------------------------------------------------------
    private bool IsDach(int idx)
    {
      // When Dachplan is off this returns false without indexing Modulfelder, so idx only has to
      // be a valid index when Dachplan is set.
      return PBKonfig.Dachplan ? ModelClass.Instance.PVModule.Modulfelder[idx].IsRoof : false;
    }


    //------------------------------------------------------------------------------------
    public void StartReport()
    {

      PBKonfig.ReportAvailable = WriteContent();

      if (PBKonfig.ReportAvailable == false)
        return;

      StartPreview();

    }

    //------------------------------------------------------------------------------------
    private bool WriteContent()
    {
      try
      {
        // Section elements appear in the order they are listed, because the arguments are
        // evaluated left to right. If any section writer throws, the assignment never happens and
        // ReportContent keeps its previous value.
        ReportContent = new XDocument(
          new XDeclaration("1.0", "utf-16", "YES"),
          new object[] {
            new XElement("content",
              WriteTitelblatt(),
              WriteAnlagenSeite(),
              WriteResults(),
              WriteAnlagenAufbau(),
              WriteErgebnisse(),
              WriteWirtschaftlichkeit(),
              WriteCashFlow(),
              WriteCostBreakdown(),
              WriteModulDatenblatt(),
              WriteInvDatenblatt(),
              WriteZusatzgenerator(),
              WriteBatterieWR(),
              WriteBatterie())
          });

        return true;
      }
      catch
      {
        // Any exception from a section writer ends up here, so StartReport records the report as
        // unavailable and skips the preview.
        return false;
      }
    }

  }
}
