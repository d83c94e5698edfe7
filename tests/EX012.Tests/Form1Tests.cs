/*
 * Opens Form1 in the test process and checks it through its controls while pumping the Windows
 * Forms message loop by hand, since no test runs Application.Run. Open, Tick and Pump are the
 * shared steps: Tick starts the timer with the form's start button and stops it after an exact
 * number of ticks, so each assertion sees a known count. Parallel runs are turned off because the
 * tests share the screen and the message loop.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EX012.Tests
{
    // Form1 shown on a display and driven as a user drives it: its buttons clicked, its timer left to tick.
    // No test closes the form: FormClosed ends the process (see ProgramTests).
    public class Form1Tests
    {
        private static Form1 Open()
        {
            var form = new Form1();
            form.Show();
            // One pass of the message loop lets the form finish showing before its position and
            // text are read.
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Polls done between message-loop passes, failing the test once ten seconds pass, so a
        /// timer that never fires ends the test instead of hanging it.
        /// </summary>
        private static void Pump(Func<bool> done)
        {
            var clock = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(clock.Elapsed < TimeSpan.FromSeconds(10), "the timer did not tick");
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        // Clicks 啟 動 and lets the timer tick exactly n times, then stops it.
        private static void Tick(Form1 form, int n)
        {
            int seen = 0;
            // Disabling the timer inside the nth tick stops it before another tick can be queued;
            // multicast handlers run in subscription order, so this one runs after any handler
            // attached earlier.
            EventHandler count = (s, e) => { if (++seen == n) form.Timer1.Enabled = false; };
            form.Timer1.Tick += count;
            form.Button1.PerformClick();
            Pump(() => seen >= n);
            form.Timer1.Tick -= count;
        }

        private static double Count(Form1 form)
        {
            // Val reads leading digits and gives 0 for empty or non-numeric text, so a blank box
            // counts as zero.
            return Conversion.Val(form.TextBox1.Text);
        }

        private static void AssertWaiting(Form1 form)
        {
            Assert.Equal("等待中....", form.Label3.Text);
            Assert.Equal(Color.FromArgb(192, 255, 192).ToArgb(), form.Label3.BackColor.ToArgb());
        }

        private static void AssertTimeOfDay(Form1 form)
        {
            // The shown time may lag the clock by up to five seconds but lead it by at most one.
            Assert.InRange(DateTime.Parse(form.TextBox2.Text).TimeOfDay - DateTime.Now.TimeOfDay,
                TimeSpan.FromSeconds(-5), TimeSpan.FromSeconds(1));
        }

        [Fact]
        public void OpensCentredWithItsStartingValues()
        {
            var form = Open();
            var screen = Screen.PrimaryScreen.Bounds;
            // Centring uses integer division: a screen 1920 wide and a form 601 wide give Left
            // 659.
            Assert.Equal((screen.Width - form.Width) / 2, form.Left);
            Assert.Equal((screen.Height - form.Height) / 2, form.Top);
            Assert.Equal("計時器與跑馬燈", form.Text);
            Assert.Equal("0", form.TextBox1.Text);
            Assert.Equal("180", form.TextBox3.Text);
            AssertTimeOfDay(form);
            AssertWaiting(form);
        }

        [Fact]
        public void StartCountsUpByOneEachTickAndShowsTheTimeOfDay()
        {
            var form = Open();
            var counts = new List<double>();
            form.TextBox1.TextChanged += (s, e) => counts.Add(Count(form));
            // Clearing the time box first shows that the tick itself writes the time back.
            form.TextBox2.Text = "";
            Tick(form, 3);
            Assert.Equal(new double[] { 1, 2, 3 }, counts);
            AssertTimeOfDay(form);
        }

        [Fact]
        public void EachTickMovesTheLabelsAndTheWindow()
        {
            var form = Open();
            int red = form.Label5.Left, blue = form.Label6.Left, top = form.Top;
            Tick(form, 2);
            // Two ticks move the red label left by 20 and the blue one right by 40, so 10 and 20
            // pixels per tick, and the window down by 10 per tick.
            Assert.Equal(red - 20, form.Label5.Left);
            Assert.Equal(blue + 40, form.Label6.Left);
            Assert.Equal(top + 20, form.Top);
        }

        [Fact]
        public void LabelsAndWindowComeBackOnceTheyArePastTheEdge()
        {
            var form = Open();
            int screenHeight = Screen.PrimaryScreen.Bounds.Height;
            // Each is placed one step past its edge: Label5 at -Width moves to -Width-10; Label6
            // at Width-19 moves to Width+1; Top at height-9 moves to height+1.
            form.Label5.Left = -form.Label5.Width;
            form.Label6.Left = form.Width - 19;
            form.Top = screenHeight - 9;
            Tick(form, 1);
            Assert.Equal(form.Width, form.Label5.Left);
            Assert.Equal(-form.Label6.Width, form.Label6.Left);
            Assert.Equal(-form.Height, form.Top);

            // Still on the edge, not past it: each goes on moving.
            form.Label5.Left = 10 - form.Label5.Width;
            // Label6 lands on Width exactly and Top on the screen height exactly, neither past, so
            // neither wraps.
            form.Label6.Left = form.Width - 20;
            form.Top = screenHeight - 10;
            Tick(form, 1);
            Assert.Equal(-form.Label5.Width, form.Label5.Left);
            Assert.Equal(form.Width, form.Label6.Left);
            Assert.Equal(screenHeight, form.Top);
        }

        [Fact]
        public void ReachingTheSetTimeLaunchesTheScheduledProgram()
        {
            // Interaction.Shell throws from the tick when Notepad.exe cannot be started.
            var form = Open();
            // With the set time at 2, the first tick (count 1) leaves the status waiting and the
            // second (count 2) fires.
            form.TextBox3.Text = "2";
            Tick(form, 1);
            AssertWaiting(form);
            Tick(form, 1);
            Assert.Equal("預約程式啟動", form.Label3.Text);
            Assert.Equal(Color.Red.ToArgb(), form.Label3.BackColor.ToArgb());
        }

        [Fact]
        public void AnEmptySetTimeNeverFires()
        {
            var form = Open();
            form.TextBox3.Text = "";
            Tick(form, 3);
            Assert.Equal(3, Count(form));
            AssertWaiting(form);
        }

        [Fact]
        public void PauseHoldsEverythingStillAndStartGoesOn()
        {
            var form = Open();
            form.Button1.PerformClick();
            // Waiting for two counts shows the timer was running before the pause.
            Pump(() => Count(form) >= 2);
            form.Button2.PerformClick();
            double count = Count(form);
            int red = form.Label5.Left, blue = form.Label6.Left, top = form.Top;
            var clock = Stopwatch.StartNew();
            Pump(() => clock.ElapsedMilliseconds >= 500);
            Assert.Equal(count, Count(form));
            Assert.Equal(new[] { red, blue, top }, new[] { form.Label5.Left, form.Label6.Left, form.Top });
            // Tick clicks start again, so one more tick adds exactly one to the held count.
            Tick(form, 1);
            Assert.Equal(count + 1, Count(form));
        }

        [Fact]
        public void ResetStartsTheCountAgainAndClearsTheStatus()
        {
            var form = Open();
            form.TextBox3.Text = "1";
            Tick(form, 2);
            form.Button3.PerformClick();
            Assert.Equal("0", form.TextBox1.Text);
            AssertWaiting(form);
            // After reset one tick gives count 1, below the new set time of 2, so the count really
            // restarted from 0.
            form.TextBox3.Text = "2";
            Tick(form, 1);
            Assert.Equal(1, Count(form));
            AssertWaiting(form);
        }
    }
}
