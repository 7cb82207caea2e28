/*
 * Connects an edit view for one PV module record with a product repository. The constructor loads
 * the module by ID and builds ID/Name tables of companies and cell types. Initialize then pushes
 * those tables, the field bindings and the current values into the view. The view writes form
 * input back through the setters, which store percentages as fractions; changes to the STC
 * voltages and currents, or to width and height, recompute derived figures with a
 * PVModuleCalculator built over the same module object. SaveAllChanges validates the whole module
 * before anything is persisted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using QuareTix.DB.PV3;
using QuareTix.PVSOL;
using QuareTix.Interfaces.Infrastructure;

namespace QuareTix.DB.PV
{
    public class DBPVModuleEditPresenter : IDBPVModulEditPresenter
    {
        #region Fields
        /// <summary>
        /// Repository that supplies the module, the company and cell-type lists, and the Refresh
        /// and SaveAllChanges calls.
        /// </summary>
        private readonly IProductRepository DBPVModuleController;
        /// <summary>
        /// The one module instance that every setter writes to and every calculator below is built
        /// over, so each calculation sees the latest edits.
        /// </summary>
        private readonly QuareTix.DB.PV3.Products_PVModule PV_Module;
        /// <summary>
        /// Backing fields for the two percent-input flags; their setters also make the view
        /// re-evaluate its input state.
        /// </summary>
        private bool _IsdUocdTInProz;

        private bool _IsISCdTProz;
        /// <summary>
        /// Both tables are built once in the constructor; only the company table is refilled later,
        /// by NewCompany.
        /// </summary>
        private DataTable CellTypesTable;
        private DataTable CompanyTable;
        private bool IsReadOnly;

        /// <summary>
        /// Not assigned by the constructor, so it must be set from outside before Initialize or any
        /// setter that touches the view, or those calls throw NullReferenceException.
        /// </summary>
        public IDBModulEditView IDBModulEditView;
        private IDBViewLoader iDBViewLoader;
        #endregion Fields

        #region Constructors
        public DBPVModuleEditPresenter(IDBViewLoader idbViewLoader, IProductRepository dbPVModuleController, Guid PVModuleID, bool isReadOnly)
        {
            this.IsReadOnly = isReadOnly;
            DBPVModuleController = dbPVModuleController;
            iDBViewLoader = idbViewLoader;

            // The repository entity is unwrapped with GetObject and cast with as, so a record of
            // another type leaves PV_Module null.
            PV_Module = DBPVModuleController.GetEntityFromID(PVModuleID).GetObject() as Products_PVModule;

            GenerateCompanyTable();
            GenerateCellTypesTable();
        }
        #endregion Constructors

        #region Properties
        public DataTable AllCellTypes
        {
            get { return CellTypesTable; }
        }

        public DataTable AllCompanies
        {
            get { return CompanyTable; }
        }

        public float Alpha
        {
            // Form input is a percentage and is stored as a fraction, for example 90 becomes 0.9;
            // SetViewValues multiplies by 100 to show it again.
            set { PV_Module.AlphaAbsorption = (value / 100); }
        }

        public float Epsilon
        {
            set { PV_Module.EpsilonEmisson = (value / 100); }
        }

        public float Gewicht
        {
            set { PV_Module.Weight = value; }
        }

        public float ISCdT
        {
            set { PV_Module.CurrentCoefficient = value; }
        }

        public float ISCdTProz
        {
            // Converts a percentage into the absolute current coefficient by passing 0 as the
            // absolute argument. It then echoes the result into the view's absolute field so both
            // inputs agree.
            set
            {
                PV_Module.CurrentCoefficient = dIscdTBerechnen(0, value);
                IDBModulEditView.ISCdT = Convert.ToSingle(PV_Module.CurrentCoefficient);
            }
        }

        public bool IsdUocdTInProz
        {
            get { return _IsdUocdTInProz; }
            set { _IsdUocdTInProz = value; IDBModulEditView.SetInputState(); }
        }
        public bool IsISCdTProz
        {
            get { return _IsISCdTProz; }
            set { _IsISCdTProz = value; IDBModulEditView.SetInputState(); }
        }
        
        public float LeistungsKoeff
        {
            set { PV_Module.OutputpowerCoefficient = value / 100; }
        }

        public float Max_Systemspannung
        {
            set { PV_Module.MaxSysVoltage = value; }
        }

        /// <summary>
        /// A null flag reads as false through Convert.ToBoolean; the setter refreshes input state
        /// so part-load fields follow the checkbox.
        /// </summary>
        public bool MitTeilastverhalten
        {
            get { return Convert.ToBoolean(PV_Module.StandardPartLoadOperation); }
            set { PV_Module.StandardPartLoadOperation = value; IDBModulEditView.SetInputState(); }
        }

        public float ModKap
        {
            set { PV_Module.ModCap = value; }
        }

        public float SetBreite
        {
            // Width is stored before the reference area is recalculated, so the calculator sees
            // the new value; SetHoehe follows the same order.
            set
            {
                PV_Module.Width = value;
                IDBModulEditView.SetBezugsFlaeche = CalculateBezugsflaeche();
            }
        }

        public int SetCellType
        {
            set
            {
                // Cell types are matched by ID; if none matches, FirstOrDefault yields null and
                // the as cast keeps it null, so the module ends up with no cell type.
                PV_Module.PV_CellType = DBPVModuleController.GetAllCellTypes().FirstOrDefault(c => c.ID.Equals(value)) as PV_CellType;
            }
        }

        public Guid SetCompany
        {
            set
            {
                // Looks the company up by its Guid and unwraps the entity with GetObject before
                // assigning it; NewCompany relies on this after refilling the table.
                PV_Module.Company = DBPVModuleController.GetAllCompanies(false, false).FirstOrDefault(c => c.ID.Equals(value)).GetObject() as PV3.Company;
            }
        }

        public float SetErhoehung_U0
        {
            set { PV_Module.IncreaseU0 = value / 100; }
        }

        public float SetG2
        {
            set { PV_Module.G2 = value; }
        }

        public float SetHoehe
        {
            set
            {
                PV_Module.Height = value;
                IDBModulEditView.SetBezugsFlaeche = CalculateBezugsflaeche();
            }
        }

        public float SetImpp_TL
        {
            set { PV_Module.Impp2 = value; }
        }

        public float SetIsc_TL
        {
            set { PV_Module.Isc2 = value; }
        }

        public float SetKurzschlussstrom
        {
            // Each of the four STC electrical values triggers UpdateFF_STC_and_TL, so the
            // fill-factor captions and the part-load values track every edit.
            set
            {
                PV_Module.ShortCircuitCurrent = value;
                UpdateFF_STC_and_TL();
            }
        }

        public float SetLaufspannung
        {
            set
            {
                PV_Module.OpenCircuitVoltage = value;
                UpdateFF_STC_and_TL();
            }
        }

        public float SetLeistungsToleranzOben
        {
            set { PV_Module.PosTolerance = value / 100; }
        }

        public float SetLeistungsToleranzUnten
        {
            set { PV_Module.NegTolerance = value / 100; }
        }

        public float SetModulwirkungsgrad
        {
            set { PV_Module.ModuleEfficiency = value / 100; }
        }

        public string SetName
        {
            set { PV_Module.Name = value; }
        }

        public float SetNennleistung
        {
            set { PV_Module.SpecifiedOutputPower = value; }
        }

        public bool SetNurFuerTrafoWR
        {
            set { PV_Module.OnlyTransformerInverter = value; }
        }

        public float SetSpannung_im_MPP
        {
            set
            {
                PV_Module.MPP_Voltage = value;
                UpdateFF_STC_and_TL();
            }
        }

        public float SetStrom_im_MPP
        {
            set
            {
                PV_Module.MPP_Current = value;
                UpdateFF_STC_and_TL();
            }
        }

        public float SetUmpp_TL
        {
            set { PV_Module.Umpp2 = value; }
        }

        public float SetUoc_TL
        {
            set { PV_Module.Uoc2 = value; }
        }

        public float UocdT
        {
            set { PV_Module.VoltageCoefficient = value; }
        }

        /// <summary>
        /// Mirror of ISCdTProz for the voltage coefficient: the percentage goes in with 0 as the
        /// absolute argument, and the result is echoed to the absolute field.
        /// </summary>
        public float UocdTProz
        {
            set
            {
                PV_Module.VoltageCoefficient = dUocdTBerechnen(0, value);
                IDBModulEditView.UocdT = Convert.ToSingle(PV_Module.VoltageCoefficient);
            }
        }

        public float Winkelk
        {
            set { PV_Module.IAM = value / 100; }
        }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Recomputes and shows the part-load values. Temperature coefficients and the STC point
        /// are checked first; any error is shown and the method stops before calculating.
        /// </summary>
        public void BerechneTeillastVerhalten()
        {
            Dictionary<string, string> errorList = new Dictionary<string, string>();
             PVModuleVerfication vfc = new PVModuleVerfication(PV_Module);
             PVModuleCalculator calc = new PVModuleCalculator(PV_Module);
             vfc.CheckTemperaturKoeffizienten(ref errorList);
             vfc.CheckStcPunkt(ref errorList);

             if (errorList.Count > 0)
            {
                IDBModulEditView.ShowError(errorList);
                return;
            }

            // A null flag counts as false, as in the MitTeilastverhalten getter.
            if (Convert.ToBoolean(PV_Module.StandardPartLoadOperation))
            {
                // The calculator gets the module it was built over and may add its own entries to
                // errorList; the part-load fields are read back from PV_Module straight
                // afterwards.
                calc.BerechneTeilLastwerte(ref errorList);
                
            }
            // With the flag off, no calculation runs and the view is refilled from the module's
            // current part-load fields.
            IDBModulEditView.SetUmpp_TL = Convert.ToSingle(PV_Module.Umpp2);
            IDBModulEditView.SetUoc_TL = Convert.ToSingle(PV_Module.Uoc2);
            IDBModulEditView.SetImpp_TL = Convert.ToSingle(PV_Module.Impp2);
            IDBModulEditView.SetIsc_TL = Convert.ToSingle(PV_Module.Isc2);
            SetTeillastValues();
            // Unlike the check above, calculation errors do not stop the view update; they are
            // shown after the values and captions are refreshed.
            if (errorList.Count > 0)
            {
                IDBModulEditView.ShowError(errorList);               
            }

        }

        public void BerechneWirkungsGrad()
        {
            Products_PVModule PVModule = PV_Module;
            PVModuleCalculator calc = new PVModuleCalculator(PVModule);

            float Wirkungsgrad = calc.BerechneWirkungsGrad();

            // The calculator result is in percent; it is stored as a fraction, as the
            // SetModulwirkungsgrad setter stores form input, and shown as it is.
            PV_Module.ModuleEfficiency = Wirkungsgrad / 100;
            IDBModulEditView.SetModulwirkungsgrad = Wirkungsgrad;
        }

        /// <summary>
        /// Read-only sessions skip the refresh; editable ones hand the module back to the
        /// repository's Refresh.
        /// </summary>
        public void CancelAllChanges()
        {
            if (!IsReadOnly)
                DBPVModuleController.Refresh(PV_Module);
        }

        /// <summary>
        /// Call once after IDBModulEditView is set. Tables go in before the selections so the
        /// selected IDs can match rows. SetInputState runs last, after the flags and values are
        /// loaded. The module must have a company and a cell type, or the ID lookups throw.
        /// </summary>
        public void Initialize()
        {
            IDBModulEditView.SetAllCompanies = CompanyTable;
            IDBModulEditView.SetAllCellTypes = CellTypesTable;
            IDBModulEditView.SelectCompany(PV_Module.Company.ID);
            IDBModulEditView.SelectCelltypes(PV_Module.PV_CellType.ID);

            SetModelBindings();
            IDBModulEditView.IsReadonly = IsReadOnly;
            SetViewValues();
            IDBModulEditView.SetInputState();
        }

        /// <summary>
        /// Validation errors keep the view open. A module that passes is timestamped with local
        /// time and saved only when IsUserDefined is true (null reads as false); otherwise the view
        /// closes without saving.
        /// </summary>
        public void SaveAllChanges()
        {
            Dictionary<string, string> errorList = new Dictionary<string, string>();
            PVModuleVerfication vfc = new PVModuleVerfication(PV_Module);
            vfc.CheckModules(errorList);

            if (errorList.Count > 0)
            {
                IDBModulEditView.ShowError(errorList);               
                return;
            }
            if (Convert.ToBoolean(PV_Module.IsUserDefined))
            {
                PV_Module.UpdatedAt = DateTime.Now;
                DBPVModuleController.SaveAllChanges();
            }
            IDBModulEditView.CloseView();
        }

        /// <summary>
        /// Creates a fresh calculator over the current module on every call; ISCdTProz passes (0,
        /// percent) and SetViewValues passes (absolute, 0).
        /// </summary>
        public float dIscdTBerechnen(float mA, float proz)
        {
            Products_PVModule PVModule = PV_Module;
            PVModuleCalculator calc = new PVModuleCalculator(PVModule);
            float dIscdT = calc.DIscdTBerechnen(mA, proz);

            return dIscdT;
        }

        private float CalculateBezugsflaeche()
        {
            PVModuleCalculator calc = new PVModuleCalculator(PV_Module);
            float Bezugsflaeche = calc.CalculateBezugsflaeche();
            return Bezugsflaeche;
        }


        private float dUocdTBerechnen(float mv, float proz)
        {
            PVModuleCalculator calc = new PVModuleCalculator(PV_Module);
            float duocdT = calc.DUocdTBerechnen(mv, proz);

            return duocdT;
        }

        /// <summary>
        /// Columns added by name alone are of type string, so IDs are stored as their string form
        /// and display names come from ToString.
        /// </summary>
        private void GenerateCellTypesTable()
        {
            CellTypesTable = new DataTable("CellTypes");
            CellTypesTable.Columns.Add("ID");
            CellTypesTable.Columns.Add("Name");

            List<ICellType> cellTypes = DBPVModuleController.GetAllCellTypes();
            foreach (ICellType c in cellTypes)
            {
                CellTypesTable.Rows.Add(c.ID, c.ToString());
            }
        }

        private void GenerateCompanyTable()
        {
            CompanyTable = new DataTable("Companys");
            CompanyTable.Columns.Add("ID");
            CompanyTable.Columns.Add("Name");
            FillCompanyTable();
        }

        private void FillCompanyTable()
        {
            // Called again by NewCompany after the table was filled once; existing rows are
            // cleared first so each company shows once.
            CompanyTable.Rows.Clear();
            List<ICompany> companys = DBPVModuleController.GetAllCompaniesInSystem(false, false);
            foreach (ICompany c in companys)
            {
                CompanyTable.Rows.Add(c.ID, c.Name);
            }
        }

        /// <summary>
        /// Expects the module's runtime type to carry Ves_Product3Attribute. Only fields the user
        /// can view and that are typed float or int get a view binding. Fields with a null type,
        /// strings and bools are skipped.
        /// </summary>
        private void SetModelBindings()
        {
            Ves_Product3Attribute AttrVMPP = (Ves_Product3Attribute)Attribute.GetCustomAttribute(PV_Module.GetType(), typeof(Ves_Product3Attribute));
            foreach (ProductFieldInfo info in AttrVMPP.GetFieldInfo())
            {
                if (!info.CanUserViewField)
                    continue;
                if (info.FieldType != null)
                    if (info.FieldType.Equals(typeof(float)) || info.FieldType.Equals(typeof(int)))
                        IDBModulEditView.SetBinding(info.FieldName, info);
            }
        }
        /// <summary>
        /// The calculator's fill factor is scaled by 100 for display, so 0.75 shows as 75, and goes
        /// to both STC captions. The part-load recalculation then runs with its own verification.
        /// </summary>
        private void UpdateFF_STC_and_TL()
        {
            PVModuleCalculator calc = new PVModuleCalculator(PV_Module);
            float calcF_STC = calc.GetFfStc() * 100;
            IDBModulEditView.SetCaptionFF_STC = calcF_STC;
            IDBModulEditView.SetCaptionFuellFaktorSTC = calcF_STC;
            BerechneTeillastVerhalten();
        }
        /// <summary>
        /// The captions named _TL take the module's STC fields, while FF_TL and Eta_TL come from
        /// the calculator. FF_TL is passed unscaled, unlike the two STC fill-factor captions, and
        /// ETA1000 is fixed at 100.
        /// </summary>
        private void SetTeillastValues()
        {

            PVModuleCalculator calc = new PVModuleCalculator(PV_Module);
            IDBModulEditView.SetCaptionMpp_TL = Convert.ToSingle(PV_Module.MPP_Voltage);
            IDBModulEditView.SetCaptionImpp_TL = Convert.ToSingle(PV_Module.MPP_Current);
            IDBModulEditView.SetCaptionuoc_TL = Convert.ToSingle(PV_Module.OpenCircuitVoltage);
            IDBModulEditView.SetCaptionIsc_TL = Convert.ToSingle(PV_Module.ShortCircuitCurrent);
            IDBModulEditView.SetCaptionFF_STC = calc.GetFfStc() * 100;
            IDBModulEditView.SetCaptionFuellFaktorSTC = calc.GetFfStc() * 100;
            IDBModulEditView.SetCaptionFF_TL = calc.GetFfTl();
            IDBModulEditView.SetCaptionETA1000 = 100;
            IDBModulEditView.SetCaptionEta_TL = calc.GetEtaTl();
        }

        /// <summary>
        /// Reverses the setters' scaling, so a stored PosTolerance of 0.03 shows as 3. It fills the
        /// view without calling UpdateFF_STC_and_TL, so loading runs no verification.
        /// </summary>
        private void SetViewValues()
        {
            IDBModulEditView.SetName = PV_Module.Name;
            IDBModulEditView.SetLeistungsToleranzOben = Convert.ToSingle(PV_Module.PosTolerance * 100);
            IDBModulEditView.SetLeistungsToleranzUnten = Convert.ToSingle(PV_Module.NegTolerance * 100);
            IDBModulEditView.SetBreite = Convert.ToSingle(PV_Module.Width);
            IDBModulEditView.SetHoehe = Convert.ToSingle(PV_Module.Height);
            IDBModulEditView.SetNurFuerTrafoWR = Convert.ToBoolean(PV_Module.OnlyTransformerInverter);
            IDBModulEditView.SetSpannung_im_MPP = Convert.ToSingle(PV_Module.MPP_Voltage);
            IDBModulEditView.SetStrom_im_MPP = Convert.ToSingle(PV_Module.MPP_Current);
            IDBModulEditView.SetLaufspannung = Convert.ToSingle(PV_Module.OpenCircuitVoltage);
            IDBModulEditView.SetKurzschlussstrom = Convert.ToSingle(PV_Module.ShortCircuitCurrent);
            IDBModulEditView.SetErhoehung_U0 = Convert.ToSingle(PV_Module.IncreaseU0 * 100);
            IDBModulEditView.SetNennleistung = Convert.ToSingle(PV_Module.SpecifiedOutputPower);
            IDBModulEditView.SetModulwirkungsgrad = Convert.ToSingle(PV_Module.ModuleEfficiency * 100);
            IDBModulEditView.SetG2 = Convert.ToSingle(PV_Module.G2);
            IDBModulEditView.SetMitTeilastverhalten = Convert.ToBoolean(PV_Module.StandardPartLoadOperation);
            IDBModulEditView.SetUmpp_TL = Convert.ToSingle(PV_Module.Umpp2);
            IDBModulEditView.SetUoc_TL = Convert.ToSingle(PV_Module.Uoc2);
            IDBModulEditView.SetImpp_TL = Convert.ToSingle(PV_Module.Impp2);
            IDBModulEditView.SetIsc_TL = Convert.ToSingle(PV_Module.Isc2);
            IDBModulEditView.LeistungsKoeff = Convert.ToSingle(PV_Module.OutputpowerCoefficient * 100);
            IDBModulEditView.Winkelk = Convert.ToSingle(PV_Module.IAM * 100);
            IDBModulEditView.Max_Systemspannung = Convert.ToSingle(PV_Module.MaxSysVoltage);
            IDBModulEditView.ModKap = Convert.ToSingle(PV_Module.ModCap);
            IDBModulEditView.Gewicht = Convert.ToSingle(PV_Module.Weight);
            IDBModulEditView.Alpha = Convert.ToSingle(PV_Module.AlphaAbsorption * 100);
            IDBModulEditView.Epsilon = Convert.ToSingle(PV_Module.EpsilonEmisson * 100);
            IDBModulEditView.UocdT = Convert.ToSingle(PV_Module.VoltageCoefficient);
            IDBModulEditView.ISCdT = Convert.ToSingle(PV_Module.CurrentCoefficient);
            // The percentage fields are derived from the stored absolute coefficients by passing 0
            // as the percentage; both percent-input flags are then reset so input starts in
            // absolute mode.
            IDBModulEditView.UocdTProz = dUocdTBerechnen(Convert.ToSingle(PV_Module.VoltageCoefficient), 0);
            IDBModulEditView.ISCdTProz = dIscdTBerechnen(Convert.ToSingle(PV_Module.CurrentCoefficient), 0);
            IDBModulEditView.IsdUocdTInProz = false;
            IDBModulEditView.IsISCdTProz = false;
            IDBModulEditView.SetBezugsFlaeche = CalculateBezugsflaeche();
            SetTeillastValues();
        }

        /// <summary>
        /// Opens the company editor on the current company. A returned ID equal to the current one
        /// means nothing changed, so the table and selection stay as they are.
        /// </summary>
        public void NewCompany()
        {
            Guid newCompanyID = iDBViewLoader.LoadCompanyEditView(false, PV_Module.Company.ID);
            if (newCompanyID.Equals(PV_Module.Company.ID))
                return;

            // The table is refilled before selecting, so a newly created company has a row the
            // view can select.
            FillCompanyTable();
            SetCompany = newCompanyID;
            IDBModulEditView.SelectCompany(newCompanyID);
        }

        #endregion Methods
    }

}
