using System;

/// <summary>
/// Holds one float. Merge takes only another float node.
/// </summary>
internal sealed class FloatNode : ValueNode
{
    private float value;

    public float GetValue()
    {
        return this.value;
    }

    public override object GetBoxedValue()
    {
        return this.GetValue();
    }

    public override void SetValue(object value)
    {
        this.value = Convert.ToSingle(value);
    }

    public override ValueKind Kind()
    {
        return ValueKind.Single;
    }

    public override ValueNode Merge(ValueNode other)
    {
        // The tag is taken before the kind check, so it is already replaced when another kind
        // throws.
        this.SetTag(other.GetTag());
        if (other.Kind() == ValueKind.Single)
        {
            this.value = ((FloatNode)other).GetValue();
            return this;
        }
        throw new ArgumentOutOfRangeException();
    }

    public override ValueNode Clone()
    {
        FloatNode node = new FloatNode();
        node.value = this.value;
        node.SetTag(this.GetTag());
        return node;
    }
}
