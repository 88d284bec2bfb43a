using System;
using AdePluginInterface;
using Xunit;

namespace OneClickHangar.Tests
{
    public class PluginTests
    {
        [Fact]
        public void HostReadsOneToolsMenuEntry()
        {
            PluginMenuItem item = Assert.Single(new OneClickHangar().Menu);
            Assert.Equal("Export to One Click Hangar", item.Name);
            Assert.Equal(MenuLocation.ToolsMenu, item.HostLocation);
        }

        [Fact]
        public void ExecuteWithNoProjectIsCancelled()
        {
            ReturnArgs result = new OneClickHangar().Execute("Export to One Click Hangar", null);
            Assert.Equal(Result.Cancelled, result.ReturnCode);
            Assert.Equal("No Project File Loaded", result.ReturnDescription);
        }
    }
}
