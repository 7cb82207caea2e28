/*
 * Holds the settings of an additional generator: its parameter record, its id, a generator current
 * value and a SOC start priority. Setting Parameter also copies the record's ID into GeneratorId,
 * so the two match unless GeneratorId is assigned afterwards, as the constructor does with the
 * default id. RefreshGeneratorModel copies an incoming record through AutoMapper and stores the
 * copy via Parameter. The power and current values are computed from Parameter on every read.
 */
using QuareTix.DB.PV;
using QuareTix.PVSOL.Entities;
using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace QuareTix.PVexpress.Deklarationen
{
    public class ZusatzgeneratorModel
    {
        #region Klassenvariabeln

        private GeneratorDb2Calc parameter;
        private Guid generatorId;
        private ValueClass <double> generatorstrom;
        private Prio socStart;
        #endregion


        #region Eigenschaften

        public GeneratorDb2Calc Parameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return parameter;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                parameter = value;
                // Keeps GeneratorId in step with the new record; value must not be null, because
                // its ID is read here.
                GeneratorId = parameter.ID;
            }
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RefreshGeneratorModel(GeneratorDb2Calc generatorDb2Calc)
        {
            // Resets the static AutoMapper configuration and registers only this self-map, so any
            // other maps on the static Mapper are dropped on each call.
            AutoMapper.Mapper.Reset(); AutoMapper.Mapper.Initialize(cfg => cfg.CreateMap<GeneratorDb2Calc, GeneratorDb2Calc>());
            // Map builds a new top-level record, so later changes to the fields of
            // generatorDb2Calc do not reach Parameter.
            Parameter = AutoMapper.Mapper.Map<GeneratorDb2Calc, GeneratorDb2Calc>(generatorDb2Calc);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ZusatzgeneratorModel()
        {
            Parameter = new GeneratorDb2Calc();
            // Must come after the Parameter assignment, which would otherwise overwrite this
            // default with the new record's ID.
            GeneratorId = DBQuareTixDefaults.Generator;
            Generatorstrom = new ValueClass<double>(120, Zeitbezug.Stündlich);
            SOCStart = new Prio();
        }
        #region Eigenschaften
        public Guid GeneratorId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return generatorId;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                generatorId = value;
            }
        }

        public double Dauerleistung_GesamtPhasen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Per-phase rated power times the phase count, e.g. 5 with 3 phases gives 15.
                return Parameter.AC_RatedPower * Parameter.NumberOfPhases;
            }
        }

        public double Dauerstrom
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Rated power scaled by 1000 and divided by rated voltage, e.g. 5 and 230 give
                // 5000 / 230 ≈ 21.74.
                var result = Parameter.AC_RatedPower * 1000 / Parameter.AC_RatedVoltage;
                return result;
            }
        }

        public ValueClass<double> Generatorstrom
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return generatorstrom;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                generatorstrom = value;
            }
        }

        public Prio SOCStart
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return socStart;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                socStart = value;
            }
        }
        #endregion
    }
}
