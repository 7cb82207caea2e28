namespace QuareTix.Simulation.MathHelpers
{
    /// <summary>
    /// A series of values y over x. As a profile over time (x times zeitEinheit gives seconds)
    /// each value holds from its time to the next one; CalculateY_lin reads it as a line instead.
    /// </summary>
    public class Vektor
    {
        private double[] x;
        private double[] y;
        private double stepSize;

        public Vektor(double[] x, double[] y, double zeitEinheit, double stepSize)
        {
            this.x = new double[x.Length];
            for (int i = 0; i < x.Length; i++)
            {
                this.x[i] = x[i] * zeitEinheit;
            }
            this.y = y;
            this.stepSize = stepSize;
        }

        /// <summary>
        /// Mean of the profile over the step [time, time + stepSize) given at construction.
        /// </summary>
        public double CalculateY(double time)
        {
            return CalculateY(time, stepSize);
        }

        /// <summary>
        /// Mean of the profile over [time, time + stepSize); before the first time the first
        /// value holds, after the last time the last value.
        /// </summary>
        public double CalculateY(double time, double stepSize)
        {
            return Interpolation.NoInterpolation(x, y, time, stepSize, double.MaxValue);
        }

        /// <summary>
        /// Distance from time to the next profile time after it, searching from index start on;
        /// 0 when no later time follows.
        /// </summary>
        public double NextX(double time, int start)
        {
            for (int i = start; i < x.Length; i++)
            {
                if (x[i] > time) return x[i] - time;
            }
            return 0;
        }

        /// <summary>
        /// Linear interpolation between the points around xWert; outside them the end value.
        /// </summary>
        public double CalculateY_lin(double xWert)
        {
            int i;
            double t;
            Matrix.Segment(x, xWert, out i, out t);
            return y[i] + t * (y[i + 1] - y[i]);
        }
    }
}
