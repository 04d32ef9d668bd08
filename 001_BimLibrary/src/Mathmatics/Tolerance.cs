/*
 * Tolerance-based comparisons for doubles, where values within a tolerance count as equal;
 * overloads without a tolerance use 0.001. Compare is the base for the less-than and greater-than
 * tests, and InRange treats both bounds as inclusive within the tolerance.
 */
using System;

namespace BimLibrary.Mathmatics
{
    public static class Tolerance
    {
        public static bool AreEqual(double value1, double value2)
        {
            return AreEqual(value1, value2, 0.001);
        }

        public static bool AreEqual(double value1, double value2, double tolerance)
        {
            return Math.Abs(value1 - value2) <= tolerance;
        }

        public static bool IsLessThan(double value, double compareValue)
        {
            return IsLessThan(value, compareValue, 0.001);
        }

        public static bool IsLessThan(double value, double compareValue, double tolerance)
        {
            return Compare(value, compareValue, tolerance) == -1;
        }

        public static bool IsGreaterThan(double value, double compareValue)
        {
            return IsGreaterThan(value, compareValue, 0.001);
        }

        public static bool IsGreaterThan(double value, double compareValue, double tolerance)
        {
            return Compare(value, compareValue, tolerance) == 1;
        }

        public static int Compare(double value, double compareValue)
        {
            return Compare(value, compareValue, 0.001);
        }

        public static int Compare(double value, double compareValue, double tolerance)
        {
            // Values within the tolerance return 0 even when not exactly equal: Compare(1.0005,
            // 1.0) gives 0, while Compare(1.002, 1.0) falls through to CompareTo and gives a
            // positive result.
            if (AreEqual(value, compareValue, tolerance))
                return 0;
            else
                return value.CompareTo(compareValue);
        }

        public static int Sign(double value)
        {
            // Values within 0.001 of zero count as zero, so Sign(0.0004) is 0 rather than 1.
            if (AreEqual(0, value))
                return 0;

            return Math.Sign(value);
        }

        public static bool EqualsEither(double value, double test1, double test2)
        {
            if (AreEqual(value, test1) || AreEqual(value, test2))
                return true;
            return false;
        }

        public static bool InRange(double value, double lowerBound, double upperBound)
        {
            return InRange(value, lowerBound, upperBound, 0.001);
        }

        public static bool InRange(double value, double lowerBound, double upperBound, double tolerance)
        {
            // A value just outside a bound still passes when within the tolerance, for example
            // InRange(0.9995, 1, 2) is true.
            return (AreEqual(value, lowerBound, tolerance) || value > lowerBound) &&
                   (AreEqual(value, upperBound, tolerance) || value < upperBound);
        }
    }
}
