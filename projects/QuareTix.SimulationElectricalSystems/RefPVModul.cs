/*
 * Models the current-voltage characteristic of a PV module from datasheet values at irradiance
 * 1000 and at G_TL, with temperature corrections. Once the *_real currents hold values,
 * BerechneGKurven fits how I0, the ratio Impp/I0 and U0 depend on irradiance, and it also fits the
 * fill-factor curve. For each operating point, with mG and mTmodul set, BerechneMPPKoeffizienten
 * yields U0, I0, Umpp and Impp, and then BerechneIKurve and BerechneUKurve fit curve coefficients
 * through them. GetI and GetU evaluate those curves, and GetI_Iter and GetU_Iter solve for the
 * other quantity by iteration from a straight-line guess. All steps pass data through instance
 * fields, so this call order matters.
 */
using System;
using QuareTix.Simulation;
using QuareTix.SimulationLibrary;
using System.Runtime.CompilerServices;
using QuareTix.Simulation.ObjectInterface;
using QuareTix.Simulation.MathHelpers;

namespace QuareTix.SimulationElectricalSystems
{
    /// <summary>
    /// Results live in fields, so one instance holds one operating point at a time, and each
    /// calculation overwrites what the previous one left.
    /// </summary>
    internal class RefPVModul : SubComponent
    {
        #region Parameter
        /// <summary>
        /// These three ports are created on the parent component, with the subcomponent name as
        /// prefix, and are also added to this subcomponent's own port list in the constructor.
        /// </summary>
        public Port<double> G;
        public Port<double> Tmod;
        public Port<double> OutU0;
        internal Parameter<string> Id;
        internal Parameter<double> I0_STC;
        internal Parameter<double> U0_STC;
        internal Parameter<double> Impp_STC;
        internal Parameter<double> Umpp_STC;
        /// <summary>
        /// Second datasheet point at irradiance G_TL. The fits divide by G_TL and by 1000 - G_TL,
        /// so G_TL must be positive and differ from 1000.
        /// </summary>
        internal Parameter<double> G_TL;
        internal Parameter<double> I0_TL;
        internal Parameter<double> U0_TL;
        internal Parameter<double> Umpp_TL;
        internal Parameter<double> Impp_TL;

        internal Parameter<double> dU_dT;
        internal Parameter<double> dI_dT;
        internal Parameter<double> dEta_dT;

        internal Parameter<double> Herstellerabweichung;
        internal Parameter<double> Tini;

        internal Parameter<int> einbau;
        internal Parameter<string> ThermMod;

        internal Parameter<double> alpha;
        internal Parameter<double> epsilon;
        internal Parameter<double> ModKap;
        internal Parameter<double> ModMasse;
        internal Parameter<double> ModFl;
        #endregion
        #region Variablen
        internal ModulThermie Therm;
        /// <summary>
        /// Module temperature in kelvin, because the temperature terms subtract 298.15 and 273.15 +
        /// 25 from it.
        /// </summary>
        internal double mTmodul;
        internal double mG;

        //Parameter am STC
        internal double I0_STC_real;
        internal double Impp_STC_real;

        //Parameter bei TL 
        internal double I0_TL_real;
        internal double Impp_TL_real;


        //Ergebnisse am Arbeitspunkt
        internal double I0;
        internal double U0;
        internal double Umpp;
        internal double Impp;
        internal double FF;

        //Parameter für Corrected_Guidesheet
        internal double bI0;
        internal double mI0;
        internal double mI0TL;
        internal double bvImppI0;
        internal double mvImppI0;
        internal double G0;
        /// <summary>
        /// Coefficients of FF(G) = G / (FFa G² + FFb G + FFc), set by BerechneFFKurve.
        /// </summary>
        internal double FFa;
        internal double FFb;
        internal double FFc;
        internal double bv;
        internal double mv;
        internal double kv;
        internal double bn;
        internal double mn;
        internal double kn;

        //Parameter für Ersatzstromquelle
        internal double rho;//Ersatzstromkreis

        //Parameter für Ersatzspannungsquelle
        internal double Rpv;
        internal double Ut;
        internal double Io;
        internal double Iph;
        internal double M;

