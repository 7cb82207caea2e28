/*
 * Moves generator product records between database entities, editing view models and calculation
 * objects. The load and save methods each fetch one Products_Generator by ID through a
 * GeneratorRepository specification query. Loading maps the entity onto a view model and adds
 * field metadata, fuel and phase choices and a sampled consumption curve; saving writes view-model
 * values back onto the tracked entity and replaces its consumption rows without committing
 * anything itself. The calculation path selects generators by an optional ID list and turns each
 * into a GeneratorDb2Calc. Each mapping step first resets the static AutoMapper configuration and
 * sets up only the one map it needs, discarding any map configured earlier.
 */
using System;
using System.Collections.Generic;
using QuareTix.Common;
using QuareTix.Properties;
using QuareTix.DB;
using QuareTix.DB.PV;
using QuareTix.DB.PV3;
using QuareTix.Interfaces;
using QuareTix.PVSOL.Entities;
using QuareTix.Simulation.MathHelpers;
using System.Linq;
using AutoMapper;

namespace QuareTix.PVSOL.Domain
{
    /// <summary>
    /// The context and traceManager members used below belong to ProductService; the constructor
    /// only passes the context on.
    /// </summary>
    public class GeneratorService : ProductService, IDisposable
    {
        #region Ctors

        /// <summary>
        /// Initializes a new instance of the GeneratorService class.
        /// </summary>
        public GeneratorService(PVDB3Context context)
            : base(context) { }

        #endregion

        #region TransformM

        public void SaveDBBasicDataViewModel(DBBasicDataViewModel dbBasicDataViewModel)
        {
            // First() on the specification result throws InvalidOperationException when no
            // generator has the given ID.
            var repoProduct = new GeneratorRepository((IMainModuleContext)context, traceManager);
            var criteria = new GeneratorSpecification()
            {
                ProductID = dbBasicDataViewModel.ID
            };
            // Lade den DBEintrag
            Products_Generator generator = repoProduct.GetBySpec(criteria).First();

            // The ProductService helper copies the basic product fields onto the tracked entity;
            // nothing is committed here.
            SetEntityValuesFromViewModel(generator, dbBasicDataViewModel);
        }

        /// <summary>
        /// Übergibt die mit Daten zu befüllenden Werte des Generators
        /// </summary>
        /// <param name="prodList"></param>
        /// <returns></returns>
        public List<GeneratorDb2Calc> TransferGeneratorsForCalculation(IEnumerable<Products_Generator> prodList)
        {
            List<GeneratorDb2Calc> generatorList = new List<GeneratorDb2Calc>();
            // Reset clears the global AutoMapper configuration, so this single map is the only one
            // in effect until the next Reset.
            AutoMapper.Mapper.Reset(); AutoMapper.Mapper.Initialize(cfg => cfg.CreateMap<Products_Generator, GeneratorDb2Calc>());
            // Field metadata depends only on the entity type, so it is read once and reused for
            // every generator in the loop.
            List<ProductFieldInfo> fieldInfoList = GetFieldInfoForType(typeof(Products_Generator));
            foreach (Products_Generator genDB in prodList)
            {
                //Datenbankgenerator aus DBObjektmodell in Generatorkalkulationsentity transferieren
                Products_Generator p_gen = genDB;

                // The fuel reference and the consumption rows are loaded explicitly before Fuels
                // and GeneratorFuelConsumptions are read below.
                p_gen.FuelsReference.Load();
                p_gen.GeneratorFuelConsumptions.Load();

                var calcGen = AutoMapper.Mapper.Map<Products_Generator, GeneratorDb2Calc>(p_gen);
                // Clearing leaves Consumption with only the points added below, whatever the
                // mapping put into it.
                calcGen.Consumption.Clear();

                calcGen.Company = p_gen.Company.Name;

                calcGen.FuelName = p_gen.Fuels.Name;
                calcGen.FuelID = p_gen.Fuels.ID; 
                
                // A leading (0, 0) point anchors the curve at zero load and zero fuel.
                calcGen.Consumption.Add(new TupelViewModel<double, double> { Value1 = 0, Value2 = 0 });

                // Points follow in ascending Proz order; .Value throws if Proz or FuelAmount is
                // null. Example: rows (100, 5.8) and (50, 3.1) give Consumption (0,0), (50,3.1),
                // (100,5.8).
                foreach (var fuelcons in p_gen.GeneratorFuelConsumptions.OrderBy(gfc => gfc.Proz))
                {
                    calcGen.Consumption.Add(new TupelViewModel<double, double>
                    {
                        Value1 = fuelcons.Proz.Value,
                        Value2 = fuelcons.FuelAmount.Value,
                    });
                }
                //Name und Einheiten
                foreach (ProductFieldInfo pfi in fieldInfoList)
                {
                    // Each generator gets one (field name, unit) pair per entry in the shared
                    // field-info list.
                    calcGen.Units.Add(new TupelViewModel<string, string> { Value1 = pfi.FieldName, Value2 = pfi.FieldUnit });
                }

                generatorList.Add(calcGen);
            }
            return generatorList;
        }

