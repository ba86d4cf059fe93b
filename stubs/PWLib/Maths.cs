// Stands in for the outside PWLib library: number helpers.
using System;

namespace PWLib.Maths
{
    public static class MathUtil
    {
        public static int RoundInt(double value)
        {
            return (int)Math.Round(value);
        }

        public static double DegsToArcmin(double degs)
        {
            return degs * 60.0;
        }

        public static double DegsToArcsec(double degs)
        {
            return degs * 3600.0;
        }
    }
}

namespace PWLib.Datastruct
{
    public static class BitfieldHelper
    {
        public static void SetBit(int bit, bool value, ref int bits)
        {
            if (value)
                bits |= 1 << bit;
            else
                bits &= ~(1 << bit);
        }
    }
}
