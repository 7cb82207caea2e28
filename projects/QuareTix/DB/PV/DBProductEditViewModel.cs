/*
 * Plain state holder for a product edit view: two commands, a read-only flag, the selected tree
 * item, a caption and an error table.
 */
using System.Collections.Generic;
using System.Windows.Input;
using QuareTix.DB;

namespace QuareTix.DB.PV
{
    public class DBProductEditViewModel : ObservableObject
    {
        public DBProductEditViewModel()
        {
            
            // Starts empty so that entries can be added without a null check.
            this.ErrorDictionary = new Dictionary<string, string>();
        }

        public ICommand OKCommand { get; set; }
        public bool ReadOnly { get; set; }
        public ICommand TreeViewSelectCommand { get; set; }
        public ITreeViewItemViewModel iTreeViewItemViewModel { get; set; }
        public Dictionary<string, string> ErrorDictionary { get; set; }
        public string ViewCaption { get; set; }
    }
}
