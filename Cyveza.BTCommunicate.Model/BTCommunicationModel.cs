/*
 * Packs a message type and a byte payload into one uppercase hex string and back. ToString writes
 * the type as a four-byte integer in BitConverter's byte order, then the payload. FromString
 * splits the decoded bytes at that same four-byte mark.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Cyveza.BTCommunicate.Model
{
    public enum BTCommuniType
    {
        Write = 0x00,
        Notify = 0x01,
        Connected = 0x02,
        Disconnected=0x03,
    }
    public class BTCommunicationModel
    {
        public byte[] Value { get; set; } = new byte[0];
        public BTCommuniType Type { get; set; }

        public override string ToString()
        {
            List<byte> list = new List<byte>();
            list.AddRange(BitConverter.GetBytes((int)Type));
            if (Value != null)
                list.AddRange(Value);
            // For example, Notify with payload {0xAB} gives 01000000AB on a little-endian machine.
            return BitConverter.ToString(list.ToArray()).Replace("-", "");
        }
        public static BTCommunicationModel FromString(string str)
        {
            var bytes = StringToByteArray(str);
            // Fewer than eight hex digits cannot hold a type, so null is returned.
            if (bytes.Length < 4) return null;
            var type=(BTCommuniType)BitConverter.ToInt32(bytes.Take(4).ToArray(),0);
            var value =bytes.Skip(4).ToArray();
            return new BTCommunicationModel() { Type = type, Value = value };
        }
        public static byte[] StringToByteArray(string hex)
        {
            // Reads two digits from each even index, so an odd-length string throws on its last
            // pair.
            return Enumerable.Range(0, hex.Length)
                             .Where(x => x % 2 == 0)
                             .Select(x => Convert.ToByte(hex.Substring(x, 2), 16))
                             .ToArray();
        }
    }
}
