/*
 * Gathers error and warning objects from the wiring check, an optional off-grid check and the
 * persistence layer. It adds roof-surface warnings and a missing-report error, then publishes the
 * list through its SubjectClass as "SendErrorMessage". A single lazily created instance is reached
 * through Instance, and the constructor loads the constraints file once. AllowSimulation also
 * raises "SetChangeAllowed" and returns the flag that an observer sets back through
 * IsChangePossible or SetFalse.
 */
using System.Collections.Generic;
using QuareTix.TelriLor;
using QuareTix.WorkflowManager;
using QuareTix.DB;
using QuareTix.DB.PV;

namespace QuareTix.PVexpress.Deklarationen {
    public class FehlerController {
        private static FehlerController FC;
        private List<ErrorObj> FehlerIds;
        private OffGridUeberpruefung Ueberpruefung;
        private IConstraintManager ConstraintsOfTheProgram;

        public IObserver observer {
            get {
                return m_observer;
            }
        }

        protected FehlerController() {
            Subject = new SubjectClass(this);
            m_observer = new ObserverClass(this);
            Ueberpruefung = new OffGridUeberpruefung();
            // Constraints are read only here, so later changes to the file are not seen by this
            // instance.
            ConstraintsOfTheProgram = new ConstraintSerializer().Load(ConfigManager.Instance.ConstraintsFileName);
        }

        public static FehlerController Instance {
            get {
                if (FC == null) {
                    FC = new FehlerController();
                }
                return FC;
            }
        }

        public SubjectClass Subject {
            get {
                return m_subject;
            }
            set {
                m_subject = value;
            }
        }

        public void SendErrors() {
            // The order matters here. GetErrorList replaces FehlerIds with a fresh list, and
            // SendErrorList then appends to that list before publishing it.
            GetErrorList();
            SendErrorList();
        }

        private void SendErrorList() {
            foreach (var x in ModelClass.Instance.PVModule.Modulfelder) {
                if (x.IsRoof && x.IsWarning) {
                    FehlerIds.Add(new ErrorObj(string.Format(ErrorMessages.DachflaechePruefen, x.ModulflaechenName), ErrorType.Warnung));
                }
            }
            if (!ModelClass.Instance.Result.ReportModel.ReportAvailable) {
                FehlerIds.Add(new ErrorObj(ErrorMessages.PraesentationNichtErzeugt, ErrorType.Fehler));
            }
            SendErrorMessage(FehlerIds);
        }

        private void GetErrorList() {
            FehlerIds = VerschaltungsController.Instance.GetFehlerID();
            if (ConstraintsOfTheProgram.OffGrid()) {
                FehlerIds.AddRange(Ueberpruefung.CheckAll());
            }
            FehlerIds.AddRange(PersitierungsController.Instance.GetFehlerID());
        }

        public void Retranslate() {
            SendErrors();
        }

        public void SendErrors(ErrorObj FehlerObj) {
            GetErrorList();
            // The extra error comes after the gathered errors and before the roof warnings and
            // report error that SendErrorList adds.
            FehlerIds.Add(FehlerObj);
            SendErrorList();
        }

        public void SendErrorMessage(List<ErrorObj> FehlerId) {
            Subject.Changed("SendErrorMessage", new object[] { FehlerId });
        }

        public bool AllowSimulation() {
            SendErrors();
            Subject.Changed("SetChangeAllowed", new object[] { false });

            // This holds whatever an observer set through IsChangePossible or SetFalse while
            // handling the Changed call. If no observer did, it keeps its previous value, which is
            // false before the first answer.
            return m_ChangeAllowed;
        }

        /// <summary>
        /// The status bar's answer to "SetChangeAllowed": whether its messages allow the simulation.
        /// </summary>
        public void IsChangePossible(bool ChangeAllowed) {
            SetFalse(ChangeAllowed);
        }

        public void SetFalse(bool ChangeAllowed) {
            m_ChangeAllowed = ChangeAllowed;
        }

        private bool m_ChangeAllowed;
        private SubjectClass m_subject;
        private ObserverClass m_observer;
    }
}
