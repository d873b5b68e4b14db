// Stand-in for the provider of the runtime engine and of the hidden resource that holds the
// program's method bodies. The resource is not shipped, so the stream is empty.
using System.IO;

/// <summary>
/// Hands out the one engine stand-in and an empty resource stream.
/// </summary>
internal static class EngineProvider
{
    private static readonly Invoker engine = new Invoker();

    public static Invoker GetEngine()
    {
        return engine;
    }

    public static Stream GetResourceStream()
    {
        return Stream.Null;
    }
}
