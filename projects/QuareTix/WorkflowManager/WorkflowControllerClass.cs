using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Forms;
using QuareTix.TelriLor;

namespace QuareTix.WorkflowManager {
    public class WorkflowControllerClass {
        //Attribute
        private string CurrentView;
        private bool m_ChangeAllowed = true;
        private ArrayList observers = new ArrayList();
        private readonly ObserverClass m_observer;

        private readonly SubjectClass m_subject;


        private readonly ISimulationController SimulationController;

        /// <summary> Konstruktor
        /// </summary>
        public WorkflowControllerClass(ISimulationController aSC) {
            SimulationController = aSC;
            m_subject = new SubjectClass(this);
            m_observer = new ObserverClass(this);
        }

        /// <summary>Methods
        /// </summary>
        public ISubject subject {
            get {
                return m_subject;
            }
        }

        public IObserver observer {
            get {
                return m_observer;
            }
        }

        /// <summary>
        /// Enable functions from WorkflowManagerController
        /// </summary>
        public void EnableFeatures() {
            // Collects the WFMItems keys that have no matching Identifier in the view list; these
            // are the features that are not pages.
            var namesWithoutView = AvailableWFMItems.WFMItems().Where(id => !ViewItemClass.Instance().viewList.Exists(vi => vi.Identifier.Equals(id.Key))).Select(id => id.Key).ToList();

            // When every item has a view, nothing is sent, not even "ReportChange".
            if (namesWithoutView.Count == 0) {
                return;
            }

            //Enable them in WorkflowManager
                     
            namesWithoutView.ForEach(id => m_subject.Changed("ButtonManager", id, false));

            //notify about enable of changing classes
            m_subject.Changed("ReportChange");

        }

        /// <summary>
        /// This Method refresh CurrentView and gives the Methods setButton, ChangeView and UpdateReport 
        /// from Subject to load next View
        /// </summary>
        public void Next() {
            int index = ViewItemClass.Instance().IndexOfClass(CurrentView);

            if (index < ViewItemClass.Instance().ItemCount - 1) {
                m_subject.Changed("AccessbilityManager", true);

                // The index is advanced before the move is checked, so a blocked move returns
                // early and skips the last-page check below.
                ViewItemClass item = ViewItemClass.Instance().viewList[++index];

                if (ChangeNotAllowed(item.BeforeSimulation)) {
                    return;
                }

                CurrentView = item.Identifier;
                m_subject.Changed("ChangeView", CurrentView);
                SetButton(CurrentView);
            }

            // Reached after moving onto the last page, and also when already there. It turns
            // forward access off; on a four-page list this happens at index 3.
            if (index == ViewItemClass.Instance().ItemCount - 1) {
                m_subject.Changed("AccessbilityManager", false);
            }
        }

        /// <summary>
        /// This Method refresh CurrentSymbol
        /// </summary>
        public void Previous() {
            int index = ViewItemClass.Instance().IndexOfClass(CurrentView);

            if (index >= 1) {
                m_subject.Changed("AccessbilityManager", true);

                // The index is decremented before the check. A blocked move returns early, so the
                // first-page check is skipped.
                ViewItemClass item = ViewItemClass.Instance().viewList[--index];

                if (ChangeNotAllowed(item.BeforeSimulation)) {
                    return;
                }

                CurrentView = item.Identifier;
                m_subject.Changed("ChangeView", CurrentView);
                SetButton(CurrentView);
            }

            // After reaching index 0, backward access is turned off.
            if (index == 0) {
                m_subject.Changed("AccessbilityManager", false);
            }
        }

        public void GoToSelectedItem(String aSymbol) {
            int count = ViewItemClass.Instance().ItemCount;
            int index = ViewItemClass.Instance().IndexOfClass(aSymbol);
            // aSymbol must map to a valid index, because viewList is indexed directly with the
            // looked-up value.
            ViewItemClass item = ViewItemClass.Instance().viewList[index];

            if (ChangeNotAllowed(item.BeforeSimulation)) {
                return;
            }

            CurrentView = item.Identifier;
            m_subject.Changed("ChangeView", CurrentView);
            SetButton(aSymbol);

            if (index == 0)
            {
                m_subject.Changed("BackwardsCMIEnableDisable", false);
                m_subject.Changed("ForwardCMIEnableDisable", true);
            }
            else {
                m_subject.Changed("BackwardsCMIEnableDisable", true);
                m_subject.Changed("ForwardCMIEnableDisable", true);

                // On the last page the forward context item is turned off, but the menu forward
                // item stays on.
                if (index == (ViewItemClass.Instance().ItemCount - 1)) //disable forward navigation
                {
                    m_subject.Changed("ForwardCMIEnableDisable", false);
                    m_subject.Changed("MenuForwardCMIEnableDisable", true);
                }
                else {
                    m_subject.Changed("ForwardCMIEnableDisable", true);
                    m_subject.Changed("MenuForwardCMIEnableDisable", true);
                }
            }
        }

        /// <summary>
        /// A page button of the button panel (and the start, for the first page) selects its page.
        /// </summary>
        public void BtnPanel_Changed(string aSymbol) {
            GoToSelectedItem(aSymbol);
        }

        /// <summary>
        /// The main view goes back to the first page, e.g. before another project is opened.
        /// </summary>
        public void kiN_Startseite(string aReason) {
            GoToSelectedItem(ViewItemClass.Instance().First().Identifier);
        }

        /// <summary>
        /// The texts were translated, or the main menu changed the cluster's battery or generator:
        /// the current page is built again.
        /// </summary>
        public void GuiTranslated(string aReason) {
            m_subject.Changed("ChangeView", CurrentView);
        }

        public void ClusterConfiguration(string aReason) {
            m_subject.Changed("ChangeView", CurrentView);
        }

        /// <summary>
        /// The status bar's answer to "ChangeAllowed": whether its messages allow the change.
        /// </summary>
        public void IsChangePossible(bool ChangeAllowed) {
            SetFalse(ChangeAllowed);
        }

        /// <summary>
        /// Stores the flag that ChangeNotAllowed reads; passing false blocks every later page
        /// change until true is passed again.
        /// </summary>
        public void SetFalse(bool ChangeAllowed) {
            m_ChangeAllowed = ChangeAllowed;
        }

        private void SetButton(string id) {
            m_subject.Changed("ButtonManager", id);
        }

        /// <summary>
        /// Sends "ChangeAllowed" before deciding, so observers hear about every attempt, including
        /// blocked ones. Returns true (block) whenever SetFalse(false) was called. Otherwise it
        /// blocks only when ValuesChanged, given the inverse of the target page's BeforeSimulation
        /// flag, returns false.
        /// </summary>
        private bool ChangeNotAllowed(bool IsBeforeSimulation) {
            m_subject.Changed("ChangeAllowed", IsBeforeSimulation);

            if (m_ChangeAllowed) {
                if (!SimulationController.ValuesChanged(!IsBeforeSimulation)) {
                    return true;
                }
            }
            return !m_ChangeAllowed;
        }
    }
}
