/*
 * Lets the user view and change three inversion flags per axis of the SiTech controller. Both
 * buttons need the main form's last status packet, and show a message instead when none has
 * arrived yet. Get Current Values copies that packet's flags into the X and Y checkboxes. Apply
 * rebuilds XBits and YBits from the packet plus the checkboxes and sends them through the main
 * form's SiTech connection. Unless Get Current Values was pressed first, Apply sends whatever the
 * checkboxes show, which starts as unchecked.
 */
using System;
using System.Windows.Forms;
using PWLib.Forms;
using PWLib.SiTech;
using PWLib.Datastruct;

namespace AlreTor
{
    public partial class XYBitsEditorForm : SingleInstanceForm
    {
        /// <summary>
        /// Supplies the last status packet and the SiTech connection.
        /// </summary>
        private AlreTorMainForm _mainForm;

        public XYBitsEditorForm( AlreTorMainForm mainForm )
        {
            InitializeComponent();
            _mainForm = mainForm;
        }

        private void buttonGetCurrentSettings_Click( object sender, EventArgs e )
        {
            if( _mainForm.LastStatusPacket == null )
            {
                MessageBox.Show( "Status information has not yet been retrieved" );
            }
            else
            {
                SiTechStatusPacket statusPacket = _mainForm.LastStatusPacket;
                checkBoxInvertMotorEncoderX.Checked = statusPacket.XMotorEncoderReversed;
                checkBoxInvertMotorEncoderY.Checked = statusPacket.YMotorEncoderReversed;
                checkBoxInvertMotorDirectionX.Checked = statusPacket.XMotorPolarityInverted;
                checkBoxInvertMotorDirectionY.Checked = statusPacket.YMotorPolarityInverted;
                checkBoxInvertScopeEncoderX.Checked = statusPacket.XAxisEncoderReversed;
                checkBoxInvertScopeEncoderY.Checked = statusPacket.YAxisEncoderReversed;
            }
        }

        private void buttonApply_Click( object sender, EventArgs e )
        {
            if( _mainForm.LastStatusPacket == null )
            {
                MessageBox.Show( "Status information has not yet been retrieved" );
            }
            else
            {
                int xBits = _mainForm.LastStatusPacket.XBits;
                int yBits = _mainForm.LastStatusPacket.YBits;
                // Bits 0, 1 and 2 are the motor encoder, motor direction and scope encoder flags,
                // the same for each axis. All other bits start from the packet's values.
                BitfieldHelper.SetBit( 0, checkBoxInvertMotorEncoderX.Checked, ref xBits );
                BitfieldHelper.SetBit( 1, checkBoxInvertMotorDirectionX.Checked, ref xBits );
                BitfieldHelper.SetBit( 2, checkBoxInvertScopeEncoderX.Checked, ref xBits );
                BitfieldHelper.SetBit( 0, checkBoxInvertMotorEncoderY.Checked, ref yBits );
                BitfieldHelper.SetBit( 1, checkBoxInvertMotorDirectionY.Checked, ref yBits );
                BitfieldHelper.SetBit( 2, checkBoxInvertScopeEncoderY.Checked, ref yBits );
                // A checked cast throws OverflowException for any value outside 0 to 255, such as
                // 256. If xBits overflows, neither axis is sent; if only yBits overflows, X has
                // already been sent.
                _mainForm.SiTech.SetXBits( checked( (byte)xBits ) );
                _mainForm.SiTech.SetYBits( checked( (byte)yBits ) );
            }
        }
    }
}
