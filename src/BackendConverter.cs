/*
 * Turns one received broadcast-info message into a list of notification objects. The message holds
 * a 2-byte count and two skipped bytes, then one entry per count, each a 2-byte key followed by a
 * payload that the object chosen for that key reads itself by advancing the shared offset. Decode
 * creates a new object for every entry. DecodeUseCache draws objects from a static per-key pool of
 * ten (BackendConverterCache) and decodes into reused instances once a key's pool is full. Both
 * stop at the first payload that fails to decode and rethrow it wrapped, and ClearCache discards
 * all pools so that objects are created afresh.
 */
namespace Backend.Network.ProtocolSdk;

/// <summary>
/// Holds no state apart from the static pool dictionary that DecodeUseCache fills.
/// </summary>
public static class BackendConverter
{
    /// <summary>
    /// Reads the header at offset, then each entry in turn; on return, offset points just after the
    /// last consumed payload. Only the object chosen by the switch knows its payload's length, so
    /// entries must be processed strictly one after another.
    /// </summary>
    public static List<IBackendNotification> Decode(byte[] data, ref int offset)
    {
        var notifications = new List<IBackendNotification>();

        // The count is read in the machine's byte order. A count of zero returns an empty list
        // with offset advanced by four.
        var count = BitConverter.ToUInt16(data, offset);
        offset += 2;
        // The two bytes after the count are skipped unread.
        offset += 2;

        // The count is a ushort, so one message can hold at most 65535 entries.
        for (var i = 0; i < count; i++)
        {
            // The key takes two bytes, but only the byte at offset is converted to
            // BroadcastInfoKey, so keys read here range over 0–255. The second byte is skipped
            // unread.
            var key = (BroadcastInfoKey)data[offset];
            offset += 2;
            IBackendNotification? notification = null;
            // Each known key yields one new object. Two pairs of keys share a type: the
            // closed-caption keys and the CustomInfo keys, which differ only by the Key stored on
            // the object.
            switch (key)
            {
                case BroadcastInfoKey.Recorder_Train_In_Out:
                    notification = new Value_Recorder_Train_In_Out();
                    break;
                case BroadcastInfoKey.Player_Status:
                    notification = new Value_Player_Status();
                    break;
                case BroadcastInfoKey.Player_Group:
                    notification = new Value_Player_Group();
                    break;
                case BroadcastInfoKey.Player_Camera:
                    notification = new Value_Player_Camera();
                    break;
                case BroadcastInfoKey.Player_Type:
                    notification = new Value_Player_Type();
                    break;
                case BroadcastInfoKey.Player_Speed:
                    notification = new Value_Player_Speed();
                    break;
                case BroadcastInfoKey.Player_Consigne:
                    notification = new Value_Player_Consigne();
                    break;
                case BroadcastInfoKey.Player_Mode:
                    notification = new Value_Player_Mode();
                    break;
                case BroadcastInfoKey.Player_Extend_Playlist:
                    notification = new Value_Player_Extend_Playlist();
                    break;
                case BroadcastInfoKey.Camera_Type:
                    notification = new Value_Camera_Type();
                    break;
                case BroadcastInfoKey.Player_Limit_In_Out:
                    notification = new Value_Player_Limit_In_Out();
                    break;
                case BroadcastInfoKey.Player_Loop_Mode:
                    notification = new Value_Player_Loop_Mode();
                    break;
                case BroadcastInfoKey.Player_Loop_Count:
                    notification = new Value_Player_Loop_Count();
                    break;
                case BroadcastInfoKey.Player_Playlist_ID:
                    notification = new Value_Player_Playlist_ID();
                    break;
                case BroadcastInfoKey.Player_Playlist_Element_ID:
                    notification = new Value_Player_Playlist_Element_ID();
                    break;
                case BroadcastInfoKey.DVE_Mode:
                    notification = new Value_DVE_Mode();
                    break;
                case BroadcastInfoKey.DVE_Type:
                    notification = new Value_DVE_Type();
                    break;
                case BroadcastInfoKey.DVE_Channel:
                    notification = new Value_DVE_Channel();
                    break;
                case BroadcastInfoKey.DVE_Num:
                    notification = new Value_DVE_Num();
                    break;
                case BroadcastInfoKey.DVE_Den:
                    notification = new Value_DVE_Den();
                    break;
                case BroadcastInfoKey.DVE_CutThreshold:
                    notification = new Value_DVE_CutThreshold();
                    break;
                case BroadcastInfoKey.DVE_Custom_Transparency:
                    notification = new Value_DVE_Custom_Transparency();
                    break;
                case BroadcastInfoKey.RTD_Status:
                    notification = new Value_RTD_Status();
                    break;
                case BroadcastInfoKey.RTD_Type:
                    notification = new Value_RTD_Type();
                    break;
                case BroadcastInfoKey.RTD_Position:
                    notification = new Value_RTD_Position();
                    break;
                case BroadcastInfoKey.GFX_Status:
                    notification = new Value_GFX_Status();
                    break;
                case BroadcastInfoKey.GFX_Position:
                    notification = new Value_GFX_Position();
                    break;
                case BroadcastInfoKey.GFX_Fade_In_Out_Duration:
                    notification = new Value_GFX_Fade_In_Out_Duration();
                    break;
                case BroadcastInfoKey.GFX_Loop_In_Out:
                    notification = new Value_GFX_Loop_In_Out();
                    break;
                case BroadcastInfoKey.GFX_Loop_Count:
                    notification = new Value_GFX_Loop_Count();
                    break;
                case BroadcastInfoKey.GFX_Preload_Status:
                    notification = new Value_GFX_Preload_Status();
                    break;
                case BroadcastInfoKey.HealthInfo_Storage_Capacity:
                    notification = new Value_Storage_Capacity();
                    break;
                case BroadcastInfoKey.HealthInfo_Version:
                    notification = new Value_HealthInfo_Version();
                    break;
                case BroadcastInfoKey.HealthInfo_Mixer_Status:
                    notification = new Value_HealthInfo_Mixer_Status();
                    break;
                case BroadcastInfoKey.HealthInfo_Network_Bandwidth:
                    notification = new Value_HealthInfo_Network_Bandwidth();
                    break;
                case BroadcastInfoKey.HealthInfo_Network_Bandwidth_Mbps:
                    notification = new Value_HealthInfo_Network_Bandwidth_Mbps();
                    break;
                case BroadcastInfoKey.HealthInfo_GPU_Temperature:
                    notification = new Value_HealthInfo_GPU_Temperature();
                    break;
                case BroadcastInfoKey.HealthInfo_AJA_Status:
                    notification = new Value_HealthInfo_AJA_Status();
                    break;
                case BroadcastInfoKey.HealthInfo_HDD_Status:
                    notification = new Value_HealthInfo_HDD_Status();
                    break;
                case BroadcastInfoKey.HealthInfo_ASIO_Status:
                    notification = new Value_HealthInfo_ASIO_Status();
                    break;
                case BroadcastInfoKey.HealthInfo_External_TimeCode:
                    notification = new Value_HealthInfo_External_TimeCode();
                    break;
                case BroadcastInfoKey.CustomInfo:
                    notification = new Value_CustomInfo();
                    break;
                case BroadcastInfoKey.BMR_Setting:
                    notification = new Value_BMR_Setting();
                    break;
                case BroadcastInfoKey.VuMeter_Live_Mixer_PGM:
                    notification = new Value_VuMeter_Live_Mixer_PGM();
                    break;
                case BroadcastInfoKey.Player_VuMeter:
                    notification = new Value_Player_VuMeter();
                    break;
                case BroadcastInfoKey.Recorder_Close_Caption:
                    // Both caption keys use one type; the Key set here is what tells a recorder
                    // caption object from a player caption object.
                    notification = new Value_Closed_Caption { Key = BroadcastInfoKey.Recorder_Close_Caption };
                    break;
                case BroadcastInfoKey.Player_Close_Caption:
                    notification = new Value_Closed_Caption { Key = BroadcastInfoKey.Player_Close_Caption };
                    break;
                case BroadcastInfoKey.CustomInfoNotify:
                    notification = new Value_CustomInfo();
                    // This is the same type as the CustomInfo case; only the Key assigned here
                    // marks the object as a CustomInfoNotify entry.
                    notification.Key = BroadcastInfoKey.CustomInfoNotify;
                    break;
                case BroadcastInfoKey.Player_AudioPresetId:
                    notification = new Value_Player_Audio_Preset_ID();
                    break;
                case BroadcastInfoKey.PiP_Status:
                    notification = new Value_PiP_Status();
                    break;
                case BroadcastInfoKey.HealthInfo_Server_Memory:
                    notification = new Value_Server_Memory();
                    break;
                case BroadcastInfoKey.Cache_ReplayPlayer_HighResVideo:
                    notification = new Value_Cache_ReplayPlayer_HighResVideo();
                    break;
                case BroadcastInfoKey.Cache_ReplayPlayer_ExternalAudio:
                    notification = new Value_Cache_ReplayPlayer_ExternalAudio();
                    break;
                case BroadcastInfoKey.HealthInfo_ReferenceStatus:
                    notification = new Value_HealthInfo_ReferenceStatus();
                    break;
                case BroadcastInfoKey.HealthInfo_SerialNumber:
                    notification = new Value_HealthInfo_SerialNumber();
                    break;
                case BroadcastInfoKey.HealthInfo_RemainingTimePerCam:
                    notification = new Value_HealthInfo_RemainingTimePerCam();
                    break;
                case BroadcastInfoKey.Film_Effect_Status:
                    notification = new Value_Film_Effect_Status();
                    break;
                case BroadcastInfoKey.CommonTimeReference:
                    notification = new Value_Common_TimeReference();
                    break;
                case BroadcastInfoKey.Tally:
                    notification = new Value_Tally();
                    break;
                case BroadcastInfoKey.HealthInfo_Resynchronize:
                    notification = new Value_HealthInfo_Resynchronize();
                    break;
                case BroadcastInfoKey.Player_TimeCode:
                    notification = new Value_Player_TimeCode();
                    break;
                case BroadcastInfoKey.Player_DelayToLive:
                    notification = new Value_Player_DelayToLive();
                    break;
                case BroadcastInfoKey.NotifyEvent:
                    notification = new Value_NotifyEvent();
                    break;
                case BroadcastInfoKey.HealthInfo_Disk_Number:
                    notification = new Value_HealthInfo_Disk_Number();
                    break;
                default:
                    // No object is made and no payload bytes are consumed. Offset stays just after
                    // the key, and the loop goes on to the next entry from there.
                    Console.WriteLine("Received unknown BroadcastInfo data. BroadcastInfoKey: " + key);
                    break;
            }

            if (notification != null)
            {
                // The object's Decode must leave offset at the start of the next entry. The object
                // is added to the list only after its payload decodes without throwing.
                try
                {
                    notification.Decode(data, ref offset);
                    notifications.Add(notification);
                }
                catch (Exception e)
                {
                    Console.WriteLine($"Decoding failed, key:{key}, ex:{e.Message}");
                    // Any decoding exception ends the whole call, and the list built so far is
                    // dropped. Offset keeps whatever advance the failing Decode made, and the
                    // original exception becomes InnerException.
                    throw new OperationCanceledException($"Decoding failed:{key}", e);
                }
            }
        }

        // Holds one object per decoded known key, in message order; unknown keys add nothing.
        return notifications;
    }

