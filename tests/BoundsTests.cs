/*
 * Checks that all five Has methods report presence for 0 and absence for -1.
 */
using Xunit;

public class BoundsTests
{
    [Theory]
    [InlineData(0, true)]
    [InlineData(-1, false)]
    public void EdgeIsPresentUnlessNegative(int edge, bool present)
    {
        // The setters run after construction, so the results ignore whatever the constructor's
        // engine call left.
        Bounds bounds = new Bounds();
        bounds.SetLeft(edge);
        bounds.SetTop(edge);
        bounds.SetRight(edge);
        bounds.SetBottom(edge);
        bounds.SetMargin(edge);
        bool[] expected = { present, present, present, present, present };
        Assert.Equal(expected, new[] { bounds.HasLeft(), bounds.HasTop(), bounds.HasRight(), bounds.HasBottom(), bounds.HasMargin() });
    }
}
