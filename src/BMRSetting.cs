/*
 * Reads and writes a fixed-layout binary settings block. A BMRSetting holds 18 camera settings
 * followed by net-drive settings; each net-drive setting holds two groups, and each group holds 18
 * per-camera entries. Every Decode reads its own fields and nested blocks in a fixed order from
 * the caller's array through one shared ref offset, so where one child stops is where the next
 * starts. Every Encode appends to one shared List<byte> in the same order. Missing arrays and
 * children are created with defaults in both directions, so encoding a partly filled object still
 * writes a full-size block and leaves the object filled in.
 */
namespace Backend.Network.ProtocolSdk;

public sealed class BMRSetting
{
    /// <summary>
    /// Decode and Encode process exactly 18 entries here. An assigned array shorter than 18 makes
    /// both throw, and entries past index 17 are ignored.
    /// </summary>
    public BMRCameraSetting[] cameraSetting { get; set; }

    /// <summary>
    /// This array is walked by its own Length, so the block size follows the array that is
    /// assigned. When Decode or Encode creates the array, it has 10 entries.
    /// </summary>
    public BMRNetdriveSetting[] netdriveSetting { get; set; }
    /// <summary>
    /// Reads from bytes starting at offset and leaves offset just after the last net-drive entry.
    /// Arrays and entries that already exist are decoded in place rather than replaced.
    /// </summary>
    public void Decode(byte[] bytes, ref int offset)
    {
        if (cameraSetting == null)
            cameraSetting = new BMRCameraSetting[18];
        for (int i = 0; i < 18; i++)
        {
            if (cameraSetting[i] == null)
                cameraSetting[i] = new BMRCameraSetting();
            cameraSetting[i].Decode(bytes, ref offset);
        }
        if (netdriveSetting == null)
            netdriveSetting = new BMRNetdriveSetting[10];
        for (int i = 0; i < netdriveSetting.Length; i++)
        {
            if (netdriveSetting[i] == null)
                netdriveSetting[i] = new BMRNetdriveSetting();
            netdriveSetting[i].Decode(bytes, ref offset);
        }
    }
    /// <summary>
    /// Appends every entry in the order Decode reads them, so a decoded block that is re-encoded
    /// keeps its layout. Null arrays and entries on this instance are filled with new default
    /// objects on the way.
    /// </summary>
    public List<byte> Encode()
    {
        List<byte> bytes = new List<byte>();
        if (cameraSetting == null)
            cameraSetting = new BMRCameraSetting[18];
        for (int i = 0; i < 18; i++)
        {
            if (cameraSetting[i] == null)
                cameraSetting[i] = new BMRCameraSetting();
            cameraSetting[i].Encode(bytes);
        }
        if (netdriveSetting == null)
            netdriveSetting = new BMRNetdriveSetting[10];
        for (int i = 0; i < netdriveSetting.Length; i++)
        {
            if (netdriveSetting[i] == null)
                netdriveSetting[i] = new BMRNetdriveSetting();
            netdriveSetting[i].Encode(bytes);
        }
        return bytes;
    }
    
}

/// <summary>
/// Settings for one camera: an id, three status bytes, a name, six nested setting blocks, two
/// file-type bytes and a file name template, in that wire order.
/// </summary>
public sealed class BMRCameraSetting
{
    /// <summary>
    /// id camera
    /// </summary>
    public CamID camId { get; set; }

    /// <summary>
    /// bCanStartRecOnCam
    /// </summary>
    public byte canStartRecOnCam { get; set; }

    /// <summary>
    /// bCanStopRecOnCam
    /// </summary>
    public byte canStopRecOnCam { get; set; }

    /// <summary>
    /// bIsRecordingOnCam
    /// </summary>
    public byte isRecordingOnCam { get; set; }

    /// <summary>
    /// sName
    /// </summary>
    public string name { get; set; }

    /// <summary>
    /// StreamSetting
    /// </summary>
    public BMRStreamSetting streamSetting { get; set; }
    

    /// <summary>
    /// EncoderSetting
    /// </summary>
    public BMREncoderSetting encoderSetting { get; set; }
    

    /// <summary>
    /// LogoSetting
    /// </summary>
    public BMRLogoSetting logoSetting { get; set; }

    /// <summary>
    /// AudioSetting
    /// </summary>
    public BMRAudioSetting audioSetting { get; set; }

    /// <summary>
    /// timecodeSetting
    /// </summary>
    public BMRTimeCodeSetting timeCodeSetting { get; set; }

