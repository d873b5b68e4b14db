/// <summary>
/// One device model. Its members are set and read only inside the hidden bodies, so none is
/// declared here.
/// </summary>
internal sealed class DeviceModel
{
}