    /// <summary>
    /// Uses the same wire format and switch as Decode, but takes objects from the per-key pools in
    /// _cache. While a key's pool has a free slot, a new object is created, pooled and decoded;
    /// once all ten slots hold objects, older objects are decoded again. A list returned by an
    /// earlier call can therefore share instances with later calls for the same key, until
    /// ClearCache runs.
    /// </summary>
    public static List<IBackendNotification> DecodeUseCache(byte[] data, ref int offset)
    {
        var notifications = new List<IBackendNotification>();

        var count = BitConverter.ToUInt16(data, offset);
        offset += 2;
        offset += 2;

        for (var i = 0; i < count; i++)
        {
            var key = (BroadcastInfoKey)data[offset];
            offset += 2;
            
            BackendConverterCache notificationCache;
            // A pool is created the first time a key is seen, including keys the switch does not
            // know. It stays in the static dictionary until ClearCache.
            if (_cache.TryGetValue(key,out var found))
            {
                notificationCache = found;
            }
            else
            {
                notificationCache = new BackendConverterCache(key);
                _cache.Add(key, notificationCache);
            }
            IBackendNotification? notification = null;
            // checkempty is true while any of the ten slots is null. For example, the first ten
            // Player_Status entries each build a new object and fill slots 0 to 9, and the
            // eleventh takes the else branch. A pool for an unknown key never fills, so every
            // occurrence of that key goes through the switch.
            if(notificationCache.checkempty()){
            switch (key)
            {
                case BroadcastInfoKey.Recorder_Train_In_Out:
                    notification = new Value_Recorder_Train_In_Out();
                    break;
                case BroadcastInfoKey.Player_Status:
                    notification = new Value_Player_Status();
                    break;
                case BroadcastInfoKey.Player_Group:
                    notification = new Value_Player_Group();
                    break;
                case BroadcastInfoKey.Player_Camera:
                    notification = new Value_Player_Camera();
                    break;
                case BroadcastInfoKey.Player_Type:
                    notification = new Value_Player_Type();
                    break;
                case BroadcastInfoKey.Player_Speed:
                    notification = new Value_Player_Speed();
                    break;
                case BroadcastInfoKey.Player_Consigne:
                    notification = new Value_Player_Consigne();
                    break;
                case BroadcastInfoKey.Player_Mode:
                    notification = new Value_Player_Mode();
                    break;
                case BroadcastInfoKey.Player_Extend_Playlist:
                    notification = new Value_Player_Extend_Playlist();
                    break;
                case BroadcastInfoKey.Camera_Type:
                    notification = new Value_Camera_Type();
                    break;
                case BroadcastInfoKey.Player_Limit_In_Out:
                    notification = new Value_Player_Limit_In_Out();
                    break;
                case BroadcastInfoKey.Player_Loop_Mode:
                    notification = new Value_Player_Loop_Mode();
                    break;
                case BroadcastInfoKey.Player_Loop_Count:
                    notification = new Value_Player_Loop_Count();
                    break;
                case BroadcastInfoKey.Player_Playlist_ID:
                    notification = new Value_Player_Playlist_ID();
                    break;
                case BroadcastInfoKey.Player_Playlist_Element_ID:
                    notification = new Value_Player_Playlist_Element_ID();
                    break;
                case BroadcastInfoKey.DVE_Mode:
                    notification = new Value_DVE_Mode();
                    break;
                case BroadcastInfoKey.DVE_Type:
                    notification = new Value_DVE_Type();
                    break;
                case BroadcastInfoKey.DVE_Channel:
                    notification = new Value_DVE_Channel();
                    break;
                case BroadcastInfoKey.DVE_Num:
                    notification = new Value_DVE_Num();
                    break;
                case BroadcastInfoKey.DVE_Den:
                    notification = new Value_DVE_Den();
                    break;
                case BroadcastInfoKey.DVE_CutThreshold:
                    notification = new Value_DVE_CutThreshold();
                    break;
                case BroadcastInfoKey.DVE_Custom_Transparency:
                    notification = new Value_DVE_Custom_Transparency();
                    break;
                case BroadcastInfoKey.RTD_Status:
                    notification = new Value_RTD_Status();
                    break;
                case BroadcastInfoKey.RTD_Type:
                    notification = new Value_RTD_Type();
                    break;
                case BroadcastInfoKey.RTD_Position:
                    notification = new Value_RTD_Position();
                    break;
                case BroadcastInfoKey.GFX_Status:
                    notification = new Value_GFX_Status();
                    break;
                case BroadcastInfoKey.GFX_Position:
                    notification = new Value_GFX_Position();
                    break;
                case BroadcastInfoKey.GFX_Fade_In_Out_Duration:
                    notification = new Value_GFX_Fade_In_Out_Duration();
                    break;
                case BroadcastInfoKey.GFX_Loop_In_Out:
                    notification = new Value_GFX_Loop_In_Out();
                    break;
                case BroadcastInfoKey.GFX_Loop_Count:
                    notification = new Value_GFX_Loop_Count();
                    break;
                case BroadcastInfoKey.GFX_Preload_Status:
                    notification = new Value_GFX_Preload_Status();
                    break;
                case BroadcastInfoKey.HealthInfo_Storage_Capacity:
                    notification = new Value_Storage_Capacity();
                    break;
                case BroadcastInfoKey.HealthInfo_Version:
                    notification = new Value_HealthInfo_Version();
                    break;
                case BroadcastInfoKey.HealthInfo_Mixer_Status:
                    notification = new Value_HealthInfo_Mixer_Status();
                    break;
                case BroadcastInfoKey.HealthInfo_Network_Bandwidth:
                    notification = new Value_HealthInfo_Network_Bandwidth();
                    break;
                case BroadcastInfoKey.HealthInfo_Network_Bandwidth_Mbps:
                    notification = new Value_HealthInfo_Network_Bandwidth_Mbps();
                    break;
                case BroadcastInfoKey.HealthInfo_GPU_Temperature:
                    notification = new Value_HealthInfo_GPU_Temperature();
                    break;
                case BroadcastInfoKey.HealthInfo_AJA_Status:
                    notification = new Value_HealthInfo_AJA_Status();
                    break;
                case BroadcastInfoKey.HealthInfo_HDD_Status:
                    notification = new Value_HealthInfo_HDD_Status();
                    break;
                case BroadcastInfoKey.HealthInfo_ASIO_Status:
                    notification = new Value_HealthInfo_ASIO_Status();
                    break;
                case BroadcastInfoKey.HealthInfo_External_TimeCode:
                    notification = new Value_HealthInfo_External_TimeCode();
                    break;
                case BroadcastInfoKey.CustomInfo:
                    notification = new Value_CustomInfo();
                    break;
                case BroadcastInfoKey.BMR_Setting:
                    notification = new Value_BMR_Setting();
                    break;
                case BroadcastInfoKey.VuMeter_Live_Mixer_PGM:
                    notification = new Value_VuMeter_Live_Mixer_PGM();
                    break;
                case BroadcastInfoKey.Player_VuMeter:
                    notification = new Value_Player_VuMeter();
                    break;
                case BroadcastInfoKey.Recorder_Close_Caption:
                    notification = new Value_Closed_Caption { Key = BroadcastInfoKey.Recorder_Close_Caption };
                    break;
                case BroadcastInfoKey.Player_Close_Caption:
                    notification = new Value_Closed_Caption { Key = BroadcastInfoKey.Player_Close_Caption };
                    break;
                case BroadcastInfoKey.CustomInfoNotify:
                    notification = new Value_CustomInfo();
                    notification.Key = BroadcastInfoKey.CustomInfoNotify;
                    break;
                case BroadcastInfoKey.Player_AudioPresetId:
                    notification = new Value_Player_Audio_Preset_ID();
                    break;
                case BroadcastInfoKey.PiP_Status:
                    notification = new Value_PiP_Status();
                    break;
                case BroadcastInfoKey.HealthInfo_Server_Memory:
                    notification = new Value_Server_Memory();
                    break;
                case BroadcastInfoKey.Cache_ReplayPlayer_HighResVideo:
                    notification = new Value_Cache_ReplayPlayer_HighResVideo();
                    break;
                case BroadcastInfoKey.Cache_ReplayPlayer_ExternalAudio:
                    notification = new Value_Cache_ReplayPlayer_ExternalAudio();
                    break;
                case BroadcastInfoKey.HealthInfo_ReferenceStatus:
                    notification = new Value_HealthInfo_ReferenceStatus();
                    break;
                case BroadcastInfoKey.HealthInfo_SerialNumber:
                    notification = new Value_HealthInfo_SerialNumber();
                    break;
                case BroadcastInfoKey.HealthInfo_RemainingTimePerCam:
                    notification = new Value_HealthInfo_RemainingTimePerCam();
                    break;
                case BroadcastInfoKey.Film_Effect_Status:
                    notification = new Value_Film_Effect_Status();
                    break;
                case BroadcastInfoKey.CommonTimeReference:
                    notification = new Value_Common_TimeReference();
                    break;
                case BroadcastInfoKey.Tally:
                    notification = new Value_Tally();
                    break;
                case BroadcastInfoKey.HealthInfo_Resynchronize:
                    notification = new Value_HealthInfo_Resynchronize();
                    break;
                case BroadcastInfoKey.Player_TimeCode:
                    notification = new Value_Player_TimeCode();
                    break;
                case BroadcastInfoKey.Player_DelayToLive:
                    notification = new Value_Player_DelayToLive();
                    break;
                case BroadcastInfoKey.NotifyEvent:
                    notification = new Value_NotifyEvent();
                    break;
                case BroadcastInfoKey.HealthInfo_Disk_Number:
                    notification = new Value_HealthInfo_Disk_Number();
                    break;
                default:
                    Console.WriteLine("Received unknown BroadcastInfo data. BroadcastInfoKey: " + key);
                    break;
            }
            if (notification != null){
                // The new object is pooled before it is decoded, so it stays in the pool even if
                // its decode throws.
                notificationCache.Add(notification);
            }
            }
            else{
                // Once the pool is full, the next pooled object is overwritten in place by the
                // decode below, unless this batch already returns it: then the entry gets a new
                // object of the same kind, so no earlier entry of the batch is overwritten.
                notification=notificationCache.Get();
                // This is true when Get returns an object already appended during this call. For
                // example, with a full pool, the eleventh entry of one key in a single message
                // lands on the same slot as the first, because ten Gets cycle through every slot.
                if (notifications.Contains(notification))
                {
                    // The replacement is built with the type's parameterless constructor. It is
                    // not stored in the pool and serves this entry only.
                    var fresh = (IBackendNotification)Activator.CreateInstance(notification.GetType());
                    // Copies Key so that a replacement Value_Closed_Caption or Value_CustomInfo
                    // keeps the key the pooled object carried, such as Player_Close_Caption or
                    // CustomInfoNotify.
                    fresh.Key = notification.Key;
                    notification = fresh;
                }
            }
            // Null here only for keys the switch does not know. Get is reached only when every
            // slot holds an object, so it does not return null.
            if (notification != null)
            {
                try
                {
                    // Decoding into a pooled object overwrites the values left from its previous
                    // use.
                    notification.Decode(data, ref offset);
                    notifications.Add(notification);
                }
                catch (Exception e)
                {
                    Console.WriteLine($"Decoding failed, key:{key}, ex:{e.Message}");
                    // Same failure rule as Decode. A pooled object whose decode failed keeps its
                    // slot and is handed out again later.
                    throw new OperationCanceledException($"Decoding failed:{key}", e);
                }
            }
        }

        return notifications;
    }

