/*
 * Presenter counterpart of IDBInvCalviVelEditView. Write-only setters take each edited value under
 * the same names and types the view uses. Beyond the setters, the presenter offers save, cancel,
 * initialize and new-company operations, none of which take arguments.
 */
using System;

namespace QuareTix.DB
{
    public interface IDBInvCalviVelPresenter {
        Guid Company { set;}
        bool Trafolos { set;}
        int NetzAnschluss{ set;}
        string Description{set;}
        float NennLeistung_AC{set;}
        float NennLeistung_DC{set;}
        float StandByVerbrauch{set;}
        float Nachtverbrauch{set;}
        float MaxEingangsSpannung{set;}
        float Nenspannung_DC{set;}
        float AnzahlPhasen{set;}
        int AnzahlMPPTracker{set;}
        float MinMPPSpannung{set;}
        float Max_DC_Leistung{set;}
        int Anzahl_Einspeisephasen{set;}
        float Maximale_Leistung_pro_Mpp {set;}
        float Maximaler_Strom_pro_Mpp {set;}
        float MaxLeistung_AC {set;}
        float MaxStrom_DC {set;}
        float Einspeisung_ab_kw {set;}
        float UmppMin {set;}
        float UmppMax {set;}
        float Eta_MPP_20 {set;}
        float Eta_MPP_100{set;}
        /// <summary>
        /// C0 through C100 have no counterpart among the view's scalar properties.
        /// </summary>
        float C0{set;}
        float C5{set;}
        float C10{set;}
        float C20{set;}
        float C30{set;}
        float C50{set;}
        float C100{set;}
        float Aenderung_des_WR_eta_Eingangsspannung{set;}
        void SaveAllChanges();
        void CancelAllChanges();
        void Initialize();
        void NewCompany();
    }
}
