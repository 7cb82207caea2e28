/*
 * Declares one method, Load, which receives the selected cluster as an int.
 */
using System.Windows.Forms;


namespace QuareTix.PVexpress.Deklarationen
{
    public interface IEditComponent
    {
        
        void Load(int SelectedCluster);
    }
}
