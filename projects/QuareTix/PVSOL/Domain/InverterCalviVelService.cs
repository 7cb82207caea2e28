/*
 * Loads an inverter product record through a repository, turns it into an editing view model and
 * writes edits back to the entity, mapping each way with AutoMapper. GetInverterCalviVelViewModel
 * sorts the efficiency points and scales them to percent, sorts the MPP trackers by Postion,
 * samples a spline of the curve, attaches field metadata and captions, and scales several scalars
 * for display. SaveCalviVelViewModel reverses this: it maps onto the loaded entity, replaces every
 * tracker and efficiency point row, and divides the scaled values back. SetNumberOfMPPTRacker and
 * EqualizeAllMppTrackerValues edit the tracker list in memory between those calls, and
 * ValidateInverterCalviVelViewModel collects messages from a verification model. Every mapping
 * step resets the static AutoMapper configuration and registers only its own type pair, so each
 * Map call must follow its own Initialize.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using QuareTix.Common;
using QuareTix.DB.PV3;
using QuareTix.Interfaces;

namespace QuareTix.PVSOL.Domain
{
    /// <summary>
    /// Uses context, traceManager, GetFieldInfoForType and the basic-data helpers from
    /// ProductService. Each public method builds its own repository over the shared context.
    /// </summary>
    public class InverterCalviVelService : ProductService, IDisposable
    {
        #region Constructor
        public InverterCalviVelService(PVDB3Context context) : base(context) { }
        #endregion

        #region ProductService

        /// <summary>
        /// Throws if no product matches id. The returned numbers are in display scale and must be
        /// saved through SaveCalviVelViewModel, which undoes that scale.
        /// </summary>
        public QuareTix.DB.PV.DbInverterCalviVelViewModel GetInverterCalviVelViewModel(System.Guid id)
         {
            InverterCalviVelRepository rep = new InverterCalviVelRepository(context, traceManager);
            InverterCalviVelSpecification spc = new InverterCalviVelSpecification() { ProductID = id };
            Products_PVInvCalviVeln invCalviVel = rep.FindInverterCalviVelBySpecification(spc).First();

            // Reset clears the global configuration, so this map must be registered here before
            // the Map call below.
            Mapper.Reset(); Mapper.Initialize(cfg => cfg.CreateMap<Products_PVInvCalviVeln, QuareTix.DB.PV.DbInverterCalviVelViewModel >());

            QuareTix.DB.PV.DbInverterCalviVelViewModel dbInverterCalviVelViewModel;
            dbInverterCalviVelViewModel = Mapper.Map<Products_PVInvCalviVeln, QuareTix.DB.PV.DbInverterCalviVelViewModel >(invCalviVel);
            // Keyed by FieldName. The Add in the metadata loop throws if two field infos share a
            // name.
            dbInverterCalviVelViewModel.NumericEditViewModels = new Dictionary<string, QuareTix.DB.PV.NumericEditViewModel>();

            // Cleared here because the four field captions are appended near the end of the
            // method.
            dbInverterCalviVelViewModel.MppGridCaptions.Clear();

            // Adds one connection caption for each phase count from 1 to 3, appended to whatever
            // the mapped model already holds.
            dbInverterCalviVelViewModel.CalviVelnectionCpations.Add(string.Format(QuareTix.Properties.Resources.RS_Phasig, "1"));
            dbInverterCalviVelViewModel.CalviVelnectionCpations.Add(string.Format(QuareTix.Properties.Resources.RS_Phasig, "2"));
            dbInverterCalviVelViewModel.CalviVelnectionCpations.Add(string.Format(QuareTix.Properties.Resources.RS_Phasig, "3"));

            // Sorting by EtaX keeps the curve ascending in x for the spline. EtaX.Value and
            // EtaY.Value throw on a null, and EtaY is scaled from a fraction to percent, e.g. 0.95
            // -> 95.
            foreach (var item in invCalviVel.InvEfficiencyPoints.Select(ip => ip).OrderBy(ip=>ip.EtaX))
            {
                dbInverterCalviVelViewModel.EfficiencyPoints.Add(new DB.PV.TupelViewModel<double, double>() {
                    Value1 = item.EtaX.Value,
                    Value2 = item.EtaY.Value*100
                });
            }

            dbInverterCalviVelViewModel.MppTracker.Clear();
            // Replaces the entity map with InvMPP -> DBMppTracker. Trackers are added in Postion
            // order, so list index and Postion agree as long as the stored positions run 0, 1, 2
            // and so on.
            Mapper.Reset(); Mapper.Initialize(cfg => cfg.CreateMap<InvMPP, QuareTix.DB.PV.DBMppTracker>());
            foreach (var item in invCalviVel.InvMPP.Select(m=>m).OrderBy(m=>m.Postion))
            {
                QuareTix.DB.PV.DBMppTracker mppTracker = Mapper.Map<InvMPP, QuareTix.DB.PV.DBMppTracker>(item);
                dbInverterCalviVelViewModel.MppTracker.Add(mppTracker);
            }

            // Must run after EfficiencyPoints is filled, because the spline is built from those
            // points.
            SetCapactiyCurrentSplineValues(dbInverterCalviVelViewModel);

            // The same metadata feeds the numeric edit models and the grid captions further down.
            List<ProductFieldInfo> productFieldInfo = GetFieldInfoForType(typeof(QuareTix.DB.PV3.Products_PVInvCalviVeln));
            foreach (var item in productFieldInfo)
            {
                QuareTix.DB.PV.NumericEditViewModel numericEditViewModel = new DB.PV.NumericEditViewModel();
                numericEditViewModel.FieldDescriptionWithUnit = item.FieldDescriptionWithUnit;
                numericEditViewModel.FieldFactor = item.FieldFaktor;
                numericEditViewModel.FieldName = item.FieldName;
                numericEditViewModel.FieldMask = item.FieldMask;
                numericEditViewModel.Max = item.FieldMax.ToFloat(); 
                numericEditViewModel.Min = item.FieldMin.ToFloat();
                numericEditViewModel.FieldType = item.FieldType;

                dbInverterCalviVelViewModel.NumericEditViewModels.Add(numericEditViewModel.FieldName, numericEditViewModel);
            }

            // Starts equal to the real tracker count. SetNumberOfMPPTRacker later compares the
            // edited value against the list length.
            dbInverterCalviVelViewModel.NumberOfMppTracker = dbInverterCalviVelViewModel.MppTracker.Count();
            // Display scaling for stored values: fractions become percent (0.95 -> 95) and the
            // consumption and feed-in values are multiplied by 1000 (0.002 -> 2).
            // SaveCalviVelViewModel divides by the same factors, so any change here must be matched
            // there.
            dbInverterCalviVelViewModel.MatchingEtaMPP20 *= 100;
            dbInverterCalviVelViewModel.MatchingEtaMPP100 *= 100;
            dbInverterCalviVelViewModel.StandbyConsumption *= 1000;
            dbInverterCalviVelViewModel.NightConsumption *= 1000;
            dbInverterCalviVelViewModel.ChangeOfEtaDependentOnVoltage *= 100;
            dbInverterCalviVelViewModel.FeedInFrom *= 1000;
            // A null IsUserDefined counts as built-in. Built-in records open read-only.
            dbInverterCalviVelViewModel.ReadOnly = !(invCalviVel.IsUserDefined).GetValueOrDefault();

            // The metadata must contain DC1NomMin, DC1NomMax, DC1NomMaxPower and DC1NomMaxCurrent.
            // If one is missing, FirstOrDefault returns null and the caption access throws. The
            // grid captions follow this order.
            ProductFieldInfo pfi = productFieldInfo.FirstOrDefault(fi => fi.FieldName.Equals("DC1NomMin"));
            dbInverterCalviVelViewModel.MppGridCaptions.Add(pfi.FieldDescriptionWithUnit);

            pfi = productFieldInfo.FirstOrDefault(fi => fi.FieldName.Equals("DC1NomMax"));
            dbInverterCalviVelViewModel.MppGridCaptions.Add(pfi.FieldDescriptionWithUnit);

            pfi = productFieldInfo.FirstOrDefault(fi => fi.FieldName.Equals("DC1NomMaxPower"));
            dbInverterCalviVelViewModel.MppGridCaptions.Add(pfi.FieldDescriptionWithUnit);

            pfi = productFieldInfo.FirstOrDefault(fi => fi.FieldName.Equals("DC1NomMaxCurrent"));
            dbInverterCalviVelViewModel.MppGridCaptions.Add(pfi.FieldDescriptionWithUnit);

            // Three parallel-mode captions, appended in a fixed order.
            dbInverterCalviVelViewModel.ParallelModeCaptions.Add(QuareTix.Properties.Resources.RSl_ZusammenschaltenMPPnichtMoeglich);
            dbInverterCalviVelViewModel.ParallelModeCaptions.Add(QuareTix.Properties.Resources.RS_ZusammenschaltenMPPisMoeglich);
            dbInverterCalviVelViewModel.ParallelModeCaptions.Add(QuareTix.Properties.Resources.RSkeineOderAlleMPPzusmmengeschaltet);

            return dbInverterCalviVelViewModel;
        }

        /// <summary>
        /// Shrinks or grows MppTracker to NumberOfMppTracker. Count 4 with target 2 removes index 3
        /// and then index 2. Count 1 with target 3 appends copies of tracker 0 at positions 1 and
        /// 2. Equal values change nothing. Growing an empty list throws at MppTracker[0].
        /// </summary>
        public void SetNumberOfMPPTRacker(DB.PV.DbInverterCalviVelViewModel dbBatterieViewModel)
        {
            int countMPP = 0;

            if (dbBatterieViewModel.NumberOfMppTracker < dbBatterieViewModel.MppTracker.Count())
            {
                countMPP = dbBatterieViewModel.MppTracker.Count();
                // Walks downward from the end, so each RemoveAt(i-1) drops the current last entry.
                for(int i = countMPP; i > dbBatterieViewModel.NumberOfMppTracker; i--)
                {
                    dbBatterieViewModel.MppTracker.RemoveAt(i-1);
                }
            }

            if (dbBatterieViewModel.NumberOfMppTracker > dbBatterieViewModel.MppTracker.Count())
            {
                countMPP = dbBatterieViewModel.MppTracker.Count();

                // A self-map, so Map returns a new DBMppTracker filled from the master's members
                // rather than the same reference.
                AutoMapper.Mapper.Reset(); AutoMapper.Mapper.Initialize(cfg => cfg.CreateMap<DB.PV.DBMppTracker, DB.PV.DBMppTracker>());
                QuareTix.DB.PV.DBMppTracker master = dbBatterieViewModel.MppTracker[0];
                for (int i = countMPP; i < dbBatterieViewModel.NumberOfMppTracker; i++)
                {
                    QuareTix.DB.PV.DBMppTracker mppTracker = AutoMapper.Mapper.Map<DB.PV.DBMppTracker, DB.PV.DBMppTracker>(master);
                    // A fresh ID keeps the copy distinct from tracker 0. Postion is set to its
                    // list index.
                    mppTracker.ID = Guid.NewGuid();
                    mppTracker.Postion = i;
                    dbBatterieViewModel.MppTracker.Add(mppTracker);
                }
            }
        }

        /// <summary>
        /// Replaces every tracker after index 0 with a copy of tracker 0, keeping only its own ID
        /// and Postion equal to its list index. A list with one entry is left unchanged, and an
        /// empty list throws.
        /// </summary>
        public void EqualizeAllMppTrackerValues(DB.PV.DbInverterCalviVelViewModel dbBatterieViewModel)
        {
            //MPP 0 ... x koennen gleich gemacht werden...
            QuareTix.DB.PV.DBMppTracker master = dbBatterieViewModel.MppTracker[0];
            // Same self-map as in SetNumberOfMPPTRacker, registered again because other methods
            // reset the configuration.
            AutoMapper.Mapper.Reset(); AutoMapper.Mapper.Initialize(cfg => cfg.CreateMap<DB.PV.DBMppTracker, DB.PV.DBMppTracker>());

            for (var i = 1; i < dbBatterieViewModel.MppTracker.Count; i++)
            {
                QuareTix.DB.PV.DBMppTracker mppTracker = AutoMapper.Mapper.Map<DB.PV.DBMppTracker, DB.PV.DBMppTracker>(master);
                mppTracker.ID = dbBatterieViewModel.MppTracker[i].ID;
                mppTracker.Postion = i;
                dbBatterieViewModel.MppTracker[i] = mppTracker;
            }
        }

        /// <summary>
        /// Builds a spline through EfficiencyPoints and samples it at x = 0 to 99, giving exactly
        /// 100 points in EfficiencyPointsSpline.
        /// </summary>
        public void SetCapactiyCurrentSplineValues(QuareTix.DB.PV.DbInverterCalviVelViewModel dbBatterieViewModel)
        {
            List<double> splineXs = new List<double>();            
            List<double> splineYs = new List<double>();

            foreach(var item in dbBatterieViewModel.EfficiencyPoints)
            {
                // Value1 (EtaX) goes into splineYs and Value2 (percent) into splineXs. The two
                // arrays are passed to Spline in that order, together with the point count.
                splineYs.Add(item.Value1);
                splineXs.Add(item.Value2);
            }

            // Cleared so that repeated calls replace the samples instead of adding more.
            dbBatterieViewModel.EfficiencyPointsSpline.Clear();

            QuareTix.Simulation.MathHelpers.Spline spline = new QuareTix.Simulation.MathHelpers.Spline(splineYs.ToArray(), splineXs.ToArray(), dbBatterieViewModel.EfficiencyPoints.Count());
            for (int xWert = 0; xWert < 100; xWert++)
            {
                dbBatterieViewModel.EfficiencyPointsSpline.Add(new DB.PV.TupelViewModel<double,double>() { 
                    Value1 = xWert,
                    Value2 = spline.Rechne(xWert)
                });
            }
        }

        /// <summary>
        /// Loads through GetBySpec and hands the entity to the base overload. Throws if no product
        /// matches id.
        /// </summary>
        public QuareTix.DB.PV.DBBasicDataViewModel GetDBBasicDataViewModel(System.Guid id)
        {
            InverterCalviVelRepository rep = new InverterCalviVelRepository(context, traceManager);
            var spec =  new InverterCalviVelSpecification() { ProductID = id };
            var produkt = rep.GetBySpec(spec).First();
            return base.GetDBBasicDataViewModel(produkt);
        }

        /// <summary>
        /// Returns the messages that CheckModules writes into the dictionary. An empty dictionary
        /// means no messages. The input model is read but not changed.
        /// </summary>
        public Dictionary<string,string> ValidateInverterCalviVelViewModel(QuareTix.DB.PV.DbInverterCalviVelViewModel dbInverterCalviVelViewModel)
        {
            var dictionaryResultato = new Dictionary<string, string>();

            Mapper.Reset(); Mapper.Initialize(cfg => cfg.CreateMap<DB.PV.DbInverterCalviVelViewModel, PVInvCalviVelnVerficationModel>());
            // Scalars such as MatchingEtaMPP20 are copied in display scale. Only the efficiency
            // points are rescaled below.
            PVInvCalviVelnVerficationModel invCalviVelnVerficationModel = Mapper.Map<DB.PV.DbInverterCalviVelViewModel, PVInvCalviVelnVerficationModel>(dbInverterCalviVelViewModel);

            List<ProductFieldInfo> productFieldInfo = GetFieldInfoForType(typeof(QuareTix.DB.PV3.Products_PVInvCalviVeln));

            foreach (var item in productFieldInfo)
            {
                FieldDescription desc = new FieldDescription()
                {
                    FieldName = item.FieldName,
                    Unit = item.FieldUnit,
                    FieldCaption = item.FieldDescription
                };

                invCalviVelnVerficationModel.FieldDescriptions.Add(desc);
            }

            // The tracker field descriptions carry a name and unit but no caption, unlike the
            // product fields above.
            productFieldInfo = GetFieldInfoForType(typeof(QuareTix.DB.PV3.InvMPP));

            foreach (var item in productFieldInfo)
            {
                FieldDescription desc = new FieldDescription()
                {
                    FieldName = item.FieldName,
                    Unit = item.FieldUnit
                };
                invCalviVelnVerficationModel.FieldDescriptions.Add(desc);
            }

            Mapper.Reset(); Mapper.Initialize(cfg => cfg.CreateMap<QuareTix.DB.PV.DBMppTracker, VerificationMPP>());
            foreach (var item in dbInverterCalviVelViewModel.MppTracker)
            {
                VerificationMPP mpp = Mapper.Map<QuareTix.DB.PV.DBMppTracker, VerificationMPP>(item);
                invCalviVelnVerficationModel.MppList.Add(mpp);
            }

            foreach (var item in dbInverterCalviVelViewModel.EfficiencyPoints)
            {
                invCalviVelnVerficationModel.EfficiencyPointsVerification.Add(new VerificationEfficiencyPoint()
                {
                    EtaX = item.Value1,
                    EtaY = item.Value2 / 100
                });
            }

            PVInvCalviVelnVerfication pvInvCalviVelnVerfication = new PVInvCalviVelnVerfication(invCalviVelnVerficationModel);

            pvInvCalviVelnVerfication.CheckModules(dictionaryResultato, false);

            return dictionaryResultato;
        }

        /// <summary>
        /// Loads the entity by the model's ID (throws if none matches) and lets the base helper
        /// copy the basic-data values onto it.
        /// </summary>
        public void SaveDbBasicDataViewModel(DB.PV.DBBasicDataViewModel dbBasicDataViewModel)
        {
            InverterCalviVelRepository rep = new InverterCalviVelRepository(context, traceManager);
            var spec = new InverterCalviVelSpecification() { ProductID = dbBasicDataViewModel.ID };
            var produkt = rep.GetBySpec(spec).First();

            SetEntityValuesFromViewModel(produkt, dbBasicDataViewModel);
        }

        /// <summary>
        /// Throws if no product matches the model's ID. The scalar divisions at the end must follow
        /// the Map call, because Map copies the display-scaled values onto the entity.
        /// </summary>
        public void SaveCalviVelViewModel(DB.PV.DbInverterCalviVelViewModel dbInverterCalviVelViewModel)
        {
            InverterCalviVelRepository rep = new InverterCalviVelRepository(context, traceManager);
            var spec = new InverterCalviVelSpecification() { ProductID = dbInverterCalviVelViewModel.ID };
            Products_PVInvCalviVeln produkt = rep.GetBySpec(spec).First();

            Mapper.Reset(); Mapper.Initialize(cfg => cfg.CreateMap<DB.PV.DbInverterCalviVelViewModel, QuareTix.DB.PV3.Products_PVInvCalviVeln>());

            // This overload writes into the existing tracked entity instead of creating a new one.
            Mapper.Map<DB.PV.DbInverterCalviVelViewModel, QuareTix.DB.PV3.Products_PVInvCalviVeln>(dbInverterCalviVelViewModel, produkt);

            var repMPP = new GenericRepository<InvMPP>(context, traceManager);
            // ToArray takes a snapshot, so the loop does not enumerate the navigation collection
            // while removals may change it.
            foreach (var item in produkt.InvMPP.ToArray())
            {
                repMPP.Remove(item);
            }

            Mapper.Reset(); Mapper.Initialize(cfg => cfg.CreateMap<QuareTix.DB.PV.DBMppTracker, QuareTix.DB.PV3.InvMPP>());
            foreach (var item in dbInverterCalviVelViewModel.MppTracker)
            {
                // Tracker IDs come from the view model. Trackers added by SetNumberOfMPPTRacker
                // already carry new GUIDs.
                var mpp = Mapper.Map<QuareTix.DB.PV.DBMppTracker, QuareTix.DB.PV3.InvMPP>(item);
                repMPP.Add(mpp);
                produkt.InvMPP.Add(mpp);
            }

            var repEfficiencyPoint = new GenericRepository<InvEfficiencyPoint>(context, traceManager);
            foreach (var item in produkt.InvEfficiencyPoints.ToArray())
            {
                repEfficiencyPoint.Remove(item);
            }

            foreach (var item in dbInverterCalviVelViewModel.EfficiencyPoints)
            {
                // Every point becomes a new row with a new GUID, and its percent value returns to
                // a fraction, e.g. 95 -> 0.95.
                InvEfficiencyPoint ip = new InvEfficiencyPoint() { ID = Guid.NewGuid(), EtaX = item.Value1, EtaY = item.Value2/100 };
                produkt.InvEfficiencyPoints.Add(ip);
                repEfficiencyPoint.Add(ip);
            }

            //Umrechnung Prozent in Kommazahl
            produkt.MatchingEtaMPP20 = produkt.MatchingEtaMPP20 != null ? produkt.MatchingEtaMPP20 / 100 : null;
            produkt.MatchingEtaMPP100 = produkt.MatchingEtaMPP100 != null ? produkt.MatchingEtaMPP100 / 100 : null;
            // Divides by 1000 to undo the display factor, e.g. 2 -> 0.002. A null stays null.
            produkt.StandbyConsumption = produkt.StandbyConsumption != null ? produkt.StandbyConsumption / 1000 : null;
            produkt.NightConsumption = produkt.NightConsumption != null ? produkt.NightConsumption / 1000 : null;
            produkt.ChangeOfEtaDependentOnVoltage = produkt.ChangeOfEtaDependentOnVoltage != null ? produkt.ChangeOfEtaDependentOnVoltage / 100 : null;
            produkt.FeedInFrom = produkt.FeedInFrom!=null ? produkt.FeedInFrom / 1000 : null;
        }

        #endregion
    }
}
