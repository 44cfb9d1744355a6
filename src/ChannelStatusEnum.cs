/*
 * Byte-backed channel states; data contract serialization writes member names, not numbers.
 */
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk
{
   [DataContract]
   public enum ChannelStatusEnum : byte
   {
      [EnumMember] IDLE = 0,
      [EnumMember] PLAY = 1,
      [EnumMember] E2E = 2
   }
}
