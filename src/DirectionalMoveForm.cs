/*
 * Lets the user jog a mount's two axes with direction buttons and run an oscillation script that
 * drives one chosen axis back and forth between encoder limits. A direction press turns the
 * entered amount into ticks per second for each axis, can clamp it to the main form's max slew
 * rates, and calls MoveAxis with a large signed distance. The script is a state machine kept in
 * _oscillationScriptState: Start sets Starting and restarts a stopwatch, and each
 * OscillationScriptNext call with a status packet issues the next forward, reverse or pause
 * command. Stop and any direction press set the state back to Stopped.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using PWLib;
using PWLib.Forms;
using PWLib.UserControls;
using PWLib.SiTech;
using PWLib.Hardware.SiTech;
using ZedGraph;

namespace AlreTor
{
    public partial class DirectionalMoveForm : SingleInstanceForm
    {
        /// <summary>
        /// Read by OscillationScriptNext and UpdateStateLabel; written only by the button handlers
        /// and by OscillationScriptNext itself.
        /// </summary>
        private OscillationScriptState _oscillationScriptState = OscillationScriptState.Stopped;
        private readonly AlreTorMainForm _mainForm;
        /// <summary>
        /// Only read while the state isn't Stopped, and the Start handler is the only code that
        /// leaves Stopped; it also creates this stopwatch.
        /// </summary>
        private Stopwatch _oscillationScriptRunningTime;

        public DirectionalMoveForm(AlreTorMainForm mainForm)
        {
            // Must run first, because UpdateGuiVisibility and InitializeUnitsButton touch the
            // controls it creates.
            InitializeComponent();
            _mainForm = mainForm;
            UpdateGuiVisibility();
            InitializeUnitsButton();
        }

        /// <summary>
        /// Set from outside this form; GetAxisPosition reads them to seed the minimum oscillation
        /// position.
        /// </summary>
        public int LastXEncoderTicks { get; set; }
        public int LastYEncoderTicks { get; set; }

        /// <summary>
        /// Gives ticks straight from a Tick entry, or converts the entry to arcseconds and scales
        /// it by the ticks per full turn. Example: 15 arcmin is 900 arcsec, and with countsPerRev
        /// 2,592,000 that gives 900 * 2,592,000 / 1,296,000 = 1800 ticks. A unit matching none of
        /// the branches leaves arcsec at 0 and returns 0.
        /// </summary>
        public int MovementAmountTicksScaledBy(int countsPerRev)
        {
            var arcsec = 0.0;
            var enteredValue = (double)numericMovementAmount.Value;
            var unit = (AngleUnit)ucCyclicButtonAngleUnits.Value;

            if (unit == AngleUnit.Tick)
                return (int)Math.Round(enteredValue);

            if (unit == AngleUnit.ArcSec)
                arcsec = enteredValue;
            else if (unit == AngleUnit.ArcMin)
                arcsec = enteredValue * 60;
            else if (unit == AngleUnit.Deg)
                arcsec = enteredValue * 3600;

            //360 * 3600 = 1,296,000
            return (int)Math.Round(arcsec * countsPerRev / 1296000);
        }

        public int MovementAmountTicks_ScaledForX
        {
            get { return MovementAmountTicksScaledBy(_mainForm.XMotorCountsPerRev); }
        }

        public int MovementAmountTicks_ScaledForY
        {
            get { return MovementAmountTicksScaledBy(_mainForm.YMotorCountsPerRev); }
        }

        public double MoveDurationMsec
        {
            // Zero when the stop-after box is unchecked; this value is passed as the duration
            // argument of MoveAxis.
            get { return checkBoxStopAfter.Checked ? (double)numericMoveDuration.Value : 0.0; }
        }

        public int MinEncoderTicks
        {
            get { return (int)numericMinEncoderTicks.Value; }
        }

        public int MaxEncoderTicks
        {
            // The range control has a minimum of 1, so this is always above MinEncoderTicks; for
            // example min 100 with range 10 gives 110.
            get { return MinEncoderTicks + (int)numericEncoderRangeTicks.Value; }
        }

        public int ForwardRateTicksPerSecond
        {
            get { return (int)numericForwardRateTicks.Value; }
        }

        public int ReverseRateTicksPerSecond
        {
            get { return (int)numericReverseRateTicks.Value; }
        }

        public void UpdateSpeedLimitLabel()
        {
            // RA takes the Y rate and Dec the X rate, matching the axis radio labels, where Y is
            // RA/Az and X is Dec/Alt.
            labelSpeedLimits.Text = "Max Speed: RA = {0:0.00}°/sec, Dec = {1:0.00}°/sec".Fmt(_mainForm.YSlewRateDegsPerSec, _mainForm.XSlewRateDegsPerSec);
        }

        public void OscillationScriptNext(SiTechStatusPacket status)
        {
            // Used as the move distance so the axis keeps moving at its rate until the next
            // command, instead of stopping after a short distance.
            const int stopMovementIfMoreThanTheseManyTicksAfterMinMax = 999999999;

            if (_oscillationScriptState == OscillationScriptState.Stopped)
            {
                UpdateStateLabel();
                return;
            }

            double axisEncoder;

            var stopDeltaTicks_X = 0;
            var stopDeltaTicks_Y = 0;

            // Only the selected axis gets a nonzero distance; the other axis stays at 0.
            if (radioXAxis.Checked)
            {
                axisEncoder = status.AltAxisEncoder;
                stopDeltaTicks_X = stopMovementIfMoreThanTheseManyTicksAfterMinMax;
            }
            else
            {
                axisEncoder = status.AzAxisEncoder;
                stopDeltaTicks_Y = stopMovementIfMoreThanTheseManyTicksAfterMinMax;
            }

            var isPaused = false;

            // Pausing happens only when both the interval and the duration are nonzero.
            if (numericPauseIntervalSeconds.Value != 0 && numericPauseDurationSeconds.Value != 0)
            {
                double cycleLength = (double)(numericPauseIntervalSeconds.Value + numericPauseDurationSeconds.Value);
                // Example: interval 10 s and pause 2 s give a 12 s cycle; at 25 s elapsed the
                // remainder is 1, so the axis moves; at 34.5 s it is 10.5, past 10, so it pauses.
                var elapsedTimeIntoCycleWithoutAdvancingPast0 = _oscillationScriptRunningTime.Elapsed.TotalSeconds % cycleLength;

                if (elapsedTimeIntoCycleWithoutAdvancingPast0 > (double)numericPauseIntervalSeconds.Value)
                    isPaused = true;
            }

            if (isPaused)
            {
                // The stop command goes out only when the pause begins; later paused calls change
                // nothing. A pause that begins from Starting or Reverse is recorded as
                // PausedFromReverse.
                if (_oscillationScriptState != OscillationScriptState.PausedFromForward
                    && _oscillationScriptState != OscillationScriptState.PausedFromReverse)
                {
                    _mainForm.MoveAxis(0, 0, 0, 0);

                    if (_oscillationScriptState == OscillationScriptState.Forward)
                        _oscillationScriptState = OscillationScriptState.PausedFromForward;
                    else
                        _oscillationScriptState = OscillationScriptState.PausedFromReverse;
                }
            }
            else if (axisEncoder >= MaxEncoderTicks || _oscillationScriptState == OscillationScriptState.PausedFromReverse)
            {
                // Runs at or past the maximum, or when leaving a pause that began in reverse, and
                // resends the reverse command on every call while the encoder stays at or above
                // the maximum.
                _mainForm.MoveAxis(-stopDeltaTicks_X, -stopDeltaTicks_Y, ReverseRateTicksPerSecond, 0);
                _oscillationScriptState = OscillationScriptState.Reverse;
            }
            else if (axisEncoder <= MinEncoderTicks || _oscillationScriptState == OscillationScriptState.Starting
                     || _oscillationScriptState == OscillationScriptState.PausedFromForward)
            {
                // Starting heads forward unless the encoder is already at the maximum, which the
                // branch above checks first. Between the limits in Forward or Reverse no branch
                // matches, so the current motion continues.
                _mainForm.MoveAxis(stopDeltaTicks_X, stopDeltaTicks_Y, ForwardRateTicksPerSecond, 0);
                _oscillationScriptState = OscillationScriptState.Forward;
            }

            UpdateStateLabel();
        }

        private void UpdateStateLabel()
        {
            // Shows the enum name, except that both paused states are shown below as a single
            // "Paused".
            labelOscillationStatus.Text = _oscillationScriptState.ToString();

            if (_oscillationScriptState == OscillationScriptState.Stopped)
                labelOscillationStatus.BackColor = Color.Salmon;
            else if (_oscillationScriptState == OscillationScriptState.Forward)
                labelOscillationStatus.BackColor = Color.Green;
            else if (_oscillationScriptState == OscillationScriptState.Reverse)
                labelOscillationStatus.BackColor = Color.Lime;
            else if (_oscillationScriptState == OscillationScriptState.PausedFromForward
                     || _oscillationScriptState == OscillationScriptState.PausedFromReverse)
            {
                labelOscillationStatus.Text = "Paused";
                labelOscillationStatus.BackColor = Color.LightGray;
            }
        }

        private void InitializeUnitsButton()
        {
            // Each label is paired with the AngleUnit value that MovementAmountTicksScaledBy reads
            // back from the button's Value.
            ucCyclicButtonAngleUnits.Add("arcsec", AngleUnit.ArcSec);
            ucCyclicButtonAngleUnits.Add("arcmin", AngleUnit.ArcMin);
            ucCyclicButtonAngleUnits.Add("degs", AngleUnit.Deg);
            ucCyclicButtonAngleUnits.Add("ticks", AngleUnit.Tick);
        }

        private void GetAxisPosition()
        {
            var encoderTicks = radioXAxis.Checked ? LastXEncoderTicks : LastYEncoderTicks;
            // Sets the minimum 10 ticks past the last known position; for example 5000 gives 5010.
            // Switching axes raises CheckedChanged on both radios, so this runs twice.
            numericMinEncoderTicks.Value = encoderTicks + 10;
        }

        private void RadioButtonRate_CheckedChanged(object sender, EventArgs e)
        {
            UpdateGuiVisibility();
        }

        private void RadioButtonOffset_CheckedChanged(object sender, EventArgs e)
        {
            UpdateGuiVisibility();
        }

        private void UpdateGuiVisibility()
        {
            // Only rate mode shows the duration controls; the offset radio is disabled in the
            // designer.
            labelPerSecond.Visible = radioButtonRate.Checked;
            numericMoveDuration.Visible = radioButtonRate.Checked;
            labelMilliseconds.Visible = radioButtonRate.Checked;
        }

        private void StopAll()
        {
            // The script state is cleared before the motors stop so that the next
            // OscillationScriptNext call doesn't issue a new move.
            StopOscillationScript();
            _mainForm.StopMovement();
        }

        private void StopOscillationScript()
        {
            // Doesn't stop the motors itself; StopAll and the Stop direction button do that.
            _oscillationScriptState = OscillationScriptState.Stopped;
        }

        private void ButtonStartOscillation_Click(object sender, EventArgs e)
        {
            // The next OscillationScriptNext call sees Starting and drives forward, and the new
            // stopwatch restarts the pause cycle from zero.
            _oscillationScriptState = OscillationScriptState.Starting;
            _oscillationScriptRunningTime = Stopwatch.StartNew();
        }

        private void ButtonStopOscillation_Click(object sender, EventArgs e)
        {
            StopAll();
        }

        private void ButtonGetAxisPositions_Click(object sender, EventArgs e)
        {
            GetAxisPosition();
        }

        private void radioXAxis_CheckedChanged(object sender, EventArgs e)
        {
            GetAxisPosition();
        }

        private void radioYAxis_CheckedChanged(object sender, EventArgs e)
        {
            GetAxisPosition();
        }

        private void buttonGetMaxSpeeds_Click(object sender, EventArgs e)
        {
            // Refreshes the main form's slew rates before the label reads them.
            _mainForm.GetSlewRates();
            UpdateSpeedLimitLabel();
        }

        private void ucDirectionButtons_DirectionMouseDown(object sender, DirectionButton direction)
        {
            // Any manual jog, including Stop, ends the oscillation script.
            StopOscillationScript();

            var deltaX = 0;
            var deltaY = 0;
            var ticksPerSecondX = 0.0;
            var ticksPerSecondY = 0.0;

            // Stop takes priority over any direction flags set with it.
            if ((direction & DirectionButton.Stop) > 0)
            {
                _mainForm.StopMovement();
                return;
            }

            // If opposite flags are both set, the later check wins: Up over Down, Left over Right.
            if ((direction & DirectionButton.Down) > 0)
            {
                deltaY = -1;
                ticksPerSecondY = MovementAmountTicks_ScaledForY;
            }
            if ((direction & DirectionButton.Up) > 0)
            {
                deltaY = 1;
                ticksPerSecondY = MovementAmountTicks_ScaledForY;
            }
            if ((direction & DirectionButton.Right) > 0)
            {
                deltaX = 1;
                ticksPerSecondX = MovementAmountTicks_ScaledForX;
            }
            if ((direction & DirectionButton.Left) > 0)
            {
                deltaX = -1;
                ticksPerSecondX = MovementAmountTicks_ScaledForX;
            }

            // An axis with no direction stays at 0, because the minimum with a positive limit
            // keeps it 0.
            if (checkBoxImposeSpeedLimits.Checked)
            {
                ticksPerSecondX = Math.Min(ticksPerSecondX,
                                            SiTechConvert.RateToTicksPerSecond(_mainForm.XMaxSlewRate)
                                            );

                ticksPerSecondY = Math.Min(ticksPerSecondY,
                                            SiTechConvert.RateToTicksPerSecond(_mainForm.YMaxSlewRate)
                                            );
            }

            const int stopMovementIfMoreThanTheseManyTicksAfterMinMax = 999999999;
            // The signed huge distance sets only the direction; the move is governed by the rates
            // and by MoveDurationMsec, which is 0 when stop-after is off.
            _mainForm.MoveAxis(deltaX * stopMovementIfMoreThanTheseManyTicksAfterMinMax,
                                deltaY * stopMovementIfMoreThanTheseManyTicksAfterMinMax,
                                ticksPerSecondX,
                                ticksPerSecondY,
                                MoveDurationMsec);
        }
    }
}
