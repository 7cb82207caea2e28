/*
 * Builds and runs the edit dialog for one battery product. Intialize loads the battery and
 * basic-data view models for selProductID from BatterieService, builds a five-page navigation
 * tree, wires the commands, and gives each view its view model before initializing it. Tree clicks
 * set the battery view model's ActivePage. The OK command validates through the service to decide
 * whether it is enabled, and OnOk saves both view models before committing. Views, readOnly,
 * selProductID and the edit and basic-data view models are inherited DBProductEditPresenter
 * fields, so Intialize must run before any command fires.
 */
namespace QuareTix.DB.PV
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using QuareTix.Common;
    using QuareTix.DB.PV.ViewModels;
    using QuareTix.PVSOL.Domain;

    public class DBBatterieEditPresenter : DBProductEditPresenter
    {
        /// <summary>
        /// Same object that is passed to the base constructor, kept here as BatterieService for the
        /// battery-specific calls.
        /// </summary>
        private BatterieService batterieService;
        /// <summary>
        /// Null until Intialize runs. OnTreeViewClick, OnOk, OnTestOK and the spline command all
        /// dereference it.
        /// </summary>
        private DBBatterieViewModel dbBatterieViewModel;

        /// <summary>
        /// Only stores dependencies. Nothing is loaded until Intialize is called.
        /// </summary>
        public DBBatterieEditPresenter(
            IDBProductEditView iDBProductEditView,
            IDBEditView dbEditView,
            IBasicDataEdit iBasicDataEdit,
            BatterieService batterieService,
            IDBViewLoader iDBViewLoader,
            Guid selProductID,
            bool readOnly)
            : base(iDBProductEditView, batterieService, readOnly)
        {
            this.dbEditView = dbEditView;
            this.batterieService = batterieService;
            this.iBasicDataEdit = iBasicDataEdit;
            this.selProductID = selProductID;
            this.iDBViewLoader = iDBViewLoader;
        }

        public void OnTreeViewClick(object objField)
        {
            // This is a direct unboxing, so the argument must be a boxed int; any other type
            // throws InvalidCastException.
            int field = (int)objField;
            // The root node has Id -1, so clicking it opens page 0 (Basisdaten) instead of a page
            // index that does not exist.
            if (field == -1)
            {
                field = 0;
            }

            this.dbBatterieViewModel.ActivePage = field;
        }

        private void OnOk()
        {
            // Basic data and battery data are handed to the service first, and
            // SaveAllChangesInContext is called last.
            this.batterieService.SaveDBBasicDataViewModel(this.dbBasicDataViewModel);
            this.batterieService.SaveDBBatterieViewModel(this.dbBatterieViewModel);
            this.batterieService.SaveAllChangesInContext();
        }

        private bool OnTestOK()
        {
                // Runs each time the OK command's enablement is tested and overwrites
                // ErrorDictionary with the latest result. OK is allowed only when that dictionary
                // is empty.
                this.dbProductEditViewModel.ErrorDictionary = this.batterieService.ValidateBatterieViewModel(this.dbBatterieViewModel);
                return this.dbProductEditViewModel.ErrorDictionary.Count == 0;
        }

        private void ReCalculateCapactiyCurrentSpline()
        {
            this.batterieService.SetCapactiyCurrentSplineValues(this.dbBatterieViewModel);
        }

        public override void Intialize()
        {
            base.Intialize();

            this.dbBatterieViewModel = this.batterieService.GetBatterieViewModel(this.selProductID);
            this.dbBatterieViewModel.ReCalculateCapactiyCurrentSpline = new DelegateCommand(this.ReCalculateCapactiyCurrentSpline);
            // The record's own read-only flag is kept, and a presenter opened read-only forces it
            // on as well.
            this.dbBatterieViewModel.ReadOnly = this.dbBatterieViewModel.ReadOnly || this.readOnly;
            var tVI = new TreeViewItemViewModel
            {
                Caption = Properties.Resources.RS_Batterie,
                Id = -1,
                Picture = Images.auswahl,
                Childs = new List<ITreeViewItemViewModel>()
            };
            // Child ids are pre-incremented from -1, giving 0 through 4 in insertion order.
            // OnTreeViewClick writes these ids to ActivePage, so reordering the children changes
            // which page each node opens.
            int key = -1;
            tVI.Childs.Add(
                new TreeViewItemViewModel
                {
                    Caption = Properties.Resources.RS_Basisdaten,
                    Id = ++key,
                    Picture = Images.auswahl
                });
            tVI.Childs.Add(
                new TreeViewItemViewModel
                {
                    Caption = Properties.Resources.RS_Typ,
                    Id = ++key,
                    Picture = Images.auswahl
                });
            tVI.Childs.Add(
                new TreeViewItemViewModel
                {
                    Caption = Properties.Resources.RS_ElektrischeDaten,
                    Id = ++key,
                    Picture = Images.auswahl
                });
            tVI.Childs.Add(
                new TreeViewItemViewModel
                {
                    Caption = Properties.Resources.RS_Kapazitaetskennlinie,
                    Id = ++key,
                    Picture = Images.auswahl
                });
            tVI.Childs.Add(
                new TreeViewItemViewModel
                {
                    Caption = Properties.Resources.RS_MechanischeGroessen,
                    Id = ++key,
                    Picture = Images.auswahl
                });

            this.dbProductEditViewModel.ViewCaption = Properties.Resources.RS_Batterie;
            this.dbProductEditViewModel.OKCommand = new DelegateCommand(this.OnOk, this.OnTestOK);
            this.dbProductEditViewModel.TreeViewSelectCommand = new DelegateCommand<object>(this.OnTreeViewClick);
            this.dbProductEditViewModel.ReadOnly = this.dbBatterieViewModel.ReadOnly;
            this.dbProductEditViewModel.iTreeViewItemViewModel = tVI;
            this.dbProductEditViewModel.ReadOnly = this.dbProductEditViewModel.ReadOnly || this.readOnly;

            // Each view receives its DataViewModel before its Initialize call.
            this.iDBProductEditView.DataViewModel = this.dbProductEditViewModel;
            this.iDBProductEditView.Initialize();

            // Basic data gets its company and certification hooks before iBasicDataEdit is bound
            // to it, and that view is initialized last.
            this.dbBasicDataViewModel = this.batterieService.GetDBBasicDataViewModel(this.selProductID);
            this.dbBasicDataViewModel.NewCompanyCommand = new DelegateCommand(this.OnNewCompany);
            this.dbBasicDataViewModel.AddCertificationDelegate = this.AddCertification;
            this.dbBasicDataViewModel.RemoveCertificationDelegate = this.RemoveCertification;
            this.iBasicDataEdit.DataViewModel = this.dbBasicDataViewModel;

            this.dbEditView.DataViewModel = this.dbBatterieViewModel;
            this.dbEditView.Initialize();
            this.iBasicDataEdit.Initialize();
        }
    }
}
