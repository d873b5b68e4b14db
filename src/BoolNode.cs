using System;

/// <summary>
/// Holds one bool. Merge takes only another bool node.
/// </summary>
internal sealed class BoolNode : ValueNode
{
    private bool value;

    public bool GetValue()
    {
        return this.value;
    }

    public override object GetBoxedValue()
    {
        return this.GetValue();
    }

    public override void SetValue(object value)
    {
        this.value = Convert.ToBoolean(value);
    }

    public override ValueKind Kind()
    {
        return ValueKind.Boolean;
    }

    public override ValueNode Merge(ValueNode other)
    {
        // The tag is taken before the kind check, so it is already replaced when another kind
        // throws.
        this.SetTag(other.GetTag());
        if (other.Kind() == ValueKind.Boolean)
        {
            this.value = ((BoolNode)other).GetValue();
            return this;
        }
        throw new ArgumentOutOfRangeException();
    }

    public override ValueNode Clone()
    {
        BoolNode node = new BoolNode();
        node.value = this.value;
        node.SetTag(this.GetTag());
        return node;
    }
}
