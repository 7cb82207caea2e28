using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.Kabel.Model;
using QuareTix.Kabel.Schnittstelle;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.TelriLor;
using QuareTix.Tests.Program.Start;
using Xunit;

namespace QuareTix.Tests.Kabel
{
    /// <summary>002's cable sizing through its facade, filled as the program's KabelWrapper fills it.</summary>
    public class KabelTests
    {
        class Gui : IGuiConfigurator
        {
            public System.Drawing.Color DarkBlue { get { return System.Drawing.Color.DarkBlue; } }
            public System.Drawing.Color BackColor { get { return System.Drawing.Color.White; } }
            public System.Drawing.Color LightGrey { get { return System.Drawing.Color.LightGray; } }
            public void ConfigureControls(Control control) { }
        }

        class Status : IUpdateStatus
        {
            public int Count;
            public void UpdateStatus() { Count++; }
        }

        static KabelValueClass<double> Length(double m)
        {
            return new KabelValueClass<double>(m, "") { Min = "0", Max = "1000", Unit = "m" };
        }

        /// <summary>One single-phase inverter (8 kW AC) on 3 strings of 10 modules (0.27 kW, 9 A, 30 V
        /// at MPP): string cables 60 m, DC cable 30 m, AC cable 20 m, all 4 mm² to begin with.</summary>
        static KabelDTO Plant(double acLength)
        {
            var dto = new KabelDTO();
            dto.NetzSpannung.Value = 230;
            var cable = new KabelObj { AnzahlEinspeisephasen = 1, NennleistungACInW = 8000, Generatorleistung = 8.1, Haeufigkeit = 1,
                                       WRDescription = "WR", ModulfeldID = Guid.NewGuid(), ModulfeldName = "Dach", KabellaengeAC = Length(acLength) };
            cable.QuerschnittAC.Value = 4;
            var mpp = new MPPKabelObj { AnzahlInReihe = 10, Strings = 3, StromImMPP = 9, SpannungImMPP = 30, Nennleistung = 0.27,
                                        BezugsText = "3x10", KabellaengeString = Length(60), KabellaengeDC = Length(30) };
            mpp.QuerschnittString.Value = 4;
            mpp.QuerschnittDC.Value = 4;
            cable.MPPKabelListe.Add(mpp);
            dto.Kabelliste.Add(cable);
            return dto;
        }

