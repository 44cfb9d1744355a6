/*
 * Reads and writes one camera stream status record as a fixed 549-byte block: one status byte,
 * seven 4-byte integers in the machine's byte order, then a 520-byte UTF-16 message field. Decode
 * reads at a caller-held offset and moves it past the block, while Encode appends the same layout
 * to a list, so both must change together.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Backend.Network.ProtocolSdk
{
    public sealed class BMRNetdriveSettingCameraStreamSetting
    {
        public BMRStreamStatus nStreamStatus { get; set; }
        public int nCurrentRetry { get; set; }
        public int nBandWith { get; set; }
        public int nPinResponseTime { get; set; }
        public int nRecordFrames { get; set; }
        public int nDropFrames { get; set; }
        public int nBufFrames { get; set; }
        public int nBufTotal { get; set; }
        public string szLastMsg { get; set; }

        public void Decode(byte[] bytes, ref int offset)
        {
            nStreamStatus = (BMRStreamStatus)bytes[offset++];
            nCurrentRetry = BitConverter.ToInt32(bytes, offset);
            offset += sizeof(int);
            nBandWith = BitConverter.ToInt32(bytes, offset);
            offset += sizeof(int);
            nPinResponseTime = BitConverter.ToInt32(bytes, offset);
            offset += sizeof(int);
            nRecordFrames = BitConverter.ToInt32(bytes, offset);
            offset += sizeof(int);
            nDropFrames = BitConverter.ToInt32(bytes, offset);
            offset += sizeof(int);
            nBufFrames = BitConverter.ToInt32(bytes, offset);
            offset += sizeof(int);
            nBufTotal = BitConverter.ToInt32(bytes, offset);
            offset += sizeof(int);
            // The message always takes 520 bytes (260 UTF-16 code units). Trailing NUL padding is
            // trimmed, so a short message comes back without its zero fill.
            szLastMsg = bytes.BytesToString(offset, 520, Encoding.Unicode);
            offset += 520;
        }
        public void Encode(List<byte> bytes)
        {
            bytes.Add((byte)nStreamStatus);
            bytes.AddRange(BitConverter.GetBytes(nCurrentRetry));
            bytes.AddRange(BitConverter.GetBytes(nBandWith));
            bytes.AddRange(BitConverter.GetBytes(nPinResponseTime));
            bytes.AddRange(BitConverter.GetBytes(nRecordFrames));
            bytes.AddRange(BitConverter.GetBytes(nDropFrames));
            bytes.AddRange(BitConverter.GetBytes(nBufFrames));
            bytes.AddRange(BitConverter.GetBytes(nBufTotal));
            // The zero-filled buffer keeps the field at 520 bytes whatever the message length. A
            // null message is written as 520 zero bytes, and a message needing more than 520 bytes
            // makes Encoding.GetBytes throw ArgumentException.
            var szMsg = new byte[520];
            szLastMsg?.StringToBytes(szMsg, Encoding.Unicode);
            bytes.AddRange(szMsg);
        }

    }
}
