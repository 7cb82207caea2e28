/*
 * Presenter contract for the module editor. Its setters mostly mirror IDBModulEditView's names and
 * types, but the company and cell type arrive as a Guid and an int rather than as tables. The
 * view's SetBezugsFlaeche has no setter here. Only MitTeilastverhalten, IsdUocdTInProz and
 * IsISCdTProz can be read back. BerechneWirkungsGrad and BerechneTeillastVerhalten take no
 * arguments and return nothing.
 */
using System;

namespace QuareTix.DB
{
    public interface IDBPVModulEditPresenter
    {
        Guid SetCompany{ set;}
        int SetCellType { set;}
        string SetName { set;}
        float SetBreite { set;}
        float SetHoehe { set;}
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
        float SetG2 { set;}
        bool MitTeilastverhalten { get; set;}
        float SetUmpp_TL { set;}
         float SetUoc_TL{ set;}
         float SetImpp_TL{ set;}
         float SetIsc_TL { set;}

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
        /// <summary>
        /// These two readable flags sit beside the UocdT/UocdTProz and ISCdT/ISCdTProz setter
        /// pairs.
        /// </summary>
        bool IsdUocdTInProz { get; set; }
        bool IsISCdTProz { get; set;}
        void SaveAllChanges();
        void CancelAllChanges();
        void Initialize();
        void BerechneWirkungsGrad();
        void BerechneTeillastVerhalten();
        void NewCompany();
    }
}
