/*
 * Holds one byte as a ValueNode and converts other values into it. Boxed raw values enter through
 * SetValue(object), which tests their type, and other nodes enter through Merge, which switches on
 * their Kind. Both paths end in the typed SetValue, the only writer of the field. Clone builds a
 * new node with the same value and tag.
 */
using System;

internal sealed class ByteValueNode : ValueNode
{
    private byte byteValue;

    public byte GetValue() => byteValue;

    public void SetValue(byte value)
    {
        byteValue = value;
    }

    public override ValueNode Clone()
    {
        var copy = new ByteValueNode();
        copy.SetValue(byteValue);
        copy.SetTag(GetTag());
        return copy;
    }

    public override object GetBoxedValue() => GetValue();

    /// <summary>
    /// Short, int, long and the unsigned kinds are cast, and so are float and double, which lose
    /// their fraction (3.9 becomes 3). Everything else, including byte, sbyte, decimal and strings,
    /// goes through Convert.ToByte, which rounds decimals to the nearest even (2.5 becomes 2) and
    /// returns 0 for null.
    /// </summary>
    public override void SetValue(object value)
    {
        // The type tests run in order and the first match wins, so a boxed int 300 takes the int
        // branch and, in an unchecked context, keeps only its low eight bits, giving 44.
        if (value is short shortValue)
            SetValue((byte)shortValue);
        else if (value is int intValue)
            SetValue((byte)intValue);
        else if (value is long longValue)
            SetValue((byte)longValue);
        else if (value is ushort ushortValue)
            SetValue((byte)ushortValue);
        else if (value is uint uintValue)
            SetValue((byte)uintValue);
        else if (value is ulong ulongValue)
            SetValue((byte)ulongValue);
        else if (value is float floatValue)
            SetValue((byte)floatValue);
        else if (value is double doubleValue)
            SetValue((byte)doubleValue);
        else
            SetValue(Convert.ToByte(value));
    }

    public override ValueKind Kind() => ValueKind.Byte;

    public override ValueNode Merge(ValueNode other)
    {
        // The tag is copied before the switch, so if the kind has no case or a conversion throws,
        // this node already carries the other node's tag while its value is unchanged.
        SetTag(other.GetTag());
        // Each case trusts Kind to match the node's concrete class, and a node whose Kind differs
        // from its class makes the cast throw InvalidCastException.
        switch (other.Kind())
        {
            case ValueKind.Boolean:
                // Convert.ToByte maps true to 1 and false to 0.
                SetValue(Convert.ToByte(((BoolNode)other).GetValue()));
                break;
            case ValueKind.Byte:
                SetValue(((ByteValueNode)other).GetValue());
                break;
            case ValueKind.Int16:
                SetValue((byte)((ShortValueNode)other).Value());
                break;
            case ValueKind.Int32:
                SetValue((byte)((IntVariant)other).GetValue());
                break;
            case ValueKind.Int64:
                SetValue((byte)((LongValue)other).GetValue());
                break;
            case ValueKind.SByte:
                SetValue((byte)((SByteValueNode)other).GetValue());
                break;
            case ValueKind.Decimal:
                // Unlike the casting cases, Convert.ToByte rounds to even and throws
                // OverflowException outside 0 to 255, so 254.5 gives 254 and 255.5 fails.
                SetValue(Convert.ToByte(((DecimalValue)other).GetValue()));
                break;
            case ValueKind.Double:
                SetValue((byte)((DoubleNode)other).GetValue());
                break;
            case ValueKind.Single:
                SetValue((byte)((FloatNode)other).GetValue());
                break;
            case ValueKind.IntPtr:
                SetValue((byte)(int)((NativeIntVariant)other).GetPointerValue());
                break;
            case ValueKind.UIntPtr:
                SetValue((byte)(uint)((NativeUIntValue)other).GetValue());
                break;
            case ValueKind.UInt16:
                SetValue((byte)((UShortValueNode)other).GetValue());
                break;
            case ValueKind.UInt32:
                SetValue((byte)((UnsignedValue)other).Amount);
                break;
            case ValueKind.UInt64:
                SetValue((byte)((UlongValueNode)other).GetValue());
                break;
            case ValueKind.Object:
                // The content can be any object, so this throws whenever Convert.ToByte cannot
                // handle its type or range.
                SetValue(Convert.ToByte(((ObjectValue)other).Content));
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
        // Returns the receiver itself, now changed, not a new node.
        return this;
    }
}