        //Dafult-Werte für Newton-Verfahren
        internal double U;
        internal double I;
        internal double I_it;
        internal double U_it;
        //Tatsächlicher Wirkungsgrad
        internal double ETA;
        #endregion
        #region Konstruktor
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RefPVModul(Component parent, string name)
            : base(parent, name)
        {
            G = new Port<double>(parent, name + ".InG", parent.Info, RadiationContext.Instance);
            Tmod = new Port<double>(parent, name + ".InTmod", parent.Info, TemperatureContext.Instance);
            OutU0 = new Port<double>(parent, name + ".OutU0", parent.Info, VoltageContext.Instance);
            Id = new Parameter<string>(this, "Id", GuidContext.Instance);
            I0_STC = new Parameter<double>(this, "I0_STC", CurrentContext.Instance);
            U0_STC = new Parameter<double>(this, "U0_STC", VoltageContext.Instance);
            Impp_STC = new Parameter<double>(this, "Impp_STC", CurrentContext.Instance);
            Umpp_STC = new Parameter<double>(this, "Umpp_STC", VoltageContext.Instance);
            G_TL = new Parameter<double>(this, "G_TL", RadiationContext.Instance);
            I0_TL = new Parameter<double>(this, "I0_TL", CurrentContext.Instance);
            U0_TL = new Parameter<double>(this, "U0_TL", VoltageContext.Instance);
            Umpp_TL = new Parameter<double>(this, "Umpp_TL", VoltageContext.Instance);
            Impp_TL = new Parameter<double>(this, "Impp_TL", CurrentContext.Instance);
            dU_dT = new Parameter<double>(this, "dU_dT", VoltageByTemperature.Instance);
            dI_dT = new Parameter<double>(this, "dI_dT", CurrentByTemperature.Instance);
            dEta_dT = new Parameter<double>(this, "dEta_dT", FaktorByTemperature.Instance);
            Herstellerabweichung = new Parameter<double>(this, "Herstellerabweichung", Faktor0bis1.Instance);
            einbau = new Parameter<int>(this, "einbau", IndikatorNumber.Instance);
            ThermMod = new Parameter<string>(this, "ThermMod", IndikatorString.Instance);
            alpha = new Parameter<double>(this, "alpha");
            epsilon = new Parameter<double>(this, "epsilon");
            ModKap = new Parameter<double>(this, "Kapazitiv");
            ModMasse = new Parameter<double>(this, "Masse");
            ModFl = new Parameter<double>(this, "Flaeche");
            Tini = new Parameter<double>(this, "Tini");

            ports.Add(G);
            ports.Add(Tmod);
            ports.Add(OutU0);
            
        }
        #endregion
        #region Methoden

