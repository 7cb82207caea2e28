/*
 * Holds the settings handed to a database product presenter: the loader, repository and constraint
 * manager it works with, the product type and selected product, a selection list and several
 * filter flags. Every property reads and writes its backing field directly with no checks, so
 * values pass through unchanged. The two public lists are created once, by the constructor.
 */
using System;
using System.Collections.Generic;

namespace QuareTix.DB.PV
{
    internal class DBProductPresenterConfiguration
    {
        private IDBViewLoader idbViewLoader;
        private IProductRepository productRepository;
        private IConstraintManager constraintManager;
        private Guid productTypeId;
        private Guid selectedProduct;
        /// <summary>
        /// The constructor does not create this list, so it stays null until SelectionList is
        /// assigned, and readers must handle null.
        /// </summary>
        private List<Guid> selectionList;
        /// <summary>
        /// These five flags start false and change only through their setters. Nothing here ties
        /// them together, so any combination is accepted, for example CrcSelected and
        /// UserDefinedSelected both true.
        /// </summary>
        private bool showSelection;
        private bool onlyCecCertifiedProducts;
        private bool crcSelected;
        private bool userDefinedSelected;
        private bool withNotAvailableSelected;
        /// <summary>
        /// These are public fields rather than properties, so callers can replace a list as well as
        /// edit it. Both start as empty lists from the constructor.
        /// </summary>
        public List<Guid> NotToDeleteProductList;
        public List<Guid> VisibleColumnList;

        public IDBViewLoader IdbViewLoader
        {
            get
            {
                return idbViewLoader;
            }
            set
            {
                idbViewLoader = value;
            }
        }

        public IProductRepository IProductRepository
        {
            get
            {
                return productRepository;
            }
            set
            {
                productRepository = value;
            }
        }

        public IConstraintManager IConstraintManager
        {
            get
            {
                return constraintManager;
            }
            set
            {
                constraintManager = value;
            }
        }

        public Guid ProductTypeId
        {
            get
            {
                return productTypeId;
            }
            set
            {
                productTypeId = value;
            }
        }

        public Guid SelectedProduct
        {
            get
            {
                return selectedProduct;
            }
            set
            {
                selectedProduct = value;
            }
        }

        /// <summary>
        /// The setter stores the caller's list reference, so later edits the caller makes to that
        /// list show through this property.
        /// </summary>
        public List<Guid> SelectionList
        {
            get
            {
                return selectionList;
            }
            set
            {
                selectionList = value;
            }
        }

        public bool ShowSelection
        {
            get
            {
                return showSelection;
            }
            set
            {
                showSelection = value;
            }
        }

        public bool OnlyCecCertifiedProducts
        {
            get
            {
                return onlyCecCertifiedProducts;
            }
            set
            {
                onlyCecCertifiedProducts = value;
            }
        }

        public bool CrcSelected
        {
            get
            {
                return crcSelected;
            }
            set
            {
                crcSelected = value;
            }
        }

        public bool UserDefinedSelected
        {
            get
            {
                return userDefinedSelected;
            }
            set
            {
                userDefinedSelected = value;
            }
        }

        public bool WithNotAvailableSelected
        {
            get
            {
                return withNotAvailableSelected;
            }
            set
            {
                withNotAvailableSelected = value;
            }
        }

        /// <summary>
        /// Only the two public lists are created here. The three service references and
        /// SelectionList start null and must be set before anything uses them.
        /// </summary>
        public DBProductPresenterConfiguration()
        {
            NotToDeleteProductList = new List<Guid>();
            VisibleColumnList = new List<Guid>();
        }
    }
}
