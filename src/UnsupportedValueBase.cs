using System;

/// <summary>
/// A node that holds no value of its own, so reading or storing a boxed value is not supported.
/// </summary>
internal abstract class UnsupportedValueBase : ValueNode
{
    public override object GetBoxedValue()
    {
        throw new NotSupportedException();
    }

    public override void SetValue(object value)
    {
        throw new NotSupportedException();
    }
}
