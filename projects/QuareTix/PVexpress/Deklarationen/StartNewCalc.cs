/*
 * Caches three voltages that SimulationFrameworkController computes for a module field: ULeer from
 * CalculateU0, and UMax and UMin from CalculateUmpp. Each cache holds -1 until its getter computes
 * it. The input setters reset only the caches that depend on them, so repeated reads reuse a value
 * until one of its inputs changes. Instance lazily creates one shared object, but the public
 * constructor also allows separate instances.
 */
using System;

namespace QuareTix.PVexpress.Deklarationen
{
    class StartNewCalc
    {
        static StartNewCalc SNC = null;
        public static StartNewCalc Instance
        {
            get
            {
                if (SNC == null)
                {
                    SNC = new StartNewCalc();
                }
                return SNC;
            }
        }

        /// <summary>
        /// All temperatures, irradiances and caches start at -1, so a first read passes -1 to the
        /// calculation for any input that was never set.
        /// </summary>
        public StartNewCalc()
        {
            fULeer = -1;
            fUMax = -1;
            fUMin = -1;
            fTLeer = -1;
            fGLeer = -1;
            fTMax = -1;
            fGMax = -1;
            fTMin = -1;
            fGMin = -1;
            sc = new SimulationFrameworkController();
            TLeer = -1;
        }

        private SimulationFrameworkController sc;

        //Variablen für die Berechnung Von ModulID 
        Guid fModulfeldID;
        public Guid ModulfeldID
        {
            get
            {
                return fModulfeldID;
            }
            set
            {
                // Assigning the same Guid again keeps the cached voltages; only a different value
                // resets them.
                if (fModulfeldID != value)
                {
                    fModulfeldID = value;
                    fULeer = -1;
                    fUMax = -1;
                    fUMin = -1;
                }
            }
        }
        Guid fGuid;
        /// <summary>
        /// Changing the module clears all three voltage caches, as does changing ModulfeldID, which
        /// the calculation uses.
        /// </summary>
        public Guid ModulID
        {
            get
            {
                return fGuid;
            }
            set
            {
                if (fGuid != value)
                {
                    fGuid = value;
                    fULeer = -1;
                    fUMax = -1;
                    fUMin = -1;
                }
            }
        }

        /// <summary>
        /// -1 marks a cache as not yet computed, so a calculation that itself returns -1 is
        /// recomputed on every read.
        /// </summary>
        double fULeer;
        double fUMax;
        double fUMin;

        double fTLeer;
        public double TLeer
        {
            get
            {
                return fTLeer;
            }
            set
            {
                // TLeer and GLeer affect only ULeer, so UMax and UMin stay cached.
                if (fTLeer != value)
                {
                    fTLeer = value;
                    fULeer = -1;
                }
            }
        }

        double fGLeer;
        public double GLeer
        {
            get
            {
                return fGLeer;
            }
            set
            {
                if (fGLeer != value)
                {
                    fULeer = -1;
                    fGLeer = value;
                }
            }
        }

        double fTMax;
        public double TMax
        {
            get
            {
                return fTMax;
            }
            set
            {
                // TMax and GMax reset only the UMax cache.
                if (fTMax != value)
                {
                    fUMax = -1;
                    fTMax = value;
                }

            }
        }

        double fGMax;
        public double GMax
        {
            get
            {
                return fGMax;
            }
            set
            {
                if (fGMax != value)
                {
                    fUMax = -1;
                    fGMax = value;
                }
            }
        }

        double fTMin;
        public double TMin
        {
            get
            {
                return fTMin;
            }
            set
            {
                // TMin and GMin reset only the UMin cache.
                if (fTMin != value)
                {
                    fUMin = -1;
                    fTMin = value;
                }
            }
        }

        double fGMin;
        public double GMin
        {
            get
            {
                return fGMin;
            }
            set
            {
                if (fGMin != value)
                {
                    fUMin = -1;
                    fGMin = value;
                }
            }
        }

        public double ULeer
        {
            get
            {
                if (fULeer == -1)
                {
                    // Computes with the current ModulfeldID, TLeer and GLeer. For example,
                    // changing TLeer from 25 to -10 resets this cache, and the next read calls
                    // CalculateU0 with -10.
                    fULeer = sc.CalculateU0(ModulfeldID, TLeer, GLeer);
                }
                return fULeer;
            }
        }

        public double UMax
        {
            get
            {
                if (fUMax == -1)
                {
                    fUMax = sc.CalculateUmpp(ModulfeldID, TMax, GMax);
                }
                return fUMax;
            }
        }

        public double UMin
        {
            get
            {
                if (fUMin == -1)
                {
                    // Uses the same calculation as UMax, but with the minimum-case temperature and
                    // irradiance.
                    fUMin = sc.CalculateUmpp(ModulfeldID, TMin, GMin);
                }
                return fUMin;
            }
        }



    }
}
