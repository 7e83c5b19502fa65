using Xunit;

public class BuildTests
{
    [Fact]
    public void Runs() { Assert.True(true); }
}
