/*
 * Tests drive a shown Form1 the way a user does, through controls looked up by designer name: they
 * set text, checks and numbers, press buttons, and read the frame list, hex grid, value labels and
 * status strip. Each test gets its own form, which is shown, pumped until idle and disposed
 * afterwards. Work that depends on timers or a modal dialog runs only while the message loop is
 * pumped. Tests are kept from running side by side because Export takes any open form other than
 * its own as the save dialog.
 */
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CATROMStudio.Tests;

/// <summary>Drives a shown Form1 the way a user does: by its controls' designer names.</summary>
public class Form1Tests : IDisposable
{
    /// <summary>
    /// Order matches AssertRom's expected strings (size, free, frame count, checksum) and the
    /// caption labels compared in AppendCopiesTheFramesIntoTheRom.
    /// </summary>
    private static readonly string[] ValueLabels = { "lblRomSize", "lblFreeBytes", "lblFrameCount", "lblChecksum" };

    private readonly Form1 _form = new();

    public Form1Tests()
    {
        _form.Show();
        // Lets the newly shown form handle its queued layout and paint messages before a test
        // reads it.
        Pump(50);
    }

    public void Dispose() => _form.Dispose();

    [Fact]
    public void StartOpensTheMainWindow()
    {
        Assert.True(_form.Visible);
        Assert.Equal("CATROM Studio", _form.Text);
        Assert.Equal("Ready", Status());
    }

    [Fact]
    public void TypedTextGivesOneFramePerLine()
    {
        Find<TextBox>("txtInputText").Text = "0123\n\nhi";

        // The empty line gives no frame, and "hi" is folded to upper case and padded with blank
        // 0xFF bytes to four digits.
        Assert.Equal(new[] { "0123  |  C0-F9-A4-B0", "HI    |  89-F9-FF-FF" }, Frames().Select(f => f.ToString()));
        Assert.Equal("Generated 2 frame(s). Not appended yet.", Status());
    }

    [Fact]
    public void AnimationScrollsTheTextThroughTheDigits()
    {
        Find<CheckBox>("chkAnimation").Checked = true;
        Find<TextBox>("txtInputText").Text = "HI";

        // Two letters scrolled across four digits give seven frames, starting and ending fully
        // blank.
        var texts = Frames().Select(f => f.Text).ToList();
        Assert.Equal(7, texts.Count);
        Assert.Equal("    ", texts[0]);
        Assert.Equal("   H", texts[1]);
        Assert.Equal("    ", texts[6]);
    }

    [Fact]
    public void PreviewDrawsTheSelectedFrame()
    {
        var preview = Find<Panel>("panelPreview").Controls.OfType<SevenSegmentPreviewControl>().Single();
        int quarter = preview.Width / 4;
        // The preview starts on an all-blank frame, so nothing is lit.
        Assert.Equal(0, LitPixels(preview, 0, preview.Width));

        // "1" is 0xF9: only b and c, on the right of the leftmost digit, are lit.
        Find<TextBox>("txtInputText").Text = "1\n8";
        var frames = Find<ListBox>("lstFrames");
        frames.SelectedIndex = 0;
        int one = LitPixels(preview, quarter / 2, quarter);
        Assert.True(one > 0);
        Assert.Equal(0, LitPixels(preview, 0, quarter / 2));
        Assert.Equal(0, LitPixels(preview, quarter, preview.Width));

        frames.SelectedIndex = 1;
        // "8" lights segments on both sides and across the cell, so both halves gain pixels.
        Assert.True(LitPixels(preview, 0, quarter / 2) > 0);
        Assert.True(LitPixels(preview, quarter / 2, quarter) > one);
    }

