using System;

/// <summary>
/// Holds one double. Merge takes only another double node.
/// </summary>
internal sealed class DoubleNode : ValueNode
{
    private double value;

    public double GetValue()
    {
        return this.value;
    }

    public override object GetBoxedValue()
    {
        return this.GetValue();
    }

    public override void SetValue(object value)
    {
        this.value = Convert.ToDouble(value);
    }

    public override ValueKind Kind()
    {
        return ValueKind.Double;
    }

    public override ValueNode Merge(ValueNode other)
    {
        // The tag is taken before the kind check, so it is already replaced when another kind
        // throws.
        this.SetTag(other.GetTag());
        if (other.Kind() == ValueKind.Double)
        {
            this.value = ((DoubleNode)other).GetValue();
            return this;
        }
        throw new ArgumentOutOfRangeException();
    }

    public override ValueNode Clone()
    {
        DoubleNode node = new DoubleNode();
        node.value = this.value;
        node.SetTag(this.GetTag());
        return node;
    }
}
