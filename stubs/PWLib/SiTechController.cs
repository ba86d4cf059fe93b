// Stand-in for the servo controller, a device that is not here: it simulates a two-axis
// controller in memory. X is the Alt/Dec axis and Y the Azm/RA axis. Each motor runs toward the
// destination of the last YXR packet at its base rate in wall-clock time; the rate adder is left
// out. Every answer comes from this state.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using PWLib.SiTech;

namespace PWLib.Hardware.SiTech
{
    public class SiTechController
    {
        /// <summary>The configuration property that each register holds.</summary>
        private static readonly Dictionary<string, string> ConfigRegisters = new Dictionary<string, string>
        {
            {"XXU", "XMotorTicksPerRev"}, {"XXV", "YMotorTicksPerRev"},
            {"XXT", "XScopeEncoderTicksPerRev"}, {"XXZ", "YScopeEncoderTicksPerRev"},
            {"XXA", "XSlewRate"}, {"XXB", "YSlewRate"}, {"XXC", "XPanRate"}, {"XXD", "YPanRate"},
            {"XXH", "XGuideRate"}, {"XXI", "YGuideRate"},
            {"XP", "XProportional"}, {"XI", "XIntegral"}, {"XD", "XDerivative"}, {"XL", "XIntegralLimit"}, {"XEL", "XErrorLimit"},
            {"YP", "YProportional"}, {"YI", "YIntegral"}, {"YD", "YDerivative"}, {"YL", "YIntegralLimit"}, {"YEL", "YErrorLimit"},
            {"XB", "XBits"}, {"YB", "YBits"}
        };

        /// <summary>Each axis's home sensor is on while its motor is at or past this position.</summary>
        private const int HomePositionTicks = 50000;

        private readonly Dictionary<string, long> _registers = new Dictionary<string, long>
        {
            {"XR", 1000}, {"YR", 1000}, {"XE", 0}, {"YE", 0}, {"XO", 0}, {"YO", 0}, {"XC", 45}, {"YC", 45},
            {"XK", 0}, {"XH", 75}, {"XV", 330}, {"XJ", 240}, {"YV", 12345}, {"XXL", 30},
            {"XXE", 0}, {"XXF", 0}, {"XXG", 0}, {"XXJ", 0}, {"XXQ", 0}, {"XXN", 0},
            {"XXK", 1000}, {"XXM", 1000}, {"XXO", 0}, {"XXP", 0}, {"YXA", 0}
        };
        private readonly Stopwatch _clock = Stopwatch.StartNew();
        private readonly Axis _x = new Axis();
        private readonly Axis _y = new Axis();
        private readonly List<byte> _reply = new List<byte>();

        private class Axis
        {
            private double _start, _startMsec, _destination, _ticksPerSec;

            public double Position(double nowMsec)
            {
                double travel = _ticksPerSec * (nowMsec - _startMsec) / 1000.0;
                double distance = _destination - _start;
                return Math.Abs(distance) <= travel ? _destination : _start + Math.Sign(distance) * travel;
            }

            public double Velocity(double nowMsec)
            {
                return Position(nowMsec) == _destination ? 0 : Math.Sign(_destination - _start) * _ticksPerSec;
            }

            public void MoveTo(double nowMsec, double destination, double ticksPerSec)
            {
                _start = Position(nowMsec);
                _startMsec = nowMsec;
                _destination = destination;
                _ticksPerSec = Math.Abs(ticksPerSec);
            }
        }

        public SiTechController()
        {
            WriteConfig(new SiTechConfigData());
        }

        private double Now
        {
            get { return _clock.Elapsed.TotalMilliseconds; }
        }

        private long Read(string register, double now)
        {
            switch (register)
            {
                case "X": return (long)Math.Round(_x.Position(now));
                case "Y": return (long)Math.Round(_y.Position(now));
                case "XS": return (long)Math.Round(SiTechConvert.TicksPerSecondToRate(_x.Velocity(now)));
                case "YS": return (long)Math.Round(SiTechConvert.TicksPerSecondToRate(_y.Velocity(now)));
                case "XZ": return (long)Math.Round(_x.Position(now) * _registers["XXT"] / _registers["XXU"]);
                case "YZ": return (long)Math.Round(_y.Position(now) * _registers["XXZ"] / _registers["XXV"]);
                case "XY": return (long)now;
            }
            long value;
            if (!_registers.TryGetValue(register, out value))
                throw new InvalidOperationException("Unknown command: " + register);
            return value;
        }