    [Fact]
    public void GeneratorsFillTheFrameList()
    {
        Press("btnGenerateBoot");
        Assert.Equal(8, Frames().Count);
        Assert.Contains(Frames(), f => f.Text == "INIT");
        Press("btnGenerateDiag");
        Assert.Equal(15, Frames().Count);
        Press("btnGenerateDemo");
        Assert.Equal(47, Frames().Count);
        Press("btnGenerateGlitch");
        Assert.Equal(64, Frames().Count);
        // Bytes 0x80 to 0xFE keep bit 7 set, so the point stays dark, and no byte is fully blank.
        Assert.All(Frames().SelectMany(f => f.Bytes), b => Assert.InRange(b, 0x80, 0xFE));

        var hex = Find<NumericUpDown>("nudHex");
        hex.Value = 16;
        Press("btnGenerateHexCounter");
        // A count of 16 gives frames 0000 to 000F as four hex digits.
        Assert.Equal(Enumerable.Range(0, 16).Select(i => i.ToString("X4")), Frames().Select(f => f.Text));
        hex.Value = 0;
        Press("btnGenerateHexCounter");
        Assert.Empty(Frames());

        Press("btnGenerateSystemRom");
        Assert.Equal(428, Frames().Count);
    }

    [Fact]
    public void AppendCopiesTheFramesIntoTheRom()
    {
        Press("btnGenerateBoot");
        Press("btnAppendFrames");
        // Eight frames of four bytes use 32 bytes: 2048 - 32 = 2016 free, and 2016 / 2048 is
        // 98.4%.
        AssertRom("ROM Used: 32/2048", "Free: 2016 bytes", "ROM Frames: 8", "Checksum: 0xAF");
        Assert.Equal("Memory available: 98.4%", Status("toolStripMemoryAvailable"));
        // The grid shows 16 bytes per row, so 32 bytes give two rows at offsets 0000 and 0010.
        Assert.Equal(new[] { "0000", "0010" }, HexRows().Select(r => r[0]));
        // Each value label must sit on the same row as its caption label.
        Assert.Equal(new[] { "label5", "label7", "label6", "label8" }.Select(n => Find<Label>(n).Top),
            ValueLabels.Select(n => Find<Label>(n).Top));

        Find<NumericUpDown>("nudHex").Value = 0;
        Press("btnGenerateHexCounter");
        Press("btnAppendFrames");
        // Appending an empty frame list leaves the ROM unchanged.
        AssertRom("ROM Used: 32/2048", "Free: 2016 bytes", "ROM Frames: 8", "Checksum: 0xAF");
        Assert.Equal(2, HexRows().Count);
    }

    [Fact]
    public void ClearRomEmptiesIt()
    {
        Press("btnGenerateBoot");
        Press("btnAppendFrames");
        Press("btnClearRom");

        AssertRom("ROM Used: 0/2048", "Free: 2048 bytes", "ROM Frames: 0", "Checksum: 0x00");
        Assert.Empty(HexRows());
    }

    [Fact]
    public void PlayStepsThroughTheFramesAndStopHoldsThem()
    {
        // With no frames, Play does nothing visible.
        Press("btnPlay");
        Assert.Equal("Ready", Status());

        Press("btnGenerateBoot");
        Find<NumericUpDown>("numFrameDelay").Value = 100;
        Press("btnPlay");
        // With a 100 ms delay, 350 ms of pumping is enough for the selection to move past the
        // first frame.
        Pump(350);
        var frames = Find<ListBox>("lstFrames");
        Assert.True(frames.SelectedIndex > 0);

        Press("btnStop");
        int held = frames.SelectedIndex;
        Pump(300);
        Assert.Equal(held, frames.SelectedIndex);
    }

    [Fact]
    public void ExportWritesTheRom()
    {
        Press("btnGenerateBoot");
        Press("btnAppendFrames");
        // Only the boot frames were appended, so the ROM is their bytes in order.
        var rom = Frames().SelectMany(f => f.Bytes).ToArray();

        Assert.Equal(rom, Export(padded: false));
        var padded = Export(padded: true);
        Assert.Equal(2048, padded.Length);
        Assert.Equal(rom, padded.Take(32));
        Assert.All(padded.Skip(32), b => Assert.Equal(0xFF, b));

        // A cancelled dialog writes no file, so Export returns null.
        Assert.Null(Export(padded: true, cancel: true));
    }

    [Fact]
    public void FontFoldsLowerCaseAndBlanksUnmappedCharacters()
    {
        // The lower-case letter gives the same byte as 'H', 0x89.
        Assert.Equal(0b10001001, CatromFont.ToSegmentByte('h'));
        Assert.Equal(0xFF, CatromFont.ToSegmentByte('@'));
    }