        /// <summary>
        /// Speichert die Eigenschaften des übergebenen ViewModels des Generators
        /// </summary>
        /// <param name="dbGeneratorViewModel"></param>
        public void SaveDBGeneratorViewModel(DBGeneratorViewModel dbGeneratorViewModel)
        {
            var repoGenerator = new GeneratorRepository((IMainModuleContext)context, traceManager);
            var criteria = new GeneratorSpecification()
            {
                ProductID = dbGeneratorViewModel.ID
            };
            // Lade den DBEintrag
            Products_Generator generator = repoGenerator.GetBySpec(criteria).First();

            // Schreibe Tupel (wird durch Mapping nicht gemacht, weil nicht steuerbar)
            AutoMapper.Mapper.Reset(); AutoMapper.Mapper.Initialize(cfg => cfg.CreateMap<DBGeneratorViewModel, Products_Generator>());
            // Copies the view-model properties onto the already tracked entity instead of creating
            // a new one.
            AutoMapper.Mapper.Map(dbGeneratorViewModel, generator);

            // The fuel is only looked up again when the selection differs; if no fuel has the
            // selected ID, FirstOrDefault sets Fuels to null.
            if (!generator.Fuels.ID.Equals(dbGeneratorViewModel.SelectedFuelID))
            {
                var repoFuels = new GenericRepository<Fuels>((IQueryableContext)context, traceManager);

                generator.Fuels = repoFuels.GetAll().Where(x => x.ID.Equals(dbGeneratorViewModel.SelectedFuelID)).FirstOrDefault();
            }

            var repoGenFuelCons = new GenericRepository<GeneratorFuelConsumptions>((IQueryableContext)context, traceManager);
            // ToArray takes a snapshot, so removing rows does not change the collection being
            // iterated.
            foreach (var fuelCons in generator.GeneratorFuelConsumptions.ToArray())
            {
                repoGenFuelCons.Remove(fuelCons);
            }

            // The consumption table is rebuilt from the view model, each row with a fresh Guid,
            // replacing all rows removed above.
            foreach (var tupel in dbGeneratorViewModel.GeneratorFuelConsumptionValues)
            {
                var genFuelCons = new GeneratorFuelConsumptions
                {
                    ID = Guid.NewGuid(),
                    Proz = (double)tupel.Value1,
                    FuelAmount = (double)tupel.Value2
                };
                generator.GeneratorFuelConsumptions.Add(genFuelCons);
            }
        }