    /// <summary>
    /// Compression
    /// </summary>
    public BMRCompressionSetting compression { get; set; }
    /// <summary>
    /// FileType  FileTypeEnum
    /// </summary>
    public FileTypeEnum H264FileType { get; set; }
    /// <summary>
    /// FileType  FileTypeEnum
    /// </summary>
    public FileTypeEnum DNXFileType { get; set; }

    /// <summary>
    /// FileNameTemplate
    /// </summary>
    public string FileNameTemplate { get; set; }
    /// <summary>
    /// The fixed parts take 4 + 1 + 1 + 1 + 520 + 1 + 1 + 520 = 1049 bytes, plus whatever the
    /// nested blocks consume between the name and the file-type bytes.
    /// </summary>
    public void Decode(byte[] bytes, ref int offset)
    {
        // BitConverter reads in the machine's byte order and throws if fewer than four bytes
        // remain at offset. The value is cast to CamID without a range check.
        camId = (CamID)BitConverter.ToUInt32(bytes,offset);
        offset += 4;
        canStartRecOnCam = bytes[offset];
        offset += 1;
        canStopRecOnCam = bytes[offset];
        offset += 1;
        isRecordingOnCam = bytes[offset];
        offset += 1;
        // The field is 520 bytes of UTF-16 text at two bytes per code unit, so it holds at most
        // 260 code units. Offset moves by the full 520 whatever the text length.
        name = Helper.BytesToString(bytes, offset,520, System.Text.Encoding.Unicode);
        offset += 520;
        // Each nested block starts where the previous one stopped, so these calls must keep this
        // order. Swapping any two would shift every later field.
        if (streamSetting == null)
            streamSetting = new BMRStreamSetting();
        streamSetting.Decode(bytes, ref offset);
        if (encoderSetting == null)
            encoderSetting = new BMREncoderSetting();
        encoderSetting.Decode(bytes, ref offset);

        if (logoSetting == null)
            logoSetting = new BMRLogoSetting();
        logoSetting.Decode(bytes, ref offset);
        if (audioSetting == null)
            audioSetting = new BMRAudioSetting();
        audioSetting.Decode(bytes, ref offset);
        if (timeCodeSetting == null)
            timeCodeSetting = new BMRTimeCodeSetting();
        timeCodeSetting.Decode(bytes, ref offset);

        if (compression == null)
            compression = new BMRCompressionSetting();
        compression.Decode(bytes, ref offset);
        // Each enum is taken straight from one byte, so a byte value with no named member is kept
        // as an unnamed enum value.
        H264FileType = (FileTypeEnum)bytes[offset];
        offset += 1;
        DNXFileType = (FileTypeEnum)bytes[offset];
        offset += 1;
        FileNameTemplate = Helper.BytesToString(bytes, offset, 520, System.Text.Encoding.Unicode);
        offset += 520;
    }

    /// <summary>
    /// Writes the layout Decode reads. A field added, removed or moved here must change there too,
    /// or each side reads the other's bytes at the wrong offset.
    /// </summary>
    public void Encode(List<byte> bytes)
    {
        bytes.AddRange(BitConverter.GetBytes((uint)camId));
        bytes.Add(canStartRecOnCam);
        bytes.Add(canStopRecOnCam);
        bytes.Add(isRecordingOnCam);
        // A zero-filled buffer keeps the field at 520 bytes, so a null name is written as 520 zero
        // bytes.
        var nameBytes = new byte[520];
        if (name != null)
            Helper.StringToBytes(name,nameBytes,System.Text.Encoding.Unicode);
        bytes.AddRange(nameBytes);

        if (streamSetting == null)
            streamSetting = new BMRStreamSetting();
        streamSetting.Encode(bytes);
        if (encoderSetting == null)
            encoderSetting = new BMREncoderSetting();
        encoderSetting.Encode(bytes);

        if (logoSetting == null)
            logoSetting = new BMRLogoSetting();
        logoSetting.Encode(bytes);
        if (audioSetting == null)
            audioSetting = new BMRAudioSetting();
        audioSetting.Encode(bytes);
        if (timeCodeSetting == null)
            timeCodeSetting = new BMRTimeCodeSetting();
        timeCodeSetting.Encode(bytes);

        if (compression == null)
            compression = new BMRCompressionSetting();
        compression.Encode(bytes);
        // The enum is narrowed to the single byte that Decode reads back.
        bytes.Add((byte)H264FileType);
        bytes.Add((byte)DNXFileType);
        var fileNameTemplateBytes=new byte[520];
        if (FileNameTemplate != null)
            Helper.StringToBytes(FileNameTemplate, fileNameTemplateBytes, System.Text.Encoding.Unicode);
        bytes.AddRange(fileNameTemplateBytes);

    }
}

