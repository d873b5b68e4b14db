/// <summary>
/// Base of every value node: one typed value behind a common surface, plus a tag that Clone and
/// Merge carry over with the value.
/// </summary>
internal abstract class ValueNode
{
    private object tag;

    public object GetTag()
    {
        return this.tag;
    }

    public void SetTag(object tag)
    {
        this.tag = tag;
    }

    public abstract ValueNode Clone();

    public abstract object GetBoxedValue();

    public abstract void SetValue(object value);

    public abstract ValueKind Kind();

    /// <summary>
    /// Takes the other node's tag and value into this node and returns this node.
    /// </summary>
    public abstract ValueNode Merge(ValueNode other);
}
