/*
 * Shows and edits the six PID gains of both axes through trackbars, and pushes changes to the
 * controller held by the main form. RefreshPidValues reads the gains from the controller into the
 * trackbars and into the _last fields. trackBar_ValueChanged mirrors every trackbar into its
 * read-only numeric box. The timer tick loads the values once if allowed, then sends each gain
 * whose trackbar differs from its _last field. The _last fields are the state shared by reader and
 * timer: the value the controller is taken to hold.
 */
using System;
using System.Windows.Forms;
using PWLib.Forms;

namespace AlreTor
{
    public partial class PidParametersForm : SingleInstanceForm
    {
        #region Private members

        private AlreTorMainForm _mainForm;
        /// <summary>
        /// Stays false until RefreshPidValues finishes all six reads, so the timer keeps retrying
        /// the initial load on every tick while auto refresh is allowed.
        /// </summary>
        private bool _hasLoadedInitialValues = false;
        /// <summary>
        /// Each _last field holds the value last read from or sent to the controller; a trackbar
        /// that differs from it has been moved by the user.
        /// </summary>
        private int _lastXProportional = 0;
        private int _lastXIntegral = 0;
        private int _lastXDerivative = 0;
        private int _lastYProportional = 0;
        private int _lastYIntegral = 0;
        private int _lastYDerivative = 0;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="mainForm"></param>
        public PidParametersForm(AlreTorMainForm mainForm)
        {
            InitializeComponent();

            _mainForm = mainForm;
        }

        /// <summary>
        /// Refreshes the PID values by getting their current values from the controller and setting the UI accordingly.
        /// </summary>
        private void RefreshPidValues()
        {
            // With no controller the trackbars keep their values and the initial-load flag stays
            // false.
            if (_mainForm.SiTech == null)
                return;

            // Get and set values

            _lastXProportional = trackBarXProportional.Value = _mainForm.SiTech.GetXProportional();
            // Storing the value in both the trackbar and its _last field, as on the line above,
            // keeps the next tick from sending the just-read value back to the controller.
            _lastXIntegral = trackBarXIntegral.Value = _mainForm.SiTech.GetXIntegral();
            _lastXDerivative = trackBarXDerivative.Value = _mainForm.SiTech.GetXDerivative();
            _lastYProportional = trackBarYProportional.Value = _mainForm.SiTech.GetYProportional();
            _lastYIntegral = trackBarYIntegral.Value = _mainForm.SiTech.GetYIntegral();
            _lastYDerivative = trackBarYDerivative.Value = _mainForm.SiTech.GetYDerivative();

            // Reached only if no read threw, so a failed read leaves the timer retrying.
            _hasLoadedInitialValues = true;
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            RefreshPidValues();
        }

        /// <summary>
        /// Shared by all six trackbars; it copies every trackbar regardless of sender, and the
        /// numeric boxes share the 0 to 32767 range so the copy stays in range.
        /// </summary>
        private void trackBar_ValueChanged(object sender, EventArgs e)
        {
            numericXProportional.Value = trackBarXProportional.Value;
            numericXIntegral.Value = trackBarXIntegral.Value;
            numericXDerivative.Value = trackBarXDerivative.Value;
            numericYProportional.Value = trackBarYProportional.Value;
            numericYIntegral.Value = trackBarYIntegral.Value;
            numericYDerivative.Value = trackBarYDerivative.Value;
        }

        private void timerUpdateParameters_Tick(object sender, EventArgs e)
        {
            if (_mainForm.SiTech == null)
                return;

            // Auto refresh only gates the initial load; changes are still sent below once a
            // controller exists.
            if ((!_hasLoadedInitialValues) && _mainForm.AllowAutoRefresh)
            {
                RefreshPidValues();
            }

            // Only changed gains are sent, one call each; the short cast cannot overflow because
            // the trackbars stop at 32767.
            if (trackBarXProportional.Value != _lastXProportional)
            {
                _lastXProportional = trackBarXProportional.Value;

                _mainForm.SiTech.SetXProportional((short)_lastXProportional);
            }
            if (trackBarXIntegral.Value != _lastXIntegral)
            {
                _lastXIntegral = trackBarXIntegral.Value;

                _mainForm.SiTech.SetXIntegral((short)_lastXIntegral);
            }
            if (trackBarXDerivative.Value != _lastXDerivative)
            {
                _lastXDerivative = trackBarXDerivative.Value;

                _mainForm.SiTech.SetXDerivative((short)_lastXDerivative);
            }
            if (trackBarYProportional.Value != _lastYProportional)
            {
                _lastYProportional = trackBarYProportional.Value;

                _mainForm.SiTech.SetYProportional((short)_lastYProportional);
            }
            if (trackBarYIntegral.Value != _lastYIntegral)
            {
                _lastYIntegral = trackBarYIntegral.Value;

                _mainForm.SiTech.SetYIntegral((short)_lastYIntegral);
            }
            if (trackBarYDerivative.Value != _lastYDerivative)
            {
                _lastYDerivative = trackBarYDerivative.Value;

                _mainForm.SiTech.SetYDerivative((short)_lastYDerivative);
            }
        }
    }
}
