/*
 * Exports a project's parking spots through GenerateReport and checks the file line by line. One
 * airport is compiled and one is marked SkipCompile, and the report runs under a decimal-comma
 * culture, so the expected count and CSV lines show both that skipped airports are left out and
 * that numbers are written invariantly.
 */
using System.Globalization;
using System.IO;
using System.Threading;
using ScruffyDuck.Flightsim.Scenery.SceneryFile;
using ScruffyDuck.Flightsim.Scenery.SceneryObject;
using ScruffyDuck.General.Messaging;
using Xunit;

namespace OneClickHangar.Tests
{
    public class ExportTests
    {
        [Fact]
        public void GenerateReportWritesTheCompiledAirportsParkingSpots()
        {
            Airport compiled = new Airport {ICAO = "KBFI"};
            compiled.TaxiwayParkings.Add(new TaxiwayParking {Name = "GATE_A", Number = 1, Latitude = 47.5301, Longitude = -122.3019, Heading = 90, Radius = 18});
            compiled.TaxiwayParkings.Add(new TaxiwayParking {Name = "PARKING", Number = 3, Latitude = 47.5312, Longitude = -122.3005, Heading = 270.5, Radius = 12.5});
            // Its GATE_B spot must not reach the report, which is why the message counts 2 spots
            // rather than 3.
            Airport skipped = new Airport {ICAO = "KSEA", SkipCompile = true};
            skipped.TaxiwayParkings.Add(new TaxiwayParking {Name = "GATE_B", Number = 7});
            SceneryFile project = new SceneryFile();
            project.Items.Add(compiled);
            project.Items.Add(skipped);
            string path = Path.GetTempFileName();
            // A culture with a decimal comma shows numbers that are not written invariantly.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            MessageArgs result = new OneClickHangarGUIServices(project).GenerateReport(path);
            // Restored straight after the call, so only GenerateReport runs under de-DE.
            Thread.CurrentThread.CurrentCulture = culture;

            Assert.Equal(MessageType.Success, result.Status);
            Assert.Contains("2 parking spots", result.Message);
            // Under de-DE, 270.5 would print as 270,5 and add a field to the row.
            Assert.Equal(new[]
                         {
                             "Name,Number,Latitude,Longitude,Heading,Radius",
                             "GATE_A,1,47.5301,-122.3019,90,18",
                             "PARKING,3,47.5312,-122.3005,270.5,12.5"
                         }, File.ReadAllLines(path));
            File.Delete(path);
        }
    }
}
