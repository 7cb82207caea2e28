using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuareTix.PVexpress.Deklarationen;

namespace QuareTix.Common
{
    /// <summary>
    /// The wiring of one inverter in a wiring box: a line per MPP tracker with its strings and
    /// modules in series, in the colour of the module area they come from.
    /// </summary>
    public class TeilVS : Control
    {
        public WRObj WR { get; set; }

        public Dictionary<Guid, Color> ModulFeldFarbe { get; set; }

        private int Zeilenhoehe
        {
            get { return Font.Height + 3; }
        }

        public void Load()
        {
            Height = Zeilenhoehe * Math.Max(WR.MPPListe.Count, 1);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (WR == null) return;
            for (int i = 0; i < WR.MPPListe.Count; i++)
            {
                MPPTracker mpp = WR.MPPListe[i];
                Color farbe;
                if (ModulFeldFarbe == null || !ModulFeldFarbe.TryGetValue(mpp.ModuleAreaID, out farbe))
                    farbe = ForeColor;
                TextRenderer.DrawText(e.Graphics, mpp.GetHint(), Font, new Point(0, i * Zeilenhoehe), farbe);
            }
        }
    }

    /// <summary>
    /// The inverter box of a wiring box: the type of the inverters of the group.
    /// </summary>
    public class TeilWR : Label
    {
        public WRObj WR { get; set; }

        public void Load()
        {
            Text = WR.Inverter.Name;
        }
    }
}
