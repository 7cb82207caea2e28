 /*
  * Loads battery products from the PV3 database and reshapes them in two ways: as flat
  * BatterieDb2Calc objects for calculation, and as an editable DBBatterieViewModel that can later
  * be written back. The calculation path adds a company name, lookup ids, localized lookup labels,
  * a capacity/current curve sorted by current and a list of field units. The view-model path
  * converts stored values to display units, labels each curve point with a CapacityTimeDict key
  * and fits a spline through the points. The save path reverses those conversions, swaps lookup
  * entities whose selection changed and rebuilds the curve points. Each AutoMapper use first
  * resets the static configuration, so only the map set up by the latest call is active.
  */
 using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using AutoMapper;
using QuareTix.Common;
using QuareTix.DB.PV;
using QuareTix.DB.PV3;
using QuareTix.Interfaces;
using QuareTix.PVSOL.Entities;
using QuareTix.PVSOL.Model;
using QuareTix.Simulation.MathHelpers;

namespace QuareTix.PVSOL.Domain
{
    public class BatterieService : ProductService
    {
        /// <summary>
        /// Hands the context to ProductService; the context and traceManager used below are not
        /// declared in this class.
        /// </summary>
        public BatterieService(PVDB3Context context)
            : base(context)
        {
        }
        
        /// <summary>
        /// An empty id list means no filter in GetBatteriesForCalculation, so every battery is
        /// returned.
        /// </summary>
        public List<BatterieDb2Calc> GetAllBatterieForCalculation()
        {
            List<BatterieDb2Calc> bList = GetBatteriesForCalculation(new List<Guid>());
            return bList;
        }

        /// <summary>
        /// Returns null when no battery has this id, because FirstOrDefault runs on an empty list.
        /// </summary>
        public BatterieDb2Calc GetBatterieForCalculation(Guid id)
        {
            List<Guid> idList = new List<Guid>();
            idList.Add(id);

            BatterieDb2Calc bDb2Calc = GetBatteriesForCalculation(idList).FirstOrDefault();
            return bDb2Calc;
        }

        /// <summary>
        /// Every product needs Company, all five lookup navigations and non-null Current and
        /// Capacity on each curve point, since these are dereferenced directly; a lookup ID missing
        /// from a localization dictionary throws KeyNotFoundException.
        /// </summary>
        public List<BatterieDb2Calc> TransferBatteriesForCalculation(IEnumerable<Products_PVBattery> prodList)
        {
            var bList = new List<BatterieDb2Calc>();
            // Fetched once, outside the loop, so every result gets the same unit list.
            var fieldList = GetFieldInfoForType(typeof(Products_PVBattery));
            // Resetting first discards any map another method left in the static configuration;
            // without it Initialize would run on a configuration that was already set up.
            AutoMapper.Mapper.Reset(); AutoMapper.Mapper.Initialize(cfg => cfg.CreateMap<Products_PVBattery, BatterieDb2Calc>());
            foreach (var prod in prodList)
            {
                var bDb2Calc = AutoMapper.Mapper.Map<Products_PVBattery, BatterieDb2Calc>(prod);

                bDb2Calc.CompanyName = prod.Company.Name;
                bDb2Calc.GridId = prod.BatteryFenceConstructions.ID;
                bDb2Calc.NormId = prod.BatteryNorms.ID;
                bDb2Calc.ConstructionId = prod.BatteryConstructions.ID;

                // Each localization helper builds a new dictionary on every call, so this happens
                // once per product and lookup.
                bDb2Calc.Anwendung = GetLocalizedAvailableApplications()[prod.BatteryApplications.ID];
                bDb2Calc.Gitterbauart = GetLocalizedFenceConstructions()[prod.BatteryFenceConstructions.ID];
                bDb2Calc.Norm = prod.BatteryNorms.Name;

                bDb2Calc.BatteryTypeId = prod.BatteryTypes.ID;
                bDb2Calc.Batterietyp = GetLocalizedAvailableTypes()[prod.BatteryTypes.ID];
                bDb2Calc.Construction =
                    GetLocalizedAvailableAvailableConstructions()[prod.BatteryConstructions.ID];
                // Cleared so the curve holds only this product's points, whatever the mapped
                // object already had.
                bDb2Calc.CapacityCurrentCurve1.Clear();
                bList.Add(bDb2Calc);
                // Points are sorted ascending by Current; Value1 takes the current and Value2 the
                // capacity.
                foreach (var item in prod.BatterieCapacityCurrentPoints.OrderBy(cp => cp.Current))
                {
                    bDb2Calc.CapacityCurrentCurve1.Add(new TupelViewModel<double, double>
                    {
                        Value1 = item.Current.Value,
                        Value2 = item.Capacity.Value
                    });
                }

                foreach (var item in fieldList)
                {
                    // Units are appended to whatever list the mapped object already has, not
                    // replacing it.
                    bDb2Calc.Units.Add(new TupelViewModel<string, string>
                    {
                        Value1 = item.FieldName,
                        Value2 = item.FieldUnit
                    });
                }
            }
            return bList;
        }

