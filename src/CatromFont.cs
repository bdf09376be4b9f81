/*
 * Maps characters to single bytes through a fixed lookup table, folding lowercase to uppercase
 * first and sending any character without an entry to the same byte as a space.
 */
using System.Collections.Generic;

namespace CATROMStudio;

public static class CatromFont
{
    /// <summary>
    /// Keys are uppercase only, so lowercase input matches only when it goes through ToSegmentByte.
    /// </summary>
    public static readonly Dictionary<char, byte> Font = new()
    {
        ['0'] = 0b11000000, ['1'] = 0b11111001, ['2'] = 0b10100100, ['3'] = 0b10110000, ['4'] = 0b10011001,
        ['5'] = 0b10010010, ['6'] = 0b10000010, ['7'] = 0b11111000, ['8'] = 0b10000000, ['9'] = 0b10010000,
        ['A'] = 0b10001000, ['B'] = 0b10000011, ['C'] = 0b11000110, ['D'] = 0b10100001, ['E'] = 0b10000110,
        ['F'] = 0b10001110, ['G'] = 0b10000010, ['H'] = 0b10001001, ['I'] = 0b11111001, ['J'] = 0b11100001,
        ['K'] = 0b10001001, ['L'] = 0b11000111, ['O'] = 0b11000000, ['M'] = 0b10101011, ['N'] = 0b10101011,
        ['P'] = 0b10001100, ['Q'] = 0b10011000, ['R'] = 0b10101111, ['S'] = 0b10010010, ['T'] = 0b10000111,
        ['U'] = 0b11000001, ['Y'] = 0b10010001, ['Z'] = 0b10100100,
        ['-'] = 0b10111111, ['_'] = 0b11110111, [' '] = 0b11111111, ['.'] = 0b01111111,
    };

    public static byte ToSegmentByte(char c)
    {
        c = char.ToUpperInvariant(c);
        // A missing key yields 0b11111111, the same byte as the space entry; for example 'x'
        // becomes 'X', which has no entry.
        return Font.TryGetValue(c, out var value) ? value : (byte)0b11111111;
    }
}
