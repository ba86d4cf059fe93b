/*
 * Defines a fixed set of labeled combo box entries that name the quantities a graph can plot. Each
 * entry sits in a public static field, so every caller shares the same instance. Where a label has
 * a unit, it gives it in parentheses.
 */
using System.Text;
using PWLib.ComboBoxItems;

namespace AlreTor
{
    /// <summary>
    /// Holds only static fields, and their initializers run once, when the type is first used.
    /// </summary>
    class GraphValueItem
    {
        /// <summary>
        /// This is the only entry whose label names no quantity and no unit.
        /// </summary>
        public static ComboBoxItem None = new ComboBoxItem("None");
        public static ComboBoxItem ComputerClock = new ComboBoxItem("Computer Clock (sec)");
        public static ComboBoxItem ServoClock = new ComboBoxItem("Servo Clock (sec)");
        /// <summary>
        /// Its label gives milliseconds, while the two clock entries above it are labeled in
        /// seconds.
        /// </summary>
        public static ComboBoxItem ComputerMinusServoClock = new ComboBoxItem("Computer - Servo Clock Error (msec)");
        public static ComboBoxItem XMotorPositionTicks = new ComboBoxItem("X Motor Position (ticks)");
        public static ComboBoxItem YMotorPositionTicks = new ComboBoxItem("Y Motor Position (ticks)");
        public static ComboBoxItem XMotorPositionDegs = new ComboBoxItem("X Motor Position (degs)");
        public static ComboBoxItem YMotorPositionDegs = new ComboBoxItem("Y Motor Position (degs)");
        public static ComboBoxItem XEncoderPosition = new ComboBoxItem("X Encoder Position (ticks)");
        public static ComboBoxItem YEncoderPosition = new ComboBoxItem("Y Encoder Position (ticks)");
        /// <summary>
        /// Labeled in arcseconds, unlike the tick-based position entries around it.
        /// </summary>
        public static ComboBoxItem XEncoderMinusMotor = new ComboBoxItem("X Encoder-Motor (arcsec)");
        public static ComboBoxItem YEncoderMinusMotor = new ComboBoxItem("Y Encoder-Motor (arcsec)");
        /// <summary>
        /// These four labels give no unit and name a change since the last value.
        /// </summary>
        public static ComboBoxItem XMotorTicksChange = new ComboBoxItem("X Motor Ticks Change Since Last");
        public static ComboBoxItem YMotorTicksChange = new ComboBoxItem("Y Motor Ticks Change Since Last");
        public static ComboBoxItem XEncoderTicksChange = new ComboBoxItem("X Encoder Ticks Change Since Last");
        public static ComboBoxItem YEncoderTicksChange = new ComboBoxItem("Y Encoder Ticks Change Since Last");
        /// <summary>
        /// These four labels name measured rates in ticks per second.
        /// </summary>
        public static ComboBoxItem XMotorTicksPerSec = new ComboBoxItem("X Motor Measured Ticks/Sec");
        public static ComboBoxItem YMotorTicksPerSec = new ComboBoxItem("Y Motor Measured Ticks/Sec");
        public static ComboBoxItem XEncoderTicksPerSec = new ComboBoxItem("X Encoder Measured Ticks/Sec");
        public static ComboBoxItem YEncoderTicksPerSec = new ComboBoxItem("Y Encoder Measured Ticks/Sec");
        /// <summary>
        /// Neither home sensor label gives a unit.
        /// </summary>
        public static ComboBoxItem XHomeSensor = new ComboBoxItem("X Home Sensor");
        public static ComboBoxItem YHomeSensor = new ComboBoxItem("Y Home Sensor");
        /// <summary>
        /// The six custom entries carry only numbered generic labels and name no quantity or unit.
        /// </summary>
        public static ComboBoxItem CustomItem1 = new ComboBoxItem("Custom Item 1");
        public static ComboBoxItem CustomItem2 = new ComboBoxItem("Custom Item 2");
        public static ComboBoxItem CustomItem3 = new ComboBoxItem("Custom Item 3");
        public static ComboBoxItem CustomItem4 = new ComboBoxItem("Custom Item 4");
        public static ComboBoxItem CustomItem5 = new ComboBoxItem("Custom Item 5");
        public static ComboBoxItem CustomItem6 = new ComboBoxItem("Custom Item 6");
    }
}