        /// <summary>
        /// An empty list loads all products; otherwise only ids found by Contains are kept, so
        /// unknown ids are skipped and duplicate ids give no duplicate results.
        /// </summary>
        public List<BatterieDb2Calc> GetBatteriesForCalculation(List<Guid> idList)
        {
            var bList = new List<BatterieDb2Calc>();

            BatterieRepository batterieRepository = new BatterieRepository(context, traceManager);
            IEnumerable<Products_PVBattery> prodList=null;

            if (idList.Count != 0)
            {
                prodList = batterieRepository.GetAll<Products_PVBattery>().Where(p => idList.Contains(p.ID)).Select(p => p);
            }
            else
            {
                prodList = batterieRepository.GetAll<Products_PVBattery>();
            }

            bList = TransferBatteriesForCalculation(prodList);
            return bList;
        }

        /// <summary>
        /// First throws InvalidOperationException if no product matches. The local TraceManager
        /// hides the inherited one for the rest of this method.
        /// </summary>
        public DBBatterieViewModel GetBatterieViewModel(Guid id)
        {
            TraceManager traceManager = new TraceManager();
            var dto = new DBBatterieViewModel();
            BatterieRepository batterieRepository = new BatterieRepository(context, traceManager);
            BatterieSpecification batterieSpecification = new BatterieSpecification { ProductID = id };
            var prod =
                batterieRepository.GetBySpec(batterieSpecification)
                    .First();

            AutoMapper.Mapper.Reset(); AutoMapper.Mapper.Initialize(cfg => cfg.CreateMap<Products_PVBattery, DBBatterieViewModel>());
            dto = AutoMapper.Mapper.Map<Products_PVBattery, DBBatterieViewModel>(prod);

            // Keyed by FieldName; two field infos with the same name would make Add throw
            // ArgumentException.
            dto.NumericEditViewModels = new Dictionary<string, NumericEditViewModel>();

            foreach (var pfi in GetFieldInfoForType(typeof(DB.PV3.Products_PVBattery)))
            {
                var numericEditViewModel = new NumericEditViewModel()
                {
                    FieldDescriptionWithUnit = pfi.FieldDescriptionWithUnit,
                    FieldFactor = pfi.FieldFaktor,
                    FieldName = pfi.FieldName,
                    FieldMask = pfi.FieldMask,
                    Max = pfi.FieldMax.ToFloat(),
                    Min = pfi.FieldMin.ToFloat(),
                    FieldType = pfi.FieldType
                };
                dto.NumericEditViewModels.Add(numericEditViewModel.FieldName, numericEditViewModel);
            }
            // The Sel ids record the product's current lookup choices, and the Available
            // dictionaries below supply the choices.
            dto.SelApplicationID = prod.BatteryApplications.ID;
            dto.SelBatterieTypeID = prod.BatteryTypes.ID;
            dto.SelConstructionID = prod.BatteryConstructions.ID;
            dto.SelNormID = prod.BatteryNorms.ID;
            dto.SelFenceConstructionID = prod.BatteryFenceConstructions.ID;

            dto.AvailableConstructions = new Dictionary<int, string>();
            dto.AvailableNorms = new Dictionary<int, string>();
            dto.AvailableApplications = new Dictionary<int, string>();
            dto.AvailableTypes = new Dictionary<int, string>();
            dto.AvailableFenceConstruction = new Dictionary<int, string>();


            dto.CapactiyCurrent = new ObservableCollection<TupelViewModel<string, double>>();
            dto.CapactiyCurrentSpline = new ObservableCollection<TupelViewModel<double, double>>();
            //umrechnen die Maße in Millimeter
            dto.Width = dto.Width * 1000;
            // For example, a stored width of 0.175 m becomes 175.
            dto.Height = dto.Height * 1000;
            dto.Length = dto.Length * 1000;

            //Umwandeln die Faktoren in Prozent
            dto.Selfdischarge = dto.Selfdischarge * 100;
            // For example, a stored efficiency factor of 0.95 becomes 95.
            dto.ChargeEfficiency = dto.ChargeEfficiency * 100;
            dto.DischargeEfficiency = dto.DischargeEfficiency * 100;
            // Products that are not user defined are shown read-only; a null IsUserDefined counts
            // as not user defined.
            dto.ReadOnly = !prod.IsUserDefined.GetValueOrDefault();
            //umwandeln in Milliohm
            dto.InternalResistance = prod.InternalResistance.Value * 1000;


            #region Available DropDownLists
            // Each list holds every row of its table; the localized lists index the fixed helper
            // dictionaries by row ID, so a row whose ID the helper lacks throws, while norms use
            // their stored Name.
            var bcRepo = new GenericRepository<BatteryConstructions>(context, traceManager);
            bcRepo.GetAll().ToList().ForEach(bc => dto.AvailableConstructions.Add(bc.ID, GetLocalizedAvailableAvailableConstructions()[bc.ID]));

            var bnRepo = new GenericRepository<BatteryNorms>(context, traceManager);
            bnRepo.GetAll().ToList().ForEach(bc => dto.AvailableNorms.Add(bc.ID, bc.Name));

            var baRepo = new GenericRepository<BatteryApplications>(context, traceManager);
            baRepo.GetAll().ToList().ForEach(bc => dto.AvailableApplications.Add(bc.ID, GetLocalizedAvailableApplications()[bc.ID]));

            var btRepo = new GenericRepository<BatteryTypes>(context, traceManager);
            btRepo.GetAll().ToList().ForEach(bc => dto.AvailableTypes.Add(bc.ID, GetLocalizedAvailableTypes()[bc.ID]));

            var bfcRepo = new GenericRepository<BatteryFenceConstructions>(context, traceManager);
            bfcRepo.GetAll().ToList().ForEach(bc => dto.AvailableFenceConstruction.Add(bc.ID, GetLocalizedFenceConstructions()[bc.ID]));


            #endregion
            // Each point's Current is matched to a CapacityTimeDict value after rounding both to
            // one decimal, and the first matching key becomes the label. For example, a Current of
            // 0.16 rounds to 0.2, as does the entry 0.16, giving "0.16HR". With no match
            // FirstOrDefault returns a default pair, so the label is null.
            var bccList = prod.BatterieCapacityCurrentPoints.Select(cp => cp).OrderBy(ip => ip.Current);
            foreach (var cp in bccList)
            {
                var kvp = new TupelViewModel<string, double>();
                kvp.Value2 = cp.Capacity.Value;
                kvp.Value1 = CapacityTimeDict().Where(kvp1 => Math.Round(kvp1.Value, 1, MidpointRounding.AwayFromZero).Equals(Math.Round(cp.Current.Value, 1, MidpointRounding.AwayFromZero))).FirstOrDefault().Key;
                dto.CapactiyCurrent.Add(kvp);
            }
            SetCapactiyCurrentSplineValues(dto);
            return dto;
        }

