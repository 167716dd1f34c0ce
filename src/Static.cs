/*
 * BinaryReader extensions that read characters and parse them as hexadecimal, e.g. "1F" gives 31.
 */
using System;
using System.IO;
using System.Globalization;

namespace MeeterSetupper
{
    internal static class Static
    {
        public static int ReadHexChars(this BinaryReader reader, int n)
        {
            return Int32.Parse(
                new string(reader.ReadChars(n)), 
                NumberStyles.AllowHexSpecifier);
        }
        public static int ReadHexChars(this BinaryReader reader)
        {
            // Reads as many characters as the stream's total length, regardless of current
            // position.
            return ReadHexChars(reader, (int)reader.BaseStream.Length);
        }
    }
}
