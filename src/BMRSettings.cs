/*
 * Defines fixed-layout binary records for compression, audio, bandwidth, logo, encoder, stream
 * retry and timecode settings. Each Decode reads fields at a shared ref offset and advances it,
 * and each Encode appends the same fields in the same order to a byte list. Composite records hand
 * the same offset to nested records, so the audio record reads two 85-byte bandwidth blocks before
 * its own fields. The wire width of an enum comes from its cast, either one byte or four, not from
 * the enum type. If Decode and Encode disagree on order or width, every later field shifts.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Backend.Network.ProtocolSdk
{
    /// <summary>
    /// A 5-byte block made of one flag byte and a 4-byte compression value.
    /// </summary>
    public sealed class BMRCompressionSetting
    {
        public byte isCustomized { get; set; }
        public int compression { get; set; }

        public void Decode(byte[] bytes, ref int offset)
        {
            isCustomized = bytes[offset++];
            compression = BitConverter.ToInt32(bytes, offset);
            offset += sizeof(int);
        }
        public void Encode(List<byte> bytes)
        {
            bytes.Add(isCustomized);
            bytes.AddRange(BitConverter.GetBytes(compression));
        }
    }

    /// <summary>
    /// A 188-byte block: two 85-byte bandwidth blocks, a flag byte, a 4-byte gain, a one-byte audio
    /// type, then three 4-byte enums (170 + 1 + 4 + 1 + 12 = 188).
    /// </summary>
    public sealed class BMRAudioSetting
    {
        public BMRBandwidthSetting LowBandwidthSetting { get; set; }
        public BMRBandwidthSetting HighBandwidthSetting { get; set; }
        public byte isMonitoringAudio { get; set; }
        public int nAudioGain { get; set; }
        public AudioType AudioType { get; set; }
        public AudioPreset AudioPreset { get; set; }
        public EncoderAudio EncoderAudio { get; set; }
        public AudioQuality AudioQuality
        {
            get;
            set;
        }

        public void Decode(byte[] bytes, ref int offset)
        {
            // Nested objects that already exist are reused and overwritten in place, so references
            // held elsewhere see the new values. Only missing ones are created.
            if (LowBandwidthSetting == null) LowBandwidthSetting = new BMRBandwidthSetting();
            LowBandwidthSetting.Decode(bytes, ref offset);
            if (HighBandwidthSetting == null) HighBandwidthSetting = new BMRBandwidthSetting();
            HighBandwidthSetting.Decode(bytes, ref offset);
            isMonitoringAudio = bytes[offset++];
            nAudioGain = BitConverter.ToInt32(bytes, offset);
            offset += sizeof(int);
            // AudioType takes one byte and the next three enums take four bytes each. Changing any
            // of these casts moves every field after it.
            AudioType = (AudioType)bytes[offset++];
            AudioPreset = (AudioPreset)BitConverter.ToInt32(bytes, offset);
            offset += sizeof(int);
            EncoderAudio = (EncoderAudio)BitConverter.ToInt32(bytes, offset);
            offset += sizeof(int);
            AudioQuality = (AudioQuality)BitConverter.ToInt32(bytes, offset);
            offset += sizeof(int);
        }
        public void Encode(List<byte> bytes)
        {
            // A null bandwidth property is replaced by a default object so its 85 bytes are still
            // written, all zeros. The property is no longer null after Encode.
            if (LowBandwidthSetting == null) LowBandwidthSetting = new BMRBandwidthSetting();
            LowBandwidthSetting.Encode(bytes);
            if (HighBandwidthSetting == null) HighBandwidthSetting = new BMRBandwidthSetting();
            HighBandwidthSetting.Encode(bytes);
            bytes.Add(isMonitoringAudio);
            bytes.AddRange(BitConverter.GetBytes(nAudioGain));
            bytes.Add((byte)AudioType);
            bytes.AddRange(BitConverter.GetBytes((int)AudioPreset));
            bytes.AddRange(BitConverter.GetBytes((int)EncoderAudio));
            bytes.AddRange(BitConverter.GetBytes((int)AudioQuality));

        }
    }

    /// <summary>
    /// 85-byte block: 1 count byte, a 4-byte uint, then always 16 channel entries of 5 bytes (1 + 4
    /// + 16 × 5 = 85).
    /// </summary>
    public sealed class BMRBandwidthSetting
    {
        public byte BandwidthNum { get; set; }
        public uint AudioBitsPerSample { get; set; }
        /// <summary>
        /// Decode and Encode touch only indexes 0 to 15. A shorter array throws
        /// IndexOutOfRangeException, and entries past index 15 are neither read nor written.
        /// </summary>
        public BMRBandwidthChannel[] bandwidthChannel { get; set; }
        public void Decode(byte[] bytes, ref int offset)
        {
            // BandwidthNum does not limit the loop below: all 16 channel slots are always on the
            // wire.
            BandwidthNum = bytes[offset++];
            AudioBitsPerSample = BitConverter.ToUInt32(bytes, offset);
            offset += sizeof(uint);

            if (bandwidthChannel == null)
            {
                bandwidthChannel = new BMRBandwidthChannel[16];
            }
            // Each pass uses 5 bytes, so the loop moves the offset forward by 80.
            for (int i = 0; i < 16; i++)
            {
                if (bandwidthChannel[i] == null) bandwidthChannel[i] = new BMRBandwidthChannel();
                bandwidthChannel[i].Decode(bytes, ref offset);
            }
        }
        public void Encode(List<byte> bytes)
        {
            bytes.Add(BandwidthNum);
            bytes.AddRange(BitConverter.GetBytes(AudioBitsPerSample));
            // Missing array slots get default entries, so exactly 80 channel bytes are always
            // written. A freshly created array encodes as 16 zero entries.
            if (bandwidthChannel == null)
            {
                bandwidthChannel = new BMRBandwidthChannel[16];
            }
            for (int i = 0; i < 16; i++)
            {
                if (bandwidthChannel[i] == null) bandwidthChannel[i] = new BMRBandwidthChannel();
                bandwidthChannel[i].Encode(bytes);
            }
        }
    }
    /// <summary>
    /// A 5-byte entry: one channel byte and a 4-byte camera ID.
    /// </summary>
    public sealed class BMRBandwidthChannel
    {
        public byte Channel { get; set; }
        public CamID MapedCamId { get; set; }

        public void Decode(byte[] bytes, ref int offset)
        {
            Channel = bytes[offset++];
            // The ID is read as uint and cast, and Encode casts it back through uint, so every bit
            // pattern round-trips.
            MapedCamId = (CamID)BitConverter.ToUInt32(bytes, offset);
            offset += sizeof(uint);
        }
        public void Encode(List<byte> bytes)
        {
            bytes.Add(Channel);
            bytes.AddRange(BitConverter.GetBytes((uint)MapedCamId));
        }

    }
    /// <summary>
    /// A 19-byte block: two flag bytes, four 4-byte ints for x, y, width and height, then one
    /// position byte (2 + 16 + 1).
    /// </summary>
    public sealed class BMRLogoSetting
    {
        public byte isLogoEnabled { get; set; }
        public byte isFullLogo { get; set; }
        public int logoX { get; set; }
        public int logoY { get; set; }
        public int logoWidth { get; set; }
        public int logoHight { get; set; }
        public LogoPosition logoPosition { get; set; }

        public void Decode(byte[] bytes, ref int offset)
        {
            isLogoEnabled = bytes[offset++];
            isFullLogo = bytes[offset++];
            logoX = BitConverter.ToInt32(bytes, offset);
            offset += sizeof(int);
            logoY = BitConverter.ToInt32(bytes, offset);
            offset += sizeof(int);
            logoWidth = BitConverter.ToInt32(bytes, offset);
            offset += sizeof(int);
            logoHight = BitConverter.ToInt32(bytes, offset);
            offset += sizeof(int);
            // The position is a single byte, unlike the 4-byte ints before it.
            logoPosition = (LogoPosition)bytes[offset++];
        }
        public void Encode(List<byte> bytes)
        {
            bytes.Add(isLogoEnabled);
            bytes.Add(isFullLogo);
            bytes.AddRange(BitConverter.GetBytes(logoX));
            bytes.AddRange(BitConverter.GetBytes(logoY));
            bytes.AddRange(BitConverter.GetBytes(logoWidth));
            bytes.AddRange(BitConverter.GetBytes(logoHight));
            bytes.Add((byte)logoPosition);
        }
    }
    /// <summary>
    /// A 16-byte block: a mode byte, a 4-byte GOP value, three one-byte enums, then two 4-byte
    /// enums (1 + 4 + 3 + 8).
    /// </summary>
    public sealed class BMREncoderSetting
    {
        public EncoderModeType encoderMode { get; set; }
        public int dwGopValue { get; set; }
        public EncoderType encoderType { get; set; }
        public EncodeRCModeType encodeRCModeType { get; set; }
        public EncoderPicType encoderPicType { get; set; }
        public EncoderHardware encoderHardware { get; set; }

        public EncoderVideoPixel encoderVideoPixel
        {
            get;
            set;
        }

        public void Decode(byte[] bytes, ref int offset)
        {
            encoderMode = (EncoderModeType)bytes[offset++];
            dwGopValue = BitConverter.ToInt32(bytes, offset);
            offset += sizeof(int);
            encoderType = (EncoderType)bytes[offset++];
            encodeRCModeType = (EncodeRCModeType)bytes[offset++];
            encoderPicType = (EncoderPicType)bytes[offset++];
            encoderHardware = (EncoderHardware)BitConverter.ToInt32(bytes, offset);
            offset += sizeof(int);
            encoderVideoPixel = (EncoderVideoPixel)BitConverter.ToInt32(bytes, offset);

            offset += sizeof(int);
        }
        public void Encode(List<byte> bytes)
        {
            bytes.Add((byte)encoderMode);
            bytes.AddRange(BitConverter.GetBytes(dwGopValue));
            bytes.Add((byte)encoderType);
            bytes.Add((byte)encodeRCModeType);
            bytes.Add((byte)encoderPicType);
            bytes.AddRange(BitConverter.GetBytes((int)encoderHardware));
            bytes.AddRange(BitConverter.GetBytes((int)encoderVideoPixel));
        }
    }
    /// <summary>
    /// A 12-byte block of three 4-byte ints.
    /// </summary>
    public sealed class BMRStreamSetting
    {
        public int dwRetryTimes { get; set; }
        public int dwDealyBetweenRetry { get; set; }
        public int dwBufferCount { get; set; }

        public void Decode(byte[] bytes, ref int offset)
        {
            dwRetryTimes = BitConverter.ToInt32(bytes, offset);
            offset += sizeof(int);
            dwDealyBetweenRetry = BitConverter.ToInt32(bytes, offset);
            offset += sizeof(int);
            dwBufferCount = BitConverter.ToInt32(bytes, offset);
            offset += sizeof(int);
        }
        public void Encode(List<byte> bytes)
        {
            bytes.AddRange(BitConverter.GetBytes(dwRetryTimes));
            bytes.AddRange(BitConverter.GetBytes(dwDealyBetweenRetry));
            bytes.AddRange(BitConverter.GetBytes(dwBufferCount));
        }
    }
    /// <summary>
    /// A 1-byte block holding only the timecode flag.
    /// </summary>
    public sealed class BMRTimeCodeSetting
    {
        public byte isTimecodeEnabled { get; set; }

        public void Decode(byte[] bytes, ref int offset)
        {
            isTimecodeEnabled = bytes[offset++];
        }
        public void Encode(List<byte> bytes)
        {
            bytes.Add(isTimecodeEnabled);
        }
    }
}
