/// <summary>
/// What a node holds; each node's Kind() names one of these, and Merge switches on it.
/// </summary>
internal enum ValueKind
{
    Boolean,
    SByte,
    Byte,
    Int16,
    UInt16,
    Int32,
    UInt32,
    Int64,
    UInt64,
    Single,
    Double,
    Decimal,
    IntPtr,
    UIntPtr,
    Object,
    Method,
    ArrayElement,
    Wrapper
}