    /// <summary>
    /// One pool per key for the whole process, shared by every DecodeUseCache call. Because keys
    /// come from one byte, there are at most 256 entries.
    /// </summary>
    readonly private static Dictionary<BroadcastInfoKey, BackendConverterCache> _cache = new Dictionary<BroadcastInfoKey, BackendConverterCache>();
    /// <summary>
    /// Discards every pool. Later DecodeUseCache calls create new objects again for the first ten
    /// occurrences of each key, and objects handed out before the clear are no longer reused.
    /// </summary>
    public static void ClearCache()
    {
        _cache.Clear();
    }

}

/// <summary>
/// Fixed pool of ten notifications for one key. Add fills the slots in order, and once all are
/// filled Get returns them in rotation.
/// </summary>
public class BackendConverterCache
{
    /// <summary>
    /// The slot last returned by Get. It starts at 0, so the first Get returns slot 1 and slot 0
    /// comes up on the tenth.
    /// </summary>
    private int index;
    private IBackendNotification[] _cache {get;} = new IBackendNotification[10];
    private BroadcastInfoKey Key {
        get;
        set;
    }
    public BackendConverterCache(BroadcastInfoKey key)
    {
        Key = key;
    }
    /// <summary>
    /// Puts the item in the lowest null slot. When no slot is null, the item is not stored and
    /// nothing signals it.
    /// </summary>
    public void Add(IBackendNotification item)
    {

        // IndexOf with null finds the lowest empty slot, so slots fill 0, 1, 2 and so on in call
        // order.
        int emptyIndex = Array.IndexOf(_cache, null);
        if (emptyIndex != -1)
        {
            _cache[emptyIndex] = item;
        }
    }
    /// <summary>
    /// True while fewer than ten items have been added. DecodeUseCache uses it to choose between
    /// creating a new object and reusing one.
    /// </summary>
    public bool checkempty(){
        return _cache.Any(item => item == null);
    }
    /// <summary>
    /// Returns null if the slot it lands on has not been filled yet. DecodeUseCache calls it only
    /// once checkempty is false, when every slot holds an object.
    /// </summary>
    public IBackendNotification? Get()
    {

        // Advances before reading and wraps with modulo. From a fresh pool the sequence is 1, 2,
        // …, 9, 0, 1, …, and index stays within 0–9.
        index = (index + 1) % _cache.Length;
        return _cache[index];
    }

}
