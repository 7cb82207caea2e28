/*
 * Compares doubles with a relative tolerance. Two values count as equal when their difference,
 * divided by x (or by y when x is within eps of zero), is at most eps. Otherwise the
 * invariant-culture Comparer decides their order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Collections;

namespace QuareTix.Simulation
{
    public class DoubleComparer : IComparer<double>
    {
        #region private
        private double _eps;
        #endregion

        public double Eps { [DebuggerHidden]get { return _eps; } }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="eps">Genauigkeit, mit der die Zahlen verglichen werden sollen.0.1 => 10 % ; 0.0001 => 0.01 %</param>
        [DebuggerHidden]
        public DoubleComparer(double eps)
        {
            // Both bounds are exclusive, so 0 and 1 themselves throw.
            if (eps <= 0 || eps >= 1)
            {
                throw new ArgumentException("eps must me between 0 and 1.0");
            }

            this._eps = eps;
        }

         [DebuggerHidden]
        public int Compare(double x, double y)
        {
            double d;

            if (Math.Abs(x - 0.0) < this._eps)
            {
                d = Math.Abs((y - x) / (y));
            }
            else
            {
                d = Math.Abs((x - y) / (x));
            }

            // With eps 0.1, x 100 and y 105 give d 0.05 and return 0. With y 120, d is 0.2 and the
            // result is negative.
            if (d <= _eps)
            {
                return 0;
            }
            else
            {
                return (new Comparer(CultureInfo.InvariantCulture)).Compare(x, y);
            }

        }
    }
}
