using System;
using System.Collections.Generic;		// For creating Lists.

namespace QuareTix.Simulation
{
    /// <summary>
    /// Static class containing different methods for interpolation during simulation runtime of components.
    /// </summary>
    public static class Interpolation
    {
        /// <summary>
        /// This function returns the average value of the signal during simulation runtime
        /// by lassoing the signal. If for example the time step of the simulation is smaller 
        /// than the timesteps of the data, the data is summed up with the lasso method to get the
        /// mean of the signal for the simulation time step.
        /// </summary>
        /// <param name="timeLine">Array, containing the time schedule.</param>
        /// <param name="variable">Array, containing the values at their respective times.</param>
        /// <param name="lastIndex">Index of the last value that is used from the value array.</param>
        /// <param name="newLastIndex">Index of the last value that is used from the value array.</param>
        /// <param name="time">Time where the value is interpolated for.</param>
        /// <param name="stepsize">Step size of the simulation.</param>
        /// <returns>Interpolated value for time.</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double NoInterpolation(double[] timeLine, double[] variable, int lastIndex, out int newLastIndex, double time, double stepsize)
        {
            // Averages a step signal over the interval [time, time + stepsize). Each sample holds
            // its value until the next time in timeLine.
            double lastTime = time;
            double nextTime = time + stepsize;
            // If you for example reset the time after a reaching a certain value you need this:                
            if (timeLine[lastIndex] > lastTime)
            {
                lastIndex = 0;
                while (!(lastIndex + 1 == timeLine.Length || (timeLine[lastIndex + 1] >= lastTime || lastIndex + 1 >= timeLine.Length)))
                {
                    lastIndex++;
                }
            }
            List<double> values = new List<double>();
            List<double> times = new List<double>();

            // The first piece starts at time itself, not at the sample time, so only the part of
            // the sample inside the step counts.
            values.Add(variable[lastIndex]);
            times.Add(lastTime);

            if (lastIndex + 1 < timeLine.Length)
                while (!(lastIndex + 1 == timeLine.Length || (timeLine[lastIndex + 1] >= nextTime || lastIndex + 1 >= timeLine.Length)))
                {
                    lastIndex++;
                    times.Add(timeLine[lastIndex]);
                    values.Add(variable[lastIndex]);
                }

            double ergebnis = 0;
            for (int i = 0; i < times.Count; i++)
            {
                if (i + 1 < times.Count)
                {
                    ergebnis += values[i] * (times[i + 1] - times[i]);
                }
                else
                {
                    // The last piece runs up to the end of the step. Example: values 2 and 4 at
                    // times 0 and 0.5, time 0, step 1, give (2·0.5 + 4·0.5)/1 = 3.
                    ergebnis += values[i] * (nextTime - times[i]);
                }
            }
            newLastIndex = lastIndex;
            // Dividing by a zero stepsize gives NaN or infinity.
            return ergebnis / stepsize;
        }

        /// <summary>
        /// This function returns the average value of the signalduring simulation runtime
        /// by lassoing the signal. If for example the time step of the simulation is smaller 
        /// than the timesteps of the data, the data is summed up with the lasso method to get the
        /// mean of the signal for the simulation time step.
        /// </summary>
        /// <param name="time">Array, containing the time schedule.</param>
        /// <param name="variable">Array, containing the values at their respective times.</param>
        /// <param name="simTime">Time where the value is interpolated for.</param>
        /// <param name="stepsize">Step size of the simulation.</param>
        /// <param name="simStoptime">Stop time of the simulation.</param>
        /// <returns>Interpolated value for time.</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double NoInterpolation(double[] time, double[] variable, double simTime, double stepsize, double simStoptime)
        {
            double simulationTime = simTime;
            double simStopTime = simStoptime;
            double stepSize = stepsize;
            double result = 0;
            double integrationTime = simulationTime;
            int index = 0;
            while (index < time.Length - 1 && time[index] <= simulationTime) index++;
            if (index == 0)
                result = variable[0];
            else if (simStopTime - simulationTime == 0)
                result = time[index] <= simulationTime ? variable[index] : variable[index - 1];
            else
            {
                do
                {
                    // Past the last sample, its value is held up to the end of the step or the
                    // stop time, whichever comes first.
                    if (integrationTime >= time[time.Length - 1])
                    {
                        result += variable[time.Length - 1] *
                                  Math.Min(simStopTime - integrationTime,
                                           simulationTime + stepSize - integrationTime);
                        integrationTime += Math.Min(simStopTime - integrationTime,
                                                   simulationTime + stepSize - integrationTime);
                    }
                    else
                    {
                        result += variable[index - 1] *
                                  Math.Min(Math.Min(time[index] - integrationTime, simStopTime - integrationTime),
                                           simulationTime + stepSize - integrationTime);
                        integrationTime += Math.Min(Math.Min(time[index] - integrationTime, simStopTime - integrationTime),
                                                   simulationTime + stepSize - integrationTime);
                    }
                    if (index < time.Length) if (integrationTime >= time[index]) index++;
                } while ((integrationTime < simulationTime + stepSize) && (integrationTime < simStopTime));
                // Divides by the part of the step inside the stop time, so a shortened final step
                // still yields an average. The case of simTime equal to the stop time is handled above.
                result /= Math.Min(stepSize, simStopTime - simulationTime);
            }
            return result;
        }
		
