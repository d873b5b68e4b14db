/*
 * Stores one unsigned 64-bit value as a ValueNode and widens or converts other values into it.
 * Boxed raw values arrive through SetValue(object) and other nodes through Merge, which takes the
 * other node's tag and switches on its Kind. Both paths funnel into the typed SetValue. Clone
 * returns a separate node with the same value and tag.
 */
using System;

internal sealed class UlongValueNode : ValueNode
{
    private ulong ulongValue;

    public ulong GetValue() => ulongValue;

    public void SetValue(ulong value)
    {
        ulongValue = value;
    }

    public override object GetBoxedValue() => GetValue();

    /// <summary>
    /// Only short, int, long and the floating kinds are cast here, with float and double dropping
    /// their fraction. Byte, sbyte, the unsigned kinds, decimal and strings go through
    /// Convert.ToUInt64, which rounds decimals to even and returns 0 for null.
    /// </summary>
    public override void SetValue(object value)
    {
        // Signed values are cast, not checked, so in an unchecked context a boxed int -1 becomes
        // 18446744073709551615. A boxed sbyte -1 instead falls to Convert.ToUInt64, which throws
        // OverflowException.
        if (value is short shortValue)
            SetValue((ulong)shortValue);
        else if (value is int intValue)
            SetValue((ulong)intValue);
        else if (value is long longValue)
            SetValue((ulong)longValue);
        else if (value is float floatValue)
            SetValue((ulong)floatValue);
        else if (value is double doubleValue)
            SetValue((ulong)doubleValue);
        else
            SetValue(Convert.ToUInt64(value));
    }

    public override ValueNode Clone()
    {
        var copy = new UlongValueNode();
        copy.SetValue(ulongValue);
        copy.SetTag(GetTag());
        return copy;
    }

    public override ValueKind Kind() => ValueKind.UInt64;

    public override ValueNode Merge(ValueNode other)
    {
        // The tag is set before the dispatch, so a case that throws still leaves the tag replaced.
        SetTag(other.GetTag());
        switch (other.Kind())
        {
            case ValueKind.Boolean:
                // Convert.ToByte turns true into 1 and false into 0, which is then widened.
                SetValue((ulong)Convert.ToByte(((BoolNode)other).GetValue()));
                break;
            case ValueKind.Byte:
                SetValue((ulong)((ByteValueNode)other).GetValue());
                break;
            case ValueKind.Int16:
                SetValue((ulong)((ShortValueNode)other).Value());
                break;
            case ValueKind.Int32:
                SetValue((ulong)((IntVariant)other).GetValue());
                break;
            case ValueKind.SByte:
                // The sbyte is cast here, so a negative value wraps instead of throwing as it
                // would through SetValue(object).
                SetValue((ulong)((SByteValueNode)other).GetValue());
                break;
            case ValueKind.UInt16:
                SetValue((ulong)((UShortValueNode)other).GetValue());
                break;
            case ValueKind.UInt32:
                SetValue((ulong)((UnsignedValue)other).Amount);
                break;
            case ValueKind.Int64:
                SetValue((ulong)((LongValue)other).GetValue());
                break;
            case ValueKind.UInt64:
                SetValue(((UlongValueNode)other).GetValue());
                break;
            case ValueKind.Decimal:
                // Convert.ToUInt64 rounds to even and throws OverflowException for negative
                // results, so -0.4 gives 0 and -0.6 fails.
                SetValue(Convert.ToUInt64(((DecimalValue)other).GetValue()));
                break;
            case ValueKind.Object:
                SetValue(Convert.ToUInt64(((ObjectValue)other).Content));
                break;
            case ValueKind.IntPtr:
                SetValue((ulong)(long)((NativeIntVariant)other).GetPointerValue());
                break;
            case ValueKind.UIntPtr:
                SetValue((ulong)((NativeUIntValue)other).GetValue());
                break;
            case ValueKind.Single:
                SetValue((ulong)((FloatNode)other).GetValue());
                break;
            case ValueKind.Double:
                SetValue((ulong)((DoubleNode)other).GetValue());
                break;
            default:
                // This is reached for any kind without a case, after the tag has already been
                // copied.
                throw new ArgumentOutOfRangeException();
        }
        return this;
    }
}
