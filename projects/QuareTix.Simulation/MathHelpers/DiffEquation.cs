using System;

namespace QuareTix.Simulation.MathHelpers
{
    /// <summary>
    /// Right-hand side f(y) of the equation dy/dt = f(y).
    /// </summary>
    public delegate double DiffFunction(double y);

    /// <summary>
    /// The equation dy/dt = f(y), solved step by step with the embedded Runge-Kutta method of Cash
    /// and Karp (fifth order, error estimate from the fourth).
    /// </summary>
    public class DiffEquation
    {
        private DiffFunction f;
        private double[] koeffizienten;

        public DiffEquation(DiffFunction f)
        {
            this.f = f;
        }

        /// <summary>
        /// dy/dt = k[0] + k[1]·y + k[2]·y² + ...
        /// </summary>
        public DiffEquation(double[] koeffizienten)
        {
            this.koeffizienten = koeffizienten;
            this.f = Polynom;
        }

        private double Polynom(double y)
        {
            double sum = 0;
            for (int i = koeffizienten.Length - 1; i >= 0; i--)
            {
                sum = sum * y + koeffizienten[i];
            }
            return sum;
        }

        /// <summary>
        /// One step of width h from y0; y1 receives the result. Returns true when the estimated
        /// error is within tol. hNew receives the width that keeps the error near tol (at most
        /// five times h), for the next step or for repeating this one in smaller steps.
        /// </summary>
        public bool RungeKutta(double y0, double h, ref double hNew, double tol, ref double y1)
        {
            double k1 = h * f(y0);
            double k2 = h * f(y0 + k1 / 5.0);
            double k3 = h * f(y0 + 3.0 / 40.0 * k1 + 9.0 / 40.0 * k2);
            double k4 = h * f(y0 + 0.3 * k1 - 0.9 * k2 + 1.2 * k3);
            double k5 = h * f(y0 - 11.0 / 54.0 * k1 + 2.5 * k2 - 70.0 / 27.0 * k3 + 35.0 / 27.0 * k4);
            double k6 = h * f(y0 + 1631.0 / 55296.0 * k1 + 175.0 / 512.0 * k2 + 575.0 / 13824.0 * k3
                              + 44275.0 / 110592.0 * k4 + 253.0 / 4096.0 * k5);

            y1 = y0 + 37.0 / 378.0 * k1 + 250.0 / 621.0 * k3 + 125.0 / 594.0 * k4 + 512.0 / 1771.0 * k6;
            double y1Ordnung4 = y0 + 2825.0 / 27648.0 * k1 + 18575.0 / 48384.0 * k3 + 13525.0 / 55296.0 * k4
                              + 277.0 / 14336.0 * k5 + 0.25 * k6;
            double fehler = Math.Abs(y1 - y1Ordnung4);

            if (fehler == 0)
            {
                hNew = 5.0 * h;
            }
            else
            {
                hNew = h * Math.Min(5.0, 0.9 * Math.Pow(tol / fehler, 0.2));
            }
            return fehler <= tol;
        }
    }
}
