/*
 * Builds and runs the edit dialog for one inverter product. Intialize loads the inverter and
 * basic-data view models for selProductID from InverterCalviVelService and builds a four-page
 * navigation tree. It then wires the OK and tree commands plus three inverter commands, which pass
 * the whole view model back to the service for MPP tracker and efficiency-spline updates. Tree
 * clicks set ActivePage, OnTestOK validates to enable OK, and OnOk saves both view models and then
 * commits. The views, readOnly, selProductID and the basic-data view model are inherited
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

    public class DBInverterCalviVelEditPresenter : DBProductEditPresenter
    {
        /// <summary>
        /// Same object that is passed to the base constructor, kept with its concrete type for the
        /// inverter-specific calls.
        /// </summary>
        private InverterCalviVelService service;
        /// <summary>
        /// Null until Intialize runs. Every handler below dereferences it.
        /// </summary>
        private DbInverterCalviVelViewModel dbInverterCalviVelViewModel;

        public DBInverterCalviVelEditPresenter(
            IDBProductEditView iDBProductEditView,
            IDBEditView dbEditView,
            IBasicDataEdit iBasicDataEdit,
            InverterCalviVelService service,
            IDBViewLoader iDBViewLoader,
            Guid selProductID,
            bool readOnly)
            : base(iDBProductEditView, service, readOnly)
        {
            this.dbEditView = dbEditView;
            this.service = service;
            this.iBasicDataEdit = iBasicDataEdit;
            this.selProductID = selProductID;
            this.iDBViewLoader = iDBViewLoader;
        }

        private void OnOk()
        {
            // Basic data is saved first, then inverter data, and SaveAllChangesInContext is called
            // last.
            this.service.SaveDbBasicDataViewModel(this.dbBasicDataViewModel);
            this.service.SaveCalviVelViewModel(this.dbInverterCalviVelViewModel);
            this.service.SaveAllChangesInContext();
        }

        private bool OnTestOK()
        {
                // Each enablement test overwrites ErrorDictionary with the current validation
                // result. OK is enabled only when that result is empty.
                this.dbProductEditViewModel.ErrorDictionary = this.service.ValidateInverterCalviVelViewModel(this.dbInverterCalviVelViewModel);
                return this.dbProductEditViewModel.ErrorDictionary.Count == 0;
        }

        /// <summary>
        /// The id argument is ignored. Otherwise this overload is identical to the single-argument
        /// one.
        /// </summary>
        public void OnTreeViewClick(object id, object objField)
        {
            int field = (int)objField;
            if (field == -1)
            {
                field = 0;
            }

            this.dbInverterCalviVelViewModel.ActivePage = field;
        }

        public void OnTreeViewClick(object objField)
        {
            // The argument must be a boxed int, or the unboxing throws. The root's -1 becomes page
            // 0, so clicking the root shows Basisdaten.
            int field = (int)objField;
            if (field == -1)
            {
                field = 0;
            }

            this.dbInverterCalviVelViewModel.ActivePage = field;
        }

        /// <summary>
        /// Bound to the view model's ChangeNumberOfMppTracker command. It hands the whole view
        /// model to the service's SetNumberOfMPPTRacker.
        /// </summary>
        private void ChangeNumberOfMppTracker()
        {
            this.service.SetNumberOfMPPTRacker(this.dbInverterCalviVelViewModel);
        }

        /// <summary>
        /// Bound to the view model's EqualizeAllMppTrackerValues command. The service receives the
        /// whole view model.
        /// </summary>
        private void EqualizeAllMppTrackerValues()
        {
            this.service.EqualizeAllMppTrackerValues(this.dbInverterCalviVelViewModel);
        }

        /// <summary>
        /// Bound to ReCalculateEfficiencyPointsSpline and calls the service's
        /// SetCapactiyCurrentSplineValues with the inverter view model.
        /// </summary>
        private void ReCalculateEfficiencyPointsSpline()
        {
            this.service.SetCapactiyCurrentSplineValues(this.dbInverterCalviVelViewModel);
        }

        public override void Intialize()
        {
            base.Intialize();

            this.dbInverterCalviVelViewModel = this.service.GetInverterCalviVelViewModel(this.selProductID);
            var tVI = new TreeViewItemViewModel
            {
                Caption = Properties.Resources.RS_Wechselrichter,
                Id = -1,
                Picture = Images.auswahl,
                Childs = new List<ITreeViewItemViewModel>()
            };
            // The ids 0 to 3 are the ActivePage values OnTreeViewClick sets, so each node must
            // keep the id of the page it should open.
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
                    Caption = Properties.Resources.RS_Elektrische_Daten,
                    Id = 1,
                    Picture = Images.auswahl
                });
            tVI.Childs.Add(
                new TreeViewItemViewModel
                {
                    Caption = Properties.Resources.RS_MPP,
                    Id = 2,
                    Picture = Images.auswahl
                });
            tVI.Childs.Add(
               new TreeViewItemViewModel
               {
                   Caption = Properties.Resources.RS_Kennlinie,
                   Id = 3,
                   Picture = Images.auswahl
               });

            this.dbProductEditViewModel.ViewCaption = Properties.Resources.RS_Wechselrichter;
            this.dbProductEditViewModel.iTreeViewItemViewModel = tVI;
            this.dbBasicDataViewModel = this.service.GetDBBasicDataViewModel(this.selProductID);
            // The basic data becomes read-only if either the record or this presenter is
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

            // The three inverter commands are attached before dbEditView receives the view model
            // and is initialized.
            this.dbInverterCalviVelViewModel.ChangeNumberOfMppTracker = new DelegateCommand(this.ChangeNumberOfMppTracker);
            this.dbInverterCalviVelViewModel.EqualizeAllMppTrackerValues = new DelegateCommand(this.EqualizeAllMppTrackerValues);
            this.dbInverterCalviVelViewModel.ReCalculateEfficiencyPointsSpline = new DelegateCommand(this.ReCalculateEfficiencyPointsSpline);
            // The main view is initialized after its DataViewModel is set. The inverter view and
            // the basic-data view are bound and initialized afterwards.
            this.iDBProductEditView.Initialize();
            this.dbEditView.DataViewModel = this.dbInverterCalviVelViewModel;
            this.dbEditView.Initialize();
            this.iBasicDataEdit.Initialize();
        }
    }
}
