// Stand-in for the scenery editor that hosts the plug-in, which can't be had. It does the host's
// part and no more: reads a project, loads the plug-in, puts its entries on a Tools menu and runs
// them.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using AdePluginInterface;
using ScruffyDuck.Flightsim.Scenery.SceneryFile;

namespace Host
{
    public class HostForm : Form, IPluginHost
    {
        /// <summary>Usage: Host.exe [project.xml]. With no argument no project is loaded.</summary>
        [STAThread]
        public static void Main(string[] args)
        {
            SceneryFile project = null;
            if (args.Length > 0)
            {
                using (StreamReader reader = new StreamReader(args[0]))
                {
                    project = (SceneryFile)new XmlSerializer(typeof(SceneryFile)).Deserialize(reader);
                }
            }
            Type pluginType = Assembly.Load("OneClickHangar").GetTypes().First(t => typeof(IPlugin).IsAssignableFrom(t));
            using (IPlugin plugin = (IPlugin)Activator.CreateInstance(pluginType))
            {
                Application.Run(new HostForm(plugin, project));
            }
        }

        public HostForm(IPlugin plugin, SceneryFile project)
        {
            Text = "Scenery editor (stand-in host)";
            ClientSize = new System.Drawing.Size(480, 200);
            Label status = new Label {Dock = DockStyle.Fill, Padding = new Padding(8)};
            MenuStrip menuStrip = new MenuStrip();
            ToolStripMenuItem tools = new ToolStripMenuItem("Tools");
            menuStrip.Items.Add(tools);
            Controls.Add(status);
            Controls.Add(menuStrip);
            MainMenuStrip = menuStrip;

            plugin.Host = this;
            plugin.Initialize();
            Version hostVersion = Assembly.GetExecutingAssembly().GetName().Version;
            if (!plugin.CheckHostVersion(hostVersion))
            {
                status.Text = plugin.Name + " needs host version " + plugin.HostVersion + " or later; this host is " + hostVersion + ".";
                return;
            }
            status.Text = "Plug-in: " + plugin.Name + " " + plugin.Version + " - " + plugin.Description + Environment.NewLine
                          + (project == null ? "No project loaded." : "Project loaded: " + project.Items.Count + " item(s).");
            foreach (PluginMenuItem item in plugin.Menu.Where(i => i.HostLocation == MenuLocation.ToolsMenu))
            {
                string function = item.Name;
                tools.DropDownItems.Add(function, null, delegate
                {
                    ReturnArgs result = plugin.Execute(function, project);
                    if (result.ReturnCode != Result.Success)
                    {
                        MessageBox.Show(this, result.ReturnDescription, function);
                    }
                });
            }
        }
    }
}
