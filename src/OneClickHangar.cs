/*
 * Acts as the host-facing plugin: the host reads its identity, version limits and one Tools-menu
 * entry through plain properties, and calls Execute with the open scenery file. Execute returns
 * Cancelled when no file is loaded; otherwise it shows the export dialog modally and returns
 * Success once the dialog closes. The ProcessObject event keeps its handler list with lock-free
 * compare-and-swap loops. Initialize and Dispose do nothing, and CheckRegistered always returns
 * true.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using AdePluginInterface;

namespace OneClickHangar
{
    public class OneClickHangar:IPlugin
    {    
        /// <summary>
        /// Backing store for ProcessObject; it is null while no handler is attached, and each
        /// change replaces the whole delegate, because delegates are immutable.
        /// </summary>
        private ProcessObjectDelegate _ProcessObjectEvent;
        public event ProcessObjectDelegate ProcessObject
        {
            // Retry loop: take a snapshot, build the combined delegate, and install it only if the
            // field still holds the snapshot, so two threads subscribing at once cannot overwrite
            // each other's handler.
            add
            {
                ProcessObjectDelegate expected;
                ProcessObjectDelegate current = _ProcessObjectEvent;
                do
                {
                    expected = current;
                    ProcessObjectDelegate updated =
                        (ProcessObjectDelegate)Delegate.Combine(expected, value);
                    // CompareExchange returns what the field held before the call; if that differs
                    // from the snapshot, another thread changed it, and the loop tries again from
                    // that newer value.
                    current =
                        System.Threading.Interlocked.CompareExchange(ref _ProcessObjectEvent, updated,
                                                                     expected);
                } while (current != expected);
            }
            // Same loop as add; Delegate.Remove yields null when the last handler goes, so the
            // field returns to its empty state.
            remove
            {
                ProcessObjectDelegate expected;
                ProcessObjectDelegate current = _ProcessObjectEvent;
                do
                {
                    expected = current;
                    ProcessObjectDelegate updated =
                        (ProcessObjectDelegate)Delegate.Remove(expected, value);
                    current =
                        System.Threading.Interlocked.CompareExchange(ref _ProcessObjectEvent, updated,
                                                                     expected);
                } while (current != expected);
            }
        }

        private Guid _GUID;
        private IPluginHost _Host;
        private string _Name;
        private string _Description;
        private string _Author;
        private bool _Silent;
        private bool _RequiresProKey;
        private string _Version;
        private string _HostVersion;
        private ScruffyDuck.Flightsim.Scenery.SceneryFile.SceneryFile _SceneryFile;
        private List<PluginMenuItem> _Menu;
        private FSVersionsSupported _VersionsSupported;
        
        
        /// <summary>
        /// _Name must be set before BuildMenu runs, because the menu item copies the Name property
        /// at that moment.
        /// </summary>
        public OneClickHangar()
        {
            _GUID = new Guid("{F4FDDFE0-F6A9-4BA7-AC7A-274AA5B77ED9}");
            _Host = null;
            _Name = "Export to One Click Hangar";
            _Description = "Creates an export file for use with the One Click Hangar Plugin for Sketchup";
            _Author = "Example Software";
            // Comes from the assembly version, so it has four parts, such as 1.0.0.0.
            _Version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            _VersionsSupported = FSVersionsSupported.FS9;
            // Minimum host version as "major.minor.build", compared part by part.
            _HostVersion = "1.50.01";
            _Silent = false;
            _RequiresProKey = false;
            _Menu = BuildMenu();
        }

        /// <summary>
        /// Builds a single Tools-menu entry with Index -1. Its text is copied once, so setting Name
        /// later does not rename the menu item.
        /// </summary>
        private List<PluginMenuItem> BuildMenu()
        {
            List<PluginMenuItem> items = new List<PluginMenuItem>();
            PluginMenuItem item = new PluginMenuItem
            {
                Name = Name,
                HostLocation = MenuLocation.ToolsMenu,
                Index = -1
            };
            items.Add(item);
            return items;
        }

        /// <summary>
        /// Nothing to prepare; all work starts in Execute.
        /// </summary>
        public void Initialize()
        {
        }

        public bool CheckRegistered()
        {
            return true;
        }

        /// <summary>
        /// Compares the versions part by part: "1.50.01" is 1.50.1, so host 1.52.3 passes and
        /// 1.49.150 does not. A host version with no build part, such as 1.50, is below 1.50.1.
        /// </summary>
        public bool CheckHostVersion(Version hostVersion)
        {
            // A non-numeric part of HostVersion throws FormatException.
            return hostVersion >= new Version(HostVersion);
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// The function argument is not read. The file is kept in SceneryFile until the next call,
        /// and a null file ends the call before any dialog is built.
        /// </summary>
        public ReturnArgs Execute(string function, ScruffyDuck.Flightsim.Scenery.SceneryFile.SceneryFile sceneryFile)
        {
            SceneryFile = sceneryFile;

            if (SceneryFile == null)
            {
                return new ReturnArgs {ReturnCode = Result.Cancelled, ReturnDescription = "No Project File Loaded"};
            }
           // ShowDialog blocks until the form closes, and the using block then disposes it;
           // Success is returned whether or not the user exported anything.
           using (OneClickHangarGUI dialog = new OneClickHangarGUI(SceneryFile))
           {
               dialog.ShowDialog();
           }
            return new ReturnArgs
                    {
                        ReturnCode = Result.Success,
                        ReturnDescription = string.Empty
                    };
            
        }
        #region Properties
        /// <summary>
        /// Each property below is a plain pass-through with a setter, so the host can replace any
        /// value after construction; for example, a non-numeric HostVersion makes CheckHostVersion
        /// throw.
        /// </summary>
        public Guid GUID
        {
            get
            {
                return _GUID;
            }
            set
            {
                _GUID = value;
            }
        }

        public IPluginHost Host
        {
            get
            {
                return _Host;
            }
            set
            {
                _Host = value;
            }
        }

        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }

        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }

        public string Author
        {
            get
            {
                return _Author;
            }
            set
            {
                _Author = value;
            }
        }

        public bool Silent
        {
            get
            {
                return _Silent;
            }
            set
            {
                _Silent = value;
            }
        }

        public bool RequiresProKey
        {
            get
            {
                return _RequiresProKey;
            }
            set
            {
                _RequiresProKey = value;
            }
        }

        public string Version
        {
            get
            {
                return _Version;
            }
            set
            {
                _Version = value;
            }
        }

        public string HostVersion
        {
            get
            {
                return _HostVersion;
            }
            set
            {
                _HostVersion = value;
            }
        }

        public ScruffyDuck.Flightsim.Scenery.SceneryFile.SceneryFile SceneryFile
        {
            get
            {
                return _SceneryFile;
            }
            set
            {
                _SceneryFile = value;
            }
        }

        public List<PluginMenuItem> Menu
        {
            get
            {
                return _Menu;
            }
            set
            {
                _Menu = value;
            }
        }

        public FSVersionsSupported VersionsSupported
        {
            get
            {
                return _VersionsSupported;
            }
            set
            {
                _VersionsSupported = value;
            }
        }

        #endregion
    }
}