    [Fact]
    public void RomPastTwoKilobytesStaysConsistent()
    {
        Press("btnGenerateSystemRom");
        Press("btnAppendFrames");
        Press("btnAppendFrames");

        // The checksum is rebuilt from the grid's own cells, summed and taken modulo 256.
        var bytes = HexRows().SelectMany(r => r.Skip(1)).Where(v => v != "").Select(v => Convert.ToInt32(v, 16)).ToList();
        // Two appends of 428 frames give 856 frames and 3424 bytes, past the 2048 limit; free
        // space stops at zero.
        AssertRom("ROM Used: 3424/2048", "Free: 0 bytes", "ROM Frames: 856", $"Checksum: 0x{bytes.Sum() % 256:X2}");
        Assert.Equal("Memory available: 0.0%", Status("toolStripMemoryAvailable"));
        // The usage bar is held at 2048 even though more bytes are used.
        Assert.Equal(2048, ((ToolStripProgressBar)StatusItem("progressRomUsage")).Value);
        // Padding never shortens a ROM that is already past 2 kB.
        Assert.Equal(3424, Export(padded: true).Length);
    }

    /// <summary>
    /// Searches only the form's top-level controls, not controls nested in panels.
    /// </summary>
    private T Find<T>(string name) where T : Control => (T)_form.Controls[name];

    private void Press(string name) => Find<Button>(name).PerformClick();

    private ToolStripItem StatusItem(string name) => Find<StatusStrip>("statusStrip1").Items[name];

    private string Status(string name = "lblStatus") => StatusItem(name).Text;

    private List<CatromFrame> Frames() => Find<ListBox>("lstFrames").Items.Cast<CatromFrame>().ToList();

    /// <summary>
    /// Skips the grid's new-row placeholder; the first cell of each row is its offset.
    /// </summary>
    private List<string[]> HexRows() => Find<DataGridView>("dgvHexView").Rows.Cast<DataGridViewRow>()
        .Where(r => !r.IsNewRow).Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value).ToArray()).ToList();

    private void AssertRom(params string[] expected) =>
        Assert.Equal(expected, ValueLabels.Select(n => Find<Label>(n).Text));

    /// <summary>
    /// Counts pixels in columns fromX up to toX whose red channel is above 128, which is true of
    /// lit red segments but not of the dim unlit ones or the black background.
    /// </summary>
    private static int LitPixels(Control control, int fromX, int toX)
    {
        using var bitmap = new Bitmap(control.Width, control.Height);
        control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
        int lit = 0;
        for (int x = fromX; x < toX; x++)
            for (int y = 0; y < control.Height; y++)
                if (bitmap.GetPixel(x, y).R > 128)
                    lit++;
        return lit;
    }

    /// <summary>Presses Export .bin and answers the save dialog with a new temporary file.</summary>
    private byte[] Export(bool padded, bool cancel = false)
    {
        Find<CheckBox>("chkPadTo2kB").Checked = padded;
        var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bin");
        // Press blocks while the modal save dialog is open, so this timer ticks inside the
        // dialog's message loop.
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != _form);
            // Ticks that come before the dialog opens do nothing and wait for the next one.
            if (dialog == null)
                return;
            timer.Stop();
            // Finds the file name box by its default text and types the temporary path into it.
            AllControls(dialog).OfType<ComboBox>().Single(c => c.Text == "catrom.bin").Text = path;
            (cancel ? dialog.CancelButton : dialog.AcceptButton).PerformClick();
        };
        timer.Start();
        Press("btnExportBin");
        timer.Dispose();
        // No file means the dialog was cancelled.
        if (!File.Exists(path))
            return null;
        var bytes = File.ReadAllBytes(path);
        File.Delete(path);
        return bytes;
    }

    /// <summary>
    /// Yields every control under parent, each one before its children.
    /// </summary>
    private static IEnumerable<Control> AllControls(Control parent) =>
        parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));

    private static void Pump(int milliseconds)
    {
        // Always pumps at least once, then keeps handling messages every 5 ms until the time is
        // up.
        var until = DateTime.Now.AddMilliseconds(milliseconds);
        do
        {
            Application.DoEvents();
            Thread.Sleep(5);
        } while (DateTime.Now < until);
    }
}
