namespace QuareTix.DB.PV
{
    using QuareTix.DB.PV.ViewModels;
    using QuareTix.PVSOL.Domain;
    using QuareTix.PVSOL.Entities;
    using QuareTix.Properties;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Presenter for the battery inverter editor in the product database: builds the tree of pages
    /// and connects the view models to their views.
    /// </summary>
    internal class DBBatterieInvPresenter : DBProductEditPresenter
    {
        private BatterieInvService batterieInvService;
        public DBBatterieInvViewModel dbBatterieInvViewModel { get; set; }

        /// <summary>
        /// Initializes the presenter. Checks for validity and readonly.
        /// </summary>
        /// <param name="iDBProductEditView">Interface to the app to be presented</param>
        /// <param name="dbEditView">Interface</param>
        /// <param name="iBasicDataEdit">Interface</param>
        /// <param name="batterieInvService">Interface</param>
        /// <param name="iDBViewLoader">Interface</param>
        /// <param name="selProductID">Unique product indentification code</param>
        /// <param name="readOnly">true if application has to be shown readonly</param>
        public DBBatterieInvPresenter(IDBProductEditView iDBProductEditView, IDBEditView dbEditView, IBasicDataEdit iBasicDataEdit, BatterieInvService batterieInvService, IDBViewLoader iDBViewLoader, Guid selProductID, bool readOnly)
            : base(iDBProductEditView, batterieInvService, readOnly)
        {
            // These fields come from the base presenter; the base constructor gets only the edit
            // view, service and read-only flag.
            this.dbEditView = dbEditView;
            this.batterieInvService = batterieInvService;
            this.iBasicDataEdit = iBasicDataEdit;
            this.selProductID = selProductID;
            this.iDBViewLoader = iDBViewLoader;
        }

        /// <summary>
        /// Commands the loading of a new company if a new manufacturer is to be defined for a product.
        /// </summary>
        protected void NewCompanyClk()
        {
            // Reads dbBasicDataViewModel, which is set only in Intialize; a call before that would
            // use null.
            iDBViewLoader.LoadCompanyEditView(false, dbBasicDataViewModel.CompanyID);
        }

        /// <summary>
        /// Handles the actions to be done if an item in the tree view menu has been clicked
        /// </summary>
        public void OnTreeViewClick(object id, object objField)
        {
            // objField must be a boxed int; any other type throws InvalidCastException.
            int iField = (int)objField;
            // The root node has Id -1 and no page of its own, so clicking it opens the first page,
            // the basic data (Id 0).
            if (iField == -1)
            {
                iField = 0;
            }
            dbBatterieInvViewModel.ActivePage = iField;
        }

        private void OnOk()
        {
        }

        /// <summary>
        /// Tests if OK-button can be activated
        /// </summary>
        /// <returns>returns true if OK-button can be activated</returns>
        private Boolean OnTestOK()
        {
            // Always true, so the OK button is always enabled.
            Boolean retval = true;
            return retval;
        }

        /// <summary>
        /// Handles the actions to be done if an item in the tree view menu has been clicked
        /// </summary>
        public void OnTreeViewClick(object objField)
        {
            int iField = (int)objField;
            if (iField == -1)
            {
                iField = 0;
            }
            dbBatterieInvViewModel.ActivePage = iField;
        }

        /// <summary>
        /// Intialize the presenter.
        /// </summary>
        public override void Intialize()
        {
            base.Intialize();
            // The view model must be loaded before the tree and the read-only flags below, because
            // they read it.
            dbBatterieInvViewModel = batterieInvService.GetBatterieInvViewModel(selProductID);
            // Read-only if the record itself is read-only or the editor was opened read-only;
            // either one locks it.
            dbBatterieInvViewModel.ReadOnly = dbBatterieInvViewModel.ReadOnly || readOnly;

            //create an item for each page of the Treeview
            TreeViewItemViewModel item;
            // Root node: Id -1 is handled in OnTreeViewClick and leads to page 0.
            item = new TreeViewItemViewModel()
            {
                Caption = Resources.RS_Batteriewechselrichter,
                Id = -1,
                Picture = QuareTix.Images.auswahl
            };
            // Assign the child nodes
            item.Childs = new List<ITreeViewItemViewModel>()
            {
                new TreeViewItemViewModel()
                {
                    // The child Ids 0 to 4 are the values given to ActivePage, so they must match
                    // the page order of the edit view.
                    Caption = Resources.RS_Basisdaten,
                    Id = 0,
                    Picture = Images.auswahl
                },
                new TreeViewItemViewModel()
                {
                    Caption = Resources.DBBatterieInvPresenter_Intialize_Ausgangsgrößen,
                    Id = 1,
                    Picture = Images.auswahl
                },
                new TreeViewItemViewModel()
                {
                    Caption = Resources.DBBatterieInvPresenter_Intialize_Eingangsgrößen,
                    Id = 2,
                    Picture = Images.auswahl
                },
                new TreeViewItemViewModel()
                {
                    Caption = Resources.DBBatterieInvPresenter_Intialize_Batteriedaten,
                    Id = 3,
                    Picture = Images.auswahl
                },
                new TreeViewItemViewModel()
                {
                    Caption = Resources.DBBatterieInvPresenter_Intialize_Wirkungsgrad_Leistungsaufnahme,
                    Id = 4,
                    Picture = Images.auswahl
                }
            };

            dbProductEditViewModel.ViewCaption = Resources.RS_Batteriewechselrichter;
            dbProductEditViewModel.OKCommand = new DelegateCommand(OnOk, OnTestOK);
            dbProductEditViewModel.TreeViewSelectCommand = new DelegateCommand<Object>(OnTreeViewClick);
            dbProductEditViewModel.ReadOnly = dbBatterieInvViewModel.ReadOnly || readOnly;
            dbProductEditViewModel.iTreeViewItemViewModel = item;
            // The view model must be fully set before Initialize, which reads it.
            iDBProductEditView.DataViewModel = dbProductEditViewModel;

            iDBProductEditView.Initialize();


            // Loaded after the product view is initialized; NewCompanyClk depends on this field
            // and cannot work before this point.
            dbBasicDataViewModel = batterieInvService.GetDBBasicDataViewModel(selProductID);
            dbBasicDataViewModel.AddCertificationDelegate = new ActionDelegate(AddCertification);
            dbBasicDataViewModel.RemoveCertificationDelegate = new ActionDelegate(RemoveCertification);

            iBasicDataEdit.DataViewModel = dbBasicDataViewModel;
            dbEditView.DataViewModel = dbBatterieInvViewModel;
            // The data view models are assigned before either view is initialized, so each view
            // reads complete data.
            dbEditView.Initialize();
            iBasicDataEdit.Initialize();
        }
    }
}
