/*
 * Tests for three settings windows, each checked against what the controller holds. QueryLines
 * opens Query Values, presses Get and returns the non-blank lines; the PID test also uses it to
 * read controller values. The PID test checks that the first timer tick loads the gains, that
 * later ticks write only a moved track bar, and that Refresh reloads. The bits tests check the
 * checkbox mapping, that Apply changes only bits 0 to 2, and that Apply refuses values wider than
 * a byte.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PWLib.Hardware.SiTech;
using Xunit;

namespace AlreTor.Tests
{
    /// <summary>Query Values, PID Parameters and the XBits / YBits Editor.</summary>
    public class SettingsWindowTests
    {
        static string[] QueryLines(AlreTorMainForm main)
        {
            var form = Ui.Open<QueryValuesForm>(main, "queryValuesToolStripMenuItem_Click", "_queryValuesForm");
            Ui.Click(form, "buttonGetValues_Click");
            return Ui.Get<TextBox>(form, "textBoxStatusValues").Lines.Where(l => l != "").ToArray();
        }

        [Fact]
        public void QueryValuesListsEveryQueryWithItsValue()
        {
            string[] lines = QueryLines(Ui.Connected());

            // 54 queries, each shown as "CODE (Description): value", and none of them failing.
            Assert.Equal(54, lines.Length);
            Assert.Contains("XP (X Proportional): 2000", lines);
            Assert.Contains("XXV (Y Motor Ticks/Rev): 4000000", lines);
            Assert.DoesNotContain(lines, l => l.Contains("): Error: "));
        }

        [Fact]
        public void QueryValuesWhileDisconnectedShowsAnErrorLinePerQuery()
        {
            string[] lines = QueryLines(new AlreTorMainForm());

            Assert.Equal(54, lines.Length);
            // Disconnected, the same 54 lines appear, and each carries an error.
            Assert.All(lines, l => Assert.Contains("): Error: ", l));
        }

        [Fact]
        public void PidGainsLoadOnTheFirstTickAndAMovedTrackBarWritesOnlyThatGain()
        {
            var main = Ui.Connected();
            var pid = Ui.Open<PidParametersForm>(main, "pidParametersToolStripMenuItem_Click", "_pidParametersForm");
            // The first tick loads the gains, so XP shows 2000.
            Ui.Click(pid, "timerUpdateParameters_Tick");
            Assert.Equal(2000, Ui.Get<TrackBar>(pid, "trackBarXProportional").Value);

            // Y integral is changed on the controller behind the window's back, then only the X
            // derivative bar is moved.
            main.SiTech.SetYIntegral(777);
            Ui.Get<TrackBar>(pid, "trackBarXDerivative").Value = 1234;
            Ui.Click(pid, "timerUpdateParameters_Tick");

            Assert.Contains("XD (X Derivative): 1234", QueryLines(main));
            // The tick wrote XD only: the controller keeps Y integral at 777 while the window
            // still shows its old 300, because later ticks don't reload.
            Assert.Equal(777, main.SiTech.GetYIntegral());
            Assert.Equal(300, Ui.Get<TrackBar>(pid, "trackBarYIntegral").Value);
            // Refresh reloads, so both the bar and the box show 777.
            Ui.Click(pid, "buttonRefresh_Click");
            Assert.Equal(777, Ui.Get<TrackBar>(pid, "trackBarYIntegral").Value);
            Assert.Equal(777m, Ui.Get<NumericUpDown>(pid, "numericYIntegral").Value);
        }

        [Fact]
        public void BitsEditorBeforeAnyStatusSaysSoOnBothButtons()
        {
            var main = Ui.Connected();
            var bits = Ui.Open<XYBitsEditorForm>(main, "xYBitsEditorToolStripMenuItem_Click", "_xyBitsEditorForm");

            Assert.Equal("Status information has not yet been retrieved", Ui.AnswerMessageBox(DialogResult.OK, () => Ui.Click(bits, "buttonGetCurrentSettings_Click")));
            Assert.Equal("Status information has not yet been retrieved", Ui.AnswerMessageBox(DialogResult.OK, () => Ui.Click(bits, "buttonApply_Click")));
        }

        [Fact]
        public void BitsEditorShowsTheFlagsAndApplyChangesBits0To2KeepingTheOthers()
        {
            var main = Ui.Connected();
            var bits = Ui.Open<XYBitsEditorForm>(main, "xYBitsEditorToolStripMenuItem_Click", "_xyBitsEditorForm");
            // 0xA1 has bit 0 set and bit 1 clear, and 0x46 has bit 2 set; the three checkboxes
            // read below mirror those bits.
            main.SiTech.SetXBits(0xA1);
            main.SiTech.SetYBits(0x46);
            Ui.Poll(main);
            Ui.Click(bits, "buttonGetCurrentSettings_Click");
            Assert.True(Ui.Get<CheckBox>(bits, "checkBoxInvertMotorEncoderX").Checked);
            Assert.False(Ui.Get<CheckBox>(bits, "checkBoxInvertMotorDirectionX").Checked);
            Assert.True(Ui.Get<CheckBox>(bits, "checkBoxInvertScopeEncoderY").Checked);

            Ui.Get<CheckBox>(bits, "checkBoxInvertMotorEncoderX").Checked = false;
            Ui.Get<CheckBox>(bits, "checkBoxInvertMotorDirectionX").Checked = true;
            Ui.Get<CheckBox>(bits, "checkBoxInvertScopeEncoderX").Checked = true;
            Ui.Get<CheckBox>(bits, "checkBoxInvertMotorDirectionY").Checked = false;
            Ui.Get<CheckBox>(bits, "checkBoxInvertScopeEncoderY").Checked = false;
            // X bits 0–2 become 110 and Y bits 1–2 are cleared: 0xA1 keeps 0xA0 and becomes 0xA6,
            // and 0x46 becomes 0x40. Bits 3–7 are untouched.
            Ui.Click(bits, "buttonApply_Click");
            Ui.Poll(main);

            Assert.Equal(0xA6, main.LastStatusPacket.XBits);
            Assert.Equal(0x40, main.LastStatusPacket.YBits);
            // The X motor-direction bit now set shows up as X motor polarity inverted.
            Assert.True(main.LastStatusPacket.XMotorPolarityInverted);
        }

        [Fact]
        public void BitsEditorApplyRefusesBitsThatDoNotFitAByte()
        {
            var main = Ui.Connected();
            var bits = Ui.Open<XYBitsEditorForm>(main, "xYBitsEditorToolStripMenuItem_Click", "_xyBitsEditorForm");
            var config = main.SiTech.GetConfigFromRom();
            // 256 doesn't fit a byte. Apply throws OverflowException, and the controller still
            // holds 256.
            config.XBits = 0x100;
            main.SiTech.SendConfigToRom(config);
            Ui.Poll(main);

            Assert.Throws<OverflowException>(() => Ui.Click(bits, "buttonApply_Click"));
            Assert.Equal("256", main.SiTech.SendReceiveRetry("XB\r", "B"));
        }
    }
}
