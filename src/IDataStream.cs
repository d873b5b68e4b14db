/// <summary>
/// Describes a byte stream opened by a path, whose read, write and status members all return
/// success as a bool.
/// </summary>
public interface IDataStream {
    bool IsReady();
    bool IsConnected();
    bool TryReadBlock(out byte[] data, int length, bool flag);
    bool TryReadBlock(out byte[] data, int length);
    bool TryReadAll(out byte[] data, bool flag);
    bool WriteBytes(byte[] data);
    bool OpenPath(string path);
}
