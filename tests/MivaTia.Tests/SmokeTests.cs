using Xunit;

namespace MivaTia.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void Roundtrip()
        {
            Assert.Equal(3, System.Convert.ToInt32(Unique.Scalar("SELECT @p0 + 1", 2)));
        }
    }
}
