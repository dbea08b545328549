namespace Contract.Common
{
    /// <summary>
    /// A device as the application knows it.
    /// </summary>
    public class Device
    {
        /// <summary>
        /// Whether the device has onboard memory that mappings and macros can be written to.
        /// </summary>
        public bool IsOBMSupported { get; set; }
    }
}
