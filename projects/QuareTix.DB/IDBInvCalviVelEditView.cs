/*
 * View contract for the CalviVel product editor. Lookup data arrives as DataTables:
 * SetAllCompanies, SetNetzanschluss and the two Kennlinie tables. Each product value arrives
 * through a write-only scalar property. These scalars have the same names and types as the setters
 * on IDBInvCalviVelPresenter, except EuropWirkungsGrad, which only the view has. SetBinding links
 * a control tag to a ProductFieldInfo, and IsReadonly switches the editor's read-only state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using QuareTix.TelriLor;

namespace QuareTix.DB
{
    public interface IDBInvCalviVelEditView
    {
        DataTable SetAllCompanies { set;}
        DataTable KennlinieTableGrafic { set;}
        DataTable KennlinieTable { set;}
        Guid Company { set;}
        bool Trafolos { set;}
        int NetzAnschluss { set;}
        string Description { set;}
        float NennLeistung_AC { set;}
        float NennLeistung_DC { set;}
        float StandByVerbrauch { set;}
        float Nachtverbrauch { set;}
        float MaxEingangsSpannung { set;}
        float Nenspannung_DC { set;}
        float AnzahlPhasen { set;}
        int AnzahlMPPTracker { set;}
        float MinMPPSpannung { set;}
        float Max_DC_Leistung { set;}
        int Anzahl_Einspeisephasen { set;}
        float Maximale_Leistung_pro_Mpp { set;}
        float Maximaler_Strom_pro_Mpp { set;}
        float MaxLeistung_AC { set;}
        float Einspeisung_ab_kw { set;}
        float UmppMin { set;}
        float UmppMax { set;}
        float Aenderung_des_WR_eta_Eingangsspannung { set;}
        float Eta_MPP_20 { set;}
        float Eta_MPP_100 { set;}
        float MaxStrom_DC { set;}
        float EuropWirkungsGrad { set;}
        bool IsReadonly{ set;}
        /// <summary>
        /// OnShowHelp is the only member of this view that has a getter.
        /// </summary>
        Ves_ShowHelp OnShowHelp { get;set;}
        void CloseView();
        void SetInputState();
        void SetBinding(string controlTag, ProductFieldInfo productFieldInfo );
        /// <summary>
        /// The messages come in a Dictionary, so there is at most one message per string key.
        /// </summary>
        void ShowError(Dictionary<string, string> errorList);
        DataTable SetNetzanschluss { set; }
    }
}
