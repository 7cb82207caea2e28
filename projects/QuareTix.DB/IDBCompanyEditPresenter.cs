/*
 * Contract for the company editor's presenter. Read-only Can* flags report whether each action is
 * possible, and setters receive the company name and internet address. Methods create, copy,
 * delete and favorite companies. CanSave takes the name as an argument because CompanyName has no
 * getter, so this interface offers no other way to read the name back.
 */
using System;

namespace QuareTix.DB
{
    public interface IDBCompanyEditPresenter
    {
        bool CanDeleteProduct { get; }
        bool CanEditCompany { get; }
        bool CanCopyProduct { get; }
        bool CanOk { get; }
        bool OnlyFavorites { get; set; }
        bool OnlyUserDefinied { get; set; }
        bool CanAddCompanyToFavorites{get;}
        bool CanRemoveCompanyFromFavorites{get;}
        Guid SelectedCompanyID {get;set;}
        string CompanyName {set;}
        bool CanSave(string companyName);
        string InternetAdress {set;}
      	void Initialize();
        void AddCompanyToFavorites();
        void RemoveCompanyFromFavorites();
        void NewCompany();
        void DeleteCompany();
        void CopyCompany();
        TreeNodeAdpter GetTreeNodeAdpterFromCaption (string caption);
   }
}
