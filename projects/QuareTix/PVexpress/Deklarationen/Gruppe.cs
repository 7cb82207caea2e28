/*
 * A list of zero-based integers that is shown as a semicolon-separated text of one-based numbers
 * and compared with another list as an unordered set.
 */
using System;

namespace QuareTix.PVexpress.Deklarationen
{
    public class Gruppe : System.Collections.Generic.List<int>
    {
        public String ConvertToText()
        {
            String s = "";
            int i;
            for (i = 0; i < Count; i++)
            {
                // Each entry is written one higher, so a list holding 0 and 2 gives "1;3", and no
                // separator follows the last entry.
                s = s + (this[i] + 1).ToString();
                if (i != Count - 1) s = s + ";";
            }
            return s;
        }
        public Boolean Compare(Gruppe aGroup)
        {
            Boolean x;
            int i;
            if (Count != aGroup.Count)
                return false;
            else
            {
                x = true;
                foreach (int i_loopVariable in this)
                {
                    i = i_loopVariable;
                    // Order is ignored, and so are repeats: {1,1,2} matches {1,2,2} because the
                    // counts are equal and every entry is found in the other list.
                    x = (x && aGroup.Contains(i));
                }
                return x;
            }
        }
    }
}
