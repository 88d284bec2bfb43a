/*
 * Finds the airport in a scenery file as soon as it is constructed, then turns that airport's
 * parking spots into a CSV file. GetOutputFilePath asks for a folder and names the file after the
 * airport's ICAO code; GenerateReport writes that file.
 */
using System.Globalization;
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
        /// <summary>
        /// Starts as an empty Airport, so when no airport is found, the name and the report still
        /// work from this empty object.
        /// </summary>
        private Airport airport;

        public OneClickHangarGUIServices(SceneryFile pSceneryFile)
        {
            sceneryFile = pSceneryFile;
            airport = new Airport();
            ExtractAirport();
        }


        public string GetOutputFilePath()
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.ShowDialog();

                string path = dialog.SelectedPath;

                // Cancelling leaves SelectedPath empty, so the file goes to the application's
                // startup folder instead.
                if (path == string.Empty)
                {
                    return Path.Combine(Application.StartupPath, GenerateOutputFileName());
                }
                return Path.Combine(dialog.SelectedPath, GenerateOutputFileName());
            }
        }

        /// <summary>
        /// Writes the airport's parking spots to outputFilePath: a header line, then one line per
        /// spot, numbers in the invariant culture.
        /// </summary>
        public MessageArgs GenerateReport(string outputFilePath)
        {
            // StreamWriter replaces any existing file at this path.
            using (StreamWriter writer = new StreamWriter(outputFilePath))
            {
                writer.WriteLine("Name,Number,Latitude,Longitude,Heading,Radius");
                foreach (TaxiwayParking parking in airport.TaxiwayParkings)
                {
                    // The invariant culture keeps a decimal point: 47.5 stays "47.5" instead of
                    // "47,5", which would split the value into two fields.
                    writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3},{4},{5}", parking.Name,
                                                   parking.Number, parking.Latitude, parking.Longitude, parking.Heading, parking.Radius));
                }
            }
            return new MessageArgs
                    {
                        Status = MessageType.Success,
                        Message = "Wrote " + airport.TaxiwayParkings.Count + " parking spots to " + outputFilePath
                    };
        }

        private void ExtractAirport()
        {
            // No break, so if several airports match, the last one wins; items with SkipCompile
            // set are ignored.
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
            return airport.ICAO + "_Parking.csv";
        }
    }
}
