/*
 * Computes the current fed to a battery from its measured voltage, each time a new voltage
 * arrives. During the first three hours of each simulated day the current is a fixed -Imax.
 * Otherwise a PI voltage controller with anti-windup drives the voltage toward ULade and is
 * clamped to -Imax. If the voltage moved by 10 % or more since the previous controller call, the
 * step is repeated at the minimum step size. Initialise sets the gains and the target voltage and
 * must run before the first step.
 */
using QuareTix.Simulation;
using System;
using QuareTix.Simulation.MathHelpers;
using QuareTix.SimulationLibrary;

namespace QuareTix.SimulationElectricalSystems
{
    public class Batterieprüfstand: Component
   {
        //Parameter
        Parameter<double> Imax;  //Maximaler Strom
        Parameter<double> ULade; //Gewünschte Ladespannung

        //lokale Parameter
        double I;   //Aktuell an der Batterie anliegender Strom
        double ILade;   //Strom gemäß Spannungsregler
        double U_soll;
        double U_ist;
        double U_diff;
        double Ubatt;
        double Ubatt_alt;
        
        double Kp_regler;
        double Ki_regler;
        double K_antiWindUp;
        double int_U_diff;
        double antiWindUp;
        double nextReqStepsize;                                   //Anforderung für nächste Stepsize
        double ReqStepsize;                                    //Stepsize, wie vom FMU angefordert
        bool RequestTimeStepReduction;

        Port<double> InUbatt;							//Eingangsport
        Port<double> OutIbatt;							//Ausgangsport
        Port<double> InSOC;

        Port<double> ILade_soll;
        public Batterieprüfstand(string name, SimulationInfo info) 
			: base(name, info)
		{
            InUbatt = new Port<double>(this, "Ubatt", info, VoltageContext.Instance);
            OutIbatt = new Port<double>(this, "Ibatt", info, CurrentContext.Instance);
            InSOC = new Port<double>(this, "SOC", info);
            ILade_soll = new Port<double>(this, "Ilade_soll", info);

            Imax = new Parameter<double>(this, "Imax[A]");
            ULade = new Parameter<double>(this, "ULade[V]");

        }

        private void CalculateStrom()
        {

            // The hour is taken at the middle of the step, so a step that straddles the boundary
            // at hour 3 is classed by the half that lies on either side.
            if (info.HourOfDay(info.SimulationTime + (info.StepSize / 2.0)) < 3)
            {

                // -Imax here, the same sign as the clamp further down gives.
                I = -Imax.Value;
            }
            else
            {
                CalculateLadeStrom();
            }
        }

        private void CalculateLadeStrom()
        {

           
            // Ubatt_alt still holds the voltage of the previous controller call here; on the first
            // call it is 0, which forces a reduction. Example: 12 V then 12.6 V gives 0.6 / 12 =
            // 0.05, below 0.1, so there is no reduction.
            if ((Ubatt_alt != 0) && (Math.Abs((Ubatt - Ubatt_alt) / Ubatt_alt) < 0.1))
            {
                nextReqStepsize = info.StepSize;                                
                RequestTimeStepReduction = false;
            }
            else //Stepsize reduzieren für 'bessere' Iterationen
            {
                ReqStepsize = info.MinStepSize;
                RequestTimeStepReduction = true;
            }


            U_diff = U_soll - U_ist;
            Ubatt_alt = Ubatt;
            
            // The integrator is updated once per call and not scaled by step size; antiWindUp from
            // the previous call takes off the excess. Example with Ki 2, Kp 0, U_soll 14 and U_ist
            // 13: the integral grows by 2 and ILade becomes -2.
            int_U_diff += (Ki_regler * U_diff) - (K_antiWindUp * antiWindUp);
            ILade = -((Kp_regler * U_diff) + int_U_diff);
            I = ILade;                                      //damit Ibat in nächstem Zeitschritt belegt wird

            if (Math.Abs(ILade) > Math.Abs(Imax.Value))
            {
                antiWindUp = Math.Abs(I) - Math.Abs(Imax.Value);
                I = -Imax.Value;
            }
            else 
            {
                antiWindUp = 0;
            }
        }

		protected override SimulationStatus SimulateTimeStep(ref double? requestedStepSize, ref double? requestedNextStepSize)
		{
			var resultState = SimulationStatus.NothingDone;

           if (InUbatt.NewValueAvailable)
			{
                U_ist = InUbatt.NewValue;
                Ubatt = U_ist;

                CalculateStrom();
                                                                  
                OutIbatt.NewValue = I;
                ILade_soll.NewValue = ILade;
                
                // A repeat is only requested while the step is above MinStepSize, so once the step
                // is at the minimum it is accepted.
                if (RequestTimeStepReduction && info.StepSize > info.MinStepSize)
				{
					requestedStepSize = ReqStepsize;
					resultState = SimulationStatus.Repeat;
				}
				else
				{
                    loop = 0;
                    resultState = SimulationStatus.Done;
				}
			}
            
            return resultState;
        }

        protected override void Initialise()
        {
            base.Initialise();
            Kp_regler = 0;
            Ki_regler = 2;
            K_antiWindUp = 1;
            int_U_diff = 0;
            U_soll = ULade.Value;     //gewünschte Ladespannung
            antiWindUp = 0;


        }
    }

}
