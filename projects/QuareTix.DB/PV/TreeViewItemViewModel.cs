/*
 * Delegate types; TreeViewSelectDelegate is the type of IDBProductViewModel.OnTreeViewItemSelect.
 */
namespace QuareTix.DB.PV
{
 public delegate void ActionDelegate(object sender, object args);
 public delegate void BtnClick();
 public delegate void TreeViewSelectDelegate(object id, object objField);
}
