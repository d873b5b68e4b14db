using System;

/// <summary>
/// Holds one unsigned 32-bit value, read through Amount. Merge takes only another node of this
/// kind.
/// </summary>
internal sealed class UnsignedValue : ValueNode
{
    private uint value;

    public uint Amount
    {
        get
        {
            return this.value;
        }
    }

    public override object GetBoxedValue()
    {
        return this.Amount;
    }

    public override void SetValue(object value)
    {
        this.value = Convert.ToUInt32(value);
    }

    public override ValueKind Kind()
    {
        return ValueKind.UInt32;
    }

    public override ValueNode Merge(ValueNode other)
    {
        // The tag is taken before the kind check, so it is already replaced when another kind
        // throws.
        this.SetTag(other.GetTag());
        if (other.Kind() == ValueKind.UInt32)
        {
            this.value = ((UnsignedValue)other).Amount;
            return this;
        }
        throw new ArgumentOutOfRangeException();
    }

    public override ValueNode Clone()
    {
        UnsignedValue node = new UnsignedValue();
        node.value = this.value;
        node.SetTag(this.GetTag());
        return node;
    }
}
