/*
 * Checks the simulation math helpers Spline, Vektor, Matrix and DiffEquation against results that
 * can be worked out by hand: points on a line and on x², an hourly profile, the plane x1 + x2, and
 * exponential decay. Each test builds its object from literal arrays and compares results to a
 * fixed number of decimal places.
 */
using System;
using QuareTix.Simulation.MathHelpers;
using Xunit;

namespace QuareTix.Tests.Simulation
{
    public class MathHelpersTests
    {
        [Fact]
        public void SplineRunsThroughThePointsAndGoesOnStraight()
        {
            // points of a line give the line, also beyond the ends
            Spline line = new Spline(new[] { 0.0, 1, 3 }, new[] { 1.0, 3, 7 }, 3);
            Assert.Equal(5, line.Rechne(2), 12);
            Assert.Equal(-1, line.Rechne(-1), 12);

            // unsorted points of x²: through every point, straight beyond the last one
            Spline square = new Spline(new[] { 2.0, 0, 3, 1 }, new[] { 4.0, 0, 9, 1 }, 4);
            Assert.Equal(1, square.Rechne(1), 12);
            Assert.Equal(4, square.Rechne(2), 12);
            // Equal rises from 3 to 4 and from 4 to 5 mean the slope past x = 3 is constant.
            Assert.Equal(square.Rechne(5) - square.Rechne(4), square.Rechne(4) - square.Rechne(3), 9);
        }

        [Fact]
        public void VektorAveragesTheProfileOverTheStep()
        {
            // values per hour, read in seconds
            Vektor profil = new Vektor(new[] { 0.0, 1, 2 }, new[] { 10.0, 20, 30 }, 3600, 3600);
            // The expected 15 lies halfway between the first two hourly values, 10 and 20.
            Assert.Equal(15, profil.CalculateY(1800, 3600), 12);
            Assert.Equal(20, profil.CalculateY(3600), 12);
            // 9000 s is 2.5 h, past the last point, and the last value 30 is kept.
            Assert.Equal(30, profil.CalculateY(9000, 3600), 12);
            Assert.Equal(1800, profil.NextX(1800, 0));
            Assert.Equal(0, profil.NextX(9000, 0));

            Vektor kurve = new Vektor(new[] { 0.0, 1, 2 }, new[] { 10.0, 20, 30 }, 1, 1);
            Assert.Equal(25, kurve.CalculateY_lin(1.5), 12);
            // At x = 7, past the end, the result stays at 30, where Spline would go on straight.
            Assert.Equal(30, kurve.CalculateY_lin(7), 12);
        }

        [Fact]
        public void MatrixInterpolatesBilinearOnRisingAndFallingAxes()
        {
            // values x1 + x2
            Matrix rising = new Matrix(new[] { 0.0, 10 }, new[] { 0.0, 100 }, new[] { new[] { 0.0, 100 }, new[] { 10.0, 110 } });
            // The same plane, with the first axis descending and its rows reversed to match.
            Matrix falling = new Matrix(new[] { 10.0, 0 }, new[] { 0.0, 100 }, new[] { new[] { 10.0, 110 }, new[] { 0.0, 100 } });
            Assert.Equal(55, rising.CalculateY_lin(5, 50), 12);
            Assert.Equal(55, falling.CalculateY_lin(5, 50), 12);
            // x1 = 20 lies beyond the axis, and the expected 60 = 10 + 50 is the value at its
            // edge.
            Assert.Equal(60, rising.CalculateY_lin(20, 50), 12);
        }

        [Fact]
        public void RungeKuttaKeepsTheToleranceOrAsksForASmallerStep()
        {
            DiffEquation abfall = new DiffEquation(y => -y);
            double hNew = 0, y1 = 0;
            Assert.True(abfall.RungeKutta(1, 0.1, ref hNew, 1e-8, ref y1));
            Assert.Equal(Math.Exp(-0.1), y1, 8);
            Assert.True(hNew > 0.1);

            // A step of 5 fails the tolerance and hNew comes back smaller.
            Assert.False(abfall.RungeKutta(1, 5, ref hNew, 1e-8, ref y1));
            Assert.True(hNew < 5);

            // dy/dt = 2 - y from 0 over 5 s, each step kept only within the tolerance
            DiffEquation rc = new DiffEquation(new[] { 2.0, -1 });
            double t = 0, y = 0, h = 1;
            while (t < 5)
            {
                double step = Math.Min(h, 5 - t);
                // When a step is rejected, h has shrunk through ref, and the loop retries from the
                // same t and y.
                if (rc.RungeKutta(y, step, ref h, 1e-9, ref y1))
                {
                    y = y1;
                    t += step;
                }
            }
            // The exact solution from y(0) = 0 is 2(1 − e^−t).
            Assert.Equal(2 * (1 - Math.Exp(-5)), y, 7);
        }
    }
}
