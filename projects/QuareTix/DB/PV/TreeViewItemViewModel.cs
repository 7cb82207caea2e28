/*
 * One tree view node with a caption, picture, id and a free Tag, whose child nodes nest it into a
 * tree.
 */
using System.Collections.Generic;
using QuareTix.DB;

namespace QuareTix.DB.PV
{
    public class TreeViewItemViewModel : ITreeViewItemViewModel
    {
        public TreeViewItemViewModel()
        {
            
            // Starts empty, so a new node is a leaf.
            this.Childs = new List<ITreeViewItemViewModel>();
        }

        public string Caption { get; set; }
        public List<ITreeViewItemViewModel> Childs { get; set; }
        public object Picture { get; set; }
        public object Id { get; set; }
        public object Tag { get; set; }
    }
}