        /// <summary>
        /// Maps each rate label to the number stored in the Current column; the eight values stay
        /// distinct after rounding to one decimal, so the lookup in GetBatterieViewModel finds at
        /// most one key.
        /// </summary>
        private Dictionary<string, double> CapacityTimeDict()
        {
            Dictionary<string, double> lookUp = new Dictionary<string, double>();

            lookUp.Add("1C", 1000);
            lookUp.Add("2C", 500);
            lookUp.Add("1C5", 100);
            lookUp.Add("10HR", 10);
            lookUp.Add("5HR", 5);
            lookUp.Add("1HR", 1);
            lookUp.Add("0.5HR", 0.5);
            lookUp.Add("0.16HR", 0.16);
            return lookUp;
        }

        /// <summary>
        /// Public so it can be rerun after points are edited; the previous spline is cleared first.
        /// Every point label must be a CapacityTimeDict key, otherwise the indexer throws, and a
        /// null label throws ArgumentNullException.
        /// </summary>
        public void SetCapactiyCurrentSplineValues(DBBatterieViewModel dbBatterieViewModel)
        {
            var xValues = new List<double>();
            var yValues = new List<double>();

            foreach (var t in dbBatterieViewModel.CapactiyCurrent)
            {
                xValues.Add(t.Value2); // capacity
                yValues.Add(CapacityTimeDict()[t.Value1]); // current
            }

            dbBatterieViewModel.CapactiyCurrentSpline.Clear();
            var SplineList = new List<TupelViewModel<double, double>>();
            // The rate values go in as the first array and the capacities as the second, with the
            // point count third.
            var spline = new Spline(yValues.ToArray(), xValues.ToArray(), dbBatterieViewModel.CapactiyCurrent.Count);

            // Samples the spline 100 times at 0, 10, …, 990; Value1 is the sample position and
            // Value2 is what Rechne returns.
            for (int i = 0; i < 100; i++)
            {
                SplineList.Add(new TupelViewModel<double, double>
                {
                    Value1 = i * 10,
                    Value2 = spline.Rechne(i * 10)
                });
            }
            // Reversed so the list runs from 990 down to 0 before being copied into the observable
            // collection.
            SplineList.Reverse();
            SplineList.ForEach(t => dbBatterieViewModel.CapactiyCurrentSpline.Add(t));

        }

