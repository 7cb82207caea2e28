using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using QuareTix.Common;
using QuareTix.PVexpress.Deklarationen;
using Xunit;

namespace QuareTix.Tests.Program
{
    /// <summary>The user's settings: saved by IniObj into the ini ConfigManager names, read back by a
    /// new IniObj; the folders the ini names are the ones ConfigManager hands out.</summary>
    public class IniTests
    {
        class FreshIni : IniObj
        {
        }

        [Fact]
        public void SettingsAreSavedAndReadBackAndTheIniFoldersAreUsed()
        {
            string home = Path.Combine(Path.GetTempPath(), "QuareTixIni" + Guid.NewGuid().ToString("N"));
            string oldHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            try
            {
                var ini = new FreshIni();
                ini.Projekte = Path.Combine(home, "Projekte") + Path.DirectorySeparatorChar;
                ini.Sprache = "en";
                ini.AnzahlVSProSeite = 7;
                ini.LastWRID.Add("WR-1");
                ini.RecentProjects = new List<string> { "a.pvprj", "b.pvprj" };
                ini.Save();
                Assert.StartsWith(home, ConfigManager.Instance.GetIniFile());

                var back = new FreshIni();
                Assert.Equal(ini.Projekte, back.Projekte);
                Assert.Equal("en", back.Sprache);
                Assert.Equal(7, back.AnzahlVSProSeite);
                Assert.Equal(new[] { "WR-1" }, back.LastWRID);
                Assert.Equal(new[] { "a.pvprj", "b.pvprj" }, back.RecentProjects);

                ConfigManager.Instance.SetIniObj = back;
                Assert.Equal(ini.Projekte, ConfigManager.Instance.GetUserProjects());
                Assert.True(Directory.Exists(ini.Projekte));
                // A folder the ini leaves empty is the standard one below the user's folder.
                Assert.StartsWith(home, ConfigManager.Instance.GetUserTemplates());
            }
            finally
            {
                ConfigManager.Instance.SetIniObj = null;
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldHome);
                Directory.Delete(home, true);
            }
        }

        /// <summary>The default ini's logo path is relative to the program's image folder.</summary>
        [Fact]
        public void TheDefaultLogoPathIsPrefixedWithTheImageFolderOnce()
        {
            var user = new IniObj.Benutzerdaten();
            user.Load(new XElement("Benutzer", new XAttribute("Unternehmen", "Sonne"), new XAttribute("Bildpfad", "Logo.png"), new XAttribute("Land", "DE")), true);

            Assert.Equal(ConfigManager.Instance.AlternativeImages + "Logo.png", user.Bildpfad);
        }
    }
}
