/*
 * Checks the value nodes through their public calls. Each test builds nodes by type name or
 * through small helpers, stores or merges values, then reads them back with GetBoxedValue, GetTag
 * or the node-specific accessors. The theory tables pair a node kind with an input and the value
 * it must hold afterwards, so the conversion rules live in the data. Merge is expected to copy the
 * other node's tag before it converts or rejects the value. Clones copy numbers but share arrays,
 * methods and child nodes.
 */
using System;
using Xunit;

/// <summary>
/// The value nodes: storing boxed values, merging across kinds, native-size values, clones, array
/// elements, method pointers and wrappers.
/// </summary>
public class ValueNodeTests
{
    /// <summary>
    /// Wrapping cases keep only the target's width: 300 is 0x12C, and its low byte 0x2C is 44.
    /// 4294967297 is 2^32 + 1, so an int keeps 1. -3.9f becomes -3, so fractions drop toward zero,
    /// and null leaves zero.
    /// </summary>
    public static TheoryData<string, object, object> StoredValues => new TheoryData<string, object, object>
    {
        { "ByteValueNode", 300, (byte)44 },
        { "IntVariant", 4294967297L, 1 },
        { "IntVariant", -3.9f, -3 },
        { "LongValue", ulong.MaxValue, -1L },
        { "UlongValueNode", -1, ulong.MaxValue },
        { "ShortValueNode", 2.5m, (short)2 },
        { "UlongValueNode", null, 0UL },
    };

    /// <summary>
    /// Unlike the wrapping integer cases above, decimals that do not fit must raise
    /// OverflowException instead of wrapping.
    /// </summary>
    public static TheoryData<string, object> OutOfRangeValues => new TheoryData<string, object>
    {
        { "ByteValueNode", 256m },
        { "UlongValueNode", -1m },
    };

    /// <summary>
    /// 3.5m gives 4 while 2.7 gives 2, so a decimal is rounded and a double truncated. 3000000000
    /// minus 2^32 is -1294967296, so a ulong merged into an int wraps.
    /// </summary>
    public static TheoryData<string, string, object, object> MergedValues => new TheoryData<string, string, object, object>
    {
        { "IntVariant", "BoolNode", true, 1 },
        { "LongValue", "DecimalValue", 3.5m, 4L },
        { "LongValue", "DoubleNode", 2.7, 2L },
        { "IntVariant", "UlongValueNode", 3000000000UL, -1294967296 },
    };

    [Theory]
    [MemberData(nameof(StoredValues))]
    public void SetValueCastsListedTypesAndConvertsTheRest(string type, object input, object expected)
    {
        ValueNode node = Create(type);
        node.SetValue(input);
        Assert.Equal(expected, node.GetBoxedValue());
    }

    [Theory]
    [MemberData(nameof(OutOfRangeValues))]
    public void SetValueThrowsWhenConvertIsOutOfRange(string type, object input)
    {
        Assert.Throws<OverflowException>(() => Create(type).SetValue(input));
    }

    [Theory]
    [MemberData(nameof(MergedValues))]
    public void MergeConvertsTheOtherValueAndTakesItsTag(string type, string otherType, object otherValue, object expected)
    {
        ValueNode node = Create(type);
        ValueNode other = Create(otherType, otherValue);
        other.SetTag("other");
        // Merge returns the node it was called on, not a new one.
        Assert.Same(node, node.Merge(other));
        Assert.Equal(expected, node.GetBoxedValue());
        Assert.Equal("other", node.GetTag());
    }

    [Fact]
    public void MergeOfLongOutsideIntRangeThrowsAndKeepsTheOldValue()
    {
        ValueNode node = Create("IntVariant", 7);
        ValueNode other = Create("LongValue", 3000000000L);
        other.SetTag("other");
        // A long outside int range throws, unlike the ulong case in MergedValues, yet the tag has
        // already been taken.
        Assert.Throws<OverflowException>(() => node.Merge(other));
        Assert.Equal(7, node.GetBoxedValue());
        Assert.Equal("other", node.GetTag());
    }

    [Theory]
    [InlineData("NativeUIntValue", "BoolNode")]
    [InlineData("IntVariant", "MethodNode")]
    [InlineData("WrapperNode", "IntVariant")]
    public void MergeOfUnlistedKindThrowsAfterTakingTheTag(string type, string otherType)
    {
        ValueNode node = Create(type);
        node.SetTag("own");
        ValueNode other = Create(otherType);
        other.SetTag("other");
        // Each pair here is one the merge does not accept. The tag check below proves the tag is
        // copied before the kind is rejected.
        Assert.Throws<ArgumentOutOfRangeException>(() => node.Merge(other));
        Assert.Equal("other", node.GetTag());
    }

    [Theory]
    [InlineData("NativeIntVariant")]
    [InlineData("NativeUIntValue")]
    public void NativeNodesOnlyUnboxTheirOwnType(string type)
    {
        // A boxed int is not the node's own type, so the unbox must fail instead of converting.
        Assert.Throws<InvalidCastException>(() => Create(type).SetValue(5));
    }

