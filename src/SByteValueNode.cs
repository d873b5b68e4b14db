using System;

/// <summary>
/// Holds one signed byte. Merge takes only another signed-byte node.
/// </summary>
internal sealed class SByteValueNode : ValueNode
{
    private sbyte value;

    public sbyte GetValue()
    {
        return this.value;
    }

    public override object GetBoxedValue()
    {
        return this.GetValue();
    }

    public override void SetValue(object value)
    {
        this.value = Convert.ToSByte(value);
    }

    public override ValueKind Kind()
    {
        return ValueKind.SByte;
    }

    public override ValueNode Merge(ValueNode other)
    {
        // The tag is taken before the kind check, so it is already replaced when another kind
        // throws.
        this.SetTag(other.GetTag());
        if (other.Kind() == ValueKind.SByte)
        {
            this.value = ((SByteValueNode)other).GetValue();
            return this;
        }
        throw new ArgumentOutOfRangeException();
    }

    public override ValueNode Clone()
    {
        SByteValueNode node = new SByteValueNode();
        node.value = this.value;
        node.SetTag(this.GetTag());
        return node;
    }
}
