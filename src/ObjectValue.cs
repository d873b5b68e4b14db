using System;

/// <summary>
/// Holds any object as it is, read through Content. SetValue stores the object without converting
/// it.
/// </summary>
internal sealed class ObjectValue : ValueNode
{
    private object value;

    public object Content
    {
        get
        {
            return this.value;
        }
    }

    public override object GetBoxedValue()
    {
        return this.Content;
    }

    public override void SetValue(object value)
    {
        this.value = value;
    }

    public override ValueKind Kind()
    {
        return ValueKind.Object;
    }

    public override ValueNode Merge(ValueNode other)
    {
        // The tag is taken before the kind check, so it is already replaced when another kind
        // throws.
        this.SetTag(other.GetTag());
        if (other.Kind() == ValueKind.Object)
        {
            this.value = ((ObjectValue)other).Content;
            return this;
        }
        throw new ArgumentOutOfRangeException();
    }

    public override ValueNode Clone()
    {
        ObjectValue node = new ObjectValue();
        node.value = this.value;
        node.SetTag(this.GetTag());
        return node;
    }
}