        /// <summary>
        /// This function returns the average value of the signal during simulation runtime
        /// by lassoing the signal. If for example the time step of the simulation is smaller 
        /// than the timesteps of the data, the data is summed up with the lasso method to get the
        /// mean of the signal for the simulation time step. This is now done in a linear way, meaning
        /// the data points are assumed to be linear lines and are integrated that way.
        /// </summary>
        /// <param name="time">Array, containing the time schedule.</param>
        /// <param name="variable">Array, containing the values at their respective times.</param>
        /// <param name="simTime">Time where the value is interpolated for.</param>
        /// <param name="stepsize">Step size of the simulation.</param>
        /// <param name="simStoptime">Stop time of the simulation.</param>
        /// <returns>Interpolated value for time.</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double LinearInterpolation(double[] time, double[] variable, double simTime, double stepsize, double simStoptime)
        {
            double simulationTime = simTime;
            double simStopTime = simStoptime;
            double stepSize = stepsize;
            double result = 0;
            double integrationTime = simulationTime;
            double nextTime = 0;
            int index = 0;

            while (index < time.Length - 1 && time[index] <= simulationTime)
                index++;

            // With a zero-length interval the loop would divide by zero, so the value at index-1
            // is returned. If index is 0 the first value is returned.
            if (simStopTime - simulationTime == 0) 
                result = variable[Math.Max(index - 1, 0)];
            else
            {
				if (index == 0)
	                result = variable[0];
				else
				{
					do
					{
						if (integrationTime >= time[time.Length - 1])
						{
							nextTime = integrationTime + Math.Min(simStopTime - integrationTime, simulationTime + stepSize - integrationTime);
							result += (nextTime - integrationTime) * variable[time.Length - 1];
							integrationTime = nextTime;
						}
						else
						{
							// Each piece is bounded by the next sample, the step end or the stop time. Its
							// integral is the trapezoid of the line between samples index-1 and
							// index.
							nextTime = integrationTime + Math.Min(Math.Min(simTime + stepsize - integrationTime, simStopTime - integrationTime), time[index] - integrationTime);
							// Example: samples 0 and 10 at times 0 and 1, step [0,1], give a piece
							// of 1·(0+10)/2 = 5, so the average is 5.
							result += (nextTime - integrationTime) * (Linear(variable[index], variable[index - 1], time[index], time[index - 1], integrationTime) +
								Linear(variable[index], variable[index - 1], time[index], time[index - 1], nextTime)) / 2;
							integrationTime = nextTime;
						}
						if (index < time.Length)
							if (integrationTime >= time[index])
								index++;
					} while ((integrationTime < simulationTime + stepSize) && (integrationTime < simStopTime));
					result /= Math.Min(stepSize, simStopTime - simulationTime);
				}
			}
			
			return result;
		}

        /// <summary>
        /// This function takes three signal points. Two points (x and y) in 
        /// the past and the next point (z), which is defined by its value and 
        /// the time where it occurs (zTime). To make this point part of the slope,
        /// the value z is linear approximated. With this funtion, the value of the 
        /// signal for the current simulation time is calculated (currentTime).
        /// </summary>
        /// <param name="nextSignal"> Next point of the x,y,z line. z point</param>
        /// <param name="LastSignal"> Last point of the x,y,z line. x point</param>
        /// <param name="nextSignalTime"> Point in time of the nextSignal. zTime</param>
        /// <param name="lastSignalTime"> Point in time of the lastSignal. xTime</param>
        /// <param name="time"> Time where the value of the linearized signal value should be determined. currentTime</param>
        /// <returns>value of the linearized signal at current simulation time.</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double Linear(double nextSignal, double LastSignal, double nextSignalTime, double lastSignalTime, double time)
        {
            double result = 0;
            // Straight line through (lastSignalTime, LastSignal) and (nextSignalTime, nextSignal).
            // Equal times divide by zero.
            result = LastSignal + ((time - lastSignalTime) * (nextSignal - LastSignal)) / (nextSignalTime - lastSignalTime);
            return result;
        }

    } // End of static class.

} // End of namespace.
