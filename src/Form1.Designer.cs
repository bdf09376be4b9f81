namespace CATROMStudio
{
    partial class Form1
    {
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            txtInputText = new TextBox();
            btnGenerateFrames = new Button();
            btnExportBin = new Button();
            panelPreview = new Panel();
            lstFrames = new ListBox();
            statusStrip1 = new StatusStrip();
            lblStatus = new ToolStripStatusLabel();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            progressRomUsage = new ToolStripProgressBar();
            toolStripMemoryAvailable = new ToolStripStatusLabel();
            numFrameDelay = new NumericUpDown();
            label1 = new Label();
            label3 = new Label();
            chkPadTo2kB = new CheckBox();
            label4 = new Label();
            chkAnimation = new CheckBox();
            labelHexView = new Label();
            dgvHexView = new DataGridView();
            timerPlayback = new System.Windows.Forms.Timer(components);
            btnPlay = new Button();
            btnStop = new Button();
            label2 = new Label();
            label5 = new Label();
            label7 = new Label();
            label6 = new Label();
            label8 = new Label();
            lblRomSize = new Label();
            lblFreeBytes = new Label();
            lblFrameCount = new Label();
            lblChecksum = new Label();
            label9 = new Label();
            btnGenerateGlitch = new Button();
            btnGenerateBoot = new Button();
            btnGenerateDemo = new Button();
            btnGenerateDiag = new Button();
            btnAppendFrames = new Button();
            btnGenerateSystemRom = new Button();
            panel1 = new Panel();
            btnClearRom = new Button();
            btnGenerateHexCounter = new Button();
            nudHex = new NumericUpDown();
            statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numFrameDelay).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvHexView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudHex).BeginInit();
            SuspendLayout();
            // 
            // txtInputText
            // 
            txtInputText.Location = new Point(8, 24);
            txtInputText.Multiline = true;
            txtInputText.Name = "txtInputText";
            txtInputText.Size = new Size(224, 72);
            txtInputText.TabIndex = 0;
            txtInputText.TextChanged += txtInputText_TextChanged;
            // 
            // btnGenerateFrames
            // 
            btnGenerateFrames.Location = new Point(8, 104);
            btnGenerateFrames.Name = "btnGenerateFrames";
            btnGenerateFrames.Size = new Size(104, 23);
            btnGenerateFrames.TabIndex = 1;
            btnGenerateFrames.Text = "Generate Frames";
            btnGenerateFrames.UseVisualStyleBackColor = true;
            btnGenerateFrames.Click += btnGenerateFrames_Click;
            // 
            // btnExportBin
            // 
            btnExportBin.Location = new Point(8, 136);
            btnExportBin.Name = "btnExportBin";
            btnExportBin.Size = new Size(104, 23);
            btnExportBin.TabIndex = 2;
            btnExportBin.Text = "Export .bin";
            btnExportBin.UseVisualStyleBackColor = true;
            btnExportBin.Click += btnExportBin_Click;
            // 
            // panelPreview
            // 
            panelPreview.BackColor = SystemColors.ActiveCaptionText;
            panelPreview.Location = new Point(8, 224);
            panelPreview.Name = "panelPreview";
            panelPreview.Size = new Size(224, 128);
            panelPreview.TabIndex = 3;
            // 
            // lstFrames
            // 
            lstFrames.FormattingEnabled = true;
            lstFrames.ItemHeight = 15;
            lstFrames.Location = new Point(240, 24);
            lstFrames.Name = "lstFrames";
            lstFrames.Size = new Size(192, 334);
            lstFrames.TabIndex = 4;
            lstFrames.SelectedIndexChanged += lstFrames_SelectedIndexChanged;
            lstFrames.DoubleClick += lstFrames_DoubleClick;
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { lblStatus, toolStripStatusLabel1, progressRomUsage, toolStripMemoryAvailable });
            statusStrip1.Location = new Point(0, 562);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(701, 22);
            statusStrip1.TabIndex = 5;
            statusStrip1.Text = "statusStrip1";
            // 
            // lblStatus
            // 
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(39, 17);
            lblStatus.Text = "Ready";
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new Size(72, 17);
            toolStripStatusLabel1.Text = "ROM Usage:";
            // 
            // progressRomUsage
            // 
            progressRomUsage.Maximum = 2048;
            progressRomUsage.Name = "progressRomUsage";
            progressRomUsage.Size = new Size(100, 16);
            // 
            // toolStripMemoryAvailable
            // 
            toolStripMemoryAvailable.Name = "toolStripMemoryAvailable";
            toolStripMemoryAvailable.Size = new Size(145, 17);
            toolStripMemoryAvailable.Text = "toolStripMemoryAvailable";
            // 
            // numFrameDelay
            // 
            numFrameDelay.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            numFrameDelay.Location = new Point(96, 192);
            numFrameDelay.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numFrameDelay.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
            numFrameDelay.Name = "numFrameDelay";
            numFrameDelay.Size = new Size(56, 23);
            numFrameDelay.TabIndex = 6;
            numFrameDelay.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(8, 200);
            label1.Name = "label1";
            label1.Size = new Size(74, 15);
            label1.TabIndex = 7;
            label1.Text = "Frame delay:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(240, 8);
            label3.Name = "label3";
            label3.Size = new Size(69, 15);
            label3.TabIndex = 9;
            label3.Text = "List Frames:";
            // 
            // chkPadTo2kB
            // 
            chkPadTo2kB.AutoSize = true;
            chkPadTo2kB.Location = new Point(8, 168);
            chkPadTo2kB.Name = "chkPadTo2kB";
            chkPadTo2kB.Size = new Size(112, 19);
            chkPadTo2kB.TabIndex = 10;
            chkPadTo2kB.Text = "Pad ROM to 2kB";
            chkPadTo2kB.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(8, 8);
            label4.Name = "label4";
            label4.Size = new Size(38, 15);
            label4.TabIndex = 11;
            label4.Text = "Input:";
            // 
            // chkAnimation
            // 
            chkAnimation.AutoSize = true;
            chkAnimation.Location = new Point(8, 184);
            chkAnimation.Name = "chkAnimation";
            chkAnimation.Size = new Size(82, 19);
            chkAnimation.TabIndex = 12;
            chkAnimation.Text = "Animation";
            chkAnimation.UseVisualStyleBackColor = true;
            // 
            // labelHexView
            // 
            labelHexView.AutoSize = true;
            labelHexView.Location = new Point(8, 352);
            labelHexView.Name = "labelHexView";
            labelHexView.Size = new Size(60, 15);
            labelHexView.TabIndex = 14;
            labelHexView.Text = "HEX View:";
            // 
            // dgvHexView
            // 
            dgvHexView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvHexView.Location = new Point(8, 368);
            dgvHexView.Name = "dgvHexView";
            dgvHexView.Size = new Size(688, 192);
            dgvHexView.TabIndex = 15;
            // 
            // timerPlayback
            // 
            timerPlayback.Tick += timerPlayback_Tick;
            // 
            // btnPlay
            // 
            btnPlay.BackgroundImage = (Image)resources.GetObject("btnPlay.BackgroundImage");
            btnPlay.BackgroundImageLayout = ImageLayout.Stretch;
            btnPlay.ImageAlign = ContentAlignment.TopCenter;
            btnPlay.Location = new Point(160, 184);
            btnPlay.Name = "btnPlay";
            btnPlay.Size = new Size(32, 31);
            btnPlay.TabIndex = 16;
            btnPlay.UseVisualStyleBackColor = true;
            btnPlay.Click += btnPlay_Click;
            // 
            // btnStop
            // 
            btnStop.BackgroundImage = (Image)resources.GetObject("btnStop.BackgroundImage");
            btnStop.BackgroundImageLayout = ImageLayout.Stretch;
            btnStop.ImageAlign = ContentAlignment.TopCenter;
            btnStop.Location = new Point(200, 184);
            btnStop.Name = "btnStop";
            btnStop.Size = new Size(32, 31);
            btnStop.TabIndex = 17;
            btnStop.UseVisualStyleBackColor = true;
            btnStop.Click += btnStop_Click;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(440, 200);
            label2.Name = "label2";
            label2.Size = new Size(60, 15);
            label2.TabIndex = 18;
            label2.Text = "Metadata:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(464, 232);
            label5.Name = "label5";
            label5.Size = new Size(58, 15);
            label5.TabIndex = 19;
            label5.Text = "Rom Size:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(464, 256);
            label7.Name = "label7";
            label7.Size = new Size(63, 15);
            label7.TabIndex = 21;
            label7.Text = "Free Bytes:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(464, 280);
            label6.Name = "label6";
            label6.Size = new Size(79, 15);
            label6.TabIndex = 23;
            label6.Text = "Frame Count:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(464, 304);
            label8.Name = "label8";
            label8.Size = new Size(66, 15);
            label8.TabIndex = 24;
            label8.Text = "Checksum:";
            // 
            // lblRomSize
            // 
            lblRomSize.AutoSize = true;
            lblRomSize.Location = new Point(544, 232);
            lblRomSize.Name = "lblRomSize";
            lblRomSize.Size = new Size(0, 15);
            lblRomSize.TabIndex = 25;
            // 
            // lblFreeBytes
            // 
            lblFreeBytes.AutoSize = true;
            lblFreeBytes.Location = new Point(544, 256);
            lblFreeBytes.Name = "lblFreeBytes";
            lblFreeBytes.Size = new Size(0, 15);
            lblFreeBytes.TabIndex = 26;
            // 
            // lblFrameCount
            // 
            lblFrameCount.AutoSize = true;
            lblFrameCount.Location = new Point(544, 280);
            lblFrameCount.Name = "lblFrameCount";
            lblFrameCount.Size = new Size(0, 15);
            lblFrameCount.TabIndex = 27;
            // 
            // lblChecksum
            // 
            lblChecksum.AutoSize = true;
            lblChecksum.Location = new Point(544, 304);
            lblChecksum.Name = "lblChecksum";
            lblChecksum.Size = new Size(0, 15);
            lblChecksum.TabIndex = 28;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(432, 8);
            label9.Name = "label9";
            label9.Size = new Size(67, 15);
            label9.TabIndex = 29;
            label9.Text = "Generators:";
            // 
            // btnGenerateGlitch
            // 
            btnGenerateGlitch.Location = new Point(440, 32);
            btnGenerateGlitch.Name = "btnGenerateGlitch";
            btnGenerateGlitch.Size = new Size(72, 32);
            btnGenerateGlitch.TabIndex = 30;
            btnGenerateGlitch.Text = "Glitch";
            btnGenerateGlitch.UseVisualStyleBackColor = true;
            btnGenerateGlitch.Click += btnGenerateGlitch_Click;
            // 
            // btnGenerateBoot
            // 
            btnGenerateBoot.Location = new Point(520, 32);
            btnGenerateBoot.Name = "btnGenerateBoot";
            btnGenerateBoot.Size = new Size(72, 32);
            btnGenerateBoot.TabIndex = 31;
            btnGenerateBoot.Text = "Boot";
            btnGenerateBoot.UseVisualStyleBackColor = true;
            btnGenerateBoot.Click += btnGenerateBoot_Click;
            // 
            // btnGenerateDemo
            // 
            btnGenerateDemo.Location = new Point(440, 72);
            btnGenerateDemo.Name = "btnGenerateDemo";
            btnGenerateDemo.Size = new Size(72, 32);
            btnGenerateDemo.TabIndex = 32;
            btnGenerateDemo.Text = "Demo";
            btnGenerateDemo.UseVisualStyleBackColor = true;
            btnGenerateDemo.Click += btnGenerateDemo_Click;
            // 
            // btnGenerateDiag
            // 
            btnGenerateDiag.Location = new Point(520, 72);
            btnGenerateDiag.Name = "btnGenerateDiag";
            btnGenerateDiag.Size = new Size(72, 32);
            btnGenerateDiag.TabIndex = 33;
            btnGenerateDiag.Text = "Diag";
            btnGenerateDiag.UseVisualStyleBackColor = true;
            btnGenerateDiag.Click += btnGenerateDiag_Click;
            // 
            // btnAppendFrames
            // 
            btnAppendFrames.Location = new Point(120, 104);
            btnAppendFrames.Name = "btnAppendFrames";
            btnAppendFrames.Size = new Size(112, 23);
            btnAppendFrames.TabIndex = 34;
            btnAppendFrames.Text = "Append To ROM";
            btnAppendFrames.UseVisualStyleBackColor = true;
            btnAppendFrames.Click += btnAppendFrames_Click;
            // 
            // btnGenerateSystemRom
            // 
            btnGenerateSystemRom.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnGenerateSystemRom.Location = new Point(440, 152);
            btnGenerateSystemRom.Name = "btnGenerateSystemRom";
            btnGenerateSystemRom.Size = new Size(152, 32);
            btnGenerateSystemRom.TabIndex = 35;
            btnGenerateSystemRom.Text = "GENERATE SYSTEM ROM";
            btnGenerateSystemRom.UseVisualStyleBackColor = true;
            btnGenerateSystemRom.Click += btnGenerateSystemRom_Click;
            // 
            // panel1
            // 
            panel1.BackgroundImage = (Image)resources.GetObject("panel1.BackgroundImage");
            panel1.BackgroundImageLayout = ImageLayout.Stretch;
            panel1.Location = new Point(600, 8);
            panel1.Name = "panel1";
            panel1.Size = new Size(96, 88);
            panel1.TabIndex = 36;
            // 
            // btnClearRom
            // 
            btnClearRom.Location = new Point(120, 136);
            btnClearRom.Name = "btnClearRom";
            btnClearRom.Size = new Size(112, 23);
            btnClearRom.TabIndex = 37;
            btnClearRom.Text = "Clear ROM";
            btnClearRom.UseVisualStyleBackColor = true;
            btnClearRom.Click += btnClearRom_Click;
            // 
            // btnGenerateHexCounter
            // 
            btnGenerateHexCounter.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnGenerateHexCounter.Location = new Point(440, 112);
            btnGenerateHexCounter.Name = "btnGenerateHexCounter";
            btnGenerateHexCounter.Size = new Size(152, 32);
            btnGenerateHexCounter.TabIndex = 38;
            btnGenerateHexCounter.Text = "Generate Hex Counter";
            btnGenerateHexCounter.UseVisualStyleBackColor = true;
            btnGenerateHexCounter.Click += btnGenerateHexCounter_Click;
            // 
            // nudHex
            // 
            nudHex.Increment = new decimal(new int[] { 16, 0, 0, 0 });
            nudHex.Location = new Point(600, 112);
            nudHex.Maximum = new decimal(new int[] { 512, 0, 0, 0 });
            nudHex.Name = "nudHex";
            nudHex.Size = new Size(56, 23);
            nudHex.TabIndex = 39;
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(701, 584);
            Controls.Add(nudHex);
            Controls.Add(btnGenerateHexCounter);
            Controls.Add(btnClearRom);
            Controls.Add(panel1);
            Controls.Add(btnGenerateSystemRom);
            Controls.Add(btnAppendFrames);
            Controls.Add(btnGenerateDiag);
            Controls.Add(btnGenerateDemo);
            Controls.Add(btnGenerateBoot);
            Controls.Add(btnGenerateGlitch);
            Controls.Add(label9);
            Controls.Add(lblChecksum);
            Controls.Add(lblFrameCount);
            Controls.Add(lblFreeBytes);
            Controls.Add(lblRomSize);
            Controls.Add(label8);
            Controls.Add(label6);
            Controls.Add(label7);
            Controls.Add(label5);
            Controls.Add(label2);
            Controls.Add(btnStop);
            Controls.Add(btnPlay);
            Controls.Add(dgvHexView);
            Controls.Add(labelHexView);
            Controls.Add(chkAnimation);
            Controls.Add(label4);
            Controls.Add(chkPadTo2kB);
            Controls.Add(label3);
            Controls.Add(label1);
            Controls.Add(numFrameDelay);
            Controls.Add(statusStrip1);
            Controls.Add(lstFrames);
            Controls.Add(panelPreview);
            Controls.Add(btnExportBin);
            Controls.Add(btnGenerateFrames);
            Controls.Add(txtInputText);
            Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "Form1";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "CATROM Studio";
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numFrameDelay).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvHexView).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudHex).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
