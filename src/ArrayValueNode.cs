/*
 * Represents one element of an array, chosen by an index vector, and reads or writes that element
 * in place through Array.GetValue and Array.SetValue. The node holds the array and the index
 * vector by reference, so Clone and Merge produce nodes that point at the same storage instead of
 * copying it.
 */
using System;

internal sealed class ArrayValueNode : Accessor
{
    private Array values;
    private int[] indices;

    public Array Values()
    {
        return this.values;
    }

    public void Values(Array values)
    {
        this.values = values;
    }

    public int[] Indices()
    {
        return this.indices;
    }

    public void Indices(int[] indices)
    {
        this.indices = indices;
    }

    public override object ReadValue()
    {
        // The index vector's length must match the array's rank, or the call throws. For a 2x3
        // array, indices {1, 2} reach the last element.
        return this.Values().GetValue(this.Indices());
    }

    public override void WriteValue(object value)
    {
        this.Values().SetValue(value, this.Indices());
    }

    public override ValueNode Clone()
    {
        ArrayValueNode node = new ArrayValueNode();
        node.Values(this.Values());
        node.Indices(this.Indices());
        node.SetValueType(this.GetValueType());
        node.SetTag(this.GetTag());
        return node;
    }

    public override ValueKind Kind()
    {
        return ValueKind.ArrayElement;
    }

    public override ValueNode Merge(ValueNode other)
    {
        this.SetTag(other.GetTag());
        // The tag is set before the kind check, so a failed merge still changes it.
        if (other.Kind() == ValueKind.ArrayElement)
        {
            ArrayValueNode node = (ArrayValueNode)other;
            this.Values(node.Values());
            this.Indices(node.Indices());
            this.SetValueType(node.GetValueType());
            return this;
        }
        throw new ArgumentOutOfRangeException();
    }

    public override bool IsCompatibleWith(Accessor other)
    {
        // Throws InvalidCastException unless other is an ArrayValueNode. The arrays must be
        // the same instance, not merely equal.
        ArrayValueNode node = (ArrayValueNode)other;
        return this.Values() == node.Values() && ArrayUtilities.ArraysEqual(this.Indices(), node.Indices());
    }
}
