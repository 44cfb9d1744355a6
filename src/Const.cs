namespace Backend.Network.ProtocolSdk;

/// <summary>
/// Widths of the wire fields that the decoders step over.
/// </summary>
internal static class Const
{
    internal const int SizeofByte = sizeof(byte);
    internal const int SizeofInt32 = sizeof(int);
    internal const int SizeofUInt64 = sizeof(ulong);
}
