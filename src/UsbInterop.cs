/*
 * Exposes device queries and lookups as static methods. Each method passes the resource stream, a
 * fixed key string and its arguments to the engine from EngineProvider, then casts the engine's
 * result. The static constructor runs one Execute call before any member is first used, so every
 * query depends on that call succeeding. The getters return the static fields as they currently
 * stand.
 */
using System.Collections.Generic;
using Anonym.IO.USB;

internal static class UsbInterop
{
    private static List<DeviceModel> items;
    private static DeviceModel cachedOne;
    private static DeviceModel cachedTwo;
    private static DeviceModel cachedThree;
    private static DeviceModel cachedFour;
    private static DeviceModel cachedFive;
    private static DeviceModel cachedSix;
    private static DeviceModel cachedSeven;
    private static DeviceModel cachedEight;
    private static DeviceModel cachedNine;

    /// <summary>
    /// If Execute throws here, the type fails to initialize and every later use of UsbInterop
    /// throws TypeInitializationException.
    /// </summary>
    static UsbInterop()
    {
        EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(), "K?L$fUnsrd", null);
    }

    /// <summary>
    /// Returns the field's list reference itself, so callers share one list, and it is null while
    /// the field is unset.
    /// </summary>
    internal static List<DeviceModel> GetItems() => items;

    internal static DeviceModel GetCachedOne() => cachedOne;

    internal static DeviceModel GetCachedTwo() => cachedTwo;

    internal static DeviceModel GetCachedThree() => cachedThree;

    internal static DeviceModel GetCachedFour() => cachedFour;

    internal static DeviceModel GetCachedFive() => cachedFive;

    /// <summary>
    /// The arguments go into a new object array in parameter order, with the int and bool boxed.
    /// </summary>
    private static DeviceModel CreateModel(string text, string detail, int number, bool flag) => (DeviceModel)EngineProvider.GetEngine().Evaluate(EngineProvider.GetResourceStream(), "-IefgUnsrd", new object[] { text, detail, number, flag });

    public static DeviceInfo QueryDeviceInfo() => (DeviceInfo)EngineProvider.GetEngine().Evaluate(EngineProvider.GetResourceStream(), "o?j>2Unsrd", null);

    public static string[] QueryDeviceNames() => (string[])EngineProvider.GetEngine().Evaluate(EngineProvider.GetResourceStream(), "VpM3:Unsrd", null);

    public static string QueryDeviceName() => (string)EngineProvider.GetEngine().Evaluate(EngineProvider.GetResourceStream(), "YgT;EUnsrd", null);

    /// <summary>
    /// Unboxing to bool throws NullReferenceException when the engine returns null and
    /// InvalidCastException for any other type.
    /// </summary>
    public static bool HasItem(string key) => (bool)EngineProvider.GetEngine().Evaluate(EngineProvider.GetResourceStream(), "S_^'=Unsrd", new object[] { key });

    public static bool HasRecord(string key) => (bool)EngineProvider.GetEngine().Evaluate(EngineProvider.GetResourceStream(), "#i28RUnsrd", new object[] { key });

    public static bool HasEntry(string key) => (bool)EngineProvider.GetEngine().Evaluate(EngineProvider.GetResourceStream(), "]A00ZUnsrd", new object[] { key });

    public static bool HasBinding(string key) => (bool)EngineProvider.GetEngine().Evaluate(EngineProvider.GetResourceStream(), "2Vb(*Unsrd", new object[] { key });

    public static bool HasSignal(string key) => (bool)EngineProvider.GetEngine().Evaluate(EngineProvider.GetResourceStream(), "$/_MUUnsrd", new object[] { key });

    /// <summary>
    /// This is a reference cast, so a null result passes through as null while a result of another
    /// type throws InvalidCastException.
    /// </summary>
    public static DeviceModel FindItem(string key) => (DeviceModel)EngineProvider.GetEngine().Evaluate(EngineProvider.GetResourceStream(), "2r:=-Unsrd", new object[] { key });

    public static DeviceModel FindRecord(string key) => (DeviceModel)EngineProvider.GetEngine().Evaluate(EngineProvider.GetResourceStream(), "G1iXgUnsrd", new object[] { key });

    public static DeviceModel FindEntry(string key) => (DeviceModel)EngineProvider.GetEngine().Evaluate(EngineProvider.GetResourceStream(), ">hGgLUnsrd", new object[] { key });
}
