/*
 * Plain data holder for one Bluetooth device's identity, name, signal strength and connection
 * state.
 */
namespace Cyveza.BTCommunicate.Model
{
    public class BTDevice
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public int? Rssi { get; set; }
        public bool IsConnected { get; set; }
        public bool IsAuthenticated { get; set; }
        public string MacAddr { get; set; }
    }
}
