/*
 * Opens the product, module and company views and the import and export views. LoadInvGridView and
 * LoadPVModuleView report success through a ref bool, so callers must pass a variable that is
 * already assigned.
 */
using System;
using System.Collections.Generic;

namespace QuareTix.DB
{
    public interface IDBViewLoader {
        List<IProduct> LoadInvGridView(bool readOnly, List<Guid> selectedProductIDs, ref  bool ok, Func<IProduct,bool>enhancedConstraints);
        IProduct  LoadPVModuleView(bool readOnly, Guid selectedProductID, ref  bool ok);
        int LoadProductEditView(Guid ProductTypeId, Guid productID, bool readOnly, bool isNewProduct);
        Guid LoadCompanyEditView(bool readOnly, Guid SelectedCompanyID);
        void ImportDB();
        void ExportDB();
    }
}
