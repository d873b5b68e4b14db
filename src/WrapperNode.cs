/*
 * Wraps one other value node. Merge and Clone copy the child reference, so the original and the
 * copy share the same child.
 */
using System;

internal sealed class WrapperNode : UnsupportedValueBase
{
    private ValueNode child;

    public ValueNode Child()
    {
        return this.child;
    }

    public void Child(ValueNode child)
    {
        this.child = child;
    }

    public override ValueKind Kind()
    {
        return ValueKind.Wrapper;
    }

    public override ValueNode Merge(ValueNode other)
    {
        // The tag is taken from other even when the kind check then throws.
        this.SetTag(other.GetTag());
        if (other.Kind() == ValueKind.Wrapper)
        {
            // A null child is stored as given, with no check.
            this.Child(((WrapperNode)other).Child());
            return this;
        }
        throw new ArgumentOutOfRangeException();
    }

    public override ValueNode Clone()
    {
        WrapperNode node = new WrapperNode();
        node.Child(this.Child());
        node.SetTag(this.GetTag());
        return node;
    }
}
