/*
 * Tests the module calculator, the module checks and the saving of economy and roof data. Module()
 * builds one module from its STC data. The calculator writes part-load values into that module,
 * and the checks then add entries to a shared errors dictionary, so the calculator has to run
 * first. Each saving test writes an object to a temp file, reads it into a fresh object, deletes
 * the file and compares the fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using QuareTix.DB.PV3;
using QuareTix.PVSOL;
using Xunit;

namespace QuareTix.Tests.PVSOL
{
    public class PVSOLTests
    {
        // STC data of a crystalline module (cell type without own part-load constants).
        private static Products_PVModule Module()
        {
            return new Products_PVModule
            {
                Width = 1000, Height = 1650, PV_CellTypeID = 1,
                MPP_Voltage = 30.5, MPP_Current = 8.2, OpenCircuitVoltage = 37.5, ShortCircuitCurrent = 8.7,
                VoltageCoefficient = -120, CurrentCoefficient = 4
            };
        }

        [Fact]
        public void CalculatorGivesEfficiencyAndPartLoadValues()
        {
            var module = Module();
            var calc = new PVModuleCalculator(module);
            // Efficiency in percent: 30.5 V × 8.2 A = 250.1 W over 1.65 m² gives 151.6 W/m², which
            // is 15.16 % of 1000 W/m²; the width and height are in mm, hence the factor 100000.
            Assert.Equal(30.5 * 8.2 / (1000 * 1650) * 100000, calc.BerechneWirkungsGrad(), 4);

            var errors = new Dictionary<string, string>();
            calc.BerechneTeilLastwerte(ref errors);
            Assert.Empty(errors);
            // Part load is at 300 W/m²: Isc2 = 8.7 × 0.3 = 2.61 A, Uoc2 = 37.5 × ln 3000 / ln
            // 10000 ≈ 32.60 V, and Impp2 keeps the STC ratio, 8.2 / 8.7 × 2.61 ≈ 2.46 A.
            Assert.Equal(300.0, module.G2);
            Assert.Equal(8.7 * 0.3, module.Isc2.Value, 6);
            Assert.Equal(37.5 * Math.Log(3000) / Math.Log(10000), module.Uoc2.Value, 6);
            Assert.Equal(8.2 / 8.7 * 8.7 * 0.3, module.Impp2.Value, 6);
            // The part-load fill factor is the STC one times the cell type's factor 1.05.
            Assert.Equal(1.05 * 8.2 * 30.5 / (8.7 * 37.5) * 100, calc.GetFfTl(), 3);

            // An MPP voltage far above the open-circuit voltage gives no part-load values.
            var broken = Module();
            broken.MPP_Voltage = 70;
            new PVModuleCalculator(broken).BerechneTeilLastwerte(ref errors);
            // The errors dictionary is reused and was empty, so exactly one entry came from the 70
            // V module, and its open-circuit voltage was left unset.
            Assert.Single(errors);
            Assert.Null(broken.Uoc2);
        }

        [Fact]
        public void VerificationAcceptsModuleAndRejectsMppCurrentAboveShortCircuitCurrent()
        {
            // As the module dialog does: part-load values from the calculator, then the checks.
            var module = Module();
            var errors = new Dictionary<string, string>();
            new PVModuleCalculator(module).BerechneTeilLastwerte(ref errors);
            // The checks read the part-load values that the line above has just written into the
            // module.
            new PVModuleVerfication(module).CheckModules(errors);
            Assert.Empty(errors);

            module.MPP_Current = 9.5;
            // The errors are not cleared, but the first check added none, so MPP_Current, at 9.5 A
            // against 8.7 A, is the only key.
            new PVModuleVerfication(module).CheckModules(errors);
            Assert.Equal(new[] { "MPP_Current" }, errors.Keys);
            // The message names the allowed range, up to the short-circuit current.
            Assert.Contains(string.Format("{0}", 8.7), errors["MPP_Current"]);
        }

        [Fact]
        public void EconomyModelIsReadBackAsSaved()
        {
            var saved = new EconomyModel
            {
                Investitionskosten = 1500f, InvestitionskostenSpezifisch = 0, Kapitalzins = 0.05f,
                Betrachtungszeitraum = 25f, Kreditname = "Bank", AnnuitaetenKredit = true, Tilgungsfrist = 2,
                DegradationProJahr = 0.005f, HT_vor = 0.12f
            };
            saved.EconomyResult.Rendite = 0.0625f;
            saved.EconomyResult.Zahlungsfolgen.AddRange(new[] { -1500f, 120.5f, 130.25f });
            string file = Path.GetTempFileName();
            new EconomyPersistierung { EconomyModel = saved }.Save(file);

            var loaded = new EconomyModel();
            new EconomyPersistierung { EconomyModel = loaded }.Load(file);
            // The file is deleted before the asserts, so a failed assert still leaves no temp file
            // behind.
            File.Delete(file);

            Assert.Equal(1500f, loaded.Investitionskosten);
            Assert.Equal(0, loaded.InvestitionskostenSpezifisch);
            Assert.Equal(0.05f, loaded.Kapitalzins);
            Assert.Equal(25f, loaded.Betrachtungszeitraum);
            Assert.Equal("Bank", loaded.Kreditname);
            Assert.True(loaded.AnnuitaetenKredit);
            Assert.Equal(2, loaded.Tilgungsfrist);
            Assert.Equal(0.005f, loaded.DegradationProJahr);
            Assert.Equal(0.12f, loaded.HT_vor);
            Assert.Equal(0.0625f, loaded.EconomyResult.Rendite);
            Assert.Equal(new[] { -1500f, 120.5f, 130.25f }, loaded.EconomyResult.Zahlungsfolgen);
        }

        [Fact]
        public void RoofIsReadBackAsSaved()
        {
            var roof = new PolygonRoof2D();
            roof.ProjektdatenRoof2D.DachNeigung = 35f;
            var chimney = new ResticedArea();
            chimney.RoofItem.Name = "Schornstein";
            chimney.RoofItem.IsBlocked = true;
            chimney.RoofItem.Polygon.Add(new Roof3DPoint { X = 2.5f, Y = 3f });
            roof.ResticedAreaList.Add(chimney);
            string file = Path.GetTempFileName();
            new Roof2DPersistierung(roof, null).Save(file);

            var loaded = new PolygonRoof2D();
            new Roof2DPersistierung(loaded, null).Load(file);
            File.Delete(file);

            Assert.Equal(35f, loaded.ProjektdatenRoof2D.DachNeigung);
            // The test never sets the roof outline, so these X values are the ones a roof carries
            // as constructed, whether they come from the file or not.
            Assert.Equal(new[] { 0f, 5f, 15f, 20f }, loaded.RoofItem.Polygon.Select(p => p.X));
            var area = Assert.Single(loaded.ResticedAreaList).RoofItem;
            Assert.Equal("Schornstein", area.Name);
            Assert.True(area.IsBlocked);
            Assert.Equal(3f, Assert.Single(area.Polygon).Y);
        }

        [Fact]
        public void RoofsProjectValuesAndReferenceModuleAreReadBackAsSaved()
        {
            var roof = new PolygonRoof2D();
            roof.ProjektdatenRoof2D.Gamma = 30f;
            roof.ProjektdatenRoof2D.HoehenWinkel = 16.5f;
            // The date has a time of day, so the round trip has to keep the hour as well as the
            // day.
            roof.ProjektdatenRoof2D.DatumHoehenWinkel = new DateTime(2001, 12, 21, 12, 0, 0);
            roof.ProjektdatenRoof2D.AnlagenArt = 2;
            var module = new ReferencePVModule { ID = Guid.NewGuid(), PVModuleDescription = "SW 250", PV_Power = 0.25f, FeldItemWidth = 1f, FeldItemHeight = 1.65f, Azimut = 180f, Neigung = 30f, Breitengrad = 52.5f };
            string file = Path.GetTempFileName();
            new Roof2DPersistierung(roof, module).Save(file);

            var loaded = new PolygonRoof2D();
            // The loading side gets no reference module; it reads the saved one from the file and
            // exposes it as ReferencePVModule, which the asserts below check field by field.
            var persistence = new Roof2DPersistierung(loaded, null);
            persistence.Load(file);
            File.Delete(file);

            Assert.Equal(30f, loaded.ProjektdatenRoof2D.Gamma);
            Assert.Equal(16.5f, loaded.ProjektdatenRoof2D.HoehenWinkel);
            Assert.Equal(new DateTime(2001, 12, 21, 12, 0, 0), loaded.ProjektdatenRoof2D.DatumHoehenWinkel);
            Assert.Equal(2, loaded.ProjektdatenRoof2D.AnlagenArt);
            Assert.Equal(module.ID, persistence.ReferencePVModule.ID);
            Assert.Equal("SW 250", persistence.ReferencePVModule.PVModuleDescription);
            Assert.Equal(1.65f, persistence.ReferencePVModule.FeldItemHeight);
            Assert.Equal(52.5f, persistence.ReferencePVModule.Breitengrad);
        }
    }
}
