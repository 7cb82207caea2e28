/*
 * Loads a tab-separated file into a lookup from each listed code to its line's first column. For
 * example, the line "A\tx, y" adds x→A and y→A.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Linq;

namespace QuareTix.PVexpress.Deklarationen {
    public class AdressFormate : Dictionary<string, string> {
        public void Load() {
            var file = new StreamReader(ConfigManager.Instance.AdressFormate());
            string line = "";
            var lines = new ArrayList();
            while ((line = file.ReadLine()) != null) {
                lines.Add(line);
            }
            file.Close();
            foreach (string mline in lines) {
                var elements = mline.Split('\t').ToList();
                string key = elements[0];
                // A line without a tab has no second element, so indexing it throws.
                string value = elements[1];
                var strings = value.Split(new char[] {',', ' '}, StringSplitOptions.RemoveEmptyEntries).ToList();
                foreach (var skey in strings) {
                    // Add throws on a repeated code, so a duplicate in the file or a second Load
                    // call aborts loading.
                    base.Add(skey, key);
                }
            }
        }
    }
}
