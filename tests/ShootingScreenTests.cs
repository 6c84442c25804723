/*
 * Tests the ShootingScreen form and its AreaSelection dialog by reaching private fields and
 * methods through reflection, so renaming any of those members breaks these tests. Get, Set and
 * Call look members up by name. PrepareCapture fills in the capture settings. StartAndJoin clicks
 * start, runs a callback while the capture thread is alive, then pumps messages until that thread
 * ends. Parallel runs are disabled because tests share Application.OpenForms and the static
 * CheckForIllegalCrossThreadCalls flag.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ShootingScreen.Tests
{
    public class ShootingScreenTests
    {
        /// <summary>
        /// Only non-public instance members match these flags; a wrong name makes GetField return
        /// null, so the test fails with a NullReferenceException.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Private).GetValue(form);
        }

        static void Set(object form, string name, object value)
        {
            form.GetType().GetField(name, Private).SetValue(form, value);
        }

        /// <summary>
        /// GetMethod matches by name alone, so an overloaded name throws AmbiguousMatchException;
        /// exceptions from the invoked method arrive wrapped in TargetInvocationException.
        /// </summary>
        static void Call(object form, string name, params object[] args)
        {
            form.GetType().GetMethod(name, Private).Invoke(form, args);
        }

        static string Example(ShootingScreen form)
        {
            return Get<Label>(form, "ExampleFilenameExampleLabel").Text;
        }

        static MouseEventArgs Mouse(MouseButtons button, int x, int y)
        {
            // One click and a wheel delta of zero.
            return new MouseEventArgs(button, 1, x, y, 0);
        }

        // Drives the open AreaSelection from a timer that ticks inside ShowDialog's modal loop.
        static void WithOpenSelection(Action<AreaSelection> drive)
        {
            // A WinForms timer ticks on the UI thread, so it keeps firing while ShowDialog blocks;
            // it must be started before the click that opens the dialog.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var selection = Application.OpenForms.OfType<AreaSelection>().FirstOrDefault();
                if (selection == null) return;
                // Stopping before drive runs the action on a single dialog; later ticks would
                // otherwise drive it again.
                timer.Stop();
                drive(selection);
            };
            timer.Start();
        }

        // Sets up a capture of a 20x10 area into a new temporary folder with braces in its name,
        // as .png.
        static string PrepareCapture(ShootingScreen form, int max)
        {
            var dir = Path.Combine(Path.GetTempPath(), "{" + Path.GetRandomFileName() + "}");
            Directory.CreateDirectory(dir);
            Set(form, "topLeftPoint", new Point(5, 5));
            Set(form, "captureSize", new Size(20, 10));
            Get<TextBox>(form, "SaveDirectoryPathTextBox").Text = dir;
            Get<NumericUpDown>(form, "MaxNumberNumericUpDown").Value = max;
            Get<NumericUpDown>(form, "CaptureFrequencyNumericUpDown").Value = 0.2M;
            // Index 3 yields .png, as the capture test checks through ImageFormat.Png.
            Get<ComboBox>(form, "FiletypeComboBox").SelectedIndex = 3;
            return dir;
        }

        // Handles the form's messages, as Application.Run does, until done holds or 30 s pass.
        static void Pump(Func<bool> done)
        {
            var end = DateTime.Now.AddSeconds(30);
            // The 30 s limit stops a hung worker from hanging the run; the caller's next assert
            // then reports the failure. DoEvents lets queued messages and timer ticks run, and the
            // short sleep avoids a busy spin.
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        static void PumpFor(int milliseconds)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            // Waiting this way, unlike Thread.Sleep, keeps the form's messages flowing.
            Pump(() => DateTime.Now > end);
        }

        // Runs a capture in the shown form, where touching a control from another thread throws.
        static void StartAndJoin(ShootingScreen form, Action whileRunning)
        {
            // Show gives the form a window handle, which Control.Invoke and the cross-thread check
            // both need.
            form.Show();
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                Call(form, "StartButton_Click", null, EventArgs.Empty);
                // Read right after the click, so this call joins the thread it started even when
                // nested calls later replace the field.
                var thread = Get<Thread>(form, "runningThread");
                whileRunning();
                Pump(() => !thread.IsAlive);
                Assert.False(thread.IsAlive);
            }
            finally
            {
                // The flag is static, so it is reset even when an assert fails, keeping later
                // tests unaffected.
                Control.CheckForIllegalCrossThreadCalls = false;
            }
        }

        [Fact]
        public void StartShowsDefaultExampleAndOnlyStartEnabled()
        {
            using (var form = new ShootingScreen())
            {
                // The number is padded to the digit count of the maximum, which gives 01 here.
                Assert.Equal("Captured_01_byMe.jpg", Example(form));
                Assert.Equal(".jpg", Get<ComboBox>(form, "FiletypeComboBox").SelectedItem);
                Assert.True(Get<Button>(form, "StartButton").Enabled);
                Assert.False(Get<Button>(form, "StopButton").Enabled);
            }
        }

        [Fact]
        public void ExampleFollowsEveryPartOfThePattern()
        {
            using (var form = new ShootingScreen())
            {
                Get<TextBox>(form, "PreNumberTextBox").Text = "Shot";
                Assert.Equal("Shot01_byMe.jpg", Example(form));
                Get<TextBox>(form, "PostNumberTextBox").Text = "_x";
                Assert.Equal("Shot01_x.jpg", Example(form));
                Get<NumericUpDown>(form, "MaxNumberNumericUpDown").Value = 100;
                // A maximum of 100 has three digits, so 1 becomes 001; clearing PrependZero drops
                // padding to give 1.
                Assert.Equal("Shot001_x.jpg", Example(form));
                Get<CheckBox>(form, "PrependZeroCheckBox").Checked = false;
                Assert.Equal("Shot1_x.jpg", Example(form));
                Get<ComboBox>(form, "FiletypeComboBox").SelectedIndex = 0;
                Assert.Equal("Shot1_x.bmp", Example(form));
            }
        }

        [Fact]
        public void MinAndMaxKeepMinNotAboveMax()
        {
            using (var form = new ShootingScreen())
            {
                var min = Get<NumericUpDown>(form, "MinNumberNumericUpDown");
                var max = Get<NumericUpDown>(form, "MaxNumberNumericUpDown");
                // Raising min above max pulls max up to 150; lowering max to 7 pulls min down. The
                // example shows the min value.
                min.Value = 150;
                Assert.Equal(150, max.Value);
                Assert.Equal("Captured_150_byMe.jpg", Example(form));
                max.Value = 7;
                Assert.Equal(7, min.Value);
                Assert.Equal("Captured_7_byMe.jpg", Example(form));
            }
        }

        [Fact]
        public void AreaSelectionFollowsTheLeftButtonDrag()
        {
            using (var selection = new AreaSelection())
            {
                Call(selection, "OnMouseDown", Mouse(MouseButtons.Left, 100, 50));
                // A move without the left button is ignored, so the size stays empty.
                Call(selection, "OnMouseMove", Mouse(MouseButtons.None, 10, 10));
                Assert.Equal(Size.Empty, Get<Size>(selection, "CaptureSize"));
                Call(selection, "OnMouseMove", Mouse(MouseButtons.Left, 40, 80));
                // From (100,50) to (40,80): the top-left is (min x, min y) = (40,50), and the size
                // is (|40-100|, |80-50|) = (60,30).
                Assert.Equal(new Point(40, 50), Get<Point>(selection, "TopLeftPoint"));
                Assert.Equal(new Size(60, 30), Get<Size>(selection, "CaptureSize"));
                Call(selection, "OnMouseUp", Mouse(MouseButtons.Left, 40, 80));
                // Releasing after a drag closes the dialog with OK.
                Assert.Equal(DialogResult.OK, selection.DialogResult);
            }
        }

        [Fact]
        public void AreaSelectionCancelsOnPlainClickOrEscape()
        {
            using (var click = new AreaSelection())
            {
                // A press and release at one point selects nothing, which counts as cancel.
                Call(click, "OnMouseDown", Mouse(MouseButtons.Left, 100, 50));
                Call(click, "OnMouseUp", Mouse(MouseButtons.Left, 100, 50));
                Assert.Equal(DialogResult.Cancel, click.DialogResult);
            }
            using (var escape = new AreaSelection())
            {
                // Keys other than Escape leave the dialog open.
                Call(escape, "OnKeyPress", new KeyPressEventArgs('a'));
                Assert.Equal(DialogResult.None, escape.DialogResult);
                Call(escape, "OnKeyPress", new KeyPressEventArgs((char)Keys.Escape));
                Assert.Equal(DialogResult.Cancel, escape.DialogResult);
            }
        }

        [Fact]
        public void SelectAreaButtonShowsTheChosenArea()
        {
            using (var form = new ShootingScreen())
            {
                var label = Get<Label>(form, "CaptureAreaLabel");
                // Set up before the click, because SelectAreaButton_Click blocks until the modal
                // dialog closes.
                WithOpenSelection(selection => Call(selection, "OnKeyPress", new KeyPressEventArgs((char)Keys.Escape)));
                Call(form, "SelectAreaButton_Click", null, EventArgs.Empty);
                Assert.Equal("Please select the area to capture.", label.Text);

                WithOpenSelection(selection =>
                {
                    Call(selection, "OnMouseDown", Mouse(MouseButtons.Left, 100, 50));
                    Call(selection, "OnMouseMove", Mouse(MouseButtons.Left, 40, 80));
                    Call(selection, "OnMouseUp", Mouse(MouseButtons.Left, 40, 80));
                });
                Call(form, "SelectAreaButton_Click", null, EventArgs.Empty);
                // The same drag as above, shown as Top from Y and Left from X.
                Assert.Equal("Top: 50, Left: 40, Width: 60, Height: 30", label.Text);
            }
        }

        [Fact]
        public void StartWritesOneImageOfTheAreaPerNumber()
        {
            using (var form = new ShootingScreen())
            {
                // A maximum of 2 has one digit, so no padding applies, giving Captured_1 and
                // Captured_2.
                var dir = PrepareCapture(form, 2);
                StartAndJoin(form, () => { });

                foreach (var name in new[] { "Captured_1_byMe.png", "Captured_2_byMe.png" })
                {
                    using (var image = Image.FromFile(Path.Combine(dir, name)))
                    {
                        Assert.Equal(ImageFormat.Png, image.RawFormat);
                        // The saved size matches captureSize, not the screen.
                        Assert.Equal(new Size(20, 10), image.Size);
                    }
                }
                // Exactly one file per number and nothing more.
                Assert.Equal(2, Directory.GetFiles(dir).Length);
                Assert.True(Get<TextBox>(form, "SaveDirectoryPathTextBox").Enabled);
                Assert.True(Get<Button>(form, "SelectAreaButton").Enabled);
                Assert.True(Get<Button>(form, "StartButton").Enabled);
                Assert.False(Get<Button>(form, "StopButton").Enabled);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void StopEndsALongRunEarly()
        {
            using (var form = new ShootingScreen())
            {
                // With a maximum of 1000 the run cannot end within the wait, so only Stop can end
                // it.
                var dir = PrepareCapture(form, 1000);
                StartAndJoin(form, () =>
                {
                    PumpFor(700);
                    Assert.False(Get<Button>(form, "StartButton").Enabled);
                    Call(form, "StopButton_Click", null, EventArgs.Empty);
                });

                // The range allows for timing differences; at least one image must exist before
                // Stop.
                Assert.InRange(Directory.GetFiles(dir).Length, 1, 10);
                Assert.True(Get<Button>(form, "StartButton").Enabled);
                Assert.False(Get<Button>(form, "StopButton").Enabled);

                // Start again while the stopped run still waits: that run ends, the new one goes on.
                StartAndJoin(form, () =>
                {
                    PumpFor(700);
                    // Kept before Stop, because the inner StartAndJoin replaces runningThread.
                    var stopped = Get<Thread>(form, "runningThread");
                    Call(form, "StopButton_Click", null, EventArgs.Empty);
                    StartAndJoin(form, () =>
                    {
                        var current = Get<Thread>(form, "runningThread");
                        // Waits until the stopped thread has ended and the new run is still
                        // active, shown by its enabled Stop button.
                        Pump(() => !stopped.IsAlive && Get<Button>(form, "StopButton").Enabled);
                        Assert.False(stopped.IsAlive);
                        // The ending of the old thread must not replace or clear the new run's
                        // thread.
                        Assert.Same(current, Get<Thread>(form, "runningThread"));
                        // Stopping the new run lets the inner join finish; the outer join then
                        // sees the old thread already gone.
                        Call(form, "StopButton_Click", null, EventArgs.Empty);
                    });
                });
                Directory.Delete(dir, true);
            }
        }
    }
}
