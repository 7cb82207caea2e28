/*
 * Builds and runs the edit dialog for one generator product. Intialize loads the generator and
 * basic-data view models for selProductID, builds a three-page navigation tree, wires the OK, tree
 * and fuel-consumption spline commands, and binds each view model to its view before initializing
 * it. Tree clicks set the generator view model's ActivePage, OnTestOK validates through
 * GeneratorService to enable OK, and OnOk saves both view models and then commits. The views,
 * readOnly, selProductID and the edit and basic-data view models are inherited
 * DBProductEditPresenter fields.
 */
namespace QuareTix.DB.PV
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using QuareTix.Common;
    using QuareTix.DB.PV.ViewModels;
    using QuareTix.PVSOL.Domain;

    public class DBGeneratorEditPresenter : DBProductEditPresenter
    {
        /// <summary>
        /// Same object that is passed to the base constructor, kept here as GeneratorService for
        /// the generator-specific calls.
        /// </summary>
        private GeneratorService generatorService;

        public DBGeneratorEditPresenter(
            IDBProductEditView iDBProductEditView,
            IDBEditView dbEditView,
            IBasicDataEdit iBasicDataEdit,
            GeneratorService generatorService,
            IDBViewLoader iDBViewLoader,
            Guid selProductID,
            bool readOnly)
            : base(iDBProductEditView,generatorService,readOnly)
        {
            this.dbEditView = dbEditView;
            this.generatorService = generatorService;
            this.iBasicDataEdit = iBasicDataEdit;
            this.selProductID = selProductID;
            this.iDBViewLoader = iDBViewLoader;
        }

        private void OnOk()
        {
            // Basic data is saved first, then generator data, and SaveAllChangesInContext is
            // called last.
            this.generatorService.SaveDBBasicDataViewModel(this.dbBasicDataViewModel);
            this.generatorService.SaveDBGeneratorViewModel(this.dbGeneratorViewModel);
            this.generatorService.SaveAllChangesInContext();
        }

        private bool OnTestOK()
        {
                // Each enablement test replaces ErrorDictionary with a fresh validation result. OK
                // is enabled only when no errors remain.
                this.dbProductEditViewModel.ErrorDictionary = this.generatorService.ValidateGeneratorViewModel(this.dbGeneratorViewModel);
                return this.dbProductEditViewModel.ErrorDictionary.Count == 0;
        }

        /// <summary>
        /// A public settable property, unlike the private field the other product presenters use.
        /// It is null until Intialize loads it for selProductID.
        /// </summary>
        public DBGeneratorViewModel dbGeneratorViewModel
        {
            get;
            set;
        }

        private void ReCalculateGeneratorFuelConsumptionsSpline()
        {
            this.generatorService.SetGeneratorFuelConsumptionsSplineValues(this.dbGeneratorViewModel);
        }

        /// <summary>
        /// The id argument is ignored, so this overload behaves like the single-argument one.
        /// </summary>
        public void OnTreeViewClick(object id, object objField)
        {
            // The argument must be a boxed int, or the unboxing throws. The root node's -1 is
            // mapped to page 0.
            int field = (int)objField;

            if (field == -1)
            {
                field = 0;
            }

            this.dbGeneratorViewModel.ActivePage = field;
        }

        public void OnTreeViewClick(object objField)
        {
            int field = (int)objField;

            if (field == -1)
            {
                field = 0;
            }

            this.dbGeneratorViewModel.ActivePage = field;
        }

        public override void Intialize()
        {
            base.Intialize();
            this.dbGeneratorViewModel = this.generatorService.GetGeneratorViewModel(this.selProductID);
            var tVI = new TreeViewItemViewModel
            {
                Caption = Properties.Resources.RS_Generator,
                Id = -1,
                Picture = Images.auswahl,
                Childs = new List<ITreeViewItemViewModel>()
            };
            // The ids 0, 1 and 2 are set by hand, and OnTreeViewClick writes them straight into
            // ActivePage, so they are the page numbers each node selects.
            tVI.Childs.Add(
                new TreeViewItemViewModel
                {
                    Caption = Properties.Resources.RS_Basisdaten,
                    Id = 0,
                    Picture = Images.auswahl
                });
            tVI.Childs.Add(
                new TreeViewItemViewModel
                {
                    Caption = Properties.Resources.DBBatterieInvPresenter_Intialize_Ausgangsgrößen,
                    Id = 1,
                    Picture = Images.auswahl
                });
            tVI.Childs.Add(
                new TreeViewItemViewModel
                {
                    Caption = Properties.Resources.DBBatterieInvPresenter_Intialize_Eingangsgrößen,
                    Id = 2,
                    Picture = Images.auswahl
                });

            this.dbProductEditViewModel.ViewCaption = Properties.Resources.RS_Generator;
            this.dbProductEditViewModel.iTreeViewItemViewModel = tVI;
            this.dbBasicDataViewModel = this.generatorService.GetDBBasicDataViewModel(this.selProductID);
            // The basic data becomes read-only if either the record itself or this presenter is
            // read-only.
            this.dbBasicDataViewModel.ReadOnly = this.dbBasicDataViewModel.ReadOnly || this.readOnly;
            this.iBasicDataEdit.DataViewModel = this.dbBasicDataViewModel;
            this.dbProductEditViewModel.OKCommand = new DelegateCommand(this.OnOk, this.OnTestOK);
            this.dbProductEditViewModel.TreeViewSelectCommand = new DelegateCommand<object>(this.OnTreeViewClick);
            this.dbProductEditViewModel.ReadOnly = this.dbProductEditViewModel.ReadOnly || this.readOnly;
            this.iDBProductEditView.DataViewModel = this.dbProductEditViewModel;
            this.dbBasicDataViewModel.NewCompanyCommand = new DelegateCommand(this.OnNewCompany);
            this.dbBasicDataViewModel.AddCertificationDelegate = this.AddCertification;
            this.dbBasicDataViewModel.RemoveCertificationDelegate = this.RemoveCertification;
            // The spline command is attached before the generator view is bound, so the view sees
            // it from the start.
            this.dbGeneratorViewModel.RecalculateGeneratorFuelConsumptionsSpline = new DelegateCommand(this.ReCalculateGeneratorFuelConsumptionsSpline);
            // The main view is initialized after its DataViewModel is set. The generator view and
            // the basic-data view are then bound and initialized.
            this.iDBProductEditView.Initialize();
            this.dbEditView.DataViewModel = this.dbGeneratorViewModel;
            this.dbEditView.Initialize();
            this.iBasicDataEdit.Initialize();
        }
    }
}
