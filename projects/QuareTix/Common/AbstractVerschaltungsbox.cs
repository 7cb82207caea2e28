using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.PVexpress.Forms;

namespace QuareTix.Common
{
    /// <summary>
    /// A row of the wiring dialog (FormVerschaltung) for a group of inverters of one type: the
    /// inverter box (aTeilWR) and the wiring of each inverter of the group (aTeilVS, aTeilVS1,
    /// aTeilVS2). The derived boxes place these parts and size themselves in Adapt.
    /// </summary>
    public abstract class AbstractVerschaltungsbox : UserControl
    {
        protected TeilVS aTeilVS = new TeilVS();
        protected TeilVS aTeilVS1 = new TeilVS();
        protected TeilVS aTeilVS2 = new TeilVS();
        protected TeilWR aTeilWR = new TeilWR();

        private Dictionary<Guid, Color> fModulFeldFarbe;
        private WRObj fWRObj1;
        private WRObj fWRObj2;
        private WRObj fWRObj3;

        /// <summary>
        /// Colour of each module area; handed on to the first wiring part, the derived boxes hand it
        /// to the others.
        /// </summary>
        public Dictionary<Guid, Color> ModulFeldFarbe
        {
            get { return fModulFeldFarbe; }
            set { fModulFeldFarbe = value; aTeilVS.ModulFeldFarbe = value; }
        }

        /// <summary>
        /// The first inverter: its wiring and the inverter box.
        /// </summary>
        public WRObj WRObj1
        {
            get { return fWRObj1; }
            set { fWRObj1 = value; aTeilVS.WR = value; aTeilWR.WR = value; }
        }

        public WRObj WRObj2
        {
            get { return fWRObj2; }
            set { fWRObj2 = value; aTeilVS1.WR = value; }
        }

        public WRObj WRObj3
        {
            get { return fWRObj3; }
            set { fWRObj3 = value; aTeilVS2.WR = value; }
        }

        public EventHandler VSClickEvent { get; set; }

        public EventHandler DoubleClickEvent { get; set; }

        public abstract AbstractVerschaltungsbox ErzeugeVerschaltungsbox();

        /// <summary>
        /// Fills the parts from the inverters set before.
        /// </summary>
        public new abstract void Load();

        /// <summary>
        /// Sizes the box to the number of MPP trackers.
        /// </summary>
        public abstract void Adapt();

        /// <summary>
        /// Adds VSClickEvent to the control and all controls in it, so a click anywhere on the box
        /// selects its row.
        /// </summary>
        protected void SetClickEvent(Control aControl)
        {
            aControl.Click += VSClickEvent;
            foreach (Control c in aControl.Controls)
                SetClickEvent(c);
        }

        protected void SetDoubleClickEvent(Control aControl)
        {
            aControl.DoubleClick += DoubleClickEvent;
            foreach (Control c in aControl.Controls)
                SetDoubleClickEvent(c);
        }

        /// <summary>
        /// The info icon beside a wiring opens the check of that inverter: the wiring part whose
        /// group box lies at the icon's height.
        /// </summary>
        protected void Abstract_MouseEnter(object sender, MouseEventArgs e)
        {
            Control icon = (Control)sender;
            int mitte = icon.Top + icon.Height / 2;
            foreach (TeilVS teil in new[] { aTeilVS, aTeilVS1, aTeilVS2 })
            {
                if (teil.WR != null && teil.Parent != null && teil.Parent.Top <= mitte && mitte <= teil.Parent.Bottom)
                {
                    new FormUeberpruefung(teil.WR).ShowDialog();
                    return;
                }
            }
        }
    }
}