        /// <summary>
        /// Überträgt die Werte des Generators aus der Datenbank auf das ViewModel
        /// </summary>
        /// <param name="id">ID des zurückzugebenden Generators</param>
        /// <returns>DBGeneratorViewModel mit allen Eigenschaften des Generators</returns>
        public DBGeneratorViewModel GetGeneratorViewModel(Guid id)
        {
            // This local TraceManager shadows the inherited field, so both repositories in this
            // method use the new instance.
            TraceManager traceManager = new TraceManager();
            var dbGeneratorViewModel = new DBGeneratorViewModel();

            var repoGenerator = new GeneratorRepository((IMainModuleContext)context, traceManager);
            var criteria = new GeneratorSpecification()
            {
                ProductID = id
            };
            // Lade den DBEintrag
            Products_Generator generator = repoGenerator.GetBySpec(criteria).First();

            AutoMapper.Mapper.Reset(); AutoMapper.Mapper.Initialize(cfg => cfg.CreateMap<Products_Generator, DBGeneratorViewModel>());
            dbGeneratorViewModel = AutoMapper.Mapper.Map<Products_Generator, DBGeneratorViewModel>(generator);
            // The dictionary is keyed by field name; Add throws if two field-info entries share a
            // FieldName.
            dbGeneratorViewModel.NumericEditViewModels = new Dictionary<string, NumericEditViewModel>();

            List<ProductFieldInfo> fieldInfoList = GetFieldInfoForType(typeof(Products_Generator));
            foreach (ProductFieldInfo pfi in fieldInfoList)
            {
                // Min and max limits are converted with ToFloat; the other metadata is copied
                // unchanged.
                NumericEditViewModel palvm = new NumericEditViewModel()
                {
                    FieldDescriptionWithUnit = (string)pfi.FieldDescriptionWithUnit,
                    FieldFactor = pfi.FieldFaktor,
                    FieldName = pfi.FieldName,
                    FieldMask = pfi.FieldMask,
                    Max = pfi.FieldMax.ToFloat(),
                    Min = pfi.FieldMin.ToFloat(),
                    FieldType = pfi.FieldType
                };
                dbGeneratorViewModel.NumericEditViewModels.Add(palvm.FieldName, palvm);
            }

            var repoFuels = new GenericRepository<Fuels>((IQueryableContext)context, traceManager);
            // Fuels are offered in Position order, leaving out the one whose ID is Guid.Empty;
            // AvailableFuels is keyed by fuel ID.
            foreach (var fuel in (repoFuels.GetAll().Where(x => !x.ID.Equals(new Guid("00000000-0000-0000-0000-000000000000")))
                .Select(x => x).OrderBy(x => x.Position)))
            {
                dbGeneratorViewModel.AvailableFuels.Add(fuel.ID, fuel.Name);
            }

            // Phase counts 1 and 3 are the only choices, each paired with its localized label.
            dbGeneratorViewModel.AvailablePhases.Add(1, Resources.DBSim1Phase);
            dbGeneratorViewModel.AvailablePhases.Add(3, Resources.DBSim3Phasig);

            dbGeneratorViewModel.SelectedFuelID = generator.Fuels.ID;
            // Only user-defined generators are editable. A null column counts as not
            // user-defined.
            dbGeneratorViewModel.ReadOnly = !generator.IsUserDefined.GetValueOrDefault();
            // Points are sorted by Proz; no (0, 0) point is added here, because the spline method
            // inserts it itself.
            foreach (var fuelcons in generator.GeneratorFuelConsumptions.Select(x => x).OrderBy(x => x.Proz))
            {
                dbGeneratorViewModel.GeneratorFuelConsumptionValues.Add(new TupelViewModel<double, double>
                {
                    Value2 = (double)fuelcons.FuelAmount,
                    Value1 = (double)fuelcons.Proz
                });
            }
            // Must run after GeneratorFuelConsumptionValues is filled, since the curve is computed
            // from that list.
            SetGeneratorFuelConsumptionsSplineValues(dbGeneratorViewModel);

            return dbGeneratorViewModel;
        }

        public DBBasicDataViewModel GetDBBasicDataViewModel(Guid id)
        {
            var repoProduct = new GeneratorRepository((IMainModuleContext)context, traceManager);
            var criteria = new GeneratorSpecification()
            {
                ProductID = id
            };
            // Lade den DBEintrag
            Products_Generator generator = repoProduct.GetBySpec(criteria).First();

            // Building the basic-data view model is left entirely to ProductService.
            DBBasicDataViewModel dbBasicDataViewModel = base.GetDBBasicDataViewModel(generator);

            return dbBasicDataViewModel;
        }

