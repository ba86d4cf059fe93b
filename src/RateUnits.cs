/*
 * Declares display labels for rate units as shared static ComboBoxItem instances, so every caller
 * works with the same objects.
 */
using PWLib.ComboBoxItems;

namespace AlreTor
{
    internal class RateUnits
    {
        #region Constructor

        /// <summary>
        /// Does nothing; all members are static, so no instance is needed to use them.
        /// </summary>
        public RateUnits()
        {
        }

        #endregion

        #region Public class members

        public static ComboBoxItem NativeServoRate = new ComboBoxItem("Native servo rate");

        public static ComboBoxItem TicksPerSecond = new ComboBoxItem("Ticks/sec");

        public static ComboBoxItem ArcsecPerSecond = new ComboBoxItem("Arcsec/sec");

        public static ComboBoxItem ArcminPerSecond = new ComboBoxItem("Arcmin/sec");

        public static ComboBoxItem DegsPerSecond = new ComboBoxItem("Degs/sec");

        #endregion
    }
}
