/*
 * Checks the plug-in as the host sees it: a single Tools menu entry, a Cancelled result with a set
 * message when no project is passed, and a host version check.
 */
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

        [Fact]
        public void CheckHostVersionComparesPartByPart()
        {
            OneClickHangar plugin = new OneClickHangar();
            Assert.True(plugin.CheckHostVersion(new Version(1, 50, 1)));
            Assert.True(plugin.CheckHostVersion(new Version(1, 52, 3)));
            // The minor part decides before the build, so 1.49.150 falls below 1.50.1 even with
            // its larger build number.
            Assert.False(plugin.CheckHostVersion(new Version(1, 49, 150)));
            Assert.False(plugin.CheckHostVersion(new Version(0, 150, 1)));
            Assert.False(plugin.CheckHostVersion(new Version(1, 49, 99)));
            // A two-part Version has Build -1, so it ranks below 1.50.1, which is accepted.
            Assert.False(plugin.CheckHostVersion(new Version(1, 50)));
        }
    }
}
