/*
 * Loads bidirectional battery inverter products through repositories built on the shared context,
 * and turns them into view models for editing or into objects for calculation. Each public method
 * creates its own repository, looks the product up by ID, and maps it with AutoMapper's static
 * Mapper, which is reset and set up again right before use. It then fills collections on the
 * result: efficiency points, spline curve samples and numeric edit settings, company and
 * certificate choices, or per-field units. View models scale efficiency values by 100, while
 * calculation objects keep the stored fractions. The single-ID and no-argument calculation lookups
 * both go through GetAllBatterieInvForCalculation.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace QuareTix.PVSOL.Domain
{
    using Entities = PVSOL.Entities;
    using DB = DB.PV3;
    using ViewModels = DB.PV;
    using AutoMapper;
    using QuareTix.Common;
    using QuareTix.PVSOL.Entities;

    public class BatterieInvService : ProductService, IDisposable
    {
        /// <summary>
        /// The context is handed to the base service, which exposes it, along with traceManager, to
        /// every method here.
        /// </summary>
        public BatterieInvService(DB.PVDB3Context context)
            : base(context)
        {
        }

        /// <summary>
        /// Builds the edit view model from three sources: the mapped product fields, the stored
        /// efficiency points together with spline samples for the chart, and numeric edit settings
        /// taken from field info.
        /// </summary>
        public ViewModels.DBBatterieInvViewModel GetBatterieInvViewModel(Guid id)
        {
            var viewModel = new ViewModels.DBBatterieInvViewModel();

            var batterieInvRepository = new DB.BatterieInvRepository(context, traceManager);
            var specification = new DB.BatterieInvSpecification { ProductID = id };
            // First throws if no product has this ID, so callers must pass an existing product ID.
            var batterieInv = batterieInvRepository.FindBatterieInvBySpecification(specification).First();
            // Mapper is static, so it is reset and given only the mapping needed here; any mapping
            // configured by an earlier call is discarded.
            Mapper.Reset(); Mapper.Initialize(cfg => cfg.CreateMap<DB.Products_PVInvBidirectional, ViewModels.DBBatterieInvViewModel>());
            viewModel = Mapper.Map<DB.Products_PVInvBidirectional, ViewModels.DBBatterieInvViewModel>(batterieInv);

            // These collections are created after mapping, so they replace whatever the mapper may
            // have set.
            viewModel.NumericEditViewModels = new Dictionary<string, ViewModels.NumericEditViewModel>();
            viewModel.EfficiencyPointsSpline = new ObservableCollection<ViewModels.TupelViewModel<double, double>>();
            viewModel.EfficiencyPoints = new ObservableCollection<ViewModels.TupelViewModel<double, double>>();

            // The points are loaded explicitly before they are sorted and read.
            batterieInv.InvBiDirectEfficiencyPoints.Load();
            // This ordered query is lazy and is enumerated three times below, each time in
            // ascending EtaX order.
            var effPointsSorted =
                batterieInv.InvBiDirectEfficiencyPoints.Select(p => p)
                    .OrderBy(i => i.EtaX);

            var xValues = effPointsSorted.Select(i => i.EtaX.Value * 100).ToList();
            var yValues = effPointsSorted.Select(i => i.EtaY.Value * 100).ToList();

            // An origin point is put in front of the stored points so the curve starts at zero.
            // For example, stored points (0.1, 0.9) and (0.5, 0.95) give x = [0, 10, 50] and y =
            // [0, 90, 95].
            xValues.Insert(0, 0);
            yValues.Insert(0, 0);

            var spline = new Simulation.MathHelpers.Spline(xValues.ToArray(), yValues.ToArray(), batterieInv.InvBiDirectEfficiencyPoints.Count);

            foreach (var p in effPointsSorted)
            {
                viewModel.EfficiencyPoints.Add(
                    new ViewModels.TupelViewModel<double, double>
                    {
                        Value1 = p.EtaX.Value * 100,
                        Value2 = p.EtaY.Value * 100
                    });
            }

            //Kennliniendaten zur Grafikdarstellung berechnen...
            for (int i = 5; i < 100; i = i + 1)
            {
                // Samples the spline once for each whole percent from 5 through 99, which gives 95
                // chart points.
                viewModel.EfficiencyPointsSpline.Add(
                    new ViewModels.TupelViewModel<double, double>
                    {
                        Value1 = i,
                        Value2 = spline.Rechne(i)
                    });
            }

            List<ProductFieldInfo> infos = GetFieldInfoForType(typeof(DB.Products_PVInvBidirectional));

            foreach (var info in infos)
            {
                var editViewModel = new ViewModels.NumericEditViewModel
                {
                    FieldDescriptionWithUnit = info.FieldDescriptionWithUnit,
                    FieldFactor = info.FieldFaktor,
                    FieldName = info.FieldName,
                    FieldMask = info.FieldMask,
                    Max = info.FieldMax.ToFloat(),
                    Min = info.FieldMin.ToFloat()
                };

                // The dictionary is keyed by FieldName, so two field infos with the same name
                // would make Add throw.
                viewModel.NumericEditViewModels.Add(editViewModel.FieldName, editViewModel);
            }

            return viewModel;
        }

        public ViewModels.DBBasicDataViewModel GetDBBasicDataViewModel(Guid id)
        {
            // A local trace manager is used here, not the inherited traceManager.
            var localTraceManager = new TraceManager();
            var companyRepository = new DB.CompanyRepository(context, localTraceManager);
            var companiesAll = companyRepository.GetAll();

            var model = new ViewModels.DBBasicDataViewModel();
            model.AvailableCompanies = new ObservableCollection<KeyValuePair<Guid, string>>();

            foreach (var c in companiesAll)
            {
                // Companies are offered as ID/name pairs, and the product's own company is later
                // identified by CompanyID.
                model.AvailableCompanies.Add(new KeyValuePair<Guid, string>(c.ID, c.Name));
            }

            var certificateRepository = new DB.CertificateRepository(context, localTraceManager);
            var certificatesAll = certificateRepository.GetAll();

            model.AvailableCertificates = new ObservableCollection<KeyValuePair<Guid, string>>();

            foreach (var c in certificatesAll)
            {
                model.AvailableCertificates.Add(new KeyValuePair<Guid, string>(c.ID, c.Description));
            }

            var repository = new DB.BatterieInvRepository(context, localTraceManager);
            var specification = new DB.BatterieInvSpecification { ProductID = id };
            // As in the other view model method, this throws if the ID is unknown.
            var batterieInv = repository.FindBatterieInvBySpecification(specification).First();

            // Only user defined products are editable. A null flag counts as not user defined.
            model.ReadOnly = !batterieInv.IsUserDefined.GetValueOrDefault();
            model.UpdatedAt = batterieInv.UpdatedAt;

            model.SelectedCertificates = new Dictionary<Guid, string>();
            // Certificates are loaded explicitly before the loop reads them, and each entry is
            // keyed by the certificate's ID, matching the available certificates.
            batterieInv.ProductCertificates.Load();
            foreach (var p in batterieInv.ProductCertificates)
            {
                model.SelectedCertificates.Add(p.Certificates.ID, p.Certificates.Description);
            }

            // Company is read without an explicit load, so it must be available when accessed.
            model.CompanyID = batterieInv.Company.ID;
            model.Name = batterieInv.Name;

            return model;
        }

        ///<summary>
        ///Diese Methode liefert in Abhängigkeit von der Kennung des Batterie-Wechselrichters 
        ///dessen Daten für die Berechnung zurück.
        ///</summary>
        /// <param name="id">Kennung (GUID) vom Wechselrichters</param>
        /// <returns>Wechselrichterdaten</returns>
        public BatterieInvDb2Calc GetBatterieInvForCalculation(Guid id)
        {
            // Get batterie inverter by id...
            var ids = new List<Guid> {id};
            // Returns null when no product has this ID, unlike the view model methods, which
            // throw.
            var item = GetAllBatterieInvForCalculation(ids).FirstOrDefault();
            return item;
        }

        /// <summary>
        /// Diese Methode liefert in Abhängigkeit von den Kennungen der
        /// Batterie-Wechselrichter deren Daten für die Berechnung zurück.
        /// </summary>
        /// <param name="idList">
        /// Alle möglichen Batterie-Wechselrichter, die geladen werden sollen
        /// </param>
        /// <remarks>
        /// Wenn keine Liste übergeben worden ist, 
        /// dann werden die Daten von allen Batterie-Wechselrichtern zurück gegeben.
        /// </remarks>
        public List<BatterieInvDb2Calc> GetAllBatterieInvForCalculation(List<Guid> idList)
        {
            // Results are collected in the order the repository enumerates the products.
            List<BatterieInvDb2Calc> itemList = new List<BatterieInvDb2Calc>();

            var batterieInvRepository = new DB.BatterieInvRepository(context, traceManager);
            var fieldInfos = GetFieldInfoForType(typeof(DB.Products_PVInvBidirectional));

            IEnumerable<DB.Products_PVInvBidirectional> items = null;

            // A null list selects every product, but an empty list selects none, because Contains
            // never matches.
            if (null != idList)
            {
                items =
                        batterieInvRepository.GetAll<DB.Products_PVInvBidirectional>()
                            .Where(p => idList.Contains(p.ID)).Select(p => p);
            }
            else
            {
                items = batterieInvRepository.GetAll<DB.Products_PVInvBidirectional>();
            }

            // Resetting replaces the view model mapping set up in GetBatterieInvViewModel, so each
            // method has to initialize the mapping it needs before it maps.
            Mapper.Reset(); Mapper.Initialize(cfg => cfg.CreateMap<DB.Products_PVInvBidirectional, BatterieInvDb2Calc>());

            foreach (var item in items)
            {
                var batterieInv = Mapper.Map<DB.Products_PVInvBidirectional, BatterieInvDb2Calc>(item);
                batterieInv.CompanyName = item.Company.Name;
                // The object is added before its lists are filled; because the list holds the same
                // reference, the later additions show up in the result.
                itemList.Add(batterieInv);

                // Clearing first means the list ends up holding only the sorted points added
                // below.
                batterieInv.EfficiencyCalc1.Clear();
                foreach (var point in item.InvBiDirectEfficiencyPoints.OrderBy(p => p.EtaX))
                {
                    // Unlike the view model, the values stay as stored fractions, for example 0.95
                    // rather than 95.
                    batterieInv.EfficiencyCalc1.Add(
                        new ViewModels.TupelViewModel<double, double>
                        {
                            Value1 = point.EtaX.Value,
                            Value2 = point.EtaY.Value
                        });
                }

                foreach (var info in fieldInfos)
                {
                    // Every product receives the same name/unit pairs, since fieldInfos is read
                    // once for the type.
                    batterieInv.Units.Add(
                        new ViewModels.TupelViewModel<string, string>
                        {
                            Value1 = info.FieldName,
                            Value2 = info.FieldUnit
                        });
                }
            }

            return itemList;
        }

        /// <summary>
        /// Passes null, which selects all battery inverters.
        /// </summary>
        public List<BatterieInvDb2Calc> GetAllBatterieInvForCalculation()
        {
            return GetAllBatterieInvForCalculation(null);
        }

        /// <summary>
        /// The body is empty, so disposing the service does nothing to the context passed in.
        /// </summary>
        public virtual void Dispose()
        {
            
        }
    }
}
