/*
 * Homes the X and Y axes by driving one axis a very long distance until its home sensor input
 * changes state. A Move button records that axis's current sensor reading, picks a direction from
 * the reading and its checkbox, and calls the main form's MoveAxis with a speed converted from
 * degrees per second to ticks per second. The refresh timer then polls the main form's last status
 * packet, shows both sensor states, and calls StopMovement once the moving axis's sensor differs
 * from the recorded reading. Only one axis is tracked at a time, and the Stop button clears both
 * flags.
 */
using System;
using PWLib.Maths;
using PWLib.Forms;

namespace AlreTor
{
    public partial class HomingForm : SingleInstanceForm
    {

        #region Variables
        private AlreTorMainForm _mainForm;
        /// <summary>
        /// These flags are read by the timer tick; starting one axis clears the other's flag, so
        /// only one sensor is watched for a change.
        /// </summary>
        private bool _xIsMoving = false;
        private bool _yIsMoving = false;
        /// <summary>
        /// Sensor reading captured when homing starts; the tick stops the axis on the first reading
        /// that differs from it.
        /// </summary>
        private bool _startingXSensorState;
        private bool _startingYSensorState;
        #endregion

        #region Constructor-Destructor
        public HomingForm(AlreTorMainForm mainForm)
        {
            InitializeComponent();
            _mainForm = mainForm;
        }
        #endregion


        #region Event Handlers

        private void buttonMoveToXHome_Click(object sender, EventArgs e)
        {
            MoveXTowardsHome((double)numericSpeedDegsPerSec.Value);
        }

        private void buttonMoveToYHome_Click(object sender, EventArgs e)
        {
            MoveYTowardsHome((double)numericSpeedDegsPerSec.Value);
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            _mainForm.StopMovement();
            _xIsMoving = false;
            _yIsMoving = false;
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            if (_mainForm.LastStatusPacket == null)
                return;
            // X is shown from DigIn1 and Y from DigIn0; the move methods and the stop checks use
            // the same mapping.
            labelXHomeSensor.Text = _mainForm.LastStatusPacket.DigIn1.ToString();
            labelYHomeSensor.Text = _mainForm.LastStatusPacket.DigIn0.ToString();

            if (_xIsMoving)
            {
                labelXHomingStatus.Text = "Moving";
                if (_mainForm.LastStatusPacket.DigIn1 != _startingXSensorState)
                {
                    _mainForm.StopMovement();
                    _xIsMoving = false;
                }
            }
            else
                labelXHomingStatus.Text = "Stopped";

            if (_yIsMoving)
            {
                labelYHomingStatus.Text = "Moving";
                if (_mainForm.LastStatusPacket.DigIn0 != _startingYSensorState)
                {
                    _mainForm.StopMovement();
                    _yIsMoving = false;
                }
            }
            else
                labelYHomingStatus.Text = "Stopped";
        }
        #endregion

        #region Private Methods

        private void MoveXTowardsHome(double degsPersec)
        {
            // Until a status packet arrives, the starting sensor state is unknown, so nothing moves.
            if (_mainForm.LastStatusPacket == null)
                return;
            // A huge count so the move runs until the sensor change stops it, not until it reaches
            // a target.
            int commandedTicks = 999999999;
            _startingXSensorState = _mainForm.LastStatusPacket.DigIn1;
            // Two negations set direction: sensor false and unchecked moves positive, sensor true
            // and unchecked moves negative, and checking the box flips both cases.
            if (_startingXSensorState) commandedTicks = 0 - commandedTicks;
            if (checkBoxXOnTrueMovePositive.Checked) commandedTicks = 0 - commandedTicks;
            // Converts degrees per second to counts per second, e.g. 1 deg/s with 3600 counts per
            // rev gives 10 ticks/s.
            int ticksPerSec = MathUtil.RoundInt((degsPersec * _mainForm.XMotorCountsPerRev)/360.0);
            _mainForm.MoveAxis(commandedTicks,0,ticksPerSec,0);
            _xIsMoving = true;
            _yIsMoving = false;
        }

        private void MoveYTowardsHome(double degsPersec)
        {
            if (_mainForm.LastStatusPacket == null)
                return;
            int commandedTicks = 999999999;
            _startingYSensorState = _mainForm.LastStatusPacket.DigIn0;
            // Same direction rule as X, applied to DigIn0 and the Y checkbox.
            if (_startingYSensorState) commandedTicks = 0 - commandedTicks;
            if (checkBoxYOnTrueMovePositive.Checked) commandedTicks = 0 - commandedTicks;
            int ticksPerSec = MathUtil.RoundInt((degsPersec*_mainForm.YMotorCountsPerRev)/360.0);
            _mainForm.MoveAxis(0, commandedTicks, ticksPerSec, 0);
            _xIsMoving = false;
            _yIsMoving = true;
        }

        #endregion
    }
}
