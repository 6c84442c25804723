/*
 * Captures a user-chosen screen rectangle again and again on a background thread and saves each
 * shot as a numbered image file. SelectAreaButton_Click stores the rectangle in topLeftPoint and
 * captureSize. StartButton_Click checks the area and folder, then starts a thread running
 * StartCapture, which reads every setting through FromForm and loops from the minimum to the
 * maximum number. A run ends through StopCapture, called by the Stop button or at the end of the
 * loop, which clears the shared isRunning and runningThread and unlocks the controls.
 */
using System;
using System.IO;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace ShootingScreen
{
    public partial class ShootingScreen : Form
    {
        /// <summary>
        /// Set only by SelectAreaButton_Click; captureSize still being Size.Empty tells
        /// StartButton_Click that no area was chosen.
        /// </summary>
        Point topLeftPoint = Point.Empty;
        Size captureSize = Size.Empty;

        public ShootingScreen()
        {
            InitializeComponent();
            // Index 2 is ".jpg" in the designer's item order, which GetSelectedImageFormat maps to
            // Jpeg.
            FiletypeComboBox.SelectedIndex = 2; //.jpg
            ExampleFilenameExampleLabel_Update();
            StopButton.Enabled = false;
        }

        /// <summary>
        /// Called by every settings handler so the preview follows the controls, e.g. "Captured_" +
        /// "01" + "_byMe" + ".jpg" gives Captured_01_byMe.jpg when min is 1 and max is 20.
        /// </summary>
        private void ExampleFilenameExampleLabel_Update()
        {
            ExampleFilenameExampleLabel.Text = 
                PreNumberTextBox.Text + FormattedMinimum() + PostNumberTextBox.Text + FiletypeComboBox.SelectedItem;
        }

        //formats number, and put 0's if necessary.
        private string FormattedMinimum()
        {
            string str; 
            str = MinNumberNumericUpDown.Value.ToString();
            if (PrependZeroCheckBox.CheckState == CheckState.Checked)
            {
                // Pads to the digit count of the maximum: max 20 gives width 2, so min 1 becomes
                // "01"; max 100 turns 5 into "005".
                int padWidth = MaxNumberNumericUpDown.Value.ToString().Length;
                if (str.Length < padWidth)
                {
                    str = new string('0', padWidth - str.Length) + str;
                }
            }
            return str;
        }

        /// <summary>
        /// Same padding as FormattedMinimum but for the loop number, so the saved names match the
        /// preview.
        /// </summary>
        private string FormattedNumber(int num)
        {
            string str = num.ToString();
            if (PrependZeroCheckBox.CheckState != CheckState.Checked)
                return str;
            int padWidth = MaxNumberNumericUpDown.Value.ToString().Length;
            if (str.Length < padWidth)
            {
                str = new string('0', padWidth - str.Length) + str;
            }
            return str;
        }

        //method executed in the thread. It reaches the controls only through Invoke, on the
        //form's own thread.
        private void StartCapture()
        {
            Invoke((MethodInvoker)delegate
            {
                isRunning = true;
                StopButton.Enabled = true;
                StartButton.Enabled = false;
                DisableNecessaryControls();
            });

            // One bitmap and Graphics are reused for every shot and disposed after the loop.
            Bitmap bmp = new Bitmap(captureSize.Width, captureSize.Height, PixelFormat.Format32bppPArgb);
            Graphics g = Graphics.FromImage(bmp);

            // "{0}" is filled with the padded number on each save. For example, "Captured_" +
            // "{0}" + "_byMe" + ".jpg" becomes Captured_05_byMe.jpg. Braces in the typed folder
            // and name are doubled, so String.Format keeps them as they are.
            string path = FromForm(() => Path.Combine(EscapeBraces(SaveDirectoryPathTextBox.Text),
                EscapeBraces(PreNumberTextBox.Text) + "{0}" + EscapeBraces(PostNumberTextBox.Text) + FiletypeComboBox.SelectedItem));

            // Both ends are inclusive: from 1 to 20 saves 20 files.
            int num = (int)FromForm(() => MinNumberNumericUpDown.Value);
            int numMax = (int)FromForm(() => MaxNumberNumericUpDown.Value);
            for (int i = num; i <= numMax; i++)
            {
                // This is the only place a stop is noticed. StopCapture clears isRunning, and a
                // later Start replaces runningThread. Either way this run leaves at the next pass.
                if (!isRunning || runningThread != Thread.CurrentThread)
                    break;

                // The wait comes before each shot, so the first file is taken one interval after
                // Start; 0.5 gives 500 ms.
                System.Threading.Thread.Sleep((int)(FromForm(() => CaptureFrequencyNumericUpDown.Value) * 1000));

                // Copies the rectangle whose corner is topLeftPoint into the bitmap's origin, at
                // the bitmap's size.
                g.CopyFromScreen(topLeftPoint, Point.Empty, bmp.Size);
                bmp.Save(FromForm(() => String.Format(path, FormattedNumber(i))), FromForm(GetSelectedImageFormat));
            }
            g.Dispose();
            bmp.Dispose();

            //if arrives here, stop capture naturally (numMax reached), unless a Stop or a later
            //Start came first
            if (runningThread == Thread.CurrentThread)
                Invoke((MethodInvoker)StopCapture);
        }

        /// <summary>
        /// Doubled braces make String.Format print them literally: "a{b}" becomes "a{{b}}" and
        /// formats back to "a{b}".
        /// </summary>
        private static string EscapeBraces(string text)
        {
            return text.Replace("{", "{{").Replace("}", "}}");
        }

        // Reads from the controls on the form's own thread, for the capture thread.
        private T FromForm<T>(Func<T> read)
        {
            return (T)Invoke(read);
        }

        /// <summary>
        /// Runs on the form's thread, from StopButton_Click or from StartCapture's Invoke; clearing
        /// runningThread makes a running loop fail its check on its next pass.
        /// </summary>
        private void StopCapture()
        {
            isRunning = false;
            runningThread = null;

            StartButton.Enabled = true;
            StopButton.Enabled = false;
            EnableNecessaryControls();
        }

        /// <summary>
        /// Cases follow the combo order .bmp, .gif, .jpg, .png; any other index, such as -1 with
        /// nothing selected, falls back to Jpeg.
        /// </summary>
        private ImageFormat GetSelectedImageFormat()
        {
            ImageFormat imgFormat = ImageFormat.Jpeg;
            switch (FiletypeComboBox.SelectedIndex)
            {
                case 0:
                    imgFormat = ImageFormat.Bmp;
                    break;
                case 1:
                    imgFormat = ImageFormat.Gif;
                    break;
                case 2:
                    imgFormat = ImageFormat.Jpeg;
                    break;
                case 3:
                    imgFormat = ImageFormat.Png;
                    break;
            }
            return imgFormat;
        }

        private void EnableNecessaryControls()
        {
            SetEnabledToControls(true);
        }

        private void DisableNecessaryControls()
        {
            SetEnabledToControls(false);
        }

        /// <summary>
        /// Locks the settings during a run; Start and Stop buttons are switched separately in
        /// StartCapture and StopCapture.
        /// </summary>
        private void SetEnabledToControls(bool isEnabled)
        {
            SelectAreaButton.Enabled = isEnabled;
            SaveDirectoryPathTextBox.Enabled = isEnabled;
            BrowseDirectoryButton.Enabled =isEnabled;
            MinNumberNumericUpDown.Enabled = isEnabled;
            MaxNumberNumericUpDown.Enabled = isEnabled;
            PreNumberTextBox.Enabled = isEnabled;
            PostNumberTextBox.Enabled = isEnabled;
            FiletypeComboBox.Enabled = isEnabled;
            PrependZeroCheckBox.Enabled = isEnabled;
            CaptureFrequencyNumericUpDown.Enabled = isEnabled;
        }

        /// <summary>
        /// Also called from StartButton_Click with null arguments; a cancelled dialog leaves the
        /// text as it was.
        /// </summary>
        private void BrowseDirectoryButton_Click(object sender, EventArgs e)
        {
            DialogResult result = SaveDirectoryDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                SaveDirectoryPathTextBox.Text = SaveDirectoryDialog.SelectedPath;
            }
        }

        /// <summary>
        /// Keeps min at or below max: lowering max to 5 while min is 8 sets min to 5, and that
        /// raises MinNumberNumericUpDown_ValueChanged, which finds them equal and only refreshes
        /// the preview.
        /// </summary>
        private void MaxNumberNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (MinNumberNumericUpDown.Value > MaxNumberNumericUpDown.Value)
                MinNumberNumericUpDown.Value = MaxNumberNumericUpDown.Value;

            ExampleFilenameExampleLabel_Update();
        }

        /// <summary>
        /// Mirror of the max handler: raising min above max pulls max up to it.
        /// </summary>
        private void MinNumberNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (MinNumberNumericUpDown.Value > MaxNumberNumericUpDown.Value)
                MaxNumberNumericUpDown.Value = MinNumberNumericUpDown.Value;

            ExampleFilenameExampleLabel_Update();
        }

        private void PreNumberTextBox_TextChanged(object sender, EventArgs e)
        {
            ExampleFilenameExampleLabel_Update();
        }

        private void PostNumberTextBox_TextChanged(object sender, EventArgs e)
        {
            ExampleFilenameExampleLabel_Update();
        }

        private void FiletypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ExampleFilenameExampleLabel_Update();
        }

        private void PrependZeroCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ExampleFilenameExampleLabel_Update();
        }

        private void SelectAreaButton_Click(object sender, EventArgs e)
        {
            AreaSelection selectionForm = new AreaSelection();
            if (selectionForm.ShowDialog() == DialogResult.OK)
            {
                topLeftPoint = selectionForm.TopLeftPoint;
                captureSize = selectionForm.CaptureSize;
                // Top shows the Y coordinate and Left the X coordinate.
                CaptureAreaLabel.Text = String.Format("Top: {0}, Left: {1}, Width: {2}, Height: {3}",
                    topLeftPoint.Y, topLeftPoint.X, captureSize.Width, captureSize.Height);
            }
        }

        private void StartButton_Click(object sender, EventArgs e)
        {
            // After the prompt it returns without starting, even if an area was chosen, so the
            // user must click Start again.
            if (captureSize == Size.Empty)
            {
                MessageBox.Show("Please select the area");
                SelectAreaButton_Click(null, null);
                return;
            }
            // Directory.Exists is false for an empty or nonexistent path, so a run needs an
            // existing folder.
            if (!Directory.Exists(SaveDirectoryPathTextBox.Text))
            {
                MessageBox.Show("Invalid directory to save pictures");
                BrowseDirectoryButton_Click(null, null);
                return;
            }
            // isRunning is not set here; StartCapture sets it through Invoke once the thread
            // begins.
            ThreadStart starter = new ThreadStart(StartCapture);
            runningThread = new Thread(starter);
            // A background thread ends with the program, so closing the window ends a run.
            runningThread.IsBackground = true;

            runningThread.Start();
        }

        private void StopButton_Click(object sender, EventArgs e)
        {
            // A click while no run is active does nothing.
            if (isRunning)
                StopCapture();
        }


    }
}
