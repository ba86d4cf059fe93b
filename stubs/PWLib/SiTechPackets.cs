// Stands in for the outside PWLib library: the controller's status and YXR move packets.
using System;

namespace PWLib.SiTech
{
    /// <summary>
    /// One status reading. X is the Alt/Dec axis and Y the Azm/RA axis. Bit 0 of XBits and YBits
    /// reverses the motor encoder, bit 1 inverts the motor polarity and bit 2 reverses the scope
    /// encoder.
    /// </summary>
    public class SiTechStatusPacket
    {
        public int AltMotorPosition { get; set; }
        public int AzMotorPosition { get; set; }
        public int AltAxisEncoder { get; set; }
        public int AzAxisEncoder { get; set; }
        public int XBits { get; set; }
        public int YBits { get; set; }
        /// <summary>Y (Azm/RA) home sensor.</summary>
        public bool DigIn0 { get; set; }
        /// <summary>X (Alt/Dec) home sensor.</summary>
        public bool DigIn1 { get; set; }
        /// <summary>The controller's own clock.</summary>
        public long ClockMilliseconds { get; set; }
        /// <summary>When the packet was read.</summary>
        public DateTime ComputerTimeUtc { get; set; }

        public bool XMotorEncoderReversed { get { return (XBits & 1) != 0; } }
        public bool XMotorPolarityInverted { get { return (XBits & 2) != 0; } }
        public bool XAxisEncoderReversed { get { return (XBits & 4) != 0; } }
        public bool YMotorEncoderReversed { get { return (YBits & 1) != 0; } }
        public bool YMotorPolarityInverted { get { return (YBits & 2) != 0; } }
        public bool YAxisEncoderReversed { get { return (YBits & 4) != 0; } }
    }

    /// <summary>
    /// Sends each axis to a destination in motor ticks at a base rate in the controller's native
    /// rate unit.
    /// </summary>
    public class SiTechYxrPacket
    {
        public int AltDestination { get; set; }
        public int AltSpeedBaseRate { get; set; }
        public int AltRateAdder { get; set; }
        public int AltRateAdderServoLoops { get; set; }
        public int AzDestination { get; set; }
        public int AzSpeedBaseRate { get; set; }
        public int AzRateAdder { get; set; }
        public int AzRateAdderServoLoops { get; set; }
    }
}
