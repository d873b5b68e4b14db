using System;

/// <summary>
/// Holds one unsigned 16-bit value, read through GetValue. Merge takes only another node of
/// this kind.
/// </summary>
internal sealed class UShortValueNode : ValueNode
{
    private ushort value;

    public ushort GetValue()
    {
        return this.value;
    }

    public override object GetBoxedValue()
    {
        return this.GetValue();
    }

    public override void SetValue(object value)
    {
        this.value = Convert.ToUInt16(value);
    }

    public override ValueKind Kind()
    {
        return ValueKind.UInt16;
    }

    public override ValueNode Merge(ValueNode other)
    {
        // The tag is taken before the kind check, so it is already replaced when another kind
        // throws.
        this.SetTag(other.GetTag());
        if (other.Kind() == ValueKind.UInt16)
        {
            this.value = ((UShortValueNode)other).GetValue();
            return this;
        }
        throw new ArgumentOutOfRangeException();
    }

    public override ValueNode Clone()
    {
        UShortValueNode node = new UShortValueNode();
        node.value = this.value;
        node.SetTag(this.GetTag());
        return node;
    }
}