        /// <summary>
        /// First throws if the id matches no battery; the shared basic-data mapping is done by the
        /// base overload.
        /// </summary>
        public DBBasicDataViewModel GetDBBasicDataViewModel(Guid id)
        {
            BatterieRepository batterieRepository = new BatterieRepository(context, traceManager);
            BatterieSpecification batterieSpecification = new BatterieSpecification { ProductID = id };
            var prod = batterieRepository.GetBySpec(batterieSpecification).First();
            var dbvm = base.GetDBBasicDataViewModel(prod);
            return dbvm;

        }

        /// <summary>
        /// Copies the values onto the loaded entity; nothing in this method commits them to the
        /// database.
        /// </summary>
        public void SaveDBBasicDataViewModel(DBBasicDataViewModel dbBasicDataViewModel)
        {
            BatterieRepository batterieRepository = new BatterieRepository(context, traceManager);
            BatterieSpecification batterieSpecification = new BatterieSpecification { ProductID = dbBasicDataViewModel.ID };
            var prod = batterieRepository.GetBySpec(batterieSpecification).First();
            SetEntityValuesFromViewModel(prod, dbBasicDataViewModel);
        }

        /// <summary>
        /// The entity must exist, because First throws otherwise.
        /// </summary>
        public void SaveDBBatterieViewModel(DBBatterieViewModel dbBatterieViewModel)
        {
            BatterieRepository batterieRepository = new BatterieRepository(context, traceManager);
            BatterieSpecification batterieSpecification = new BatterieSpecification { ProductID = dbBatterieViewModel.ID };
            var prod = batterieRepository.GetBySpec(batterieSpecification).First();
            // This map copies display-unit values onto the entity, so the unit conversions below
            // must come after it to replace those values with stored units.
            AutoMapper.Mapper.Reset(); AutoMapper.Mapper.Initialize(cfg => cfg.CreateMap<DBBatterieViewModel, Products_PVBattery>());
            AutoMapper.Mapper.Map(dbBatterieViewModel, prod);
            // A lookup entity is swapped only when the selected id differs. FirstOrDefault sets
            // the navigation to null if no row has that id.
            if (!prod.BatteryApplications.ID.Equals(dbBatterieViewModel.SelApplicationID))
            {
                var applicationRepo = new GenericRepository<BatteryApplications>(context, traceManager);
                prod.BatteryApplications = applicationRepo.GetAll().FirstOrDefault(x => x.ID.Equals(dbBatterieViewModel.SelApplicationID));
            }
            if (!prod.BatteryTypes.ID.Equals(dbBatterieViewModel.SelBatterieTypeID))
            {
                var typeRepo = new GenericRepository<BatteryTypes>(context, traceManager);
                prod.BatteryTypes = typeRepo.GetAll().FirstOrDefault(x => x.ID.Equals(dbBatterieViewModel.SelBatterieTypeID));
            }
            if (!prod.BatteryConstructions.ID.Equals(dbBatterieViewModel.SelConstructionID))
            {
                var constructRepo = new GenericRepository<BatteryConstructions>(context, traceManager);
                prod.BatteryConstructions = constructRepo.GetAll().FirstOrDefault(x => x.ID.Equals(dbBatterieViewModel.SelConstructionID));
            }
            if (!prod.BatteryNorms.ID.Equals(dbBatterieViewModel.SelNormID))
            {
                var normRepo = new GenericRepository<BatteryNorms>(context, traceManager);
                prod.BatteryNorms = normRepo.GetAll().FirstOrDefault(x => x.ID.Equals(dbBatterieViewModel.SelNormID));
            }
            if (!prod.BatteryFenceConstructions.ID.Equals(dbBatterieViewModel.SelFenceConstructionID))
            {
                var gridRepo = new GenericRepository<BatteryFenceConstructions>(context, traceManager);
                prod.BatteryFenceConstructions = gridRepo.GetAll().FirstOrDefault(x => x.ID.Equals(dbBatterieViewModel.SelFenceConstructionID));
            }
            //umrechnen der reellen Maße in Meter
            prod.Width = dbBatterieViewModel.Width / 1000;
            prod.Height = dbBatterieViewModel.Height / 1000;
            prod.Length = dbBatterieViewModel.Length / 1000;
            // Umwandlung der Prozent in Faktoren für die Batterieberechnung
            prod.Selfdischarge = dbBatterieViewModel.Selfdischarge / 100;
            prod.Selfdischarge = dbBatterieViewModel.Selfdischarge / 100;
            // For example, 95 becomes the factor 0.95.
            prod.ChargeEfficiency = dbBatterieViewModel.ChargeEfficiency / 100;
            prod.DischargeEfficiency = dbBatterieViewModel.DischargeEfficiency / 100;
            // Milliohms back to ohms: 4 becomes 0.004.
            prod.InternalResistance = dbBatterieViewModel.InternalResistance / 1000;

            var currPointsRepo = new GenericRepository<BatterieCapacityCurrentPoints>(context, traceManager);

            // ToArray takes a snapshot, so removing points through the repository does not change
            // the collection while it is being enumerated.
            foreach (var cp in prod.BatterieCapacityCurrentPoints.ToArray())
            {
                currPointsRepo.Remove(cp);
            }

            var j = 0;
            // Every point is recreated with a new Guid. Its label is turned back into the numeric
            // Current through CapacityTimeDict, so each label must be a key there.
            foreach (var kvp in dbBatterieViewModel.CapactiyCurrent)
            {
                var cp = new BatterieCapacityCurrentPoints()
                {
                    ID = Guid.NewGuid(),
                    Capacity = kvp.Value2,
                    Current = CapacityTimeDict()[kvp.Value1]
                };
                prod.BatterieCapacityCurrentPoints.Add(cp);
                j++;
            }

        }

