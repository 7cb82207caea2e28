/*
 * Opens modal WinForms dialogs for listing, choosing and editing products of several types (PV
 * modules, batteries, bidirectional and grid inverters, generators), plus dialogs for database
 * import, export and update. The list loaders share one sequence: SetOptions makes sure the
 * product type has entries in the IniObj dictionaries, SetProductPresenterConfigurationFromIni
 * copies the stored filter flags and visible columns into a DBProductPresenterConfiguration, a
 * typed repository bound to the shared context is attached, and LoadPVProductView shows
 * FormProduct modally and reports whether the user pressed OK. Afterwards most loaders write the
 * configuration's flags and columns back to IniObj, so the next dialog of that type opens with the
 * same settings. Edit dialogs are chosen by product-type id in LoadProductEditView and return
 * their DialogResult as an int. The single Entity Framework context is taken in the constructor
 * and released in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.DB;
using QuareTix.DB.PV;
using QuareTix.PVexpress.Forms;
using QuareTix.DB.PV3;
using QuareTix.TelriLor;
using QuareTix.PVexpress.Deklarationen;
using System.Data.Entity.Core.EntityClient;
using QuareTix.Common.Forms;
using QuareTix.PVSOL.Domain;
using QuareTix.PVSOL.Entities;
using AutoMapper;
using QuareTix.PVSOL.Forms;
using QuareTix.Source.Forms;

namespace QuareTix.DB.PV
{
    /// <summary>
    /// Passes itself as the view loader to the presenters it builds, and every repository and
    /// service it creates works on the same context.
    /// </summary>
    public class PVDBViewLoader : IDBViewLoader, IDisposable
    {
        /// <summary>
        /// Key in the per-type inner dictionary of IniObj.TransientFeatureDict; SetOptions seeds it
        /// with false for each new product type.
        /// </summary>
        private const string crc = "QuareTix.PVSOLBasic.DB.CRC";
        /// <summary>
        /// Second per-type flag key; seeded with false and copied to and from UserDefinedSelected.
        /// </summary>
        private const string userDefined = "QuareTix.PVSOLBasic.DB.OnlyUserDefined";
        /// <summary>
        /// Third per-type flag key; seeded with false and copied to and from
        /// WithNotAvailableSelected.
        /// </summary>
        private const string WithNotAvailable = "QuareTix.PVSOLBasic.DB.WithNotAvailable";

        /// <summary>
        /// Set once from EntitiesAdapter and handed to every repository and service made here;
        /// Dispose disposes it.
        /// </summary>
        private PVDB3Context context { get; set; }

        public void ExportDB()
        {
            // The presenter exists before the view because the view's constructor takes it; the
            // view is then handed back to the presenter before the modal dialog blocks.
            var presenter = new DBExportPresenter();
            var view = new QuareTix.PVexpress.Forms.DBExportView( presenter );
    
            presenter.IDBExportView = view;
            view.ShowDialog();
        }

        /// <summary>
        /// Every loader method of this instance uses the context the adapter holds at construction
        /// time.
        /// </summary>
        public PVDBViewLoader()
        {
            // Initializing the Data Context.

            context = EntitiesAdapter.Instance().Context;
        }

        public void ImportDB()
        {
            // The update form serves as the import's progress display.
            var updateForm = CreateUpdateForm();

            // The version checker is given the configured database version converted to an int.
            var iDBVersionChecker = new DBVersionChecker { Version = Convert.ToInt32( ConfigManager.Instance.DBVersion ) };

            var presenter = new DBImportPresenter();
            presenter.iDBVersionChecker = iDBVersionChecker;
            presenter.IDBViewLoader = this;
            presenter.IConstraintManager = GetConstraintManager();
            presenter.DefaultDir = ConfigManager.Instance.GetDatabaseFolder();
            presenter.IDBUpdateProgress = updateForm;

            var view = new QuareTix.PVexpress.Forms.DBImportView( presenter );
            presenter.IDBImportView = view;
            // Initialize runs only after every dependency and the view are assigned, and before
            // the dialog is shown.
            presenter.Initialize();
            view.ShowDialog();
        }

        /// <summary>
        /// Asks the update server for a newer program or database and takes the offered database
        /// over through the import, showing its messages in the update window. At start
        /// (isStartUp) the updater runs only once a day.
        /// </summary>
        public void UpdateProgramAndDB( bool isStartUp )
        {
            // A new update form and a freshly loaded constraint manager are built on each call.
            var presenter = new UpdatePresenter( null, CreateUpdateForm(), EntitiesAdapter.Instance(), GetConstraintManager(), isStartUp );
            presenter.ProgramName = ConfigManager.Instance.ProductName;
            presenter.UpdateReleaseAndDB();
        }

        /// <summary>
        /// Calls the four-argument overload with no extra constraint, so the repository's
        /// EnhancedConstraints is set to null. If the user cancels, an empty list is returned.
        /// Otherwise each selected product is cast with as, so an item of another type becomes a
        /// null entry, and BatterieService converts the list into calculation models.
        /// </summary>
        public List<BatterieDb2Calc> LoadBatterieView( bool readOnly, List<Guid> selectedProductIDs, ref bool ok )
        {
            var batList = new List<Products_PVBattery>();
            List<IProduct> modBatList = LoadBatterieView( readOnly, selectedProductIDs, ref ok, null );
            if ( !ok )
            {
                return new List<BatterieDb2Calc>();
            }
            foreach (var x in modBatList)
            {
                batList.Add(x as Products_PVBattery);
            }

            BatterieService serv = new BatterieService( context );
            var modBat = serv.TransferBatteriesForCalculation( batList );

            return modBat;
        }

        /// <summary>
        /// Returns a one-element list holding the presenter's SelectedProduct; this happens whether
        /// or not the dialog was confirmed, and the caller must read ok to tell. The IniObj
        /// settings are written back in both cases.
        /// </summary>
        public List<IProduct> LoadBatterieView( bool readOnly, List<Guid> selectedProductIDs, ref bool ok, Func<IProduct, bool> enhancedConstraints )
        {
            // computing TransientFeatures

            string prodType = typeof( Products_PVBattery ).Name;
            // Must run before SetProductPresenterConfigurationFromIni, which indexes the IniObj
            // dictionaries without checking for the key.
            SetOptions( prodType );

            // Loading the Product-Presenter

            var prodRepo = ProductRepositoryFactory.GetRepositoryForProductType<Products_PVBattery>();
            prodRepo.Context = context;
            prodRepo.EnhancedConstraints = enhancedConstraints;

            var prodConfig = new DBProductPresenterConfiguration();
            SetProductPresenterConfigurationFromIni( prodType, prodConfig );

            prodConfig.IConstraintManager = GetConstraintManager();

            prodConfig.IdbViewLoader = this;

            if (selectedProductIDs.Count > 0)
            {
                prodConfig.SelectedProduct = selectedProductIDs.First();
            }

            prodConfig.ProductTypeId = DBProductTypeInfo.PVBatterieID;
            prodConfig.IProductRepository = prodRepo;

            if (selectedProductIDs.Count > 0)
            {
                prodConfig.SelectedProduct = selectedProductIDs.First();
            }

            var prodPresenter = new DBProductPresenter( prodConfig );

            // Blocks until the modal product dialog closes; ok is true only for DialogResult.OK.
            LoadPVProductView( prodPresenter, ref ok );

            var iprod = new List<IProduct>();
            iprod.Add( prodPresenter.SelectedProduct );

            SetIniFromProductPresenterConfiguration( prodType, prodConfig );

            return iprod;
        }

        /// <summary>
        /// Adds default entries only when the type has none, so settings already stored for the
        /// type, whether loaded or saved by an earlier dialog, are kept. Example: the first call
        /// for Products_Generator adds the three flags as false and an empty column list; a second
        /// call changes nothing.
        /// </summary>
        private void SetOptions( string productType )
        {
            if ( !IniObj.Instance.TransientFeatureDict.ContainsKey( productType ) )
            {
                var dictOptions = new Dictionary<string, bool>();

                dictOptions.Add( crc, false );
                dictOptions.Add( userDefined, false );
                dictOptions.Add( WithNotAvailable, false );

                IniObj.Instance.TransientFeatureDict.Add( productType, dictOptions );
            }

            if ( !IniObj.Instance.choosedDBCharacteristic.ContainsKey( productType ) )
            {
                IniObj.Instance.choosedDBCharacteristic.Add( productType, new List<Guid>() );
            }
        }

        /// <summary>
        /// The service is disposed in the finally block, so it is released on the early return
        /// after a cancel and when an exception occurs.
        /// </summary>
        public List<GeneratorDb2Calc> LoadGeneratorView( bool readOnly, List<Guid> selectedProductIDs, ref bool ok )
        {
            GeneratorService serv = new GeneratorService( context );
            try
            {
                var generators = new List<GeneratorDb2Calc>();
                List<IProduct> sourceList = LoadGeneratorView( readOnly, selectedProductIDs, ref ok, null );
                if ( !ok )
                {
                    return new List<GeneratorDb2Calc>();
                }

                // Mapper.Reset clears the static AutoMapper configuration, so only this one map is
                // registered afterwards, replacing any map set up earlier in the process.
                Mapper.Reset(); Mapper.Initialize(cfg => cfg.CreateMap<Products_Generator, GeneratorDb2Calc>());

                foreach ( IProduct current in sourceList )
                {
                    // If an item is not a Products_Generator, as gives null and the Load call on
                    // the next line throws a NullReferenceException.
                    var generatorDb = current as Products_Generator;
                    // Both navigation properties are loaded explicitly before the mapping reads
                    // the entity.
                    generatorDb.FuelsReference.Load();
                    generatorDb.GeneratorFuelConsumptions.Load();
                    var calcModel = Mapper.Map<Products_Generator, GeneratorDb2Calc>( generatorDb );

                    // The mapped model is replaced by the service's calculation model for the same
                    // ID, so the mapping only provides the ID used in this call.
                    calcModel = serv.GetGeneratorForCalculation( calcModel.ID );
                    generators.Add( calcModel );
                }

                return generators;
            }
            finally
            {
                if ( serv != null )
                {
                    serv.Dispose();
                }
            }
        }

        /// <summary>
        /// Same sequence as the battery overload, with the generator product-type id; the
        /// one-element result holds the presenter's SelectedProduct even after a cancel.
        /// </summary>
        public List<IProduct> LoadGeneratorView( bool readOnly, List<Guid> selectedProductIDs, ref bool ok, Func<IProduct, bool> enhancedConstraints )
        {
            // computing TransientFeatures

            string prodType = typeof( Products_Generator ).Name;
            SetOptions( prodType );

            // Loading the Product-Presenter

            var prodRepo = ProductRepositoryFactory.GetRepositoryForProductType<Products_Generator>();
            prodRepo.Context = context;
            prodRepo.EnhancedConstraints = enhancedConstraints;

            var prodConfig = new DBProductPresenterConfiguration();
            SetProductPresenterConfigurationFromIni( prodType, prodConfig );

            prodConfig.IConstraintManager = GetConstraintManager();

            prodConfig.IdbViewLoader = this;
            prodConfig.ProductTypeId = DBProductTypeInfo.GeneratorID;
            prodConfig.IProductRepository = prodRepo;

            if (selectedProductIDs.Count > 0)
            {
                prodConfig.SelectedProduct = selectedProductIDs.First();
            }

            var prodPresenter = new DBProductPresenter( prodConfig );

            LoadPVProductView( prodPresenter, ref ok );

            var iprod = new List<IProduct>();
            iprod.Add( prodPresenter.SelectedProduct );

            SetIniFromProductPresenterConfiguration( prodType, prodConfig );

            return iprod;
        }

        /// <summary>
        /// The result list is created first so that the same empty list can be returned when the
        /// dialog is not confirmed.
        /// </summary>
        public List<BatterieInvDb2Calc> LoadInvBatterieView( bool readOnly, List<Guid> selectedProductIDs, ref bool ok )
		{
			var calcProduct   = new List<BatterieInvDb2Calc>();

			List<IProduct> resultList = LoadInvBatterieView(readOnly, selectedProductIDs, ref ok, null);
			if ( !ok )
			{
				return calcProduct;
			}

		    // Resets the static AutoMapper configuration and registers only the
		    // bidirectional-inverter map, as the generator loader does for its own type.
		    Mapper.Reset(); Mapper.Initialize(cfg => cfg.CreateMap<Products_PVInvBidirectional, BatterieInvDb2Calc>());

			foreach (IProduct current in resultList)
			{
                var biInvDb = current as Products_PVInvBidirectional;
			    var model = Mapper.Map<Products_PVInvBidirectional, BatterieInvDb2Calc>( biInvDb );

                // The model is added before its efficiency list is refilled; because the list
                // holds a reference, it still sees the points added below.
                calcProduct.Add( model );

                // The list is emptied so that afterwards it holds only the points from the entity
                // and nothing the mapping put there.
                model.EfficiencyCalc1.Clear(); // quick fix

                foreach ( var x in biInvDb.InvBiDirectEfficiencyPoints )
                {
                    // Each point becomes a pair; for example EtaX 0.5 and EtaY 0.95 give Value1
                    // 0.5 and Value2 0.95. A point whose EtaX or EtaY is null throws
                    // InvalidOperationException on .Value.
                    model.EfficiencyCalc1.Add( new TupelViewModel<double, double>() {Value1 = x.EtaX.Value, Value2 = x.EtaY.Value} );
                }
			}

			return calcProduct;
		}

        /// <summary>
        /// Like the battery overload, but it also passes the IDs of inverters in use as the list of
        /// products that must not be deleted.
        /// </summary>
        public List<IProduct> LoadInvBatterieView( bool readOnly,
                                                   List<Guid> selectedProductIDs,
                                                   ref bool ok,
                                                   Func<IProduct, bool> enhancedConstraints )
        {
            // computing TransientFeatures

            var prodType = typeof( Products_PVInvBidirectional ).Name;
            SetOptions( prodType );


            // Loading the Product-Presenter
            var prodRepo = ProductRepositoryFactory.GetRepositoryForProductType<Products_PVInvBidirectional>();
            prodRepo.Context = context;

            prodRepo.EnhancedConstraints = enhancedConstraints;

            var prodConfig = new DBProductPresenterConfiguration();
		    SetProductPresenterConfigurationFromIni( prodType, prodConfig );

            prodConfig.IConstraintManager = GetConstraintManager();


		    SetProductPresenterConfigurationFromIni( prodType, prodConfig );

            prodConfig.IdbViewLoader = this;
            // The list comes from the current model's inverter data, so the protected IDs reflect
            // the model as it stands when the dialog opens.
            prodConfig.NotToDeleteProductList = ModelClass.Instance.InverterData.UsedInverterIDs;
            prodConfig.ProductTypeId = DBProductTypeInfo.PVInvBidirectionalID;
            prodConfig.IProductRepository = prodRepo;

            if ( selectedProductIDs.Count > 0 )
            {
                prodConfig.SelectedProduct = selectedProductIDs.First();
            }

            var prodPresenter = new DBProductPresenter(prodConfig);

            LoadPVProductView(prodPresenter, ref ok);

            var iprod = new List<IProduct>();
            iprod.Add( prodPresenter.SelectedProduct );

            SetIniFromProductPresenterConfiguration( prodType, prodConfig );

            return iprod;
        }

        /// <summary>
        /// Grid-inverter list dialog; it gives the same used-inverter list as the not-to-delete
        /// list and returns the presenter's SelectedProduct in a one-element list.
        /// </summary>
        public List<IProduct> LoadInvGridView( bool readOnly,
                                               List<Guid> selectedProductIDs,
                                               ref bool ok,
                                               Func<IProduct, bool> enhancedConstraints )
        {
            // computing TransientFeatures

            var prodType = typeof( Products_PVInvCalviVeln ).Name;
            SetOptions( prodType );

            // Loading the Product-Presenter

            var prodRepo = ProductRepositoryFactory.GetRepositoryForProductType<Products_PVInvCalviVeln>();
            prodRepo.Context = context;
            prodRepo.EnhancedConstraints = enhancedConstraints;

            var prodConfig = new DBProductPresenterConfiguration();
            SetProductPresenterConfigurationFromIni( prodType, prodConfig );

            prodConfig.IConstraintManager = GetConstraintManager();

            SetProductPresenterConfigurationFromIni( prodType, prodConfig );

            prodConfig.IdbViewLoader = this;
            prodConfig.NotToDeleteProductList = ModelClass.Instance.InverterData.UsedInverterIDs;

            if ( selectedProductIDs.Count > 0 )
            {
                prodConfig.SelectedProduct = selectedProductIDs.First();
            }
            prodConfig.ProductTypeId = DBProductTypeInfo.InvCalviVelID;
            prodConfig.IProductRepository = prodRepo;

            var prodPresenter = new DBProductPresenter( prodConfig );

            LoadPVProductView( prodPresenter, ref ok );

            var iprod = new List<IProduct>();
            iprod.Add( prodPresenter.SelectedProduct );

            SetIniFromProductPresenterConfiguration( prodType, prodConfig );

            return iprod;
        }

        /// <summary>
        /// Picks the edit dialog by comparing the type id with each known id in turn. An unknown id
        /// shows nothing and returns 0, the same value as DialogResult.None; a confirmed dialog
        /// returns 1 (OK) and a cancelled one 2 (Cancel).
        /// </summary>
        public int LoadProductEditView( Guid ProductTypeId, Guid productID, bool readOnly, bool isNewProduct ) // Integer to handle the Edit-Forms of PV-Modules and others
        {
            if ( ProductTypeId.Equals( DBProductTypeInfo.PV_ModuleID ) )
            {
                return LoadPVModuleEditView( readOnly, productID );
            }
            if ( ProductTypeId.Equals( DBProductTypeInfo.InvCalviVelID ) )
            {
                return LoadInvGridEditView( readOnly, productID );
            }
            else if ( ProductTypeId.Equals( DBProductTypeInfo.PVInvBidirectionalID ) )
            {
                return LoadBatterieInvEditView( readOnly, productID );
            }
            else if ( ProductTypeId.Equals( DBProductTypeInfo.PVBatterieID ) )
            {
                return LoadBatterieEditView( readOnly, productID, isNewProduct );
            }
            else if ( ProductTypeId.Equals( DBProductTypeInfo.GeneratorID ) )
            {
                return LoadGeneratorEditView( readOnly, productID );
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the selected product itself rather than a list; on cancel it still returns
        /// whatever the presenter has selected, and ok tells the caller which case applies.
        /// </summary>
        public IProduct LoadPVModuleView( bool readOnly, Guid selectedProductID, ref bool ok )
        {
            // computing TransientFeatures

            string prodType = typeof( Products_PVModule ).Name;
            SetOptions( prodType );


            // To prevent the user from deleting the currently used PV-Module

            var NotToDelete = new List<Guid>();
            // Only the module used by the current model's module field is protected from deletion.
            NotToDelete.Add( ModelClass.Instance.PVModule.Modulfeld.ModulID );


            // Loading the Product-Presenter

            var prodRepo = ProductRepositoryFactory.GetRepositoryForProductType<Products_PVModule>();
            // No EnhancedConstraints is set here, unlike the other list loaders.
            prodRepo.Context = context;

            var prodConfig = new DBProductPresenterConfiguration();
            SetProductPresenterConfigurationFromIni( prodType, prodConfig );

            prodConfig.IConstraintManager = GetConstraintManager();

            prodConfig.IProductRepository = prodRepo;

            prodConfig.IdbViewLoader = this;

            prodConfig.NotToDeleteProductList = NotToDelete;
            prodConfig.ProductTypeId = DBProductTypeInfo.PV_ModuleID;
            // The selection is given both to the configuration and, below, to the presenter's
            // SelectedProductID after construction.
            prodConfig.SelectedProduct = selectedProductID;

            var prodPresenter = new DBProductPresenter( prodConfig );

            prodPresenter.SelectedProductID = selectedProductID; // Patch
            
            LoadPVProductView( prodPresenter, ref ok );

            SetIniFromProductPresenterConfiguration( prodType, prodConfig );

            return prodPresenter.SelectedProduct;
        }

        /// <summary>
        /// Requires SetOptions to have run for productType, because the inner dictionary is indexed
        /// directly and a missing type throws KeyNotFoundException.
        /// </summary>
        private void SetIniFromProductPresenterConfiguration( string productType, DBProductPresenterConfiguration cfg )
        {
            IniObj.Instance.TransientFeatureDict[ productType ][ crc ] = cfg.CrcSelected;
            IniObj.Instance.TransientFeatureDict[ productType ][ userDefined ] = cfg.UserDefinedSelected;
            IniObj.Instance.TransientFeatureDict[ productType ][ WithNotAvailable ] = cfg.WithNotAvailableSelected;

            // The visible columns chosen in the dialog replace the stored list for this type.
            IniObj.Instance.choosedDBCharacteristic[ productType ] = cfg.VisibleColumnList;
            
        }

        /// <summary>
        /// Counterpart of SetIniFromProductPresenterConfiguration; a type not prepared by
        /// SetOptions throws KeyNotFoundException here.
        /// </summary>
        private void SetProductPresenterConfigurationFromIni( string productType, DBProductPresenterConfiguration cfg )
        {

            cfg.CrcSelected = IniObj.Instance.TransientFeatureDict[ productType ][ crc ];
            cfg.VisibleColumnList = IniObj.Instance.choosedDBCharacteristic[ productType ];
            cfg.UserDefinedSelected = IniObj.Instance.TransientFeatureDict[ productType ][ userDefined ];
            cfg.WithNotAvailableSelected = IniObj.Instance.TransientFeatureDict[ productType ][ WithNotAvailable ];
        }

        /// <summary>
        /// Returns the ID it was given unless the dialog closes with OK, in which case it returns
        /// the presenter's current company ID.
        /// </summary>
        public Guid LoadCompanyEditView( bool readOnly, Guid SelectedCompanyID )
        {
            Guid companyID = SelectedCompanyID;

            var companyRepository          = ProductRepositoryFactory.GetRepositoryForProductType<Products_PVInvCalviVeln>();
		    companyRepository.Context = context;

		    // The company presenter works on a repository obtained for the grid-inverter product
		    // type, bound to the shared context.
		    var presenter = new DBCompanyEditPresenter( companyRepository );
		    var view = new FormCompanyEdit( presenter );

		    presenter.IDBCompanyEditView = view;
		    presenter.Initialize();
		    // The selected company is set after Initialize, so it is applied to the already
		    // initialized presenter.
		    presenter.SelectedCompanyID = companyID;

		    if ( view.ShowDialog() == DialogResult.OK ) // just adding a company will not change the ProductDB and does not matter how the Userinterface closes.
		    {
		        companyID = presenter.SelectedCompanyID;
		    }

            return companyID;
        }

        public int LoadInvGridEditView( bool readOnly, Guid selectedProductID )
        {
            // The using block disposes the service after ShowDialog returns, even though the
            // return statement is inside it.
            using (var invConService = new InverterCalviVelService( context ))
            {
                // The general-data control is placed inside the type-specific control, which is
                // then placed in the shared FormProductEdit; the presenter receives all three
                // together with the service.
                var ucGrundDaten = new UserControlDBGrundDaten();

                var ucInverterCalviVelEdit = new UserControlInverterCalviVelEdit();
                ucInverterCalviVelEdit.AddAllgemeineDatenUC( ucGrundDaten );
                var formProductDlg = new FormProductEdit();
                formProductDlg.OnShowHelp = GetHelpDelegate( HelpIDs.WRkennwerte );
                formProductDlg.AddProductUserControl( ucInverterCalviVelEdit );
                var presenter = new DBInverterCalviVelEditPresenter(
                    formProductDlg, ucInverterCalviVelEdit, ucGrundDaten, invConService, this, selectedProductID, readOnly );
                presenter.Intialize();

                // The DialogResult is cast to int, for example OK becomes 1 and Cancel becomes 2.
                return (int)formProductDlg.ShowDialog();
            }
        }

        /// <summary>
        /// Same construction as the grid-inverter editor, using the battery control, service and
        /// help topic; the result is stored first and returned after the service has been disposed.
        /// </summary>
        public int LoadBatterieEditView( bool readOnly, Guid selectedProductID, bool isNewProduct )
        {
            int proMod = 0;

            using (var batterieService = new BatterieService(context))
            {
                var ucGrundDaten = new UserControlDBGrundDaten();

                var ucBatterieEdit = new UserControlBatterieEdit();
                ucBatterieEdit.AddAllgemeineDatenUC( ucGrundDaten );
                var formProductDlg = new FormProductEdit();
                formProductDlg.OnShowHelp = GetHelpDelegate( HelpIDs.BatterieKennwerte );
                formProductDlg.AddProductUserControl( ucBatterieEdit );
                var presenter = new DBBatterieEditPresenter(
                    formProductDlg, ucBatterieEdit, ucGrundDaten, batterieService, this, selectedProductID, readOnly );
                presenter.Intialize();

                proMod = (int)formProductDlg.ShowDialog();
            }

            return proMod;
        }

        /// <summary>
        /// Generator editor built like the other product editors; the service is disposed when the
        /// dialog has closed.
        /// </summary>
        public int LoadGeneratorEditView( bool readOnly, Guid selectedProductID )
        {
            using (var generatorService = new GeneratorService(context))
            {
                var ucGrundDaten = new UserControlDBGrundDaten();

                var ucGeneratorEdit = new UserControlGeneratorEdit();
                ucGeneratorEdit.AddAllgemeineDatenUC( ucGrundDaten );
                var formProductDlg = new FormProductEdit();
                formProductDlg.OnShowHelp = GetHelpDelegate( HelpIDs.ZusatzgenKennwerte );
                formProductDlg.AddProductUserControl( ucGeneratorEdit );
                var presenter = new DBGeneratorEditPresenter(
                    formProductDlg, ucGeneratorEdit, ucGrundDaten, generatorService, this, selectedProductID, readOnly );
                presenter.Intialize();

                return (int)formProductDlg.ShowDialog();
            }
        }

        /// <summary>
        /// Bidirectional-inverter editor built the same way, with its service created from the
        /// shared context.
        /// </summary>
        public int LoadBatterieInvEditView( bool readOnly, Guid selectedProductID )
        {
            var batInvService = new BatterieInvService( context );

            var ucGrundDaten = new UserControlDBGrundDaten();

            var ucBatterieInv = new UserControlBatterieInv();
            ucBatterieInv.AddAllgemeineDatenUC( ucGrundDaten );
            var formProductDlg = new FormProductEdit();
            formProductDlg.OnShowHelp = GetHelpDelegate( HelpIDs.WRBatterieInv );
            formProductDlg.AddProductUserControl( ucBatterieInv );
            var presenter = new DBBatterieInvPresenter(
                formProductDlg, ucBatterieInv, ucGrundDaten, batInvService, this, selectedProductID, readOnly );
            presenter.Intialize();

            return (int)formProductDlg.ShowDialog();
        }

        /// <summary>
        /// The PV module editor uses a repository instead of a service, and its form takes the
        /// presenter in its constructor.
        /// </summary>
        public int LoadPVModuleEditView( bool readOnly, Guid selectedProductID )
        {
            var pVModuleRepository          = ProductRepositoryFactory.GetRepositoryForProductType<Products_PVModule>();
		    pVModuleRepository.Context = context;
		    var presenter = new DBPVModuleEditPresenter( this, pVModuleRepository, selectedProductID, readOnly );

		    var formModulEdit = new FormModulEdit( presenter );

		    formModulEdit.OnShowHelp = GetHelpDelegate( HelpIDs.Modulkennwerte );
		    // The view is assigned before Initialize, matching the order used by the import
		    // dialog.
		    presenter.IDBModulEditView = formModulEdit;
		    presenter.Initialize();

            return (int)formModulEdit.ShowDialog();
        }

        /// <summary>
        /// Builds a new progress form on each call, giving it five resource identifiers (three read
        /// from the resources, two as literal keys) plus the window title and wait message.
        /// </summary>
        private FormUpdateProgress CreateUpdateForm()
        {
            var resourceIdentifiers = new List<string>();
            resourceIdentifiers.Add( Properties.Resources.RS_Produkttyp );
            resourceIdentifiers.Add( Properties.Resources.RS_Unternehmen );
            resourceIdentifiers.Add( Properties.Resources.RS_Produktbeschreibung );
            resourceIdentifiers.Add( "PVexpress.Description.Geographisch" );
            resourceIdentifiers.Add( "PVexpress.Description.Name" );

            var updateForm = new FormUpdateProgress( resourceIdentifiers, Properties.Resources.RS_DatenbankImport,
                                                         Properties.Resources.RS_BitteWartenSieDatenbankWirdAktualisiert, 3 );

            return updateForm;
        }

        /// <summary>
        /// The lambda captures ID and ignores its own argument, so every call of the delegate opens
        /// the same help topic.
        /// </summary>
        private Ves_ShowHelp GetHelpDelegate( string ID )
        {
            return new Ves_ShowHelp( ( _ ) => { ConfigManager.Instance.ShowHelp( ID ); } );
        }

        /// <summary>
        /// Presenter initialization is deferred to the form's Shown event, so it runs once the form
        /// is on screen and after IProductView has been assigned below. ok becomes true only for
        /// DialogResult.OK, and the using block disposes the form when the dialog ends.
        /// </summary>
        private void LoadPVProductView( IProductPresenter iProductPresenter, ref bool ok )
        {
            var showHandler = new EventHandler( ( x, y ) =>
            {
                iProductPresenter.Initialize();
            } );

            using ( var owner = new FormProduct( iProductPresenter, GetConstraintManager() ) )
            {
                owner.Shown += showHandler;
                owner.OnShowHelp = GetHelpDelegate( HelpIDs.ProductDlg );
                iProductPresenter.IProductView = owner;
                ok = owner.ShowDialog() == DialogResult.OK;
            }
        }

        /// <summary>
        /// Reads the constraint file again on every call, so each caller gets its own manager, and
        /// sets its registration flag from a newly built KSModel.
        /// </summary>
        public static IConstraintManager GetConstraintManager()
        {
            var serializer        = new ConstraintSerializer();
            var constraintManager = serializer.Load( ConfigManager.Instance.ConstraintsFileName );
            constraintManager.IsRegistered = BuildKSModel().IsRegistered;

            return constraintManager;
        }

        /// <summary>
        /// Builds a new model for the configured language domain on each call; it is used here only
        /// to read IsRegistered.
        /// </summary>
        private static KSModel BuildKSModel()
        {
            var ksModel = new KSModel( ConfigManager.Instance.MoLanguageDomain );
            return ksModel;
        }

        /// <summary>
        /// Shows the grid-inverter dialog in selection mode on the caller's list. A copy of the
        /// list is taken first so its contents can be restored when the user does not confirm. An
        /// empty list selects Guid.Empty and a non-empty one selects its first entry.
        /// </summary>
        public void LoadCalviVelsWithSelectionList( List<Guid> calviVelsList, Func<IProduct, bool> enhancedConstraints )
        {
            string prodType = typeof( Products_PVInvCalviVeln ).Name;
            SetOptions( prodType );

            // Loading the Product-Presenter

            Guid invCalviVelID;
            bool ok = false;

            List<Guid> calviVelsListOrig = new List<Guid>();
            // Copies the IDs rather than the list reference, so later changes made through
            // SelectionList do not reach this backup.
            calviVelsListOrig.AddRange( calviVelsList );

            var prodRepo = ProductRepositoryFactory.GetRepositoryForProductType<Products_PVInvCalviVeln>();
            prodRepo.Context = context;
            prodRepo.EnhancedConstraints = enhancedConstraints;

            var prodConfig = new DBProductPresenterConfiguration();
            SetProductPresenterConfigurationFromIni( prodType, prodConfig );

            prodConfig.IConstraintManager = GetConstraintManager();

            prodConfig.IConstraintManager.IsRegistered = BuildKSModel().IsRegistered;

            prodConfig.IProductRepository = prodRepo;

            prodConfig.IConstraintManager = GetConstraintManager();

            prodConfig.IdbViewLoader = this;
            prodConfig.ProductTypeId = DBProductTypeInfo.InvCalviVelID;

            if ( calviVelsList.Count == 0 )
            {
                invCalviVelID = Guid.Empty;
            }
            else
            {
                invCalviVelID = calviVelsList.First();
            }

            prodConfig.SelectedProduct = invCalviVelID;
            prodConfig.ShowSelection = true;
            prodConfig.SelectionList = calviVelsList;

            var prodPresenter = new DBProductPresenter( prodConfig );
            prodPresenter.ShowProductSelectionAsNode = true;
            prodPresenter.SelectedProductID = invCalviVelID;

            LoadPVProductView( prodPresenter, ref ok );

            // The presenter works directly on calviVelsList through SelectionList, so after a
            // confirmed dialog the caller's list already holds the user's selection and nothing
            // more is done here.
            if ( ok )
            {
                return;
            }

            // On the cancel path the dialog settings are saved and then the list is put back to
            // its earlier state; for example a list [A, B] that the dialog changed to [C] holds
            // [A, B] again after a cancel. After OK the settings are not written back.
            SetIniFromProductPresenterConfiguration( prodType, prodConfig );

            calviVelsList.Clear();
            calviVelsList.AddRange( calviVelsListOrig );
        }

        /// <summary>
        /// Battery counterpart of the selection-list dialog. On OK it returns the configuration's
        /// SelectionList; otherwise it restores the caller's list from the backup, saves the dialog
        /// settings and returns that list.
        /// </summary>
        public List<Guid> LoadBatterieWithSelectionList( List<Guid> batList, Func<IProduct, bool> enhancedConstraints )
        {
            string prodType = typeof( Products_PVBattery ).Name;
            SetOptions( prodType );

            // Loading the Product-Presenter

            Guid batid;
            bool ok = false;

            List<Guid> batListOrig = new List<Guid>();
            batListOrig.AddRange( batList );

            var prodRepo = ProductRepositoryFactory.GetRepositoryForProductType<Products_PVBattery>();
            prodRepo.Context = context;
            prodRepo.EnhancedConstraints = enhancedConstraints;

            var prodConfig = new DBProductPresenterConfiguration();
            SetProductPresenterConfigurationFromIni( prodType, prodConfig );

            prodConfig.IConstraintManager = GetConstraintManager();

            prodConfig.IConstraintManager.IsRegistered = BuildKSModel().IsRegistered;

            prodConfig.IProductRepository = prodRepo;

            prodConfig.IConstraintManager = GetConstraintManager();

            prodConfig.IdbViewLoader = this;
            prodConfig.ProductTypeId = DBProductTypeInfo.PVBatterieID;

            // With no IDs given the dialog starts with Guid.Empty selected; otherwise the first ID
            // is the initial selection.
            if ( batList.Count == 0 )
            {
                batid = Guid.Empty;
            }
            else
            {
                batid = batList.First();
            }

            prodConfig.SelectedProduct = batid;
            prodConfig.ShowSelection = true;
            prodConfig.SelectionList = batList;

            var prodPresenter = new DBProductPresenter( prodConfig );
            prodPresenter.ShowProductSelectionAsNode = true;

            LoadPVProductView( prodPresenter, ref ok );

            if ( ok )
                return prodConfig.SelectionList;

            batList.Clear();
            batList.AddRange( batListOrig );

            SetIniFromProductPresenterConfiguration( prodType, prodConfig );

            return batList;
        }


        /// <summary>
        /// Disposes the shared context, so the product loaders of this instance cannot be used
        /// after this call.
        /// </summary>
        public void Dispose()
        {
            if ( context != null )
                context.Dispose();
        }

        /// <summary>
        /// Shows only the first message and ignores the rest; if the list is empty nothing is
        /// shown.
        /// </summary>
        private static void Setting_OnErrormessages( object x, VES_EventArgs y )
        {
            if ( y.Messages.Count > 0 )
                MessageBox.Show( y.Messages[0] );
        }

        /// <summary>
        /// Shows the first message, if any, in a message box; the other messages are not shown.
        /// </summary>
        private static void ShowFirstMessage( object x, VES_EventArgs y )
        {
            if ( y.Messages.Count > 0 )
                MessageBox.Show( y.Messages[0] );
        }
    }
}