    [Fact]
    public void NativeIntMergesAMethodIntoItsFunctionPointer()
    {
        MethodNode method = Method();
        NativeIntVariant node = new NativeIntVariant();
        node.Merge(method);
        // Merging a method stores the pointer from its handle, not the method itself.
        Assert.Equal(method.Method().MethodHandle.GetFunctionPointer(), node.GetPointerValue());
    }

    [Fact]
    public void CloneOfNumericNodeKeepsValueAndTagAndIsIndependent()
    {
        ValueNode node = Create("LongValue", 5L);
        node.SetTag("tag");
        ValueNode copy = node.Clone();
        Assert.Equal(5L, copy.GetBoxedValue());
        Assert.Equal("tag", copy.GetTag());
        // Writing to the copy must leave the original at 5, so the value is not shared.
        copy.SetValue(6L);
        Assert.Equal(5L, node.GetBoxedValue());
    }

    [Fact]
    public void ClonesOfArrayMethodAndWrapperNodesShareWhatTheyReferTo()
    {
        // Writing through a clone of an element must reach the original array. Clones of method
        // and wrapper nodes must hold the very same method and child.
        int[,] values = new int[2, 2];
        ((ArrayValueNode)Element(values, 1, 0).Clone()).WriteValue(9);
        Assert.Equal(9, values[1, 0]);

        MethodNode method = Method();
        Assert.Same(method.Method(), ((MethodNode)method.Clone()).Method());

        WrapperNode wrapper = Wrapper(new LongValue());
        Assert.Same(wrapper.Child(), ((WrapperNode)wrapper.Clone()).Child());
    }

    [Fact]
    public void ArrayElementReadsAndWritesItsCell()
    {
        int[,] values = { { 1, 2 }, { 3, 4 } };
        ArrayValueNode element = Element(values, 1, 0);
        Assert.Equal(3, element.ReadValue());
        element.WriteValue(7);
        Assert.Equal(7, values[1, 0]);
    }

    [Fact]
    public void ArrayElementWithWrongRankThrows()
    {
        // A single index on a two-dimensional array fails only when the cell is read, not when the
        // node is built.
        Assert.Throws<ArgumentException>(() => Element(new int[2, 2], 1).ReadValue());
    }

    [Fact]
    public void ArrayElementsAreCompatibleOnlyOnTheSameArray()
    {
        int[,] values = new int[2, 2];
        Assert.True(Element(values, 1, 0).IsCompatibleWith(Element(values, 1, 0)));
        // Equal indices are not enough; the array itself must be the same instance.
        Assert.False(Element(values, 1, 0).IsCompatibleWith(Element(new int[2, 2], 1, 0)));
    }

    [Fact]
    public void FunctionPointerIsTheMethodHandlesPointer()
    {
        MethodNode method = Method();
        Assert.Equal(method.Method().MethodHandle.GetFunctionPointer(), method.FunctionPointer());
    }

    [Fact]
    public void MethodNodeThrowsWithoutAMethodAndForOtherValues()
    {
        MethodNode method = new MethodNode();
        // A new node has no method, so asking for its pointer dereferences null. A string is not a
        // method, so SetValue refuses it.
        Assert.Throws<NullReferenceException>(() => method.FunctionPointer());
        Assert.Throws<InvalidCastException>(() => method.SetValue("not a method"));
    }

    [Fact]
    public void WrapperMergeTakesTheOtherWrappersChild()
    {
        WrapperNode other = Wrapper(new LongValue());
        WrapperNode node = Wrapper(new IntVariant());
        node.Merge(other);
        // The child is taken by reference, not cloned.
        Assert.Same(other.Child(), node.Child());
    }

    private static ValueNode Create(string type, object value = null)
    {
        // The name is looked up in the assembly that defines ValueNode, so it must be a full type
        // name there. A value of null skips SetValue, leaving the node's default.
        ValueNode node = (ValueNode)Activator.CreateInstance(typeof(ValueNode).Assembly.GetType(type));
        if (value != null)
        {
            node.SetValue(value);
        }
        return node;
    }

    private static ArrayValueNode Element(Array values, params int[] indices)
    {
        ArrayValueNode element = new ArrayValueNode();
        element.Values(values);
        element.Indices(indices);
        return element;
    }

    private static MethodNode Method()
    {
        MethodNode method = new MethodNode();
        // Points at a method of this class so the node holds a real handle whose pointer can be
        // compared.
        method.Method(typeof(ValueNodeTests).GetMethod(nameof(FunctionPointerIsTheMethodHandlesPointer)));
        return method;
    }

    private static WrapperNode Wrapper(ValueNode child)
    {
        WrapperNode wrapper = new WrapperNode();
        wrapper.Child(child);
        return wrapper;
    }
}