        /// <summary>
        /// Fills a calculation model with the form's internal resistance (in the milliohm scale the
        /// view model uses), rated voltage and capacities, then lets CeckProduct add entries to the
        /// message dictionary that is returned.
        /// </summary>
        public Dictionary<string, string> ValidateBatterieViewModel(DBBatterieViewModel dbBatterieViewModel)
        {
            Dictionary<string, string> validateMessageDict = new Dictionary<string, string>();


            var batterie = new PVBatterieCalculationModel();
            batterie.InternalResistance = dbBatterieViewModel.InternalResistance;
            batterie.RatedVoltage = dbBatterieViewModel.RatedVoltage;
            foreach (var t in dbBatterieViewModel.CapactiyCurrent)
            {
                batterie.Capacities.Add(t.Value2);
            }
                
            PVBatterieVerification verification = new PVBatterieVerification(batterie);
            verification.CeckProduct(validateMessageDict);
            return validateMessageDict;
        }

        /// <summary>
        /// Fixed id-to-resource maps used to label lookup rows; the keys must match the IDs stored
        /// in the matching lookup tables, because callers index them directly.
        /// </summary>
        private Dictionary<int, string> GetLocalizedAvailableAvailableConstructions()
        {
            var dict = new Dictionary<int, string>();
            dict.Add(1, QuareTix.Properties.Resources.RS_Geschlossen_Elektroly);
            dict.Add(2, QuareTix.Properties.Resources.RS_GeschlossenUmwaelzung);
            dict.Add(3, QuareTix.Properties.Resources.RS_VerschlossenGel);
            return dict;
        }
        private Dictionary<int, string> GetLocalizedAvailableApplications()
        {
            var ApplicationDict = new Dictionary<int, string>();
            ApplicationDict.Add(1, QuareTix.Properties.Resources.RS_Autobatterie);
            ApplicationDict.Add(2, QuareTix.Properties.Resources.RS_Solarbatterie);
            ApplicationDict.Add(3, QuareTix.Properties.Resources.RS_StationaerGeschlossen);
            return ApplicationDict;
        }

        private Dictionary<int, string> GetLocalizedAvailableTypes()
        {
            var dict = new Dictionary<int, string>();
            dict.Add(1, QuareTix.Properties.Resources.RS_Blei_Saeure);
            dict.Add(2, QuareTix.Properties.Resources.RS_Ni_Cd);
            return dict;
        }
        private Dictionary<int, string> GetLocalizedFenceConstructions()
        {
            var dict = new Dictionary<int, string>();
            dict.Add(1, QuareTix.Properties.Resources.RS_Gitterplatte);
            dict.Add(2, QuareTix.Properties.Resources.RS_Panzerplatte);
            return dict;
        }
    }
}
