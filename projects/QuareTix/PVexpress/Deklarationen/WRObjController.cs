/*
 * Edits one selected inverter of the current wiring. The wiring itself and every recalculation go
 * through the shared VerschaltungsController instance. The selection starts as, and after Remove
 * falls back to, the first inverter of the current wiring. Each change of type, count or inverter
 * set is followed by validation so that errors are sent again.
 */
using System;
using QuareTix.TelriLor;

namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Controller Klasse für die Ansteuerung der Inverterdaten in MVC
    /// </summary>
    internal class WRObjController
    {
        private readonly VerschaltungsController VSController;
        private WRObj fSelectedWR;

        public WRObjController()
        {
            init();
        }
        #region Properties

        /// <summary>
        /// Rückgabe der Wechselrichter-ID
        /// </summary>
        public Guid ID
        {
            get { return SelectedWR.Inverter.ID; }
        }

        /// <summary>
        /// Rückgabe des Wechselrichter-Namens
        /// </summary>
        public string Description
        {
            get { return SelectedWR.Inverter.Name; }
        }

        public Guid SetInverter
        {
            set
            {
                // Eintrag is set only after the recalculation, from the ParallelList it produced.
                SelectedWR.Inverter = new InverterWrapper(value);
                VerschaltungsController.Instance.ReCalculate(true, SelectedWR);
                SelectedWR.Inverter.Eintrag = SelectedWR.ParallelList;
            }
        }

        public WRObj SelectedWR
        {
            get { return fSelectedWR; }
            set { fSelectedWR = value; }
        }
        
        #endregion

        #region Methods

        /// <summary>
        /// Setzen neuer WR-Häufigkeit
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        public bool NewHaeufigkeit(object Value)
        {
            // A value that cannot be converted returns false and leaves the count untouched. A
            // null value converts to 0.
            int newHaeufigkeit = 0;
            try
            {
                newHaeufigkeit = Convert.ToInt32(Value);
            }
            catch
            {
                return false;
            }

            SelectedWR.Haeufigkeit = newHaeufigkeit;
            VerschaltungsController.Instance.ReCalculate(false, SelectedWR);
            // Returns false when the stored count is not the requested one after the assignment
            // and recalculation.
            return newHaeufigkeit == SelectedWR.Haeufigkeit;
        }

        /// <summary>
        /// Wenn weitere Netze zugewiesen werden, dann muss reCalculiert werden!
        /// </summary>
        public void DifferentModulzuordnung()
        {
            VerschaltungsController.Instance.ReCalculate(true, SelectedWR);
        }

        /// <summary>
        /// Kopiert Wechselrichter
        /// </summary>
        public void Copy()
        {
            // The copy gets the new object's own WRGuid, so it stays distinct from the selected
            // inverter.
            WRObj aWR = new WRObj();
            aWR.Copy(SelectedWR, aWR.WRGuid);
            VerschaltungsController.Instance.AddWR(aWR);
            VerschaltungsController.Instance.ReCalculate(false, aWR);
        }

        /// <summary>
        /// Entfernt Wechselrichter und rechnet diesen dann rein
        /// </summary>
        public void Remove()
        {
            VerschaltungsController.Instance.RemoveWR(SelectedWR);
            init();
        }

        /// <summary>
        /// Throws when the current wiring has no inverter.
        /// </summary>
        public void init()
        {
            fSelectedWR = VerschaltungsController.Instance.Verschaltung[0];
        }

        public void New()
        {
            WRObj anWR = new WRObj();
            anWR.Inverter = SelectedWR.Inverter;
            anWR.Haeufigkeit = 1;
            // The new inverter starts with one tracker on the module area of the first tracker of
            // the wiring's first inverter.
            MPPTracker aMPPTracker = new MPPTracker(5, 5, VerschaltungsController.Instance.Verschaltung[0].MPPListe[0].ModuleAreaID, anWR.WRGuid);
            anWR.MPPListe.Add(aMPPTracker);
            anWR.AdaptMPPs();
            VerschaltungsController.Instance.AddWR(anWR);
            VerschaltungsController.Instance.ReCalculate(true, anWR);
        }
        #endregion
    }
}
