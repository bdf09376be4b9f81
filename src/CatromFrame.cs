/*
 * Pairs text with four bytes that are set independently; ToString prints both, bytes as
 * dash-separated hex.
 */
using System;

namespace CATROMStudio;

public class CatromFrame
{
    public string Text { get; set; } = "    ";
    public byte[] Bytes { get; set; } = new byte[4];

    public override string ToString() => $"{Text}  |  {BitConverter.ToString(Bytes)}";
}
