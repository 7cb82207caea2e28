/*
 * Holds one position as an ordered list of strings, with a separate descriptive text kept
 * alongside the list entries.
 */
namespace QuareTix.TelriLor
{
    using System.Collections.Generic;

    public class Position : List<string>
    {
        private string beschreibenderText;

        public string BeschreibenderText
        {
            get
            {
                return this.beschreibenderText;
            }
            set
            {
                this.beschreibenderText = value;
            }
        }
    }
}
