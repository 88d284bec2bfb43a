/*
 * Shows a small form for picking the output file and running the export through
 * OneClickHangarGUIServices. The path box is read-only, so only the "..." button can fill it, and
 * OK stays disabled until the box holds text. OK writes the report, shows its message and closes
 * the form.
 */
using System;
using System.Windows.Forms;
using ScruffyDuck.General.Messaging;

namespace OneClickHangar
{
    public partial class OneClickHangarGUI : Form
    {
        private ScruffyDuck.Flightsim.Scenery.SceneryFile.SceneryFile sceneryFile;
        private OneClickHangarGUIServices services;

        public OneClickHangarGUI(ScruffyDuck.Flightsim.Scenery.SceneryFile.SceneryFile pSceneryFile)
        {
            InitializeComponent();

            sceneryFile = pSceneryFile;
            services = new OneClickHangarGUIServices(sceneryFile);
            // Starts disabled; outputFilePath_TextChanged enables it once a path is set.
            okButton.Enabled = false;
        }

        private void GetOutputFilePathButtonClick(object sender, EventArgs e)
        {
            outputFilePath.Text = services.GetOutputFilePath();
        }

        private void OkButtonClick(object sender, EventArgs e)
        {
            // No exception is caught here, so a write failure leaves the form open.
            MessageArgs result = services.GenerateReport(outputFilePath.Text);
            MessageBox.Show(this, result.Message, Text);
            Close();
        }

        private void outputFilePath_TextChanged(object sender, EventArgs e)
        {
            okButton.Enabled = outputFilePath.Text != string.Empty;
        }
    }
}
