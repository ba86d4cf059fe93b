/*
 * Tests for the Homing, Directional Move and YXR Exerciser windows, each commanding motion and
 * checking motor positions after timed waits. Shared helpers read the X (Alt) and Y (Az) motor
 * positions from a fresh status packet, repeat polling and a window's timer tick until a condition
 * holds, and assert that neither motor moves over 100 ms. Each window helper opens its window and
 * sets inputs before the test presses buttons. Several windows act only once a status packet has
 * been polled. Range assertions bracket the expected travel loosely rather than demanding exact
 * tick counts.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using PWLib.UserControls;
using Xunit;

namespace AlreTor.Tests
{
    /// <summary>Homing, Move and the YXR Exerciser. Motion runs in wall-clock time.</summary>
    public class MotionWindowTests
    {
        /// <summary>
        /// X reads the Alt motor and Y reads the Az motor, each from a new status packet rather
        /// than the last one polled.
        /// </summary>
        static int X(AlreTorMainForm main) { return main.SiTech.ReadStatusPacket().AltMotorPosition; }
        static int Y(AlreTorMainForm main) { return main.SiTech.ReadStatusPacket().AzMotorPosition; }

        /// <summary>Polls, and ticks the window's own timer, until the condition holds.</summary>
        static void StepUntil(AlreTorMainForm main, Form window, string tick, Func<bool> done, int msec = 3000)
        {
            // The condition is checked before each step. Once msec milliseconds pass, the loop
            // gives up without failing and leaves the caller's asserts to catch the timeout.
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < msec)
            {
                Ui.PollFor(main, 20);
                Ui.Click(window, tick);
            }
        }

        static void AssertStopped(AlreTorMainForm main)
        {
            // Both positions must match across 100 ms; a motor still creeping by even one tick in
            // that time fails the check.
            int x = X(main), y = Y(main);
            System.Threading.Thread.Sleep(100);
            Assert.Equal(x, X(main));
            Assert.Equal(y, Y(main));
        }

        static HomingForm Homing(AlreTorMainForm main, decimal degsPerSec)
        {
            var homing = Ui.Open<HomingForm>(main, "homingToolStripMenuItem_Click", "_homingForm");
            Ui.Get<ucDoubleUpDown>(homing, "numericSpeedDegsPerSec").Value = degsPerSec;
            // The poll gives the window a status packet; without one, the move-to-home buttons do
            // nothing.
            Ui.Poll(main);
            return homing;
        }

        [Fact]
        public void MoveToXHomeRunsXUntilItsSensorComesOnThenStops()
        {
            var main = Ui.Connected();
            var homing = Ui.Open<HomingForm>(main, "homingToolStripMenuItem_Click", "_homingForm");
            Ui.Click(homing, "buttonMoveToXHome_Click"); // no status packet yet: nothing moves
            // Reopening returns the same window, now set to 10°/s and with a packet polled.
            homing = Homing(main, 10);
            Ui.Click(homing, "timerRefresh_Tick");
            Assert.Equal("False", Ui.Get<Label>(homing, "labelXHomeSensor").Text);

            Ui.Click(homing, "buttonMoveToXHome_Click");
            // Waits for the status to pass through Moving and then Stopped, polling and ticking
            // the window's timer at each step.
            StepUntil(main, homing, "timerRefresh_Tick", () => Ui.Get<Label>(homing, "labelXHomingStatus").Text == "Moving");
            StepUntil(main, homing, "timerRefresh_Tick", () => Ui.Get<Label>(homing, "labelXHomingStatus").Text == "Stopped");

            AssertStopped(main);
            // X must stop where its sensor came on, between 50000 and 65000 ticks, and Y must not
            // have moved.
            Assert.InRange(X(main), 50000, 65000);
            Assert.Equal(0, Y(main));
            Ui.Click(homing, "timerRefresh_Tick");
            Assert.Equal("True", Ui.Get<Label>(homing, "labelXHomeSensor").Text);
        }

        [Fact]
        public void MoveToYHomeFromPastHomeRunsBackUntilItsSensorGoesOff()
        {
            var main = Ui.Connected();
            // Runs Y forwards for 150 ms so homing starts from the side where DigIn0 is already
            // on.
            main.MoveAxis(0, 100000, 1000000, 0);
            System.Threading.Thread.Sleep(150);
            var homing = Homing(main, 10);
            Assert.True(main.LastStatusPacket.DigIn0);

            Ui.Click(homing, "buttonMoveToYHome_Click");
            // From this side, homing drives Y back until DigIn0 goes off; the extra tick lets the
            // window see the change and report Stopped.
            StepUntil(main, homing, "timerRefresh_Tick", () => !main.LastStatusPacket.DigIn0);
            Ui.Click(homing, "timerRefresh_Tick");

            Assert.Equal("Stopped", Ui.Get<Label>(homing, "labelYHomingStatus").Text);
            AssertStopped(main);
            Assert.InRange(Y(main), 35000, 49999);
        }

        [Fact]
        public void HomingStopHaltsTheAxis()
        {
            var main = Ui.Connected();
            // At 0.1°/s the axis is nowhere near its sensor after 100 ms, so only Stop can end the
            // move.
            var homing = Homing(main, 0.1m);
            Ui.Click(homing, "buttonMoveToXHome_Click");
            System.Threading.Thread.Sleep(100);
            Ui.Click(homing, "buttonStop_Click");
            Ui.Click(homing, "timerRefresh_Tick");

            Assert.Equal("Stopped", Ui.Get<Label>(homing, "labelXHomingStatus").Text);
            Assert.True(X(main) > 0);
            AssertStopped(main);
        }

        static DirectionalMoveForm Move(AlreTorMainForm main, decimal amount, int unitClicks)
        {
            var move = Ui.Open<DirectionalMoveForm>(main, "directionalMoveToolStripMenuItem_Click", "_directionalMoveForm");
            Ui.Get<NumericUpDown>(move, "numericMovementAmount").Value = amount;
            // Each click advances the units button one step: 0 clicks leaves arcsec and 2 clicks
            // gives degs.
            for (int i = 0; i < unitClicks; i++)
                Ui.Get<ucCyclicButton>(move, "ucCyclicButtonAngleUnits").PerformClick();
            return move;
        }

        static void Jog(DirectionalMoveForm move, DirectionButton direction)
        {
            // Calls the direction buttons' mouse-down handler directly with the given button,
            // passing null as the sender.
            Ui.Call(move, "ucDirectionButtons_DirectionMouseDown", null, direction);
        }

        [Fact]
        public void TheUnitsButtonTurnsTheAmountIntoTicks()
        {
            var move = Move(Ui.Connected(), 1, 0);
            var units = Ui.Get<ucCyclicButton>(move, "ucCyclicButtonAngleUnits");
            Assert.Equal("arcsec", units.Text);
            // 1 arcsec on X: 4,000,000 ticks / 1,296,000 arcsec per revolution ≈ 3.09, which gives
            // 3.
            Assert.Equal(3, move.MovementAmountTicks_ScaledForX);
            units.PerformClick();
            // The second unit: 4,000,000 / 21,600 ≈ 185.2, which gives 185.
            Assert.Equal(185, move.MovementAmountTicks_ScaledForX);
            units.PerformClick();
            Assert.Equal("degs", units.Text);
            // 1° on Y: 4,000,000 / 360 ≈ 11111.1, which gives 11111.
            Assert.Equal(11111, move.MovementAmountTicks_ScaledForY);
            units.PerformClick();
            // In the fourth unit the amount comes back as it is, 1, whatever scale is passed.
            Assert.Equal(1, move.MovementAmountTicksScaledBy(999));
            // A fourth click wraps back to arcsec, so the button cycles through four units.
            units.PerformClick();
            Assert.Equal("arcsec", units.Text);
        }

        [Fact]
        public void EachDirectionButtonJogsItsAxisItsWay()
        {
            var main = Ui.Connected();
            // 3 degs is 3 × 11111 ≈ 33333 ticks, the figure the Down check below uses.
            var move = Move(main, 3, 2);
            // Up moves only Y, and forwards; Left then moves X backwards.
            Jog(move, DirectionButton.Up);
            System.Threading.Thread.Sleep(100);
            Assert.True(Y(main) > 0);
            Assert.Equal(0, X(main));
            Jog(move, DirectionButton.Left);
            System.Threading.Thread.Sleep(100);
            Assert.True(X(main) < 0);
            // With the Stop flag combined, the call must halt motion instead of starting a Right
            // jog.
            Jog(move, DirectionButton.Right | DirectionButton.Stop);
            AssertStopped(main);

            Jog(move, DirectionButton.Down);
            int y = Y(main);
            System.Threading.Thread.Sleep(200);
            // At about 33333 ticks/s, 200 ms covers about 6667 ticks, 20% of 33333, inside the
            // 15–40% window.
            Assert.InRange(y - Y(main), 33333 * 0.15, 33333 * 0.4);
            // The main window's Stop also halts a jog started from this window.
            Ui.Click(main, "buttonStop_Click");
            AssertStopped(main);
        }

        [Fact]
        public void StopAfterEndsTheJog()
        {
            var main = Ui.Connected();
            // The bound below uses 50000 ticks/s, which is 4.5°/s × 11111, rather than the 166667
            // that 15 degs gives. At that rate, 150 ms is 7500 ticks, 15% of 50000.
            var move = Move(main, 15, 2);
            Ui.Get<CheckBox>(move, "checkBoxStopAfter").Checked = true;
            Ui.Get<NumericUpDown>(move, "numericMoveDuration").Value = 150;
            Jog(move, DirectionButton.Right);
            // Polls for 600 ms, well past the 150 ms stop-after time, before checking that motion
            // has ended.
            Ui.PollFor(main, 600);

            AssertStopped(main);
            Assert.InRange(X(main), 50000 * 0.1, 50000 * 0.35);
        }

        [Fact]
        public void SpeedLimitsCapTheJogAtTheMaxSpeedsThatGetReads()
        {
            var main = Ui.Connected();
            var move = Move(main, 15, 2);
            Ui.Click(move, "buttonGetMaxSpeeds_Click");
            // Get reads 4.5°/s for both axes and ticks the limit checkbox.
            Assert.Equal("Max Speed: RA = 4.50°/sec, Dec = 4.50°/sec", Ui.Get<Label>(move, "labelSpeedLimits").Text);
            Assert.True(Ui.Get<CheckBox>(move, "checkBoxImposeSpeedLimits").Checked);

            Jog(move, DirectionButton.Right);
            System.Threading.Thread.Sleep(200);
            // Capped at 50000 ticks/s, 200 ms gives about 10000 ticks, 20% of 50000.
            Assert.InRange(X(main), 50000 * 0.15, 50000 * 0.35);
            Ui.Get<CheckBox>(move, "checkBoxImposeSpeedLimits").Checked = false;
            Jog(move, DirectionButton.Left);
            int x = X(main);
            System.Threading.Thread.Sleep(200);
            main.StopMovement();

            // Uncapped, 15° × 11111 ≈ 166667 ticks/s, so 200 ms covers about 33333 ticks, 20% of
            // 166667.
            Assert.InRange(x - X(main), 166667 * 0.15, 166667 * 0.35);
        }

        [Fact]
        public void TheOscillationScriptSweepsBetweenMinAndMinPlusRange()
        {
            var main = Ui.Connected();
            var move = Move(main, 1, 0);
            Ui.Poll(main);
            // The minimum is filled from the last polled position and must come out as 10, so the
            // sweep's far end is 10 + 40000 = 40010.
            Ui.Click(move, "ButtonGetAxisPositions_Click");
            Assert.Equal(10m, Ui.Get<NumericUpDown>(move, "numericMinEncoderTicks").Value);
            Ui.Get<NumericUpDown>(move, "numericEncoderRangeTicks").Value = 40000;
            Ui.Get<NumericUpDown>(move, "numericForwardRateTicks").Value = 100000;
            Ui.Get<NumericUpDown>(move, "numericReverseRateTicks").Value = 100000;

            Ui.Click(move, "ButtonStartOscillation_Click");
            int low = int.MaxValue, high = int.MinValue, turns = 0;
            string state = null;
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < 1500)
            {
                Ui.PollFor(main, 20);
                low = Math.Min(low, main.LastStatusPacket.AltAxisEncoder);
                high = Math.Max(high, main.LastStatusPacket.AltAxisEncoder);
                string label = Ui.Get<Label>(move, "labelOscillationStatus").Text;
                // Every change of the status label counts as a turn, including the first one from
                // null.
                if (label != state) turns++;
                state = label;
            }
            Ui.Click(move, "ButtonStopOscillation_Click");

            // Three turns means, for example, null → Forward → Reverse → Forward, so the script
            // reversed at least once. High and low must reach 40010 and 10, with overshoot allowed
            // out to 65000 and -25000.
            Assert.True(turns >= 3);
            Assert.InRange(high, 40010, 65000);
            Assert.InRange(low, -25000, 10);
            // Only X swept; Y never moved.
            Assert.Equal(0, Y(main));
            AssertStopped(main);
        }

        [Fact]
        public void OscillationPausesFromEitherDirectionAndResumesTheSameWay()
        {
            var main = Ui.Connected();
            var move = Move(main, 1, 0);
            Ui.Get<RadioButton>(move, "radioYAxis").Checked = true;
            // On the Y axis, pause every 0.3 s for 0.3 s.
            Ui.Get<ucDoubleUpDown>(move, "numericPauseIntervalSeconds").Value = 0.3m;
            Ui.Get<ucDoubleUpDown>(move, "numericPauseDurationSeconds").Value = 0.3m;
            var label = Ui.Get<Label>(move, "labelOscillationStatus");
            // Feeds the script a packet carrying only an Az encoder value, so the test chooses
            // each position instead of waiting for real motion.
            Action<int> step = encoder => move.OscillationScriptNext(new PWLib.SiTech.SiTechStatusPacket { AzAxisEncoder = encoder });

            Ui.Click(move, "ButtonStartOscillation_Click");
            step(5);
            Assert.Equal("Forward", label.Text);
            System.Threading.Thread.Sleep(400);
            // After 400 ms, past the 0.3 s interval, the next step pauses and stops the motor.
            step(5);
            Assert.Equal("Paused", label.Text);
            AssertStopped(main);
            System.Threading.Thread.Sleep(300);
            // After another 300 ms, past the pause length, the step resumes Forward and the motor
            // runs on.
            step(5);
            Assert.Equal("Forward", label.Text);
            Assert.True(main.SiTech.ReadStatusPacket().AzMotorPosition > 0);
            // An encoder of 1000 turns the script to Reverse, and the pause taken while reversing
            // must resume in Reverse.
            step(1000);
            Assert.Equal("Reverse", label.Text);
            System.Threading.Thread.Sleep(200);
            step(500);
            Assert.Equal("Paused", label.Text);
            System.Threading.Thread.Sleep(300);
            step(500);
            Assert.Equal("Reverse", label.Text);
            Ui.Click(move, "ButtonStopOscillation_Click");
            // Once Stop is clicked, a further step leaves the script Stopped instead of resuming.
            step(500);
            Assert.Equal("Stopped", label.Text);
        }

        static YxrExerciserForm Yxr(AlreTorMainForm main, string lines)
        {
            var yxr = Ui.Open<YxrExerciserForm>(main, "yxrExerciserToolStripMenuItem_Click", "_yxrExerciserForm");
            // Null keeps whatever test lines the window already holds.
            if (lines != null)
                Ui.Get<TextBox>(yxr, "textBoxTests").Text = lines;
            return yxr;
        }

        [Fact]
        public void YxrRunSendsTheSelectedLineAndRunNextStepsOn()
        {
            var main = Ui.Connected();
            var yxr = Yxr(main, null);
            Ui.Click(yxr, "timerRefresh_Tick");
            // After a timer tick, the line selector reads 1.
            Assert.Equal(1m, Ui.Get<NumericUpDown>(yxr, "numericLineToRun").Value);

            Ui.Click(yxr, "buttonRunLine_Click");
            System.Threading.Thread.Sleep(100);
            // The first line drives both axes forwards, and within 100 ms neither passes 99999.
            Assert.InRange(X(main), 1, 99999);
            Assert.InRange(Y(main), 1, 99999);

            // Run Next moves to the following line, which drives Y backwards.
            Ui.Click(yxr, "buttonRunNextLine_Click");
            int y = Y(main);
            System.Threading.Thread.Sleep(100);
            Assert.True(Y(main) < y);
            Ui.Click(yxr, "buttonStop_Click");
            AssertStopped(main);
        }

        [Fact]
        public void YxrStopAfterStopsInTime()
        {
            var main = Ui.Connected();
            // One line of six comma-separated fields; with auto stop at 150 ms, X must end between
            // 1000 and 3500 ticks.
            var yxr = Yxr(main, "1000000,1000000,0,0,0,0");
            Ui.Get<NumericUpDown>(yxr, "numericAutoStopMsec").Value = 150;
            Ui.Click(yxr, "buttonRunLine_Click");
            // The condition never holds, so this polls and ticks for the full 400 ms, past the
            // auto stop.
            StepUntil(main, yxr, "timerRefresh_Tick", () => false, 400);

            AssertStopped(main);
            Assert.InRange(X(main), 10000 * 0.1, 10000 * 0.35);
        }

        [Fact]
        public void YxrLineWithAMissingOrBadFieldShowsAnErrorAndSendsNothing()
        {
            var main = Ui.Connected();
            // The first line has five fields and the second has "fast" where a number goes. Run
            // and Run Next must each show an "Error: " message, and neither motor may move.
            var yxr = Yxr(main, "100000,2000000,0,100000,2000000\r\n100000,fast,0,100000,2000000,0");

            Assert.StartsWith("Error: ", Ui.AnswerMessageBox(DialogResult.OK, () => Ui.Click(yxr, "buttonRunLine_Click")));
            Assert.StartsWith("Error: ", Ui.AnswerMessageBox(DialogResult.OK, () => Ui.Click(yxr, "buttonRunNextLine_Click")));
            System.Threading.Thread.Sleep(50);
            Assert.Equal(0, X(main));
            Assert.Equal(0, Y(main));
        }
    }
}
