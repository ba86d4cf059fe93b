/*
 * Queries a fixed list of controller values on demand and prints one line per value into a text
 * box. The click handler walks a table whose rows each hold a query command, a second string
 * passed along to SendReceiveRetry on the main form's controller, and a description used only in
 * the output. Each query runs in turn on the UI thread, so the form waits until all rows are done,
 * and a failure in one row is written as that row's value without stopping the rest.
 */
using System;
using PWLib.Forms;

namespace AlreTor
{
    public partial class QueryValuesForm : SingleInstanceForm
    {
        #region Private members

        /// <summary>
        /// Main form supplying the controller; read at click time, so a controller attached after
        /// this form opened is still used.
        /// </summary>
        private AlreTorMainForm _mainForm;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="mainForm"></param>
        public QueryValuesForm(AlreTorMainForm mainForm)
        {
            InitializeComponent();

            _mainForm = mainForm;
        }

        private void buttonGetValues_Click(object sender, EventArgs e)
        {
            // Cleared first so the box holds only the results of this click.
            textBoxStatusValues.Clear();

            // Add values to status
            string[][] values = {new []{"X","X", "X Motor"},
                                   new []{ "XS", "S", "X Target Velocity"},
                                   new []{ "XR", "R", "X Ramping Speed"},
                                   new []{ "XP", "P", "X Proportional"},
                                   new []{ "XI", "I", "X Integral"},
                                   new []{ "XL", "L", "X Integral Limit"},
                                   new []{ "XD", "D", "X Derivative"},
                                   new []{ "XE", "E", "X Position Error"},
                                   new []{ "XEL", "E", "X Error Limit"},
                                   new []{ "XO", "O", "X PWM Output"},
                                   new []{ "XC", "C", "X Motor Current"},
                                   new []{ "XB", "B", "X Bits"},
                                   new []{ "XZ", "Z", "X Scope Encoder"},

                                   new []{ "Y", "Y", "Y Motor"},
                                   new []{ "YS", "s", "Y Target Velocity"},
                                   new []{ "YR", "r", "Y Ramping Speed"},
                                   new []{ "YP", "P", "Y Proportional"},
                                   new []{ "YI", "I", "Y Integral"},
                                   new []{ "YL", "L", "Y Integral Limit"},
                                   new []{ "YD", "D", "Y Derivative"},
                                   new []{ "YE", "E", "Y Position Error"},
                                   new []{ "YEL", "e", "Y Error Limit"},
                                   new []{ "YO", "O", "Y PWM Output"},
                                   new []{ "YC", "C", "Y Motor Current"},
                                   new []{ "YB", "b", "Y Bits"},
                                   new[] { "YZ", "z", "Y Scope Encoder" },

                                   new []{ "XXA", "A", "X Slew Rate"},
                                   new []{ "XXB", "B", "Y Slew Rate"},
                                   new []{ "XXC", "C", "X Pan Rate"},
                                   new []{ "XXD", "D", "Y Pan Rate"},
                                   new []{ "XXH", "H", "X Guide Rate"},
                                   new []{ "XXI", "I", "Y Guide Rate"},
                                   new[] { "XXT", "T", "X Scope Encoder Ticks/Rev" },
                                   new[] { "XXZ", "Z", "Y Scope Encoder Ticks/Rev" },
                                   new[] { "XXU", "U", "X Motor Ticks/Rev" },
                                   new[] { "XXV", "V", "Y Motor Ticks/Rev" },
                                   new[] { "XK", "K", "Handpaddle Status" },
                                   new[] { "XH", "H", "Temperature F" },
                                   new[] { "XV", "V", "Firmware Version" },
                                   new[] { "XJ", "J", "Motor Power Supply Voltage" },
                                   new[] { "XY", "Y", "CPU Clock (msec)" },
                                   new[] { "YV", "S", "Serial Number" },
                                   new[] { "XXL", "L", "Latitude" },
                                   new[] { "XXE", "E", "Platform Tracking Rate" },
                                   new[] { "XXF", "F", "Platform Up/Down Adjuster" },
                                   new[] { "XXG", "G", "Platform Goal" },
                                   new[] { "XXJ", "J", "PicServo Timeout / Y PEC Auto Sync Enabled" },
                                   new[] { "XXQ", "Q", "Radio Digital Outputs" },
                                   new[] { "XXN", "N", "Argo Navis Mode" },
                                   new[] { "XXK", "K", "X Local Search Distance" },
                                   new[] { "XXM", "M", "Y Local Search Distance" },
                                   new[] { "XXO", "O", "X Backlash" },
                                   new[] { "XXP", "P", "Y Backlash" },
                                   new[] { "YXA", "A", "Y Ticks per Worm Rev" }
                               };

            // Rows run in table order; for the row {"XP","P","X Proportional"} the command "XP"
            // plus a carriage return is sent and the line "XP (X Proportional): " followed by the
            // reply is printed.
            foreach (string[] fieldValues in values)
            {
                string query = fieldValues[0];
                // Passed unchanged as the second argument of SendReceiveRetry and never shown in
                // the output.
                string ok = fieldValues[1];
                // Used only as the label in the output line; it does not affect what is sent.
                string description = fieldValues[2];
                string value;

                try
                {
                    // The carriage return is appended here, so table entries hold only the bare
                    // command; whatever the call returns is turned into text with ToString.
                    value = _mainForm.SiTech.SendReceiveRetry(query + "\r", ok).ToString();
                }
                catch (Exception exc)
                {
                    // Catching every exception per row lets the loop go on; with no controller the
                    // SiTech access itself throws inside the try, so every row reports an error
                    // rather than the click failing.
                    value = "Error: " + exc.Message;
                }

                // Two appends give "query (description): value" followed by a line break, keeping
                // each row on its own line.
                textBoxStatusValues.AppendText(query + " (" + description + "): " + value);
                textBoxStatusValues.AppendText(Environment.NewLine);
            }
        }
    }
}
