namespace cyteTec.WiFi
{
    internal class GenericDevicesTypes
    {
        /// <summary>
        /// The device type a camera reports: 1 X1 (Eye), 2 X2 (Plus), 3 X3 (virtual device).
        /// </summary>
        public enum DeviceTypes
        {
            Eye = 1,
            Plus = 2,
            VirtualDevice = 3
        }
    }
}
