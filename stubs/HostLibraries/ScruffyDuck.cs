// Stand-in for the scenery editor's scenery and messaging libraries, which can't be had: only the
// members that the plug-in and the stand-in host use. The host reads a project as the XML form of
// these classes.
using System.Collections.Generic;
using System.Xml.Serialization;
using ScruffyDuck.Flightsim.Enumerations;
using ScruffyDuck.Flightsim.Scenery.SceneryObject;

namespace ScruffyDuck.Flightsim.Enumerations
{
    public enum SceneryObjectType { Airport }
}

namespace ScruffyDuck.Flightsim.Scenery.SceneryObject
{
    [XmlInclude(typeof(Airport))]
    public abstract class SceneryBase
    {
        public abstract SceneryObjectType Type { get; }
        public bool SkipCompile { get; set; }
    }

    public class Airport : SceneryBase
    {
        public override SceneryObjectType Type
        {
            get { return SceneryObjectType.Airport; }
        }

        public string ICAO { get; set; }
        public List<TaxiwayParking> TaxiwayParkings { get; set; } = new List<TaxiwayParking>();
    }

    public class TaxiwayParking
    {
        public string Name { get; set; }
        public int Number { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double Heading { get; set; }
        public double Radius { get; set; }
    }
}

namespace ScruffyDuck.Flightsim.Scenery.SceneryFile
{
    public class SceneryFile
    {
        public List<SceneryBase> Items { get; set; } = new List<SceneryBase>();
    }
}

namespace ScruffyDuck.General.Messaging
{
    public enum MessageType { Success }

    public class MessageArgs
    {
        public MessageType Status { get; set; }
        public string Message { get; set; }
    }
}
