/*
 * Holds a shared ground albedo of 0.2 in a static, writable field.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using QuareTix.Common;

namespace QuareTix.PVexpress.Deklarationen
{
    class PVKonstanten
    {
        public static double Albedo = 0.2;
    }
}
