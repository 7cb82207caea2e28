namespace QuareTix.Simulation.MathHelpers
{
    /// <summary>
    /// Table of values[i][j] over the axes x1[i] and x2[j], read by bilinear interpolation. The
    /// axes may rise or fall; outside an axis its end row or column holds.
    /// </summary>
    public class Matrix
    {
        private double[] x1;
        private double[] x2;
        private double[][] values;

        public Matrix(double[] x1, double[] x2, double[][] values)
        {
            this.x1 = x1;
            this.x2 = x2;
            this.values = values;
        }

        public double CalculateY_lin(double wert1, double wert2)
        {
            int i, j;
            double t, u;
            Segment(x1, wert1, out i, out t);
            Segment(x2, wert2, out j, out u);
            double a = values[i][j] + u * (values[i][j + 1] - values[i][j]);
            double b = values[i + 1][j] + u * (values[i + 1][j + 1] - values[i + 1][j]);
            return a + t * (b - a);
        }

        /// <summary>
        /// Finds the segment axis[i]..axis[i+1] that holds wert and its share t (0..1) in it.
        /// </summary>
        internal static void Segment(double[] axis, double wert, out int i, out double t)
        {
            i = 0;
            t = 0;
            int n = axis.Length;
            bool rising = axis[n - 1] >= axis[0];
            // beyond the first or the last point the end value holds
            if (rising ? wert <= axis[0] : wert >= axis[0]) return;
            if (rising ? wert >= axis[n - 1] : wert <= axis[n - 1]) { i = n - 2; t = 1; return; }
            while (rising ? wert > axis[i + 1] : wert < axis[i + 1]) i++;
            t = (wert - axis[i]) / (axis[i + 1] - axis[i]);
        }
    }
}
