using Contract.Common;

namespace Ixtelin.Synapse3.Common
{
    /// <summary>
    /// The application's settings: one instance for the whole program.
    /// </summary>
    public class ApplicationSetting
    {
        private static readonly ApplicationSetting instance = new ApplicationSetting();

        public static ApplicationSetting GetApplicationSettingInstance()
        {
            return instance;
        }

        /// <summary>
        /// The device selected in the application, a <see cref="Device"/>.
        /// </summary>
        public object CurrentDevice { get; set; }
    }

    /// <summary>
    /// Finds the instance of a device, the object that carries its capabilities.
    /// </summary>
    public static class DeviceHelper
    {
        public static Device GetDeviceInstance(Device device)
        {
            return device;
        }
    }
}
