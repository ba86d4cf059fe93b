// Stands in for the outside PWLib library: the controller's configuration. The real .car file
// format is not known here; this one is the stubs' own plain text, one "Name=Value" line for each
// property.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace PWLib.Hardware.SiTech
{
    public class SiTechConfigData
    {
        public int XMotorTicksPerRev { get; set; } = 4000000;
        public int YMotorTicksPerRev { get; set; } = 4000000;
        public int XScopeEncoderTicksPerRev { get; set; } = 8000000;
        public int YScopeEncoderTicksPerRev { get; set; } = 8000000;
        public int XSlewRate { get; set; } = 5000000;
        public int YSlewRate { get; set; } = 5000000;
        public int XPanRate { get; set; } = 1000000;
        public int YPanRate { get; set; } = 1000000;
        public int XGuideRate { get; set; } = 4600;
        public int YGuideRate { get; set; } = 4600;
        public int XProportional { get; set; } = 2000;
        public int XIntegral { get; set; } = 300;
        public int XDerivative { get; set; } = 4000;
        public int XIntegralLimit { get; set; } = 5000;
        public int XErrorLimit { get; set; } = 2000;
        public int YProportional { get; set; } = 2000;
        public int YIntegral { get; set; } = 300;
        public int YDerivative { get; set; } = 4000;
        public int YIntegralLimit { get; set; } = 5000;
        public int YErrorLimit { get; set; } = 2000;
        public int XBits { get; set; }
        public int YBits { get; set; }

        private static PropertyInfo[] Settings
        {
            get { return typeof(SiTechConfigData).GetProperties(); }
        }

        /// <summary>
        /// Reads a .car file. A line with an unknown name or a value that does not read is left
        /// out and named in warnings; a missing file throws.
        /// </summary>
        public static SiTechConfigData FromCarFile(string path, out string[] warnings)
        {
            var config = new SiTechConfigData();
            var problems = new List<string>();
            string[] lines = File.ReadAllLines(path);
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].Trim() == string.Empty)
                    continue;
                string[] parts = lines[i].Split(new[] { '=' }, 2);
                PropertyInfo setting = Settings.FirstOrDefault(p => p.Name == parts[0].Trim());
                int value;
                if (setting == null || parts.Length < 2 || !int.TryParse(parts[1].Trim(), out value))
                    problems.Add("Line {0} not read: {1}".Fmt(i + 1, lines[i]));
                else
                    setting.SetValue(config, value);
            }
            warnings = problems.ToArray();
            return config;
        }

        public void SaveCarFile(string path)
        {
            File.WriteAllLines(path, Settings.Select(p => p.Name + "=" + p.GetValue(this)));
        }
    }
}
