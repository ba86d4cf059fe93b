/*
 * Tests for the Sky Viewer window: place the cursor at an hour angle and declination, slew or sync
 * to it, then check where the window shows the telescope. Helpers open the window for a mount
 * type, place the cursor, poll and tick the window to read the shown position, and compare angles
 * to 0.01°. Slew asks for confirmation and moves only when answered Yes. Sync changes the shown
 * position without moving either motor.
 */
using System;
using System.Windows.Forms;
using PWLib.Astro;
using PWLibForms.Controls;
using Xunit;

namespace AlreTor.Tests
{
    public class SkyViewerTests
    {
        static void AssertSameDegs(double expected, double actual)
        {
            // Compares the normalized difference, not the raw angles, against ±0.01°.
            Assert.InRange(Angle.FromDegs(actual - expected).Normalized.Degs, -0.01, 0.01);
        }

        static SkyViewerForm Viewer(AlreTorMainForm main, MountType mountType)
        {
            var form = Ui.Open<SkyViewerForm>(main, "skyViewerToolStripMenuItem_Click", "_skyViewerForm");
            Ui.Get<ComboBox>(form, "comboBoxMountType").SelectedItem = mountType;
            return form;
        }

        /// <summary>Puts the cursor at an hour angle and declination, as a click on the chart does.</summary>
        static HaDec SetCursor(SkyViewerForm form, double ha, double dec)
        {
            var viewer = Ui.Get<ucSkyViewer>(form, "ucSkyViewer");
            Angle lst = RaDec.LocalSiderealTime(viewer.ObserverLocation, viewer.JulianDay);
            // RA is local sidereal time minus hour angle, because hour angle = LST − RA.
            viewer.CursorPosition = new RaDec(lst - Angle.FromDegs(ha), Angle.FromDegs(dec));
            // Returns the cursor as the viewer converts it back, so later checks compare against
            // the viewer's own conversion.
            return viewer.CursorPosition.ToHaDec(viewer.ObserverLocation, viewer.JulianDay);
        }

        static HaDec Shown(AlreTorMainForm main, SkyViewerForm form)
        {
            Ui.Poll(main);
            Ui.Click(form, "timerRefresh_Tick");
            return Ui.Get<ucSkyViewer>(form, "ucSkyViewer").TelescopeHaDec;
        }

        static void AssertOn(HaDec expected, HaDec shown)
        {
            AssertSameDegs(expected.Ha.Degs, shown.Ha.Degs);
            AssertSameDegs(expected.Dec.Degs, shown.Dec.Degs);
        }

        [Fact]
        public void SlewToCursorDrivesBothAxesToTheCursorOnlyWhenAnsweredYes()
        {
            var main = Ui.Connected();
            var form = Viewer(main, MountType.Equatorial);
            HaDec cursor = SetCursor(form, -30, 20);

            Ui.AnswerMessageBox(DialogResult.No, () => Ui.Click(form, "buttonSlewToCursor_Click"));
            System.Threading.Thread.Sleep(100);
            Assert.Equal(0, main.SiTech.ReadStatusPacket().AzMotorPosition);

            // Yes is given to the warning prompt, so the slew runs.
            Assert.Equal("Warning - not fully tested! Proceed?", Ui.AnswerMessageBox(DialogResult.Yes, () => Ui.Click(form, "buttonSlewToCursor_Click")));
            Ui.PollFor(main, 600);

            // On the equatorial mount, hour angle goes to the Az motor and declination to the Alt
            // motor: -30° × 11111.1 ≈ -333333 and 20° × 11111.1 ≈ 222222.
            Assert.Equal(-333333, main.LastStatusPacket.AzMotorPosition);
            Assert.Equal(222222, main.LastStatusPacket.AltMotorPosition);
            AssertOn(cursor, Shown(main, form));
        }

        [Fact]
        public void SyncPutsTheTelescopeOnTheCursorWithNoMotionAndALaterSlewLandsOnItsCursor()
        {
            var main = Ui.Connected();
            var form = Viewer(main, MountType.NorthAltAz);
            Ui.Get<PWLib.UserControls.ucDoubleUpDown>(form, "numericLatitudeDegs").Value = -35;
            Ui.Click(form, "buttonSyncToCursor_Click"); // no cursor yet: nothing happens
            Assert.Null(Ui.AnswerMessageBox(DialogResult.Yes, () => Ui.Click(form, "buttonSlewToCursor_Click")));
            HaDec first = SetCursor(form, 40, -50);
            Ui.Poll(main);
            // Sync after a poll puts the shown position on the cursor while both motors stay at 0.
            Ui.Click(form, "buttonSyncToCursor_Click");

            AssertOn(first, Shown(main, form));
            Assert.Equal(0, main.LastStatusPacket.AltMotorPosition);
            Assert.Equal(0, main.LastStatusPacket.AzMotorPosition);

            HaDec second = SetCursor(form, -20, -70);
            Ui.AnswerMessageBox(DialogResult.Yes, () => Ui.Click(form, "buttonSlewToCursor_Click"));
            var watch = System.Diagnostics.Stopwatch.StartNew();
            // Polls every 100 ms for up to 5 s until both the XS and YS queries answer "0".
            while (watch.ElapsedMilliseconds < 5000 && (main.SiTech.SendReceiveRetry("XS\r", "S") != "0" || main.SiTech.SendReceiveRetry("YS\r", "S") != "0"))
                Ui.PollFor(main, 100);
            // The slew starts from the synced position and must end on the second cursor.
            AssertOn(second, Shown(main, form));
        }
    }
}
