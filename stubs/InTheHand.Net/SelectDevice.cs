// Stand-in for the Windows Bluetooth add-device wizard (32feet's InTheHand.Windows.Forms). There
// is no such dialog here: it shows nothing and picks no device.
namespace InTheHand.Windows.Forms
{
    public struct BLUETOOTH_SELECT_DEVICE_PARAMS
    {
        bool _addNewDeviceWizard;
        bool _skipServicesPage;

        public void Reset()
        {
            this = default;
        }

        public void SetAddNewDeviceWizard(bool value)
        {
            _addNewDeviceWizard = value;
        }

        public void SetSkipServicesPage(bool value)
        {
            _skipServicesPage = value;
        }
    }

    public static class NativeMethods
    {
        /// <summary>
        /// False: no device was picked.
        /// </summary>
        public static bool BluetoothSelectDevices(ref BLUETOOTH_SELECT_DEVICE_PARAMS pbtsdp) => false;

        public static bool BluetoothSelectDevicesFree(ref BLUETOOTH_SELECT_DEVICE_PARAMS pbtsdp)
        {
            pbtsdp = default;
            return true;
        }
    }
}
