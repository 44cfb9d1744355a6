/*
 * Converts between strings and fixed-width byte fields. Decoding trims trailing NULs, and encoding
 * writes into a buffer the caller has already sized.
 */
using System;
using System.Text;

namespace Backend.Network.ProtocolSdk;

internal static class Helper
{
    internal static string BytesToString(this byte[] bytes, int offset, int length, Encoding encoding)
    {
        return encoding
            .GetString(bytes.AsSpan(offset, length))
            .TrimEnd('\0');
    }

    internal static void StringToBytes(this string path, byte[] bytes, Encoding encoding)
    {
        encoding
            .GetBytes(path.AsSpan(), bytes.AsSpan());
    }
}
