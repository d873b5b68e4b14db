// Stand-in for the runtime engine that runs the program's hidden method bodies. It runs none of
// them: the bodies stay hidden, so nothing that they would do happens here.
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

/// <summary>
/// Plain stand-in for the engine. Execute leaves its arguments as they are; Evaluate returns the
/// empty value of its caller's declared return type, so that every caller's cast holds.
/// </summary>
internal sealed class Invoker
{
    public void Execute(Stream stream, string key, object[] args)
    {
    }

    /// <summary>
    /// Returns false, 0 or another default for a caller that returns a value type, and null for
    /// any other caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public object Evaluate(Stream stream, string key, object[] args)
    {
        MethodInfo caller = new StackFrame(1).GetMethod() as MethodInfo;
        if (caller == null || caller.ReturnType == typeof(void) || !caller.ReturnType.IsValueType)
        {
            return null;
        }
        return Activator.CreateInstance(caller.ReturnType);
    }
}