/// <summary>
/// Net-drive entry: a driver byte, a type byte, then two BMRNetdriveCamerasSetting groups.
/// </summary>
public sealed class BMRNetdriveSetting
{
    public NetDriverEnum driverId { get; set; }
    public DriveTypeEnum type { get; set; }
    /// <summary>
    /// Always processed as exactly two groups, so an assigned array shorter than two makes Decode
    /// and Encode throw.
    /// </summary>
    public BMRNetdriveCamerasSetting[] keyCameras { get; set; }
    public void Decode(byte[] bytes, ref int offset)
    {
        driverId = (NetDriverEnum)bytes[offset];
        offset += 1;
        type = (DriveTypeEnum)bytes[offset];
        offset += 1;
        if (keyCameras == null)
            keyCameras = new BMRNetdriveCamerasSetting[2];
        for (int i = 0; i < 2; i++)
        {
            if (keyCameras[i] == null)
                keyCameras[i] = new BMRNetdriveCamerasSetting();
            keyCameras[i].Decode(bytes, ref offset);
        }
    }
    public void Encode(List<byte> bytes)
    {
        bytes.Add((byte)driverId);
        bytes.Add((byte)type);
        if (keyCameras == null)
            keyCameras = new BMRNetdriveCamerasSetting[2];
        for (int i = 0; i < 2; i++)
        {
            if (keyCameras[i] == null)
                keyCameras[i] = new BMRNetdriveCamerasSetting();
            keyCameras[i].Encode(bytes);
        }
    }
}

/// <summary>
/// One group: a file-type byte followed by 18 per-camera entries.
/// </summary>
public sealed class BMRNetdriveCamerasSetting
{
    public FileTypeEnum fileType { get; set; }
    /// <summary>
    /// Decode and Encode use exactly 18 entries, whatever length is assigned.
    /// </summary>
    public BMRNetdriveSettingCamera[] cameras { get; set; }

    public void Decode(byte[] bytes, ref int offset)
    {
        fileType = (FileTypeEnum)bytes[offset];
        offset += 1;
        if (cameras == null)
            cameras = new BMRNetdriveSettingCamera[18];
        for (int i = 0; i < 18; i++)
        {
            if (cameras[i] == null)
                cameras[i] = new BMRNetdriveSettingCamera();
            cameras[i].Decode(bytes, ref offset);
        }
    }

    public void Encode(List<byte> bytes)
    {
        bytes.Add((byte)fileType);
        if (cameras == null)
            cameras = new BMRNetdriveSettingCamera[18];
        for (int i = 0; i < 18; i++)
        {
            if (cameras[i] == null)
                cameras[i] = new BMRNetdriveSettingCamera();
            cameras[i].Encode(bytes);
        }
    }
}

/// <summary>
/// Per-camera net-drive state: 1 + 1 + 4 + 520 = 526 bytes of fixed fields, followed by the stream
/// setting block.
/// </summary>
public sealed class BMRNetdriveSettingCamera
{
    public ButtonStatus buttonStatus { get; set; }
    public byte bStopButtonFlashing { get; set; }
    public uint recordingLeft { get; set; }
    public string pathValue { get; set; }
    public BMRNetdriveSettingCameraStreamSetting StreamSetting { get; set; }

    public void Decode(byte[] bytes, ref int offset)
    {
        buttonStatus = (ButtonStatus)bytes[offset];
        offset += 1;
        bStopButtonFlashing = bytes[offset];
        offset+=1;
        // Four bytes in machine byte order, matching BitConverter.GetBytes in Encode.
        recordingLeft = BitConverter.ToUInt32(bytes, offset);
        offset += 4;
        pathValue = Helper.BytesToString(bytes, offset, 520, System.Text.Encoding.Unicode);
        offset += 520;
        if (StreamSetting == null)
            StreamSetting = new BMRNetdriveSettingCameraStreamSetting();
        StreamSetting.Decode(bytes, ref offset);
    }

    public void Encode(List<byte> bytes)
    {
        bytes.Add((byte)buttonStatus);
        bytes.Add(bStopButtonFlashing);
        bytes.AddRange(BitConverter.GetBytes(recordingLeft));
        // A null path is written as 520 zero bytes so that the stream setting still starts at its
        // fixed position.
        var pathValueBytes = new byte[520];
        if (pathValue != null)
            Helper.StringToBytes(pathValue, pathValueBytes, System.Text.Encoding.Unicode);
        bytes.AddRange(pathValueBytes);

        if (StreamSetting == null)
            StreamSetting = new BMRNetdriveSettingCameraStreamSetting();
        StreamSetting.Encode(bytes);
    }
}
