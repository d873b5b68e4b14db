using System;

/// <summary>
/// Holds one decimal. Merge takes only another decimal node.
/// </summary>
internal sealed class DecimalValue : ValueNode
{
    private decimal value;

    public decimal GetValue()
    {
        return this.value;
    }

    public override object GetBoxedValue()
    {
        return this.GetValue();
    }

    public override void SetValue(object value)
    {
        this.value = Convert.ToDecimal(value);
    }

    public override ValueKind Kind()
    {
        return ValueKind.Decimal;
    }

    public override ValueNode Merge(ValueNode other)
    {
        // The tag is taken before the kind check, so it is already replaced when another kind
        // throws.
        this.SetTag(other.GetTag());
        if (other.Kind() == ValueKind.Decimal)
        {
            this.value = ((DecimalValue)other).GetValue();
            return this;
        }
        throw new ArgumentOutOfRangeException();
    }

    public override ValueNode Clone()
    {
        DecimalValue node = new DecimalValue();
        node.value = this.value;
        node.SetTag(this.GetTag());
        return node;
    }
}
