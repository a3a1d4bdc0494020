/*
 * Adds a clamp method for doubles.
 */
using System;

namespace Dorretor.Extensions
{
    public static class DoubleExtensions
    {
        public static double Clamp(this double self, double min, double max)
        {
            // Raises self to min, then caps it at max, so max wins if min > max.
            return Math.Min(max, Math.Max(self, min));
        }
    }
}
