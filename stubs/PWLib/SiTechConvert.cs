// Stands in for the outside PWLib library. The controller's native rate unit here is the stubs'
// own: RateUnitsPerTickPerSecond native units make one motor tick per second, both ways.
namespace PWLib.Hardware.SiTech
{
    public static class SiTechConvert
    {
        public const double RateUnitsPerTickPerSecond = 100.0;

        public static double TicksPerSecondToRate(double ticksPerSecond)
        {
            return ticksPerSecond * RateUnitsPerTickPerSecond;
        }

        public static double RateToTicksPerSecond(double rate)
        {
            return rate / RateUnitsPerTickPerSecond;
        }
    }
}
