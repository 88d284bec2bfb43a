// Stand-in for the scenery editor's plug-in interface, which can't be had: only the members that
// the plug-in and the stand-in host use.
using System;
using System.Collections.Generic;
using ScruffyDuck.Flightsim.Scenery.SceneryFile;

namespace AdePluginInterface
{
    public delegate void ProcessObjectDelegate(object sender, EventArgs e);

    public enum MenuLocation { ToolsMenu }

    public enum Result { Success, Cancelled }

    public enum FSVersionsSupported { FS9 }

    /// <summary>Implemented by the host program and handed to each plug-in.</summary>
    public interface IPluginHost
    {
    }

    public interface IPlugin : IDisposable
    {
        string Name { get; }
        string Description { get; }
        string Version { get; }
        string HostVersion { get; }
        IPluginHost Host { get; set; }
        List<PluginMenuItem> Menu { get; }
        void Initialize();
        bool CheckHostVersion(Version hostVersion);
        ReturnArgs Execute(string function, SceneryFile sceneryFile);
    }

    public class PluginMenuItem
    {
        public string Name { get; set; }
        public MenuLocation HostLocation { get; set; }
        public int Index { get; set; }
    }

    public class ReturnArgs
    {
        public Result ReturnCode { get; set; }
        public string ReturnDescription { get; set; }
    }
}
