using System.IO;
using QuareTix.PVSOL;
using Xunit;

namespace QuareTix.Tests.PVSOL
{
    public class PVSOLTests
    {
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
    }
}
