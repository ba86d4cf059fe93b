/*
 * Connects to the servo controller and keeps one status packet from the previous poll, so each 250
 * ms poll tick can turn position differences into tick rates. Those rates and the raw packet are
 * then pushed into whichever tool windows are open, and any ASCII row marked for auto refresh is
 * queried again. Connect must run before anything else does work, because every controller call
 * returns early or fails while SiTech is null. Motion goes through MoveAxis, and a one-shot timer
 * turns a timed move into a stop.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using PWLib.Astro;
using PWLib.Hardware.SiTech;
using PWLib.Maths;
using PWLib.SiTech;

namespace AlreTor
{
    /// <summary>
    /// Connects to the servo controller, polls its status and hands it on to the tool windows.
    /// X is the Alt/Dec axis and Y the Azm/RA axis.
    /// </summary>
    public partial class AlreTorMainForm : Form
    {
        #region Private members

        /// <summary>
        /// Six command rows, in the on-screen order; a row's position in this array is also its
        /// slot in LastCustomValue.
        /// </summary>
        private readonly ucAsciiValueCommands[] _asciiRows;
        /// <summary>
        /// Each tool window field is null until first shown and is rebuilt by ShowToolWindow once
        /// the window has been closed and disposed.
        /// </summary>
        private QueryValuesForm _queryValuesForm;
        private PidParametersForm _pidParametersForm;
        private XYBitsEditorForm _xyBitsEditorForm;
        private HomingForm _homingForm;
        private DirectionalMoveForm _directionalMoveForm;
        private VelocityGraphForm _velocityGraphForm;
        private MotorEncoderGraphForm _motorEncoderGraphForm;
        private ServoConfigurationForm _servoConfigurationForm;
        private SkyViewerForm _skyViewerForm;
        private YxrExerciserForm _yxrExerciserForm;

        #endregion

        public AlreTorMainForm()
        {
            InitializeComponent();

            // Row i gets presets[i], so both arrays must stay the same length.
            _asciiRows = new[] { ucAsciiValueCommands1, ucAsciiValueCommands2, ucAsciiValueCommands3, ucAsciiValueCommands4, ucAsciiValueCommands5, ucAsciiValueCommands6 };
            string[] presets = { "X", "Y", "XS", "YS", "XY", "XH" };
            for (int i = 0; i < _asciiRows.Length; i++)
                _asciiRows[i].SelectItemByPrefix(presets[i]);
        }

        #region Properties

        /// <summary>The controller; null until Connect and after Disconnect.</summary>
        public SiTechController SiTech { get; private set; }
        /// <summary>
        /// Null until the first poll after the form starts; it is never cleared on Disconnect, so
        /// the first delta after a reconnect spans the whole gap.
        /// </summary>
        public SiTechStatusPacket LastStatusPacket { get; private set; }
        public bool AllowAutoRefresh { get { return checkBoxAutoRefresh.Checked; } }

        public int XMotorCountsPerRev { get; private set; }
        public int YMotorCountsPerRev { get; private set; }
        public int XEncoderCountsPerRev { get; private set; }
        public int YEncoderCountsPerRev { get; private set; }

        /// <summary>Max slew rates in the controller's native rate unit.</summary>
        public double XMaxSlewRate { get; private set; }
        public double YMaxSlewRate { get; private set; }
        public double XSlewRateDegsPerSec { get; private set; }
        public double YSlewRateDegsPerSec { get; private set; }

        /// <summary>Ticks changed between the last two status packets.</summary>
        public int XMotorTicksChange { get; private set; }
        public int YMotorTicksChange { get; private set; }
        public int XAxisEncoderTicksChange { get; private set; }
        public int YAxisEncoderTicksChange { get; private set; }

        /// <summary>Those changes over the time the controller's clock advanced.</summary>
        public double XMeasuredMotorTicksPerSec { get; private set; }
        public double YMeasuredMotorTicksPerSec { get; private set; }
        public double XMeasuredAxisEncoderTicksPerSec { get; private set; }
        public double YMeasuredAxisEncoderTicksPerSec { get; private set; }

        /// <summary>The last numeric answer of each ASCII row.</summary>
        public double[] LastCustomValue { get; } = new double[6];

        /// <summary>
        /// Returns the row's raw text, including any " - " description, not the trimmed command
        /// that GetAsciiValue sends.
        /// </summary>
        public string GetCustomValueLabel(int index)
        {
            return _asciiRows[index].AsciiCommand;
        }

        #endregion
        #region Controller

        private string Query(string command)
        {
            // Appends a carriage return and passes the command's last character as the second
            // argument, e.g. 'U' for "XXU". An empty command throws here from Substring.
            return SiTech.SendReceiveRetry(command + "\r", command.Substring(command.Length - 1));
        }

        private int ReadInt(string command)
        {
            // The answer must be a plain integer in invariant culture, or this throws and the
            // caller gets the exception.
            return int.Parse(Query(command), CultureInfo.InvariantCulture);
        }

        private void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // SiTech must be set before the reads below, since Query goes through it.
            SiTech = new SiTechController();
            XMotorCountsPerRev = ReadInt("XXU");
            YMotorCountsPerRev = ReadInt("XXV");
            XEncoderCountsPerRev = ReadInt("XXT");
            YEncoderCountsPerRev = ReadInt("XXZ");
            // Called after the counts per rev are read, because the degree conversion divides by
            // them.
            GetSlewRates();
            labelConnection.Text = "Connected";
        }

        private void disconnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stops before clearing SiTech, since MoveAxis does nothing once it is null.
            StopMovement();
            SiTech = null;
            labelConnection.Text = "Disconnected";
        }

        /// <summary>Reads the max slew rates, in the native rate unit and in degrees per second.</summary>
        public void GetSlewRates()
        {
            if (SiTech == null)
                return;
            XMaxSlewRate = ReadInt("XXA");
            YMaxSlewRate = ReadInt("XXB");
            // Converts the rate to motor ticks per second and scales it by 360 per revolution. For
            // example, 10000 ticks/s with 3600000 counts per rev gives 1 deg/s.
            XSlewRateDegsPerSec = SiTechConvert.RateToTicksPerSecond(XMaxSlewRate) * 360.0 / XMotorCountsPerRev;
            YSlewRateDegsPerSec = SiTechConvert.RateToTicksPerSecond(YMaxSlewRate) * 360.0 / YMotorCountsPerRev;
        }

        /// <summary>Moves an axis given ticks at the one rate; an axis given 0 ticks stays still.</summary>
        public void MoveAxis(int xTicks, int yTicks, double ticksPerSec, double durationMsec)
        {
            MoveAxis(xTicks, yTicks, ticksPerSec, ticksPerSec, durationMsec);
        }

        /// <summary>
        /// Moves each axis by its ticks from where it is, at its rate, in one YXR packet. A
        /// durationMsec above 0 stops both axes after that many milliseconds.
        /// </summary>
        public void MoveAxis(int xTicks, int yTicks, double xTicksPerSec, double yTicksPerSec, double durationMsec)
        {
            // Cancels any pending timed stop first, so an earlier move's duration cannot halt this
            // new command. This also makes the stop timer fire only once, since its tick calls
            // back in here.
            timerStopMove.Stop();
            if (SiTech == null)
                return;
            // Destinations are relative to the current motor positions. An axis given 0 ticks gets
            // its present position and a speed of 0, so it holds still.
            SiTechStatusPacket status = SiTech.ReadStatusPacket();
            SiTech.SendYxr(new SiTechYxrPacket
            {
                AltDestination = status.AltMotorPosition + xTicks,
                AltSpeedBaseRate = MathUtil.RoundInt(SiTechConvert.TicksPerSecondToRate(xTicks != 0 ? xTicksPerSec : 0)),
                AzDestination = status.AzMotorPosition + yTicks,
                AzSpeedBaseRate = MathUtil.RoundInt(SiTechConvert.TicksPerSecondToRate(yTicks != 0 ? yTicksPerSec : 0))
            });
            if (durationMsec > 0)
            {
                // Timer intervals must be at least 1 ms; for example, 0.5 ms truncates to 0 and is
                // raised to 1.
                timerStopMove.Interval = Math.Max(1, (int)durationMsec);
                timerStopMove.Start();
            }
        }

        /// <summary>Halts both axes where they are.</summary>
        public void StopMovement()
        {
            // Zero ticks on both axes sends each axis to where it already is at speed 0. A
            // duration of 0 starts no timer.
            MoveAxis(0, 0, 0, 0, 0);
        }

        private void timerStopMove_Tick(object sender, EventArgs e)
        {
            StopMovement();
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            StopMovement();
        }

        private void timerPoll_Tick(object sender, EventArgs e)
        {
            // While auto refresh is off, no packet is read, so the next delta covers the whole
            // pause. The rate is still correct because it divides by the controller's own clock.
            if (SiTech == null || !AllowAutoRefresh)
                return;

            SiTechStatusPacket status = SiTech.ReadStatusPacket();
            // The first packet after start is only stored, because there is nothing yet to take a
            // difference from.
            if (LastStatusPacket != null)
            {
                XMotorTicksChange = status.AltMotorPosition - LastStatusPacket.AltMotorPosition;
                YMotorTicksChange = status.AzMotorPosition - LastStatusPacket.AzMotorPosition;
                XAxisEncoderTicksChange = status.AltAxisEncoder - LastStatusPacket.AltAxisEncoder;
                YAxisEncoderTicksChange = status.AzAxisEncoder - LastStatusPacket.AzAxisEncoder;
                // Uses the controller's clock, not the PC timer. For example, 500 ticks over 250
                // ms gives 2000 ticks/s.
                double seconds = (status.ClockMilliseconds - LastStatusPacket.ClockMilliseconds) / 1000.0;
                // If the clock did not advance, the previous rates are kept rather than dividing
                // by zero.
                if (seconds > 0)
                {
                    XMeasuredMotorTicksPerSec = XMotorTicksChange / seconds;
                    YMeasuredMotorTicksPerSec = YMotorTicksChange / seconds;
                    XMeasuredAxisEncoderTicksPerSec = XAxisEncoderTicksChange / seconds;
                    YMeasuredAxisEncoderTicksPerSec = YAxisEncoderTicksChange / seconds;
                }
            }
            // Stored after the deltas are taken, so the next tick compares against this packet.
            LastStatusPacket = status;

            if (_velocityGraphForm != null)
                _velocityGraphForm.UpdateData(XMeasuredMotorTicksPerSec, YMeasuredMotorTicksPerSec, XMeasuredAxisEncoderTicksPerSec, YMeasuredAxisEncoderTicksPerSec);
            if (_motorEncoderGraphForm != null)
                _motorEncoderGraphForm.UpdateGraphs(status);
            if (_directionalMoveForm != null)
            {
                // The move window receives the encoder values before OscillationScriptNext, which
                // is handed the same packet.
                _directionalMoveForm.LastXEncoderTicks = status.AltAxisEncoder;
                _directionalMoveForm.LastYEncoderTicks = status.AzAxisEncoder;
                _directionalMoveForm.OscillationScriptNext(status);
            }
            if (_skyViewerForm != null)
            {
                // Primary comes from the Y (Az) motor and secondary from the X (Alt) motor. For
                // example, 900000 counts with 3600000 counts per rev shows 90°.
                _skyViewerForm.PrimaryAxisPosition = Angle.FromDegs(360.0 * status.AzMotorPosition / YMotorCountsPerRev);
                _skyViewerForm.SecondaryAxisPosition = Angle.FromDegs(360.0 * status.AltMotorPosition / XMotorCountsPerRev);
            }
            foreach (ucAsciiValueCommands row in _asciiRows)
                if (row.AutoRefresh)
                    GetAsciiValue(row);
        }

        #endregion
        #region ASCII rows

        /// <summary>
        /// Sends the row's command, the text before " - " of a picked item or what was typed, and
        /// shows the answer.
        /// </summary>
        private void GetAsciiValue(ucAsciiValueCommands row)
        {
            // A null command becomes empty. For "XS - text" only "XS" is sent; typed text without
            // " - " is sent whole after trimming.
            string command = (row.AsciiCommand ?? "").Split(new[] { " - " }, StringSplitOptions.None)[0].Trim();
            try
            {
                row.AsciiResponse = Query(command);
                double value;
                // A non-numeric answer is still shown, but the row's last numeric value is left
                // unchanged.
                if (double.TryParse(row.AsciiResponse, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                    LastCustomValue[Array.IndexOf(_asciiRows, row)] = value;
            }
            catch (Exception exc)
            {
                // Errors from the query, including an empty command, stay in the row instead of
                // escaping to the poll timer or the button.
                row.AsciiResponse = "Error: " + exc.Message;
            }
        }

        private void ucAsciiValueCommands_GetButtonClicked(object sender, EventArgs e)
        {
            GetAsciiValue((ucAsciiValueCommands)sender);
        }

        #endregion
        #region Tool windows

        /// <summary>A tool window is made once and shown again on a later pick.</summary>
        private static void ShowToolWindow<T>(ref T form, Func<T> create) where T : Form
        {
            // A window the user closed is disposed, so it is built anew through create; the new
            // instance is stored back via the ref field.
            if (form == null || form.IsDisposed)
                form = create();
            form.Show();
            form.BringToFront();
        }

        private void queryValuesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowToolWindow(ref _queryValuesForm, () => new QueryValuesForm(this));
        }

        private void pidParametersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowToolWindow(ref _pidParametersForm, () => new PidParametersForm(this));
        }

        private void xYBitsEditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowToolWindow(ref _xyBitsEditorForm, () => new XYBitsEditorForm(this));
        }

        private void homingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowToolWindow(ref _homingForm, () => new HomingForm(this));
        }

        private void directionalMoveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowToolWindow(ref _directionalMoveForm, () => new DirectionalMoveForm(this));
        }

        private void velocityGraphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowToolWindow(ref _velocityGraphForm, () => new VelocityGraphForm(this));
        }

        private void motorEncoderGraphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowToolWindow(ref _motorEncoderGraphForm, () => new MotorEncoderGraphForm(this));
        }

        /// <summary>A plain Form: a new Custom Graph on each pick.</summary>
        private void customGraphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new CustomGraphForm(this).Show();
        }

        private void servoConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowToolWindow(ref _servoConfigurationForm, () => new ServoConfigurationForm(this));
        }

        private void skyViewerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowToolWindow(ref _skyViewerForm, () => new SkyViewerForm(this));
        }

        private void yxrExerciserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowToolWindow(ref _yxrExerciserForm, () => new YxrExerciserForm(this));
        }

        #endregion
    }
}