        /// <summary>
        /// Dispose does nothing; the context passed to the constructor is not disposed here.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Berechnet aus den Verbrauchswerten des übergebenen ViewModels die Verbrauchskennlinie(Tupel) und setzt sie in dbGeneratorViewModel.GeneratorFuelConsumptionsSpline
        /// </summary>
        /// <param name="dbGeneratorViewModel">Datenviewobject des Generators</param>
        public void SetGeneratorFuelConsumptionsSplineValues(DBGeneratorViewModel dbGeneratorViewModel)
        {
            // Fuel amounts become the y values and load percentages the x values, kept in the view
            // model's order.
            List<double> yList = dbGeneratorViewModel.GeneratorFuelConsumptionValues.Select(fa => fa.Value2).ToList();
            List<double> xList = dbGeneratorViewModel.GeneratorFuelConsumptionValues.Select(fa => fa.Value1).ToList();

            // Clearing first lets the method be called again without appending a second curve.
            dbGeneratorViewModel.GeneratorFuelConsumptionsSpline.Clear();

            // A (0, 0) point is put in front of both lists so the curve starts at the origin.
            xList.Insert(0, 0);
            yList.Insert(0, 0);

            // The third argument is the number of points, including the inserted origin.
            Spline spline = new Spline(xList.ToArray(), yList.ToArray(), yList.Count());

            // The curve is sampled at whole percents 0 through 99, giving 100 tuples; for example
            // a = 50 gives (50, spline.Rechne(50)).
            for (int a = 0; a < 100; a++)
            {
                dbGeneratorViewModel.GeneratorFuelConsumptionsSpline.Add(new TupelViewModel<double, double>
                {
                    Value1 = a,
                    Value2 = (double)spline.Rechne(a)
                });
            }
        }

        /// <summary>
        /// Prüfung der Daten eines ViewModels vom Generator, Ergebnis ist Dictionary mit gefundenen Fehler
        /// </summary>
        /// <param name="dbGeneratorViewModel"></param>
        /// <returns></returns>
        public Dictionary<string, string> ValidateGeneratorViewModel(DBGeneratorViewModel dbGeneratorViewModel)
        {
            // Errors are collected in this dictionary, which comes back empty when CeckProduct
            // adds nothing.
            var errors = new Dictionary<string, string>();

            var generatorVerification = new PVSOL.Model.GeneratorVerification(null);
            generatorVerification.CeckProduct(errors);

            return errors;
        }

        /// <summary>
        /// Übertragen der Generatoren Entities für Berechnungszwecke 
        /// </summary>
        /// <returns></returns>
        public List<GeneratorDb2Calc> GetAllGeneratorsForCalculation()
        {
            // Passing null means no ID filter, so every generator is transferred.
            return GetGeneratorsForCalculation(null);
        }

        /// <summary>
        /// Übertragen eines konkreten Generator Entities für Berechnungszwecke
        /// </summary>
        /// <returns></returns>
        public GeneratorDb2Calc GetGeneratorForCalculation(Guid id)
        {
            List<Guid> idList = new List<Guid>();
            idList.Add(id);

            // FirstOrDefault returns null when no generator has the given ID.
            return GetGeneratorsForCalculation(idList).FirstOrDefault();
        }

        /// <summary>
        /// Übertragen einer bestimmten Menge von GeneratorenEntities für Berechnungszwecke
        /// </summary>
        /// <param name="idList">IDs der gewünschten Generatoren, null für alle</param>
        /// <returns></returns>
        public List<GeneratorDb2Calc> GetGeneratorsForCalculation(List<Guid> idList)
        {
            var generatorList = new List<GeneratorDb2Calc>();

            var repoGenerator = new GeneratorRepository((IMainModuleContext)context, traceManager);

            IEnumerable<Products_Generator> generatorNativeDB = null;

            // A non-null list filters by ID; an empty list therefore matches no generators, while
            // null matches all of them.
            if (null != idList)
            {
                generatorNativeDB = repoGenerator.GetAll<Products_Generator>().Where(p => idList.Contains(p.ID));
            }
            else
            {
                generatorNativeDB = repoGenerator.GetAll<Products_Generator>();
            }

            // The query is only run as the transfer method enumerates it, one GeneratorDb2Calc per
            // matching entity.
            generatorList = this.TransferGeneratorsForCalculation(generatorNativeDB);

            return generatorList;
        }

        #endregion
    }
}
