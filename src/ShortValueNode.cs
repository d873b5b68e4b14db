/*
 * Converts numbers of many kinds, whether boxed or held in other value nodes, to the 16-bit value
 * stored here. Most numeric sources go through unchecked C# casts, which keep the low 16 bits or
 * drop fractions. The Convert.ToInt16 paths throw OverflowException when the value is out of
 * range.
 */
using System;

/// <summary>
/// Holds one 16-bit value. Merge overwrites this node in place and returns it, while Clone returns
/// a separate node with the same value and tag.
/// </summary>
internal sealed class ShortValueNode : ValueNode
{
    private short value;

    public short Value()
    {
        return this.value;
    }

    public void Value(short value)
    {
        this.value = value;
    }

    public override object GetBoxedValue()
    {
        return this.Value();
    }

    public override void SetValue(object value)
    {
        // Boxed int, long and unsigned values are cast unchecked, so an int of 70000 keeps its low
        // 16 bits and becomes 4464. Floats and doubles lose their fraction, so 2.9 becomes 2.
        // Anything else, such as a byte or a string, goes to Convert.ToInt16, which throws instead
        // of wrapping.
        if (value is int)
            this.Value((short)(int)value);
        else if (value is long)
            this.Value((short)(long)value);
        else if (value is ushort)
            this.Value((short)(ushort)value);
        else if (value is uint)
            this.Value((short)(uint)value);
        else if (value is ulong)
            this.Value((short)(ulong)value);
        else if (value is float)
            this.Value((short)(float)value);
        else if (value is double)
            this.Value((short)(double)value);
        else
            this.Value(Convert.ToInt16(value));
    }

    public override ValueNode Clone()
    {
        ShortValueNode node = new ShortValueNode();
        node.Value(this.value);
        node.SetTag(this.GetTag());
        return node;
    }

    public override ValueKind Kind()
    {
        return ValueKind.Int16;
    }

    public override ValueNode Merge(ValueNode other)
    {
        // The tag is copied before the kind is checked, so an unsupported kind still replaces this
        // node's tag before the exception.
        this.SetTag(other.GetTag());
        switch (other.Kind())
        {
            case ValueKind.Boolean:
                // If GetValue returns a bool, Convert.ToByte maps true to 1 and false to 0 before
                // the value widens to short.
                this.Value((short)Convert.ToByte(((BoolNode)other).GetValue()));
                break;
            case ValueKind.Byte:
                this.Value((short)((ByteValueNode)other).GetValue());
                break;
            case ValueKind.SByte:
                this.Value((short)((SByteValueNode)other).GetValue());
                break;
            case ValueKind.Int16:
                this.Value(((ShortValueNode)other).Value());
                break;
            case ValueKind.Int32:
                this.Value((short)((IntVariant)other).GetValue());
                break;
            case ValueKind.Int64:
                this.Value((short)((LongValue)other).GetValue());
                break;
            case ValueKind.Decimal:
                // Convert.ToInt16 on a decimal rounds half to even, so 2.5 gives 2 and 3.5 gives
                // 4. Unlike the casts in the other cases, it throws when the value is outside the
                // short range.
                this.Value(Convert.ToInt16(((DecimalValue)other).GetValue()));
                break;
            case ValueKind.UInt16:
                this.Value((short)((UShortValueNode)other).GetValue());
                break;
            case ValueKind.UInt32:
                this.Value((short)((UnsignedValue)other).Amount);
                break;
            case ValueKind.UInt64:
                this.Value((short)((UlongValueNode)other).GetValue());
                break;
            case ValueKind.Double:
                this.Value((short)((DoubleNode)other).GetValue());
                break;
            case ValueKind.Single:
                this.Value((short)((FloatNode)other).GetValue());
                break;
            case ValueKind.IntPtr:
                this.Value((short)(int)((NativeIntVariant)other).GetPointerValue());
                break;
            case ValueKind.Object:
                // Content goes to Convert.ToInt16, so a null Content gives 0 and an object that
                // cannot be converted throws InvalidCastException.
                this.Value(Convert.ToInt16(((ObjectValue)other).Content));
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
        return this;
    }
}
