namespace ShootingScreen
{
    partial class ShootingScreen
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SelectAreaButton = new System.Windows.Forms.Button();
            this.SoundEnabled = new System.Windows.Forms.CheckBox();
            this.FilenameLabel = new System.Windows.Forms.Label();
            this.PreNumberTextBox = new System.Windows.Forms.TextBox();
            this.PostNumberTextBox = new System.Windows.Forms.TextBox();
            this.NumberLabel = new System.Windows.Forms.Label();
            this.FiletypeComboBox = new System.Windows.Forms.ComboBox();
            this.SaveDirectoryLabel = new System.Windows.Forms.Label();
            this.SaveDirectoryPathTextBox = new System.Windows.Forms.TextBox();
            this.ExampleFilenameLabel = new System.Windows.Forms.Label();
            this.MinNumberNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.MaxNumberNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.NumbersLabel = new System.Windows.Forms.Label();
            this.NumbersFromLabel = new System.Windows.Forms.Label();
            this.NumbersToLabel = new System.Windows.Forms.Label();
            this.StartButton = new System.Windows.Forms.Button();
            this.StopButton = new System.Windows.Forms.Button();
            this.PrependZeroCheckBox = new System.Windows.Forms.CheckBox();
            this.SaveDirectoryDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.BrowseDirectoryButton = new System.Windows.Forms.Button();
            this.CaptureFrequencyLabel = new System.Windows.Forms.Label();
            this.CaptureFrequencySecondsLabel = new System.Windows.Forms.Label();
            this.CaptureFrequencyEveryLabel = new System.Windows.Forms.Label();
            this.ExampleFilenameExampleLabel = new System.Windows.Forms.Label();
            this.CaptureFrequencyMinimumLabel = new System.Windows.Forms.Label();
            this.CaptureFrequencyNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.CaptureAreaLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.MinNumberNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxNumberNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaptureFrequencyNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // SelectAreaButton
            // 
            this.SelectAreaButton.Location = new System.Drawing.Point(298, 12);
            this.SelectAreaButton.Name = "SelectAreaButton";
            this.SelectAreaButton.Size = new System.Drawing.Size(74, 23);
            this.SelectAreaButton.TabIndex = 0;
            this.SelectAreaButton.Text = "Select Area";
            this.SelectAreaButton.UseVisualStyleBackColor = true;
            this.SelectAreaButton.Click += new System.EventHandler(this.SelectAreaButton_Click);
            // 
            // SoundEnabled
            // 
            this.SoundEnabled.AutoSize = true;
            this.SoundEnabled.Enabled = false;
            this.SoundEnabled.Location = new System.Drawing.Point(15, 207);
            this.SoundEnabled.Name = "SoundEnabled";
            this.SoundEnabled.Size = new System.Drawing.Size(168, 17);
            this.SoundEnabled.TabIndex = 2;
            this.SoundEnabled.Text = "Play sound after each capture";
            this.SoundEnabled.UseVisualStyleBackColor = true;
            this.SoundEnabled.Visible = false;
            // 
            // FilenameLabel
            // 
            this.FilenameLabel.AutoSize = true;
            this.FilenameLabel.Location = new System.Drawing.Point(12, 112);
            this.FilenameLabel.Name = "FilenameLabel";
            this.FilenameLabel.Size = new System.Drawing.Size(52, 13);
            this.FilenameLabel.TabIndex = 5;
            this.FilenameLabel.Text = "Filename:";
            // 
            // PreNumberTextBox
            // 
            this.PreNumberTextBox.Location = new System.Drawing.Point(65, 109);
            this.PreNumberTextBox.MaxLength = 200;
            this.PreNumberTextBox.Name = "PreNumberTextBox";
            this.PreNumberTextBox.Size = new System.Drawing.Size(121, 20);
            this.PreNumberTextBox.TabIndex = 6;
            this.PreNumberTextBox.Text = "Captured_";
            this.PreNumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PreNumberTextBox.TextChanged += new System.EventHandler(this.PreNumberTextBox_TextChanged);
            // 
            // PostNumberTextBox
            // 
            this.PostNumberTextBox.Location = new System.Drawing.Point(233, 109);
            this.PostNumberTextBox.MaxLength = 200;
            this.PostNumberTextBox.Name = "PostNumberTextBox";
            this.PostNumberTextBox.Size = new System.Drawing.Size(74, 20);
            this.PostNumberTextBox.TabIndex = 7;
            this.PostNumberTextBox.Text = "_byMe";
            this.PostNumberTextBox.TextChanged += new System.EventHandler(this.PostNumberTextBox_TextChanged);
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.Location = new System.Drawing.Point(186, 112);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(48, 13);
            this.NumberLabel.TabIndex = 8;
            this.NumberLabel.Text = "(number)";
            // 
            // FiletypeComboBox
            // 
            this.FiletypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FiletypeComboBox.FormattingEnabled = true;
            this.FiletypeComboBox.Items.AddRange(new object[] {
            ".bmp",
            ".gif",
            ".jpg",
            ".png"});
            this.FiletypeComboBox.Location = new System.Drawing.Point(310, 108);
            this.FiletypeComboBox.Name = "FiletypeComboBox";
            this.FiletypeComboBox.Size = new System.Drawing.Size(64, 21);
            this.FiletypeComboBox.TabIndex = 9;
            this.FiletypeComboBox.SelectedIndexChanged += new System.EventHandler(this.FiletypeComboBox_SelectedIndexChanged);
            // 
            // SaveDirectoryLabel
            // 
            this.SaveDirectoryLabel.AutoSize = true;
            this.SaveDirectoryLabel.Location = new System.Drawing.Point(12, 48);
            this.SaveDirectoryLabel.Name = "SaveDirectoryLabel";
            this.SaveDirectoryLabel.Size = new System.Drawing.Size(77, 13);
            this.SaveDirectoryLabel.TabIndex = 11;
            this.SaveDirectoryLabel.Text = "Save Diretory: ";
            // 
            // SaveDirectoryPathTextBox
            // 
            this.SaveDirectoryPathTextBox.Location = new System.Drawing.Point(87, 45);
            this.SaveDirectoryPathTextBox.MaxLength = 1000;
            this.SaveDirectoryPathTextBox.Name = "SaveDirectoryPathTextBox";
            this.SaveDirectoryPathTextBox.Size = new System.Drawing.Size(221, 20);
            this.SaveDirectoryPathTextBox.TabIndex = 12;
            // 
            // ExampleFilenameLabel
            // 
            this.ExampleFilenameLabel.AutoSize = true;
            this.ExampleFilenameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExampleFilenameLabel.Location = new System.Drawing.Point(12, 155);
            this.ExampleFilenameLabel.Name = "ExampleFilenameLabel";
            this.ExampleFilenameLabel.Size = new System.Drawing.Size(33, 18);
            this.ExampleFilenameLabel.TabIndex = 13;
            this.ExampleFilenameLabel.Text = "Ex)";
            // 
            // MinNumberNumericUpDown
            // 
            this.MinNumberNumericUpDown.Location = new System.Drawing.Point(89, 77);
            this.MinNumberNumericUpDown.Maximum = new decimal(new int[] {
            1661992959,
            1808227885,
            5,
            0});
            this.MinNumberNumericUpDown.Name = "MinNumberNumericUpDown";
            this.MinNumberNumericUpDown.Size = new System.Drawing.Size(69, 20);
            this.MinNumberNumericUpDown.TabIndex = 14;
            this.MinNumberNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MinNumberNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.MinNumberNumericUpDown.ValueChanged += new System.EventHandler(this.MinNumberNumericUpDown_ValueChanged);
            // 
            // MaxNumberNumericUpDown
            // 
            this.MaxNumberNumericUpDown.Location = new System.Drawing.Point(176, 77);
            this.MaxNumberNumericUpDown.Maximum = new decimal(new int[] {
            1661992959,
            1808227885,
            5,
            0});
            this.MaxNumberNumericUpDown.Name = "MaxNumberNumericUpDown";
            this.MaxNumberNumericUpDown.Size = new System.Drawing.Size(72, 20);
            this.MaxNumberNumericUpDown.TabIndex = 15;
            this.MaxNumberNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MaxNumberNumericUpDown.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.MaxNumberNumericUpDown.ValueChanged += new System.EventHandler(this.MaxNumberNumericUpDown_ValueChanged);
            // 
            // NumbersLabel
            // 
            this.NumbersLabel.AutoSize = true;
            this.NumbersLabel.Location = new System.Drawing.Point(12, 80);
            this.NumbersLabel.Name = "NumbersLabel";
            this.NumbersLabel.Size = new System.Drawing.Size(52, 13);
            this.NumbersLabel.TabIndex = 16;
            this.NumbersLabel.Text = "Numbers:";
            // 
            // NumbersFromLabel
            // 
            this.NumbersFromLabel.AutoSize = true;
            this.NumbersFromLabel.Location = new System.Drawing.Point(62, 80);
            this.NumbersFromLabel.Name = "NumbersFromLabel";
            this.NumbersFromLabel.Size = new System.Drawing.Size(27, 13);
            this.NumbersFromLabel.TabIndex = 17;
            this.NumbersFromLabel.Text = "from";
            // 
            // NumbersToLabel
            // 
            this.NumbersToLabel.AutoSize = true;
            this.NumbersToLabel.Location = new System.Drawing.Point(160, 80);
            this.NumbersToLabel.Name = "NumbersToLabel";
            this.NumbersToLabel.Size = new System.Drawing.Size(16, 13);
            this.NumbersToLabel.TabIndex = 18;
            this.NumbersToLabel.Text = "to";
            // 
            // StartButton
            // 
            this.StartButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartButton.Location = new System.Drawing.Point(74, 242);
            this.StartButton.Name = "StartButton";
            this.StartButton.Size = new System.Drawing.Size(144, 35);
            this.StartButton.TabIndex = 19;
            this.StartButton.Text = "Start Captures!";
            this.StartButton.UseVisualStyleBackColor = true;
            this.StartButton.Click += new System.EventHandler(this.StartButton_Click);
            // 
            // StopButton
            // 
            this.StopButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StopButton.Location = new System.Drawing.Point(224, 242);
            this.StopButton.Name = "StopButton";
            this.StopButton.Size = new System.Drawing.Size(84, 35);
            this.StopButton.TabIndex = 20;
            this.StopButton.Text = "Stop";
            this.StopButton.UseVisualStyleBackColor = true;
            this.StopButton.Click += new System.EventHandler(this.StopButton_Click);
            // 
            // PrependZeroCheckBox
            // 
            this.PrependZeroCheckBox.AutoSize = true;
            this.PrependZeroCheckBox.Checked = true;
            this.PrependZeroCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PrependZeroCheckBox.Location = new System.Drawing.Point(15, 135);
            this.PrependZeroCheckBox.Name = "PrependZeroCheckBox";
            this.PrependZeroCheckBox.Size = new System.Drawing.Size(187, 17);
            this.PrependZeroCheckBox.TabIndex = 21;
            this.PrependZeroCheckBox.Text = "put 0\'s before number if necessary";
            this.PrependZeroCheckBox.UseVisualStyleBackColor = true;
            this.PrependZeroCheckBox.CheckedChanged += new System.EventHandler(this.PrependZeroCheckBox_CheckedChanged);
            // 
            // BrowseDirectoryButton
            // 
            this.BrowseDirectoryButton.Location = new System.Drawing.Point(310, 43);
            this.BrowseDirectoryButton.Name = "BrowseDirectoryButton";
            this.BrowseDirectoryButton.Size = new System.Drawing.Size(62, 23);
            this.BrowseDirectoryButton.TabIndex = 22;
            this.BrowseDirectoryButton.Text = "Browse..";
            this.BrowseDirectoryButton.UseVisualStyleBackColor = true;
            this.BrowseDirectoryButton.Click += new System.EventHandler(this.BrowseDirectoryButton_Click);
            // 
            // CaptureFrequencyLabel
            // 
            this.CaptureFrequencyLabel.AutoSize = true;
            this.CaptureFrequencyLabel.Location = new System.Drawing.Point(12, 182);
            this.CaptureFrequencyLabel.Name = "CaptureFrequencyLabel";
            this.CaptureFrequencyLabel.Size = new System.Drawing.Size(97, 13);
            this.CaptureFrequencyLabel.TabIndex = 23;
            this.CaptureFrequencyLabel.Text = "Capture frequency:";
            // 
            // CaptureFrequencySecondsLabel
            // 
            this.CaptureFrequencySecondsLabel.AutoSize = true;
            this.CaptureFrequencySecondsLabel.Location = new System.Drawing.Point(207, 182);
            this.CaptureFrequencySecondsLabel.Name = "CaptureFrequencySecondsLabel";
            this.CaptureFrequencySecondsLabel.Size = new System.Drawing.Size(42, 13);
            this.CaptureFrequencySecondsLabel.TabIndex = 24;
            this.CaptureFrequencySecondsLabel.Text = "second";
            // 
            // CaptureFrequencyEveryLabel
            // 
            this.CaptureFrequencyEveryLabel.AutoSize = true;
            this.CaptureFrequencyEveryLabel.Location = new System.Drawing.Point(105, 182);
            this.CaptureFrequencyEveryLabel.Name = "CaptureFrequencyEveryLabel";
            this.CaptureFrequencyEveryLabel.Size = new System.Drawing.Size(34, 13);
            this.CaptureFrequencyEveryLabel.TabIndex = 26;
            this.CaptureFrequencyEveryLabel.Text = "Every";
            // 
            // ExampleFilenameExampleLabel
            // 
            this.ExampleFilenameExampleLabel.AutoSize = true;
            this.ExampleFilenameExampleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExampleFilenameExampleLabel.Location = new System.Drawing.Point(43, 155);
            this.ExampleFilenameExampleLabel.Name = "ExampleFilenameExampleLabel";
            this.ExampleFilenameExampleLabel.Size = new System.Drawing.Size(0, 18);
            this.ExampleFilenameExampleLabel.TabIndex = 27;
            // 
            // CaptureFrequencyMinimumLabel
            // 
            this.CaptureFrequencyMinimumLabel.AutoSize = true;
            this.CaptureFrequencyMinimumLabel.Location = new System.Drawing.Point(245, 182);
            this.CaptureFrequencyMinimumLabel.Name = "CaptureFrequencyMinimumLabel";
            this.CaptureFrequencyMinimumLabel.Size = new System.Drawing.Size(85, 13);
            this.CaptureFrequencyMinimumLabel.TabIndex = 28;
            this.CaptureFrequencyMinimumLabel.Text = "(min 0.2 second)";
            // 
            // CaptureFrequencyNumericUpDown
            // 
            this.CaptureFrequencyNumericUpDown.DecimalPlaces = 1;
            this.CaptureFrequencyNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.CaptureFrequencyNumericUpDown.Location = new System.Drawing.Point(139, 179);
            this.CaptureFrequencyNumericUpDown.Maximum = new decimal(new int[] {
            1661992959,
            1808227885,
            5,
            0});
            this.CaptureFrequencyNumericUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.CaptureFrequencyNumericUpDown.Name = "CaptureFrequencyNumericUpDown";
            this.CaptureFrequencyNumericUpDown.Size = new System.Drawing.Size(66, 20);
            this.CaptureFrequencyNumericUpDown.TabIndex = 29;
            this.CaptureFrequencyNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // CaptureAreaLabel
            // 
            this.CaptureAreaLabel.AutoSize = true;
            this.CaptureAreaLabel.Location = new System.Drawing.Point(12, 17);
            this.CaptureAreaLabel.Name = "CaptureAreaLabel";
            this.CaptureAreaLabel.Size = new System.Drawing.Size(166, 13);
            this.CaptureAreaLabel.TabIndex = 30;
            this.CaptureAreaLabel.Text = "Please select the area to capture.";
            // 
            // ShootingScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 306);
            this.Controls.Add(this.CaptureAreaLabel);
            this.Controls.Add(this.CaptureFrequencyNumericUpDown);
            this.Controls.Add(this.CaptureFrequencyMinimumLabel);
            this.Controls.Add(this.ExampleFilenameExampleLabel);
            this.Controls.Add(this.CaptureFrequencyEveryLabel);
            this.Controls.Add(this.CaptureFrequencySecondsLabel);
            this.Controls.Add(this.CaptureFrequencyLabel);
            this.Controls.Add(this.BrowseDirectoryButton);
            this.Controls.Add(this.PrependZeroCheckBox);
            this.Controls.Add(this.StopButton);
            this.Controls.Add(this.StartButton);
            this.Controls.Add(this.NumbersToLabel);
            this.Controls.Add(this.NumbersFromLabel);
            this.Controls.Add(this.NumbersLabel);
            this.Controls.Add(this.MaxNumberNumericUpDown);
            this.Controls.Add(this.MinNumberNumericUpDown);
            this.Controls.Add(this.ExampleFilenameLabel);
            this.Controls.Add(this.SaveDirectoryPathTextBox);
            this.Controls.Add(this.SaveDirectoryLabel);
            this.Controls.Add(this.FiletypeComboBox);
            this.Controls.Add(this.NumberLabel);
            this.Controls.Add(this.PostNumberTextBox);
            this.Controls.Add(this.PreNumberTextBox);
            this.Controls.Add(this.FilenameLabel);
            this.Controls.Add(this.SoundEnabled);
            this.Controls.Add(this.SelectAreaButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "ShootingScreen";
            this.Text = "ShootingScreen (Fast Screen Capture) v1.0";
            ((System.ComponentModel.ISupportInitialize)(this.MinNumberNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxNumberNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaptureFrequencyNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button SelectAreaButton;
        private System.Windows.Forms.CheckBox SoundEnabled;
        private System.Windows.Forms.Label FilenameLabel;
        private System.Windows.Forms.TextBox PreNumberTextBox;
        private System.Windows.Forms.TextBox PostNumberTextBox;
        private System.Windows.Forms.Label NumberLabel;
        private System.Windows.Forms.ComboBox FiletypeComboBox;
        private System.Windows.Forms.Label SaveDirectoryLabel;
        private System.Windows.Forms.TextBox SaveDirectoryPathTextBox;
        private System.Windows.Forms.Label ExampleFilenameLabel;
        private System.Windows.Forms.NumericUpDown MinNumberNumericUpDown;
        private System.Windows.Forms.NumericUpDown MaxNumberNumericUpDown;
        private System.Windows.Forms.Label NumbersLabel;
        private System.Windows.Forms.Label NumbersFromLabel;
        private System.Windows.Forms.Label NumbersToLabel;
        private System.Windows.Forms.Button StartButton;
        private System.Windows.Forms.Button StopButton;
        private System.Windows.Forms.CheckBox PrependZeroCheckBox;
        private System.Windows.Forms.FolderBrowserDialog SaveDirectoryDialog;
        private System.Windows.Forms.Button BrowseDirectoryButton;
        private System.Windows.Forms.Label CaptureFrequencyLabel;
        private System.Windows.Forms.Label CaptureFrequencySecondsLabel;
        private System.Windows.Forms.Label CaptureFrequencyEveryLabel;
        private System.Windows.Forms.Label ExampleFilenameExampleLabel;
        private System.Windows.Forms.Label CaptureFrequencyMinimumLabel;
        private System.Windows.Forms.NumericUpDown CaptureFrequencyNumericUpDown;
        private System.Windows.Forms.Label CaptureAreaLabel;
        private bool isRunning;
        private System.Threading.Thread runningThread;
    }
}