        [Fact]
        public void SuggestionPicksTheNextCrossSectionsAndWriteBackGivesTheirLoss()
        {
            var status = new Status();
            var modul = new KabelSchnittstelle(new Gui()) { UpdateStatus = status };
            var dto = Plant(20);
            modul.KabelDataTO = dto;
            using (var form = new Form())
            {
                var view = modul.KabelView;
                form.Controls.Add(view);
                form.Show();
                Application.DoEvents();
                // The link "Vorschlag < 1 %" on the page.
                view.GetType().GetMethod("linkLabel4_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(view, new object[] { null, null });
            }
            modul.WriteBack();

            // Required: string 60*9/(0.01*300*56) = 3.21, DC 30*27²/(0.01*(8100-65.09)*56) = 4.86,
            // AC 2*20*34.54/(0.01*230*56) = 10.62 mm²; each the next larger of the list.
            var mpp = dto.Kabelliste[0].MPPKabelListe[0];
            Assert.Equal(4, mpp.QuerschnittString.Value);
            Assert.Equal(6, mpp.QuerschnittDC.Value);
            Assert.Equal(16, dto.Kabelliste[0].QuerschnittAC.Value);
            // Losses: string 65.09 W, DC 64.05 W, AC 53.26 W of 8100 W.
            Assert.Equal(182.3966 / 8100, dto.Gesamtverlust.Value, 6);
            Assert.False(dto.IsGesamtverlust);
            Assert.Equal("Gesamt: " + string.Format("{0:f2}", 182.3966 / 81) + " %", modul.GesamtverlustText);
            Assert.True(status.Count > 0);
        }

        /// <summary>Behind an MPP cable with no modules in series, which the MPP list leaves out, the
        /// string length typed on the page is the listed MPP cable's.</summary>
        [Fact]
        public void AStringLengthTypedOnThePageIsTheListedMPPCables()
        {
            var modul = new KabelSchnittstelle(new Gui()) { UpdateStatus = new Status() };
            var dto = Plant(20);
            var unused = new MPPKabelObj { BezugsText = "0x0", KabellaengeString = Length(5), KabellaengeDC = Length(5) };
            dto.Kabelliste[0].MPPKabelListe.Insert(0, unused);
            modul.KabelDataTO = dto;
            using (var form = new Form())
            {
                var view = modul.KabelView;
                form.Controls.Add(view);
                form.Show();
                Application.DoEvents();
                view.Controls.Find("uNELaengeStr", true).Single().Text = "30";
            }
            modul.WriteBack();

            Assert.Equal(30, dto.Kabelliste[0].MPPKabelListe[1].KabellaengeString.Value);
            Assert.Equal(5, dto.Kabelliste[0].MPPKabelListe[0].KabellaengeString.Value);
        }

        /// <summary>A string length of 30 m and an AC cross section of 10 mm² typed on the cable page
        /// of the default project, and a total loss of 2 % typed when the page is shown again in
        /// total-loss mode, are the project's once another page is shown.</summary>
        [Fact]
        public void ThePagesEditsReachTheProjectWhenItIsLeft()
        {
            StartTests.MainWindow(form =>
            {
                Control Find(string name) => form.Controls.Find(name, true).Single();
                void Show(string button) { ((Button)Find(button)).PerformClick(); Application.DoEvents(); }
                Show("ultraButtonCable");
                Find("uNELaengeStr").Text = "30";
                ((ComboBox)Find("CbKQAC")).SelectedItem = "10";
                ((CheckBox)Find("checkBox4")).Checked = true;
                Show("ultraButtonEconomy");
                Show("ultraButtonCable");
                Find("uNEGesamtverlust").Text = "2";
                Show("ultraButtonEconomy");

                CableModel kabel = ModelClass.Instance.KabelData;
                Assert.Equal(30, kabel.Kabelliste[0].MPPKabelListe[0].KabellaengeString.Value);
                Assert.Equal(10, kabel.Kabelliste[0].QuerschnittAC.Value);
                Assert.True(kabel.IsGesamtverlust);
                Assert.Equal(0.02, kabel.Gesamtverlust.Value);
            });
        }

        /// <summary>A total loss of 2 % typed on the cable page is the project's as soon as focus
        /// leaves the page for a page button, before the workflow simulates and changes the page.</summary>
        [Fact]
        public void ThePagesEditsReachTheProjectWhenFocusLeavesIt()
        {
            StartTests.MainWindow(form =>
            {
                Control Find(string name) => form.Controls.Find(name, true).Single();
                ((Button)Find("ultraButtonCable")).PerformClick();
                Application.DoEvents();
                ((CheckBox)Find("checkBox4")).Checked = true;
                Find("uNEGesamtverlust").Focus();
                Find("uNEGesamtverlust").Text = "2";
                Find("ultraButtonResults").Focus();
                Application.DoEvents();

                Assert.Equal("ucKabel", form.M_CurrentView.GetType().Name);
                Assert.Equal(0.02, ModelClass.Instance.KabelData.Gesamtverlust.Value);
            });
        }

        [Fact]
        public void AcCableOfZeroLengthLosesNothing()
        {
            var modul = new KabelSchnittstelle(new Gui());
            var dto = Plant(0);
            modul.KabelDataTO = dto;
            modul.WriteBack();

            // String 60*3*81/(4*56) = 65.09 W and DC 30*(8034.91/300)²/(4*56) = 96.07 W; no AC loss.
            Assert.Equal((65.0893 + 96.0711) / 8100, dto.Gesamtverlust.Value, 6);
        }
    }
}
