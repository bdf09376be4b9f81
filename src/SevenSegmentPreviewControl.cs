namespace CATROMStudio;

/// <summary>
/// Draws a frame as four seven-segment digits, byte 0 leftmost. Bytes are active-low, as on a
/// common-anode display: a 0 bit lights its segment. Bits 0..6 are segments a..g and bit 7 is the
/// decimal point, so 0xC0 shows "0", 0xF9 shows "1" and 0xFF is blank.
/// </summary>
public class SevenSegmentPreviewControl : Control
{
    // Segments a..g and the decimal point as (left, top, width, height) in grid units.
    private static readonly RectangleF[] Segments =
    {
        new(1, 0, 4, 1), new(5, 1, 1, 4), new(5, 6, 1, 4), new(1, 10, 4, 1),
        new(0, 6, 1, 4), new(0, 1, 1, 4), new(1, 5, 4, 1), new(6.2f, 10, 0.8f, 1)
    };

    private byte[] _bytes = { 0xFF, 0xFF, 0xFF, 0xFF };

    public SevenSegmentPreviewControl()
    {
        DoubleBuffered = true;
        ResizeRedraw = true;
        BackColor = Color.Black;
    }

    public void SetFrame(byte[] bytes)
    {
        _bytes = bytes;
        Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);

        // Each digit cell is a quarter of the width; a digit and its point fill a 7 x 11 grid,
        // centred in the cell, with segments one grid unit thick.
        float cell = Width / 4f;
        float unit = Math.Min(cell / 8f, Height / 12f);

        using var lit = new SolidBrush(Color.Red);
        using var unlit = new SolidBrush(Color.FromArgb(48, 0, 0));

        float y = (Height - 11 * unit) / 2;

        for (int digit = 0; digit < 4; digit++)
        {
            float x = digit * cell + (cell - 7 * unit) / 2;

            for (int bit = 0; bit < 8; bit++)
            {
                var s = Segments[bit];
                var brush = (_bytes[digit] & (1 << bit)) == 0 ? lit : unlit;
                e.Graphics.FillRectangle(brush, x + s.X * unit, y + s.Y * unit, s.Width * unit, s.Height * unit);
            }
        }
    }
}
