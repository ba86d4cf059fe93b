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
            Assert.InRange(Angle.FromDegs(actual - expected).Normalized.Degs, -0.01, 0.01);
        }

        [Theory]
        [InlineData(MountType.Equatorial, 35)]
        [InlineData(MountType.Equatorial, -35)]
        [InlineData(MountType.NorthAltAz, 35)]
        [InlineData(MountType.NorthAltAz, -35)]
        [InlineData(MountType.SouthAltAz, 35)]
        [InlineData(MountType.SouthAltAz, -35)]
        public void AxisPositionsTurnBackIntoTheSameHourAngleAndDeclination(MountType mountType, double latitude)
        {
            var coords = new MountCoords { MountType = mountType, Latitude = Angle.FromDegs(latitude), IsSouthernHemisphere = latitude < 0 };
            foreach (double ha in new[] { -150, -60, -5, 30, 120 })
                foreach (double dec in new[] { -60, -20, 10, 50, 70 })
                {
                    Angle nearPrimary, nearSecondary, overPrimary, overSecondary;
                    coords.ToAxisPositions(new HaDec(Angle.FromDegs(ha), Angle.FromDegs(dec)), 1, out nearPrimary, out nearSecondary);
                    coords.ToAxisPositions(new HaDec(Angle.FromDegs(ha), Angle.FromDegs(dec)), -1, out overPrimary, out overSecondary);

                    Assert.InRange(nearSecondary.Degs, -90, 90);
                    Assert.False(overSecondary.Degs >= -90 && overSecondary.Degs <= 90);
                    foreach (var haDec in new[] { coords.ToHaDec(nearPrimary, nearSecondary), coords.ToHaDec(overPrimary, overSecondary) })
                    {
                        AssertSameDegs(ha, haDec.Ha.Degs);
                        AssertSameDegs(dec, haDec.Dec.Degs);
                    }
                }
        }

        [Fact]
        public void EachMountTypePutsItsAxesWhereItsNameSays()
        {
            var coords = new MountCoords { MountType = MountType.Equatorial, Latitude = Angle.FromDegs(30) };
            Angle primary, secondary;
            coords.ToAxisPositions(new HaDec(Angle.FromDegs(-30), Angle.FromDegs(20)), 1, out primary, out secondary);
            Assert.Equal(-30, primary.Degs, 6);
            Assert.Equal(20, secondary.Degs, 6);
            coords.IsSouthernHemisphere = true;
            coords.ToAxisPositions(new HaDec(Angle.FromDegs(-30), Angle.FromDegs(20)), 1, out primary, out secondary);
            Assert.Equal(30, primary.Degs, 6);

            // On the meridian at the equator, the mount looks due south, 60 degrees up.
            coords = new MountCoords { MountType = MountType.NorthAltAz, Latitude = Angle.FromDegs(30) };
            coords.ToAxisPositions(new HaDec(Angle.Zero, Angle.Zero), 1, out primary, out secondary);
            AssertSameDegs(180, primary.Degs);
            Assert.Equal(60, secondary.Degs, 6);
            coords.MountType = MountType.SouthAltAz;
            coords.ToAxisPositions(new HaDec(Angle.Zero, Angle.Zero), 1, out primary, out secondary);
            AssertSameDegs(0, primary.Degs);
        }

        [Fact]
        public void TheHourAngleIsTheLocalSiderealTimeLessTheRightAscension()
        {
            var greenwich = new LatLon();
            var west = new LatLon { Longitude = Angle.FromDegs(-110) };
            var star = new RaDec(Angle.FromDegs(280.46061837), Angle.FromDegs(10));

            Assert.Equal(0, star.ToHaDec(greenwich, 2451545.0).Ha.Degs, 6);
            Assert.Equal(-110, star.ToHaDec(west, 2451545.0).Ha.Degs, 6);
            AssertSameDegs(360.98564736629 / 4, star.ToHaDec(greenwich, 2451545.25).Ha.Degs);
            Assert.Equal(10, star.ToHaDec(west, 2451545.0).Dec.Degs);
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
            viewer.CursorPosition = new RaDec(lst - Angle.FromDegs(ha), Angle.FromDegs(dec));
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

            Assert.Equal("Warning - not fully tested! Proceed?", Ui.AnswerMessageBox(DialogResult.Yes, () => Ui.Click(form, "buttonSlewToCursor_Click")));
            Ui.PollFor(main, 600);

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
            HaDec first = SetCursor(form, 40, -50);
            Ui.Poll(main);
            Ui.Click(form, "buttonSyncToCursor_Click");

            AssertOn(first, Shown(main, form));
            Assert.Equal(0, main.LastStatusPacket.AltMotorPosition);
            Assert.Equal(0, main.LastStatusPacket.AzMotorPosition);

            HaDec second = SetCursor(form, -20, -70);
            Ui.AnswerMessageBox(DialogResult.Yes, () => Ui.Click(form, "buttonSlewToCursor_Click"));
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < 5000 && (main.SiTech.SendReceiveRetry("XS\r", "S") != "0" || main.SiTech.SendReceiveRetry("YS\r", "S") != "0"))
                Ui.PollFor(main, 100);
            AssertOn(second, Shown(main, form));
        }
    }
}
