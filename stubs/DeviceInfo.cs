// Stand-in for the device-info type of the USB library, which is not to be had here. Only the
// hidden bodies would fill or read it, so it holds no member.
namespace Anonym.IO.USB
{
    /// <summary>
    /// Information about one USB device.
    /// </summary>
    public sealed class DeviceInfo
    {
    }
}
