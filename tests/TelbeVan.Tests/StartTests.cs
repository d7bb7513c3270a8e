using Xunit;

namespace TelbeVan.Tests
{
    public class StartTests
    {
        [Fact]
        public void Main_takes_a_simulation_file_named_on_the_command_line_into_batch_mode()
        {
            Program.Prepare(new[] { "/tmp/some folder/My Herd.nd8" });
            Assert.Equal("true", CPackage.SimulationBatch_Mode);
            Assert.Equal("My Herd", CPackage.SimulationFileName_Batch);
            Assert.Equal("/tmp/some folder", CPackage.strCurDirectoryName);
        }
    }
}
