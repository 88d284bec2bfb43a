using System.IO;
using System.Windows.Forms;
using ScruffyDuck.Flightsim.Enumerations;
using ScruffyDuck.Flightsim.Scenery.SceneryFile;
using ScruffyDuck.Flightsim.Scenery.SceneryObject;
using ScruffyDuck.General.Messaging;

namespace OneClickHangar
{
    public class OneClickHangarGUIServices
    {
        private SceneryFile sceneryFile;
        private Airport airport;

        /// <summary>
        /// The airport is resolved once here, so later changes to the project are not seen by this
        /// instance.
        /// </summary>
        public OneClickHangarGUIServices(SceneryFile pSceneryFile)
        {
            sceneryFile = pSceneryFile;
            // Default instance so the file name can still be built when the project has no usable
            // airport.
            airport = new Airport();
            ExtractAirport();
        }


        public string GetOutputFilePath()
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                // The dialog result is ignored. On Cancel, SelectedPath stays empty and the branch
                // below falls back to the add-in's startup folder.
                dialog.ShowDialog();

                string path = dialog.SelectedPath;

                if (path == string.Empty)
                {
                    return Path.Combine(Application.StartupPath, GenerateOutputFileName());
                }
                return Path.Combine(dialog.SelectedPath, GenerateOutputFileName());
            }
        }

        public MessageArgs GenerateReport()
        {
            return new MessageArgs{Status = MessageType.NotImplemented, Message = "Not Set"};
        }

        private void ExtractAirport()
        {
            // The last airport not marked SkipCompile wins, so with several airports only the
            // final one in Items is used.
            foreach (SceneryBase sb in sceneryFile.Items)
            {
                if (sb.Type == SceneryObjectType.Airport && sb.SkipCompile == false)
                {
                    airport = (Airport) sb;
                }
            }
        }

        private string GenerateOutputFileName()
        {
            // For example, ICAO "EGLL" gives "EGLL_Parking.csv". A null ICAO gives "_Parking.csv".
            return airport.ICAO + "_Parking.csv";
        }
    }
}
