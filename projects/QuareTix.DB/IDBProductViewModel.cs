/*
 * Tree view model: a list of item view models plus a settable selection delegate.
 */
using System.Collections.Generic;
using QuareTix.DB;
using QuareTix.DB.PV;

namespace QuareTix.DB
{
  public interface IDBProductViewModel {
      List<ITreeViewItemViewModel> TreeViewViewModel { get; set;}
      TreeViewSelectDelegate OnTreeViewItemSelect { get; set;}
  }
}