        /// <summary>
        /// Answers a query such as "XP\r" with the register's value. On the device ok is the letter
        /// that its reply ends with; the stand-in has no wire to check it on.
        /// </summary>
        public string SendReceiveRetry(string command, string ok)
        {
            return Read(command.TrimEnd('\r'), Now).ToString(CultureInfo.InvariantCulture);
        }

        public int GetXProportional() { return (int)_registers["XP"]; }
        public int GetXIntegral() { return (int)_registers["XI"]; }
        public int GetXDerivative() { return (int)_registers["XD"]; }
        public int GetYProportional() { return (int)_registers["YP"]; }
        public int GetYIntegral() { return (int)_registers["YI"]; }
        public int GetYDerivative() { return (int)_registers["YD"]; }
        public void SetXProportional(short value) { _registers["XP"] = value; }
        public void SetXIntegral(short value) { _registers["XI"] = value; }
        public void SetXDerivative(short value) { _registers["XD"] = value; }
        public void SetYProportional(short value) { _registers["YP"] = value; }
        public void SetYIntegral(short value) { _registers["YI"] = value; }
        public void SetYDerivative(short value) { _registers["YD"] = value; }
        public void SetXBits(byte bits) { _registers["XB"] = bits; }
        public void SetYBits(byte bits) { _registers["YB"] = bits; }

        public void SendYxr(SiTechYxrPacket packet)
        {
            double now = Now;
            _x.MoveTo(now, packet.AltDestination, SiTechConvert.RateToTicksPerSecond(packet.AltSpeedBaseRate));
            _y.MoveTo(now, packet.AzDestination, SiTechConvert.RateToTicksPerSecond(packet.AzSpeedBaseRate));
        }

        public SiTechStatusPacket ReadStatusPacket()
        {
            double now = Now;
            var status = new SiTechStatusPacket
            {
                AltMotorPosition = (int)Read("X", now),
                AzMotorPosition = (int)Read("Y", now),
                AltAxisEncoder = (int)Read("XZ", now),
                AzAxisEncoder = (int)Read("YZ", now),
                XBits = (int)Read("XB", now),
                YBits = (int)Read("YB", now),
                ClockMilliseconds = Read("XY", now),
                ComputerTimeUtc = DateTime.UtcNow
            };
            status.DigIn1 = status.AltMotorPosition >= HomePositionTicks;
            status.DigIn0 = status.AzMotorPosition >= HomePositionTicks;
            return status;
        }

        /// <summary>
        /// Takes "XM\r" or "YM\r", which stop that axis where it is (manual mode) before its ROM
        /// is written.
        /// </summary>
        public void SendWithChecksum(string command)
        {
            string name = command.TrimEnd('\r');
            if (name != "XM" && name != "YM")
                throw new InvalidOperationException("Unknown command: " + name);
            Axis axis = name == "XM" ? _x : _y;
            axis.MoveTo(Now, axis.Position(Now), 0);
        }

        public SiTechConfigData GetConfigFromRom()
        {
            var config = new SiTechConfigData();
            foreach (KeyValuePair<string, string> pair in ConfigRegisters)
                typeof(SiTechConfigData).GetProperty(pair.Value).SetValue(config, (int)_registers[pair.Key]);
            return config;
        }

        /// <summary>
        /// Makes the configuration current. The reply that waits for ReadExactly is the 16-bit sum
        /// of the values written, high byte first, then a carriage return.
        /// </summary>
        public void SendConfigToRom(SiTechConfigData config)
        {
            int sum = WriteConfig(config);
            _reply.AddRange(new[] { (byte)(sum >> 8), (byte)sum, (byte)'\r' });
        }

        private int WriteConfig(SiTechConfigData config)
        {
            int sum = 0;
            foreach (KeyValuePair<string, string> pair in ConfigRegisters)
            {
                int value = (int)typeof(SiTechConfigData).GetProperty(pair.Value).GetValue(config);
                _registers[pair.Key] = value;
                sum = (sum + value) & 0xFFFF;
            }
            return sum;
        }

        public byte[] ReadExactly(int count)
        {
            if (_reply.Count < count)
                throw new TimeoutException("Expected {0} bytes, {1} waiting".Fmt(count, _reply.Count));
            byte[] bytes = _reply.Take(count).ToArray();
            _reply.RemoveRange(0, count);
            return bytes;
        }
    }
}
