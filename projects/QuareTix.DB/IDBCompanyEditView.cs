/*
 * View contract for the company editor. Write-only properties receive the caption, the fields and
 * a DataSet of all companies, and methods select a company and refresh the tree and buttons.
 */
using System;
using System.Data;

namespace QuareTix.DB
{
    public interface IDBCompanyEditView
    {
        string CaptionText { set; }
        string CompanyName { set;}
        string InternetAdress{ set;}
        DataSet SetAllCompanies { set;}
        bool IsReadOnly { set;}
        void SelectCompany(Guid companyID);
        void UpdateTreeView();
        void UpdateBtnStatus();
    }
}
