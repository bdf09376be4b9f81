/*
 * Builds four-character frames for a seven-segment display and assembles them into a ROM image
 * sized against 2048 bytes. Two lists are shared: _generatedFrames is the working bank shown in
 * lstFrames and used for playback, while _romFrames is the ROM, and only the ROM feeds the hex
 * grid, metadata labels and exported file. Every generator clears the working bank, fills it
 * through AddFrame or directly, then refreshes the preview, hex view and metadata. Nothing reaches
 * the ROM until Append is pressed. Every frame built here holds four bytes, so ROM usage is frame
 * count times four.
 */
namespace CATROMStudio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Created in the constructor and docked inside panelPreview; all previews go through its
        /// SetFrame with a frame's byte array.
        /// </summary>
        private SevenSegmentPreviewControl _preview;

        private TextBox txtInputText;
        private Button btnGenerateFrames;
        private Button btnExportBin;
        private Panel panelPreview;
        private ListBox lstFrames;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lblStatus;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripProgressBar progressRomUsage;
        /// <summary>
        /// Kept in step with lstFrames.Items, so a list index and a list-box index name the same
        /// frame; playback relies on this.
        /// </summary>
        private List<CatromFrame> _generatedFrames = new();
        private NumericUpDown numFrameDelay;
        private Label label1;
        private Label label3;
        private CheckBox chkPadTo2kB;
        private Label label4;
        private CheckBox chkAnimation;
        private Label labelHexView;
        private DataGridView dgvHexView;
        /// <summary>
        /// Append adds the working bank's frame objects here, so clearing the working bank later
        /// leaves the ROM untouched.
        /// </summary>
        private List<CatromFrame> _romFrames = new();
        private System.Windows.Forms.Timer timerPlayback;
        private Button btnPlay;
        private Button btnStop;
        /// <summary>
        /// The next frame to show. Play resets it to 0, and Tick wraps it to 0 once it passes the
        /// end.
        /// </summary>
        private int _playbackIndex = 0;
        private Label label2;
        private Label label5;
        private Label label7;
        private Label label6;
        private Label label8;
        private Label lblRomSize;
        private Label lblFreeBytes;
        private Label lblFrameCount;
        private Label lblChecksum;
        private ToolStripStatusLabel toolStripMemoryAvailable;
        private Label label9;
        /// <summary>
        /// Used by both glitch generators.
        /// </summary>
        private readonly Random _random = new();
        private Button btnGenerateGlitch;
        private Button btnGenerateBoot;
        private Button btnGenerateDemo;
        private Button btnGenerateDiag;
        private Button btnAppendFrames;
        private Button btnGenerateSystemRom;
        private Panel panel1;
        private Button btnClearRom;
        private Button btnGenerateHexCounter;
        private NumericUpDown nudHex;
        public Form1()
        {
            InitializeComponent();

            // Must follow InitializeComponent, which creates dgvHexView.
            SetupHexGrid();

            _preview = new SevenSegmentPreviewControl
            {
                Dock = DockStyle.Fill
            };
            panelPreview.Controls.Add(_preview);
        }
        private void btnGenerateFrames_Click(object sender, EventArgs e)
        {
            GenerateFrames();
        }
        /// <summary>
        /// Needs text of at least four characters, or indexing throws, and characters past the
        /// fourth are ignored. Each character becomes one byte from CatromFont.ToSegmentByte. The
        /// frame goes to both lists so their indices stay aligned.
        /// </summary>
        private void AddFrame(string text)
        {
            var frame = new CatromFrame
            {
                Text = text,
                Bytes = new[]
                {
                    CatromFont.ToSegmentByte(text[0]),
                    CatromFont.ToSegmentByte(text[1]),
                    CatromFont.ToSegmentByte(text[2]),
                    CatromFont.ToSegmentByte(text[3])
                }
            };

            _generatedFrames.Add(frame);
            lstFrames.Items.Add(frame);
        }
        private void lstFrames_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstFrames.SelectedItem is CatromFrame frame)
                _preview.SetFrame(frame.Bytes);
        }
        /// <summary>
        /// Shows the same frame as selection does, so double-clicking redraws the selected frame.
        /// </summary>
        private void lstFrames_DoubleClick(object sender, EventArgs e)
        {
            if (lstFrames.SelectedItem is CatromFrame frame)
                _preview.SetFrame(frame.Bytes);
        }
        /// <summary>
        /// Every keystroke rebuilds the whole working bank.
        /// </summary>
        private void txtInputText_TextChanged(object sender, EventArgs e)
        {
            GenerateFrames();
        }
        private void GenerateFrames()
        {
            _generatedFrames.Clear();
            lstFrames.Items.Clear();

            if (chkAnimation.Checked)
            {
                // Carriage returns are dropped and line feeds become spaces, so a multi-line input
                // scrolls as one line.
                string input = txtInputText.Text.Replace("\r", "").Replace("\n", " ");

                // 4 chars before + after for clean wipe
                input = "    " + input.ToUpperInvariant() + "    ";

                // Slides a four-character window one step at a time. For "HI" the padded string
                // has length 10, giving 7 frames: "    ", "   H", "  HI", " HI ", "HI  ", "I   ",
                // "    ". Empty input still gives 5 blank frames.
                for (int i = 0; i <= input.Length - 4; i++)
                    AddFrame(input.Substring(i, 4));
            }
            else
            {
                var lines = txtInputText.Text
                    .Replace("\r", "")
                    .Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);

                foreach (var line in lines)
                {
                    // Pads or cuts each line to four characters: "HELLO" gives "HELL" and "AB"
                    // gives "AB  ". Blank lines are dropped, but lines of spaces are kept.
                    var segment = line.PadRight(4).Substring(0, 4).ToUpperInvariant();
                    AddFrame(segment);
                }
            }

            // With no frames the preview keeps whatever it showed before.
            if (_generatedFrames.Count > 0)
                _preview.SetFrame(_generatedFrames[0].Bytes);

            lblStatus.Text = $"Generated {_generatedFrames.Count} frame(s). Not appended yet.";
            UpdateRomMetadata();
            UpdateHexView();
        }
        /// <summary>
        /// The checksum is the byte sum wrapping at 256. Example: 428 frames use 1712 bytes,
        /// leaving 336 free, shown as 16.4%. Appending can push usage past 2048, so free bytes are
        /// clamped at 0 and the progress value at its maximum.
        /// </summary>
        private void UpdateRomMetadata()
        {
            int usedBytes = _romFrames.Count * 4;
            int freeBytes = Math.Max(0, 2048 - usedBytes);

            byte checksum = 0;

            foreach (var frame in _romFrames)
            {
                foreach (var b in frame.Bytes)
                    checksum += b;
            }

            double memoryAvailable = freeBytes / 2048.0 * 100.0;

            progressRomUsage.Maximum = 2048;
            progressRomUsage.Value = Math.Min(usedBytes, 2048);

            lblRomSize.Text = $"ROM Used: {usedBytes}/2048";
            lblFreeBytes.Text = $"Free: {freeBytes} bytes";
            lblFrameCount.Text = $"ROM Frames: {_romFrames.Count}";
            lblChecksum.Text = $"Checksum: 0x{checksum:X2}";

            toolStripMemoryAvailable.Text = $"Memory available: {memoryAvailable:0.0}%";
        }
        /// <summary>
        /// Exports the ROM, not the working bank. Cancelling writes nothing.
        /// </summary>
        private void btnExportBin_Click(object sender, EventArgs e)
        {
            using var dialog = new SaveFileDialog
            {
                Filter = "Binary ROM (*.bin)|*.bin",
                FileName = "catrom.bin"
            };

            if (dialog.ShowDialog() != DialogResult.OK)
                return;

            var bytes = new List<byte>();

            foreach (var frame in _romFrames)
            {
                bytes.AddRange(frame.Bytes);
            }

            if (chkPadTo2kB.Checked)
            {
                // Fills with 0xFF only up to 2048 bytes; a larger ROM is written whole.
                while (bytes.Count < 2048)
                    bytes.Add(0xFF);
            }

            File.WriteAllBytes(dialog.FileName, bytes.ToArray());

            lblStatus.Text = $"Exported {bytes.Count} bytes.";
        }
        /// <summary>
        /// Builds 17 columns: one address column, then 16 byte columns headed 0 to F.
        /// </summary>
        private void SetupHexGrid()
        {
            dgvHexView.Columns.Clear();

            dgvHexView.Columns.Add("Address", "Addr");

            for (int i = 0; i < 16; i++)
            {
                dgvHexView.Columns.Add($"B{i:X}", i.ToString("X1"));
            }

            foreach (DataGridViewColumn col in dgvHexView.Columns)
            {
                col.Width = 38;
            }

            dgvHexView.Columns[0].Width = 55;
        }
        /// <summary>
        /// Lists ROM bytes 16 per row, each labelled with its offset in hex. Example: 5 frames give
        /// 20 bytes, so rows 0000 and 0010, the second holding 4 bytes and 12 blank cells.
        /// </summary>
        private void UpdateHexView()
        {
            dgvHexView.Rows.Clear();

            var bytes = new List<byte>();

            foreach (var frame in _romFrames)
                bytes.AddRange(frame.Bytes);

            for (int i = 0; i < bytes.Count; i += 16)
            {
                var row = new object[17];

                row[0] = i.ToString("X4");

                for (int j = 0; j < 16; j++)
                {
                    row[j + 1] = (i + j < bytes.Count)
                        ? bytes[i + j].ToString("X2")
                        : string.Empty;
                }

                dgvHexView.Rows.Add(row);
            }
        }
        /// <summary>
        /// Plays the working bank from its first frame.
        /// </summary>
        private void btnPlay_Click(object sender, EventArgs e)
        {
            if (_generatedFrames.Count == 0)
                return;

            _playbackIndex = 0;

            int delay = (int)numFrameDelay.Value;

            // Keeps the interval at 50 ms or more.
            if (delay < 50)
                delay = 50;

            timerPlayback.Interval = delay;
            timerPlayback.Start();

            lblStatus.Text = "Playback started.";
        }
        private void btnStop_Click(object sender, EventArgs e)
        {
            timerPlayback.Stop();

            lblStatus.Text = "Playback stopped.";
        }
        private void timerPlayback_Tick(object sender, EventArgs e)
        {
            if (_generatedFrames.Count == 0)
                return;

            // The bank can change while the timer runs, so the index is wrapped before use rather
            // than only after incrementing.
            if (_playbackIndex >= _generatedFrames.Count)
                _playbackIndex = 0;

            var frame = _generatedFrames[_playbackIndex];

            _preview.SetFrame(frame.Bytes);

            // This also raises SelectedIndexChanged, which shows the same frame again.
            lstFrames.SelectedIndex = _playbackIndex;

            _playbackIndex++;
        }
        private void btnGenerateGlitch_Click(object sender, EventArgs e)
        {
            _generatedFrames.Clear();
            lstFrames.Items.Clear();

            // Random.Next excludes its upper bound, so each byte lies in 0x80 to 0xFE. These bytes
            // bypass the font, so AddFrame is not used.
            for (int i = 0; i < 64; i++)
            {
                var frame = new CatromFrame
                {
                    Text = $"G{i:00}",
                    Bytes = new[]
                    {
                        (byte)_random.Next(0x80, 0xFF),
                        (byte)_random.Next(0x80, 0xFF),
                        (byte)_random.Next(0x80, 0xFF),
                        (byte)_random.Next(0x80, 0xFF)
                    }
                };

                _generatedFrames.Add(frame);
                lstFrames.Items.Add(frame);
            }

            if (_generatedFrames.Count > 0)
                _preview.SetFrame(_generatedFrames[0].Bytes);

            UpdateHexView();
            UpdateRomMetadata();

            lblStatus.Text = "Generated GLITCH bank.";
        }
        private void ClearFrames()
        {
            _generatedFrames.Clear();
            lstFrames.Items.Clear();
        }
        /// <summary>
        /// Unlike RefreshGeneratedPreview, it leaves the list selection unchanged.
        /// </summary>
        private void RefreshAll(string status)
        {
            if (_generatedFrames.Count > 0)
                _preview.SetFrame(_generatedFrames[0].Bytes);

            UpdateHexView();
            UpdateRomMetadata();

            lblStatus.Text = status;
        }
        private void btnGenerateBoot_Click(object sender, EventArgs e)
        {
            ClearFrames();

            var bootWords = new[]
            {
                "----", "INIT", "ROM7", "1994", "MEM ", "TEST", "PASS", "DONE"
            };

            foreach (var word in bootWords)
                AddFrame(word);

            RefreshAll("Generated BOOT bank.");
        }
        private void btnGenerateDemo_Click(object sender, EventArgs e)
        {
            ClearFrames();

            string demoText = "    CATROM7 EEPROM DISPLAY ENGINE FENNORA 1994    ";

            // Same sliding window as animation mode; the 50-character string gives 47 frames.
            for (int i = 0; i <= demoText.Length - 4; i++)
                AddFrame(demoText.Substring(i, 4));

            RefreshAll("Generated DEMO bank.");
        }
        private void btnGenerateDiag_Click(object sender, EventArgs e)
        {
            ClearFrames();

            var diagnostics = new[]
            {
                "CPU ", " OK ",
                "ROM ", " OK ",
                "RAM ", " OK ",
                "ADDR", "PASS",
                "DATA", "PASS",
                "DISP", "PASS",
                "UART", " OK ",
                "DONE"
            };

            foreach (var word in diagnostics)
                AddFrame(word);

            RefreshAll("Generated DIAG bank.");
        }

        /// <summary>
        /// Adds the whole working bank without any size check and without clearing it, so pressing
        /// twice appends the same frames twice.
        /// </summary>
        private void btnAppendFrames_Click(object sender, EventArgs e)
        {
            if (_generatedFrames.Count == 0)
                return;

            _romFrames.AddRange(_generatedFrames);

            UpdateRomMetadata();
            UpdateHexView();

            lblStatus.Text = $"Appended {_generatedFrames.Count} frame(s). ROM total: {_romFrames.Count}";
        }
        private void RefreshGeneratedPreview(string status)
        {
            if (_generatedFrames.Count > 0)
                _preview.SetFrame(_generatedFrames[0].Bytes);

            // Selecting the first item fires SelectedIndexChanged; -1 clears the selection when
            // the bank is empty.
            lstFrames.SelectedIndex = _generatedFrames.Count > 0 ? 0 : -1;
            lblStatus.Text = status;

            UpdateHexView();
            UpdateRomMetadata();
        }

        /// <summary>
        /// Builds a whole bank at once: 64 glitch + 38 macro words + 62 scroll frames + 256 counter
        /// frames + 8 final words = 428 frames, or 1712 bytes. Appended to an empty ROM, that
        /// leaves 336 of 2048 bytes free.
        /// </summary>
        private void btnGenerateSystemRom_Click(object sender, EventArgs e)
        {
            ClearFrames();

            // 1. GLITCH BANK
            for (int i = 0; i < 64; i++)
            {
                // Same construction as the standalone glitch bank, labelled G00 to G63.
                var frame = new CatromFrame
                {
                    Text = $"G{i:00}",
                    Bytes = new[]
                    {
                (byte)_random.Next(0x80, 0xFF),
                (byte)_random.Next(0x80, 0xFF),
                (byte)_random.Next(0x80, 0xFF),
                (byte)_random.Next(0x80, 0xFF)
            }
                };

                _generatedFrames.Add(frame);
                lstFrames.Items.Add(frame);
            }

            // 2. MACRO BANK
            var macroWords = new[]
            {
                // BOOT
                "----",
                "INIT",
                "ROM7",
                "1994",
                "MEM ",
                "TEST",
                "PASS",

                // DIAG
                "CPU ", " OK ",
                "ROM ", " OK ",
                "ADDR", "PASS",
                "DATA", "PASS",
                "DISP", "PASS",
                "UART", " OK ",

                // DEMO WORDS
                "CATR",
                "ATRO",
                "TROM",
                "ROM7",
                "EEP ",
                "PROM",
                "DISP",
                "ENG ",
                "TOMC",
                "OMCI",
                "MCII",
                "1994",

                // ERROR STYLE
                "ERR1",
                "FAIL",
                "BAD ",

                // FINISH
                "----",
                "PASS",
                "DONE",
                "RDY "
    };

            // Every macro word is exactly four characters, as AddFrame requires.
            foreach (var word in macroWords)
                AddFrame(word);

            // 3. SCROLL DEMO
            string scroll =
                "    CATROM7 EEPROM DISPLAY ENGINE CATROM SYSTEMS FENNORA 1994    ";

            // Same four-character sliding window as the demo bank.
            for (int i = 0; i <= scroll.Length - 4; i++)
                AddFrame(scroll.Substring(i, 4));

            // 4. HEX COUNTER
            for (int i = 0; i <= 255; i++)
                AddFrame(i.ToString("X4"));

            // 5. FINAL STATUS
            var final = new[]
            {
                "RDY ",
                "CAT7",
                "DONE",
                "PASS",
                "RDY ",
                "CAT7",
                "DONE",
                "PASS"
            };

            // The final words repeat once, giving 8 frames.
            foreach (var word in final)
                AddFrame(word);

            RefreshGeneratedPreview("Generated SYSTEM ROM. Ready to append.");
        }

        /// <summary>
        /// Empties only the ROM; the working bank and its list stay as they are.
        /// </summary>
        private void btnClearRom_Click(object sender, EventArgs e)
        {
            _romFrames.Clear();

            UpdateRomMetadata();
            UpdateHexView();

            progressRomUsage.Value = 0;

            lblStatus.Text = "ROM cleared.";
        }

        private void btnGenerateHexCounter_Click(object sender, EventArgs e)
        {
            ClearFrames();

            // nudHex.Value caps the count, so a value of 32 yields "0000" to "001F" and 0 yields
            // nothing. With the control's maximum of 512, at most 512 frames (2048 bytes) are
            // made, so the 0xFFFF bound is not reached.
            for (int i = 0; i <= 0xFFFF && _generatedFrames.Count < nudHex.Value; i++)
            {
                AddFrame(i.ToString("X4"));
            }

            RefreshGeneratedPreview("Generated HEX counter bank. Ready to append.");
        }
    }
}
