/*
 * View contract for the product browser. Write-only properties receive the tree view model, the
 * company DataSet, the product and product-type tables, and button and checkbox states. Methods
 * fill the tree, select items, show messages and refresh each button's status. OnShowHelp is the
 * only member with a getter.
 */
using System;  
using System.Data;
using QuareTix.TelriLor;

namespace QuareTix.DB 
{
  public interface IProductView {
    IDBProductViewModel TreeViewItemViewModel { set;}
    bool CrcVisible { set;}
    bool UserDefinedSelected { set;}
    bool WithNotAvailableSelected { set;}
    DataSet CompanyDataSet  { set;}
    DataTable ProductTable { set;}
    DataTable ProductTypeTable { set;}
    bool OKBtnEnabled { set;}
    bool DeleteBtnEnabled { set;}
    Ves_ShowHelp OnShowHelp { get;set;}
    void FillTreeView();
    void ShowMessage(string message);
    void SelectCompany(Guid companyID);
    void SelectProduct(Guid productID);
    void SetGridColumnEditor(int columnIndex);
    void UpdateDeleteProductBtnStatus();
    void UpdateNewProductBtnStatus();
    void UpdateEditProductBtnStatus();
    void UdateCopyProductBtnStatus();
    void UpdateProductFavoritesBtnStatus();
    void UpdateCompanyFavoritesBtnStatus();
    void UpdateCompanyCategoryBtnStatus();
    void UpdateSelectBtnStatus();
  }
}
