using Xunit;

namespace Weight.Tests
{
    public class ImportDataTests : TestEnv
    {
        [Fact]
        public void IsSafeFileAcceptsDeviceFileNamesOnly()
        {
            UCImportData screen = new UCImportData();
            Assert.True(screen.IsSafeFile("2024-03-01-08-00-00_10000001.csv"));
            Assert.False(screen.IsSafeFile("readings.csv"));
            Assert.False(screen.IsSafeFile("2024-03-01-25-00-00_10000001.csv"));
            Assert.False(screen.IsSafeFile("2024-03-01-08-00-00_1000001.csv"));
        }
    }
}
