// Stand-in for classic Bluetooth (32feet): a device address, 12 hex digits.
using System;
using System.Globalization;
using System.Linq;

namespace InTheHand.Net
{
    public class BluetoothAddress : IEquatable<BluetoothAddress>
    {
        readonly ulong _value;

        BluetoothAddress(ulong value)
        {
            _value = value;
        }

        /// <summary>
        /// Takes 12 hex digits, bare or separated by ':' or '-'.
        /// </summary>
        public static bool TryParse(string s, out BluetoothAddress result)
        {
            result = null;
            string hex = (s ?? "").Replace(":", "").Replace("-", "");
            if (hex.Length == 0 || hex.Length > 12 || !ulong.TryParse(hex, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out var value))
                return false;
            result = new BluetoothAddress(value);
            return true;
        }

        public static BluetoothAddress Parse(string s)
        {
            if (!TryParse(s, out var result))
                throw new FormatException("Not a Bluetooth address: " + s);
            return result;
        }

        public bool Equals(BluetoothAddress other) => other != null && other._value == _value;

        public override bool Equals(object obj) => Equals(obj as BluetoothAddress);

        public override int GetHashCode() => _value.GetHashCode();

        public override string ToString() => ToString("N");

        /// <summary>
        /// "N": 12 hex digits; "C": pairs separated by colons.
        /// </summary>
        public string ToString(string format)
        {
            string hex = _value.ToString("X12");
            return format == "C" ? string.Join(":", Enumerable.Range(0, 6).Select(i => hex.Substring(i * 2, 2))) : hex;
        }
    }
}
