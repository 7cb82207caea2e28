/*
 * Pairs a list of tree view item models with a delegate that handles item selection.
 */
using System.Collections.Generic;
using QuareTix.Common;

namespace QuareTix.DB.PV
{
    public class DBProductViewModel : IDBProductViewModel
    {
        public DBProductViewModel()
        {
            // Starts empty, so callers can add items without creating the list.
            TreeViewViewModel = new List<ITreeViewItemViewModel>();
        }

        public List<ITreeViewItemViewModel> TreeViewViewModel { get; set; }
        public TreeViewSelectDelegate OnTreeViewItemSelect { get; set; }
    }
}
