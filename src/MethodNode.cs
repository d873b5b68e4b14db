/*
 * Holds a reflected method as its value. The boxed value is the MethodBase itself, and Merge and
 * Clone pass that same instance along.
 */
using System;
using System.Reflection;

internal sealed class MethodNode : ValueNode
{
    private MethodBase method;

    public MethodBase Method()
    {
        return this.method;
    }

    public void Method(MethodBase method)
    {
        this.method = method;
    }

    public IntPtr FunctionPointer()
    {
        // Gets the method's entry address through its runtime handle. It throws
        // NullReferenceException if no method has been set.
        return this.Method().MethodHandle.GetFunctionPointer();
    }

    public override object GetBoxedValue()
    {
        return this.Method();
    }

    public override void SetValue(object value)
    {
        // Any value that is not a MethodBase throws InvalidCastException. Null is accepted and
        // clears the method.
        this.Method((MethodBase)value);
    }

    public override ValueKind Kind()
    {
        return ValueKind.Method;
    }

    public override ValueNode Merge(ValueNode other)
    {
        this.SetTag(other.GetTag());
        if (other.Kind() == ValueKind.Method)
        {
            this.Method(((MethodNode)other).Method());
            return this;
        }
        throw new ArgumentOutOfRangeException();
    }

    public override ValueNode Clone()
    {
        MethodNode node = new MethodNode();
        node.Method(this.method);
        node.SetTag(this.GetTag());
        return node;
    }
}
