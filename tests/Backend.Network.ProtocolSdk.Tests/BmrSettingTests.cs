namespace Backend.Network.ProtocolSdk.Tests;

public class BmrSettingTests
{
    [Fact]
    public void Encode_then_Decode_keeps_every_value_and_the_bytes()
    {
        var setting = new BMRSetting();
        // Encode runs once before any field is set, as in BmrSettingBlock.
        setting.Encode();
        setting.cameraSetting[0].name = "Main camera";
        setting.cameraSetting[0].audioSetting.nAudioGain = -6;
        setting.cameraSetting[17].FileNameTemplate = "{date}_{cam}";
        setting.cameraSetting[17].logoSetting.logoPosition = LogoPosition.bottom_right;
        var driveCamera = setting.netdriveSetting[4].keyCameras[1].cameras[17];
        driveCamera.pathValue = @"\\nas\clips";
        // The non-ASCII dash checks that text survives the round trip unchanged.
        driveCamera.StreamSetting.szLastMsg = "Retry 3 of 5 – NAS busy";
        var bytes = setting.Encode().ToArray();

        var decoded = new BMRSetting();
        var offset = 0;
        decoded.Decode(bytes, ref offset);

        // With these values the block is 410,260 bytes, and Decode consumes all of it.
        Assert.Equal(410_260, bytes.Length);
        Assert.Equal(bytes.Length, offset);
        Assert.Equal("Main camera", decoded.cameraSetting[0].name);
        Assert.Equal(-6, decoded.cameraSetting[0].audioSetting.nAudioGain);
        Assert.Equal("{date}_{cam}", decoded.cameraSetting[17].FileNameTemplate);
        Assert.Equal(LogoPosition.bottom_right, decoded.cameraSetting[17].logoSetting.logoPosition);
        var decodedCamera = decoded.netdriveSetting[4].keyCameras[1].cameras[17];
        Assert.Equal(@"\\nas\clips", decodedCamera.pathValue);
        Assert.Equal("Retry 3 of 5 – NAS busy", decodedCamera.StreamSetting.szLastMsg);
        // Re-encoding must reproduce the exact bytes, so no field is dropped or altered on the
        // way.
        Assert.Equal(bytes, decoded.Encode().ToArray());
    }
}