        #region invers(double y)
        [MethodImpl(MethodImplOptions.NoInlining)]
        private double invers(double y)
        {
            // InversX falls strictly from index 0 to 15. InversX[7] = 1 pairs with InversY[7] = 0,
            // and each call interpolates linearly in the segment that brackets y.
            double[] InversX = new double[] { 5.03391827, 4.07462944, 3.15718709, 2.31303529, 1.93082538, 1.58197671, 1.27074704, 1, 0.77074704, 0.58197671, 0.43082538, 0.31303529, 0.157187090, 0.074629440, 0.033918270, 0.000454020 };
            double[] InversY = new double[] { -5, -4, -3, -2, -1.5, -1, -0.5, 0, 0.5, 1, 1.5, 2, 3, 4, 5, 10 };
            double min = 10.0;
            double x;
            double erg = 0.0;
            int i;

            // y == 1 is answered exactly. For y above 1 the search covers indices 0 to 7, and for
            // y below 1 it covers indices 7 to 15.
            if (y == 1)
            {
                erg = 0;
            }
            else if (y > 1)
            {
                // Beyond the table, y of 10 or more gives -10, and y from InversX[0] up to 10
                // gives -y.
                if (y >= min)
                {
                    erg = -min;
                }
                else if (y >= InversX[0])
                {
                    erg = -y;
                }
                else
                {
                    // Segment 0 is computed first. The loop then steps i while y lies below the
                    // next breakpoint, so it stops in the segment where InversX[i] > y >=
                    // InversX[i+1]. Example y = 2: i goes 1, 2, 3 and stops there, x ≈ 0.819 and
                    // the result is ≈ -1.59. Since y > 1 and InversX[7] = 1, i never passes 6
                    // here.
                    x = (y - InversX[0]) / (InversX[1] - InversX[0]);
                    erg = InversY[0] + x * (InversY[1] - InversY[0]);
                    for (i = 0; y < InversX[i + 1]; )
                    {
                        i++;
                        x = (y - InversX[i]) / (InversX[i + 1] - InversX[i]);
                        erg = InversY[i] + x * (InversY[i + 1] - InversY[i]);
                    }
                }
            }
            else
            {
                // Below InversX[15] the result is clamped to InversY[15].
                if (y < InversX[15])
                {
                    erg = InversY[15];
                }
                else
                {
                    // Starting at 6, the first check always passes because y < 1, so interpolation
                    // begins in segment 7. Because y >= InversX[15], the loop ends at i = 14 at
                    // the latest.
                    for (i = 6; y < InversX[i + 1]; )
                    {
                        i++;
                        x = (y - InversX[i]) / (InversX[i + 1] - InversX[i]);
                        erg = InversY[i] + x * (InversY[i + 1] - InversY[i]);

                    }
                }
            }
            return erg;
        }
        #endregion
        #region GetIreal(double I, double anpassung)
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal double GetIreal(double I, double anpassung)
        {
            double II = I + I * anpassung;
            double erg = II;
            return erg;
        }
        #endregion
        #region BerechneGKurven()
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void BerechneGKurven() 
        {
            // Straight line of I0 over irradiance through (G_TL, I0_TL_real) and (1000,
            // I0_STC_real); bI0 is its value at G = 0.
            mI0 = (I0_STC_real - I0_TL_real) / (1000 - G_TL.Value);
            bI0 = I0_STC_real - mI0 * 1000;
            mI0TL = I0_TL_real /  G_TL.Value;
            // The ratio Impp/I0 at each datasheet point is fitted as another straight line in G
            // (mvImppI0 and bvImppI0).
            double Impp_Inp_STC = Impp_STC_real / I0_STC_real;
            double Impp_Inp_TL = Impp_TL_real / I0_TL_real;
            mvImppI0 = (Impp_Inp_STC - Impp_Inp_TL)/ (1000 - G_TL.Value);
            bvImppI0 = Impp_Inp_STC - mvImppI0 * 1000;
            // G0 makes U0 = U0_STC ln(G/G0) / ln(1000/G0) pass through U0_STC at 1000 and U0_TL at
            // G_TL, which substituting G0 confirms. This needs U0_STC to differ from U0_TL.
            G0 = Math.Exp((U0_STC.Value * Math.Log(G_TL.Value) - U0_TL.Value * Math.Log(1000)) / (U0_STC.Value - U0_TL.Value));
            // Must run after the *_real currents are set and before BerechneMPPKoeffizienten,
            // which reads every coefficient computed here.
            BerechneFFKurve();
        }
        #endregion
        #region BerechneFFKurve()
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BerechneFFKurve()
        {
            double FFFull;
            double FFFull_TL;
            double G_Begr;
            double G_End;
            double Begr;
            double End;
            FFFull = Umpp_STC.Value * Impp_STC_real / (U0_STC.Value * I0_STC_real);
            FFFull_TL = Umpp_TL.Value * Impp_TL_real / (U0_TL.Value * I0_TL_real);
            // Equal fill factors give FFa = FFc = 0, so FF(G) = G / (G / FFFull) stays constant.
            if (FFFull == FFFull_TL)
            {
                FFa = 0;
                FFb = 1 / FFFull;
                FFc = 0;
            }
            else
            {
                if (FFFull > FFFull_TL)
                {
                    G_End = 1000;
                    End = FFFull;
                    G_Begr = G_TL.Value;
                    Begr = FFFull_TL;
                    // With these coefficients, G/(FFa G² + FFb G + FFc) equals End at G_End and
                    // Begr at G_Begr. Its denominator over G has zero slope at G_End, so the curve
                    // peaks at whichever point has the larger fill factor. The two branches differ
                    // only in which point that is.
                    FFa = G_Begr * (End - Begr) / End / Begr / Math.Pow(G_End - G_Begr, 2);
                    FFb = (1 - 2 * FFa * G_End * End) / End;
                    FFc = FFa * G_End * G_End;
                }
                else
                {
                    G_End = G_TL.Value;
                    End = FFFull_TL;
                    G_Begr = 1000;
                    Begr = FFFull;
                    FFa = G_Begr * (End - Begr) / End / Begr / Math.Pow(G_End - G_Begr, 2);
                    FFb = (1 - 2 * FFa * G_End * End) / End;
                    FFc = FFa * G_End * G_End;
                }
            }
        }
        #endregion
        #region Berechne_I0
        /// <summary>
        /// Berechnet die Leerlaufstromkennlinie I0
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private double Berechne_I0(double G)
        {
            double c1;
            double c2;
            double c3;
            double erg;
            if (G > G_TL.Value)
            {
                erg = bI0 + mI0 * G;
            }
            else
            {
                // Below G_TL a parabola c1 G² + c2 G is used. It is 0 at G = 0, and at G_TL it
                // matches both the value bI0 + mI0 G_TL and the slope mI0 of the line, so I0 has
                // no kink there.
                c1 = -bI0 / (G_TL.Value * G_TL.Value);
                c2 = mI0 + 2 * bI0 / G_TL.Value;
                c3 = 0;
                erg = c1 * G * G + c2 * G + c3;
            }
            return erg;
        }
        #endregion
        #region BerechneMPPKoeffizienten()
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double BerechneMPPKoeffizienten()
        {
            double dU;
            double dI;
            double ETATcorr;
            double Impp_dummy;
            double FF_Dummy;
            // Voltage and current shifts relative to 298.15 K, which scale linearly with the
            // temperature difference.
            dU = dU_dT.Value * (mTmodul - 298.15);
            dI = dI_dT.Value * (mTmodul - 298.15);

            // Tcorr is the ratio of the shifted U0*I0 product to the product at the STC values.
            // ETATcorr divides the efficiency change from dEta_dT by it, and its square root
            // enters the MPP factors below.
            double Tcorr = (U0_STC.Value + dU) * (I0_STC_real + dI) / (U0_STC.Value * I0_STC_real);
            ETATcorr = (1 + dEta_dT.Value * (mTmodul - 273.15 - 25)) / Tcorr;
            FF = mG / ((FFa * mG + FFb) * mG + FFc);
            // If any of the three tests holds, all four results are set to 0 and no curve values
            // are computed.
            if ((mG <= 0) || (FF <= 0) || (Math.Log(mG / G0) * U0_STC.Value <= Math.Log(1000 / G0) * dU))
            {
                U0 = 0;
                I0 = 0;
                Umpp = 0;
                Impp = 0;
            }
            else
            {
                // Logarithmic open-circuit law through both datasheet points, plus the temperature
                // shift. I0 likewise adds dI scaled by mG/1000.
                U0 = U0_STC.Value * Math.Log(mG / G0) / Math.Log(1000 / G0);
                U0 = U0 + dU;
                I0 = Berechne_I0(mG);
                I0 = I0 + dI * mG / 1000;
                // Impp/I0 comes from its straight-line fit. Below G_TL, an intercept of 0 or less,
                // or of 1 or more, is replaced by a line through the G_TL ratio that starts at 0
                // or at 1 for G = 0.
                Impp_dummy = (bvImppI0 + mvImppI0 * mG);
                if (mG < G_TL.Value)
                {
                    if (bvImppI0 <= 0)
                    {
                        Impp_dummy = Impp_TL_real / I0_TL_real * mG / G_TL.Value;
                    }
                    if (bvImppI0 >= 1)
                    {
                        Impp_dummy = (1 - (1 - Impp_TL_real / I0_TL_real) * mG / G_TL.Value);
                    }
                }
                Impp_dummy = Impp_dummy * Math.Sqrt(ETATcorr);
                // Without clamping, Impp_dummy * FF_Dummy equals FF * sqrt(ETATcorr), so
                // Umpp*Impp/(U0*I0) ends up as FF * ETATcorr^1.5.
                FF_Dummy = FF / Impp_dummy * Math.Sqrt(ETATcorr);
                // Neither factor may reach 1; the excess of one is shifted onto the other.
                // Example: FF_Dummy = 1.05 and Impp_dummy = 0.9 become 0.99 and 0.9 * 1.05 * 0.99
                // ≈ 0.936.
                if (FF_Dummy >= 1)
                {
                    Impp_dummy = Impp_dummy * FF_Dummy * 0.99;
                    FF_Dummy = 0.99;
                }
                if (Impp_dummy >= 1)
                {
                    FF_Dummy = FF_Dummy * Impp_dummy * 0.99;
                    Impp_dummy = 0.99;
                }
                Impp = I0 * Impp_dummy * Math.Sqrt(ETATcorr);
                Umpp = U0 * FF_Dummy * Math.Sqrt(ETATcorr);
                // A point whose MPP lies at or below half of U0 or half of I0 is discarded as a
                // whole. BerechneIKurve tests the same condition.
                if ((U0 <= 0) || (I0 <= 0) || (Impp <= (I0 / 2)) || (Umpp <= (U0 / 2)))
                {
                    I0 = 0;
                    U0 = 0;
                    Impp = 0;
                    Umpp = 0;
                }

            }
            // Only Umpp is returned; the other results stay in the fields for the curve methods.
            return Umpp;
        }
        #endregion
        #region BerechneIKurve()
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void  BerechneIKurve()
        {
            //Ersatzstromquelle an MPP
            rho = (I0 - Impp) / 2 / Umpp;
            // rho is computed before the validity test, so for a discarded point it can be
            // non-finite, but the invalid branch then resets it to 0. Irhoimpp equals (I0 -
            // Impp)/2.
            double Irhoimpp = rho * Umpp;
            double Irhou0 = rho * (U0 - Umpp);

            // Discarded point: with kv = kn = 1 and all other coefficients 0, GetI returns 0
            // everywhere.
            if ((U0 <= 0) || (I0 <= 0) || (Impp <= (I0 / 2)) || (Umpp <= (U0 / 2)))
            {
                bv = 0;
                mv = 0;
                kv = 1;
                bn = 0;
                mn = 0;
                kn = 1;
                rho = 0;
            }
            else
            {
                // The left branch bv + mv e^(kv U) - rho U gives I0 at U = 0 and Impp at Umpp for
                // any kv, since bv + mv = I0 and bv + mv e^(kv Umpp) = Impp + Irhoimpp. invers
                // only sets the steepness kv.
                kv = -invers((Impp + Irhoimpp) / (I0 - (Impp + Irhoimpp))) / Umpp;
                mv = (Impp + Irhoimpp - I0) / (Math.Exp(kv * Umpp) - 1);
                bv = (I0 * Math.Exp(kv * Umpp) - (Impp + Irhoimpp)) / (Math.Exp(kv * Umpp) - 1);
                //Nulldurchgang
                kn = invers((U0 / Umpp - 1)) / (U0 - Umpp);
                // The right branch, with rho U0 added back, gives Impp at Umpp and exactly 0 at
                // U0, so both branches meet at the MPP.
                mn = -(Impp - Irhou0) / (Math.Exp(kn * U0) - Math.Exp(kn * Umpp));
                bn = (Impp - Irhou0) / (1 - Math.Exp(kn * (Umpp - U0)));
            }
        }
        #endregion
        #region BerechneUKurve()
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void BerechneUKurve()
        {
            // Builds the explicit form U(I) = Ut ln((Iph - I + Io)/Io) - I Rpv used by GetU. It
            // divides by I0, Impp, U0 and Ut, so it needs a nonzero point from
            // BerechneMPPKoeffizienten.
            M = U0/I0 * ( -5.411 * (Impp * Umpp) / (I0 * U0) + 6.45 * (Umpp / U0) + 3.417 * (Impp / I0) - 4.422); 
            Rpv = Umpp / Impp * (1 - I0 / Impp) - M * (I0 / Impp);
            Ut = -(M + Rpv) * I0;
            // With Io = I0 e^(-U0/Ut), GetU(0) = Ut ln(e^(U0/Ut) + 1), which is close to U0 when
            // U0/Ut is large.
            Io = I0 * Math.Exp(-(U0 / Ut));
            Iph = I0;

        }
        #endregion
        #region GetI(double U)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetI(double U)
        {
            double erg;
            // Voltages outside 0 to U0 give no current. Within that range, Umpp selects which
            // branch fitted by BerechneIKurve is used.
            if ((U < 0) || (U > U0))
            {
                erg = 0;
            }
            else
            {
                if (U < Umpp)
                {
                    erg = bv + mv * Math.Exp(U * kv) - rho * U;
                }
                else
                {
                    erg = bn + mn * Math.Exp(U * kn) - rho * U + rho * U0;
                }
            }
            return erg;
        }
        #endregion
        #region GetU(double I)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetU(double I)
        {
            double erg;
            erg = Ut * Math.Log((Iph - I + Io) / Io) - I * Rpv;
            return erg;
        }
        #endregion
        #region I_U_lineal(double U)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double I_U_lineal(double U)
        {
            double erg;
            // Two-segment line through (0, I0), (Umpp, Impp) and (U0, 0). Example: I0 = 8, Impp =
            // 7.5, Umpp = 30, U0 = 37 and U = 15 give 8 + (7.5 - 8)/30 * 15 = 7.75.
            if (U > Umpp)
            {
                erg = Impp + (0 - Impp) / (U0 - Umpp) * (U - Umpp);
            }
            else
            {
                erg = I0 + (Impp - I0) / (Umpp - 0) * (U - 0);
            }
            return erg;
        }
        #endregion
        #region U_I_lineal(I)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double U_I_lineal(double I)
        {
            double erg;
            // Inverse of the same polyline. Currents below Impp map onto the segment from (Impp,
            // Umpp) to (0, U0), and the rest map onto the segment ending at (I0, 0).
            if (I < Impp)
            {
                erg = Umpp + (U0 - Umpp) / (0 - Impp) * (I - Impp);
            }
            else
            {
                erg = 0 + (Umpp - 0) / (Impp - I0) * (I - I0);
            }
            return erg;
        }
        #endregion
        #region GetI_Iter(double U)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetI_Iter(double U)
        {
            double I_it;
            double U_it;
            double Dif;
            double eps = 0.0001;
            double erg;
            // No current is returned for a negative voltage or for a discarded point.
            if ((U < 0) || (I0 <= 0))
            {
                erg = 0;    
            }
            else
            {
                if (U == 0)
                {
                    // U = 0 is nudged to 0.00001 because U divides both the relative error and the
                    // update step.
                    U = 0.00001;
                }
                // Starts from the polyline guess and corrects it against the explicit GetU until
                // the relative voltage error is at most 0.0001.
                I_it = I_U_lineal(U);
                U_it = GetU(I_it);
                Dif = Math.Abs((U - U_it) / U);
                while (Dif > eps)
                {
                    // If the voltage at I_it is too high, the current rises toward I0 by that
                    // relative error times the gap I0 - I_it; if it is too low, the current drops.
                    I_it = I_it + (U_it - U) / U * (I0 - I_it);
                    U_it = GetU(I_it);
                    Dif = Math.Abs((U - U_it) / U);
                }
                erg = I_it;
            }
            return erg;
        }
        #endregion
        #region GetU_Iter(double I)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetU_Iter(double I)
        {
            double I_it;
            double eps = 0.001;
            double Dif;
            double erg;
            double U_it;
            // A current outside (0, I0] gives 0. Otherwise the inverse polyline supplies the
            // starting voltage.
            if ((I <= 0)||(I > I0))
            {
                erg = 0;
            }
            else
            {
                U_it = U_I_lineal(I);
                I_it = GetI(U_it);
                Dif = Math.Abs((I - I_it) / I);
                while (Dif > eps)
                {
                    // A current above the target means the voltage is too low, so U_it moves
                    // toward U0 by the relative current error times U0 - U_it. Iteration stops at
                    // a relative error of 0.001.
                    U_it = U_it + (I_it - I) / I_it * (U0 - U_it);
                    I_it = GetI(U_it);
                    Dif = Math.Abs((I - I_it) / I);
                }
                erg = U_it;
            }
            return erg;
        }
        #endregion
        #endregion
    }
}
