using System;

namespace QuareTix.Simulation.MathHelpers
{
    /// <summary>
    /// Natural cubic spline through the first n points (x, y). The points may come in any order;
    /// beyond the outer points the curve goes on as a straight line with the end slope.
    /// </summary>
    public class Spline
    {
        private double[] x;
        private double[] y;
        // second derivatives at the points
        private double[] y2;

        public Spline(double[] x, double[] y, int n)
        {
            this.x = new double[n];
            this.y = new double[n];
            Array.Copy(x, this.x, n);
            Array.Copy(y, this.y, n);
            Array.Sort(this.x, this.y);

            // Tridiagonal system for the second derivatives, zero at both ends.
            y2 = new double[n];
            double[] u = new double[n];
            for (int i = 1; i < n - 1; i++)
            {
                double sig = (this.x[i] - this.x[i - 1]) / (this.x[i + 1] - this.x[i - 1]);
                double p = sig * y2[i - 1] + 2.0;
                y2[i] = (sig - 1.0) / p;
                u[i] = (this.y[i + 1] - this.y[i]) / (this.x[i + 1] - this.x[i])
                     - (this.y[i] - this.y[i - 1]) / (this.x[i] - this.x[i - 1]);
                u[i] = (6.0 * u[i] / (this.x[i + 1] - this.x[i - 1]) - sig * u[i - 1]) / p;
            }
            for (int k = n - 2; k >= 1; k--)
            {
                y2[k] = y2[k] * y2[k + 1] + u[k];
            }
        }

        /// <summary>
        /// Value of the spline at xWert.
        /// </summary>
        public double Rechne(double xWert)
        {
            int n = x.Length;
            if (n == 1) return y[0];

            if (xWert < x[0])
            {
                return y[0] + Slope(0, true) * (xWert - x[0]);
            }
            if (xWert > x[n - 1])
            {
                return y[n - 1] + Slope(n - 2, false) * (xWert - x[n - 1]);
            }

            int lo = 0, hi = n - 1;
            while (hi - lo > 1)
            {
                int k = (hi + lo) / 2;
                if (x[k] > xWert) hi = k; else lo = k;
            }
            double h = x[hi] - x[lo];
            double a = (x[hi] - xWert) / h;
            double b = (xWert - x[lo]) / h;
            return a * y[lo] + b * y[hi] + ((a * a * a - a) * y2[lo] + (b * b * b - b) * y2[hi]) * (h * h) / 6.0;
        }

        /// <summary>
        /// First derivative of the segment lo..lo+1 at its left or right end.
        /// </summary>
        private double Slope(int lo, bool left)
        {
            double h = x[lo + 1] - x[lo];
            double s = (y[lo + 1] - y[lo]) / h;
            if (left) return s - h * (2.0 * y2[lo] + y2[lo + 1]) / 6.0;
            return s + h * (y2[lo] + 2.0 * y2[lo + 1]) / 6.0;
        }
    }
}
