/*
 * View contract for the module editor. Companies and cell types arrive as DataTables, and each
 * product value arrives through a write-only property, some with a Set prefix and some without.
 * SelectCompany and SelectCelltypes take keys of the same types as ICompany.ID and ICellType.ID.
 * As in the CalviVel view, SetBinding links a control tag to a ProductFieldInfo and ShowError
 * receives string-keyed messages.
 */
using System;  
using System.Data;
using QuareTix.TelriLor;

namespace QuareTix.DB
{   
  public interface IDBModulEditView {
      DataTable SetAllCompanies { set;}
      DataTable SetAllCellTypes { set;}
      string SetName { set;}
      float SetBreite { set;} 
      float SetHoehe { set;} 
      float SetBezugsFlaeche { set;} 
      float SetLeistungsToleranzUnten { set;} 
      float SetLeistungsToleranzOben { set;} 
      bool SetNurFuerTrafoWR { set;} 
      float SetSpannung_im_MPP { set;} 
      float SetStrom_im_MPP { set;}
      float SetLaufspannung { set;} 
      float SetKurzschlussstrom { set;} 
      float SetErhoehung_U0 { set;} 
      float SetNennleistung { set;} 
      float SetModulwirkungsgrad { set;} 
      /// <summary>
      /// The SetCaption* values are floats like the inputs, but IDBPVModulEditPresenter has no
      /// setter for any of them.
      /// </summary>
      float SetCaptionFuellFaktorSTC { set;} 
      float SetG2 { set;}
      bool SetMitTeilastverhalten { set; }
      float SetUmpp_TL { set;}
      float SetUoc_TL { set;}
      float SetImpp_TL { set;} 
      float SetIsc_TL { set;}
      float SetCaptionMpp_TL { set;}
      float SetCaptionuoc_TL { set;}
      float SetCaptionFF_TL { set;} 
      float SetCaptionImpp_TL { set;} 
      float SetCaptionIsc_TL { set;} 
      float SetCaptionETA1000 { set;} 
      float SetCaptionEta_TL { set;} 
      float SetCaptionFF_STC { set;} 
      /// <summary>
      /// From here on the names drop the Set prefix; the members are still write-only.
      /// </summary>
      float LeistungsKoeff { set;} 
      float Winkelk { set;} 
      float Max_Systemspannung { set;} 
      float ModKap { set;} 
      float Gewicht { set;} 
      float Alpha { set;} 
      float Epsilon { set;} 
      float UocdT { set;} 
      float ISCdT { set;} 
      float UocdTProz { set;} 
      float ISCdTProz { set;} 
      bool IsdUocdTInProz { set;} 
      bool IsISCdTProz { set;}
      bool IsReadonly {set;}
      Ves_ShowHelp OnShowHelp { get;set;}
      void SelectCompany(Guid ID);
      void SelectCelltypes(int ID);
      void CloseView(); 
      void SetInputState();
      void SetBinding(string controlTag, ProductFieldInfo productFieldInfo );
      void ShowError(System.Collections.Generic.Dictionary<string, string> errorList);
  }
}
