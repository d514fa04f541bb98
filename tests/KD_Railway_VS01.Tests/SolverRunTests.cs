/*
 * Checks that each solver button of the main window writes its run script into the project folder
 * and starts the solver program on it. Every test first builds the same saved project with
 * OpenProject, which fills the main window and the shared Data lists. It then clicks a toolbar
 * button and reads the script and the solver log back from disk. Data is set directly by the
 * tests, so each test builds its own project first.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace KD_Railway_VS01.Tests
{
    public class SolverRunTests
    {
        /// <summary>
        /// Two buttons share RunTimeHistory.dgibi but differ in template, so the template argument
        /// decides which file the script must end with.
        /// </summary>
        [Theory]
        [InlineData("btnModeModal", "RunModeModal.dgibi", "KD_ModeModal.dgibi")]
        [InlineData("btnEnvCalcul", "RunEnvelope.dgibi", "KD_Envelope.dgibi")]
        [InlineData("btnTHTrains", "RunTimeHistory.dgibi", "KD_TimeHistory_Trains.dgibi")]
        [InlineData("btnTHVelocities", "RunTimeHistory.dgibi", "KD_TimeHistory_Velocities.dgibi")]
        public void EachRunWritesHeaderAndTemplateAndStartsTheSolver(string button, string script, string template)
        {
            string folder = ProjectFileTests.NewFolder();
            Form1 form = OpenProject(folder);

            Ui.Field<ToolStripButton>(form, button).PerformClick();

            string text = File.ReadAllText(Path.Combine(folder, script));
            // The header carries the project name and the beam length 20 that FillMainWindow typed
            // into txtLen.
            Assert.Contains(" Project Bridge1\nL = 20; L = FLOT L;\n", text);
            // The template is read relative to the current directory, which OpenMainWindow sets to
            // the program folder, and must follow the header verbatim.
            Assert.EndsWith(File.ReadAllText(template), text);
            string log = Path.Combine(folder, "cast3m.log");
            Stopwatch clock = Stopwatch.StartNew();
            // The solver runs as its own process, so the test polls every 100 ms for up to 20
            // seconds until the log exists and ends with a newline.
            while (!(File.Exists(log) && File.ReadAllText(log).EndsWith("\n")) && clock.Elapsed < TimeSpan.FromSeconds(20))
                Thread.Sleep(100);
            // The log must name the script followed by its newline count; for example, a 40-line
            // script gives "RunModeModal.dgibi 40".
            Assert.Equal(script + " " + text.Count(c => c == '\n'), File.ReadAllText(log).Trim());
            form.Close();
        }

        [Fact]
        public void UserTrainsFollowTheSelectedDefaultTrainsInTheHeader()
        {
            string folder = ProjectFileTests.NewFolder();
            Form1 form = OpenProject(folder);

            Ui.Field<ToolStripButton>(form, "btnModeModal").PerformClick();

            string text = File.ReadAllText(Path.Combine(folder, "RunModeModal.dgibi"));
            // Calculated points 5 and 10 and velocities 100 and 200 from OpenProject appear as
            // PROG lists.
            Assert.Contains("XPCAL = PROG\n 5 10;\n", text);
            Assert.Contains("VELOCAL = PROG\n 100 200;\n", text);
            // The selected defaults are numbered 1 and 2 and the user train follows as 3, with its
            // axle positions 0 and 2.5; no fourth train is written.
            Assert.Contains("TABTRAIN . 1 . 'Name' = 'HSLM A1';\n", text);
            Assert.Contains("TABTRAIN . 2 . 'Name' = 'Thalys Single';\n", text);
            Assert.Contains("TABTRAIN . 3 . 'Name' = 'Tram';\nTABTRAIN . 3 . 'Location' = PROG\n 0 2.5;\n", text);
            Assert.DoesNotContain("TABTRAIN . 4 ", text);
            form.Close();
        }

        [Fact]
        public void TimeHistoryOfTrainsWithoutCalculatedPointsWritesNoScript()
        {
            string folder = ProjectFileTests.NewFolder();
            Form1 form = OpenProject(folder);
            // Emptying the calculated points after OpenProject is what makes the time-history run
            // refuse.
            Data.Location = new List<double>();

            // Exactly one message box must appear; it is answered Cancel.
            List<Form> messages = Ui.CloseModalForms(() => Ui.Field<ToolStripButton>(form, "btnTHTrains").PerformClick());

            Assert.Single(messages);
            Assert.False(File.Exists(Path.Combine(folder, "RunTimeHistory.dgibi")));
            form.Close();
        }

        /// <summary>
        /// A saved project in folder: the form filled, two calculated points and two velocities,
        /// HSLM A1 and Thalys Single selected, one user train, and the solver stand-in chosen.
        /// </summary>
        static Form1 OpenProject(string folder)
        {
            Form1 form = Ui.OpenMainWindow();
            Ui.FillMainWindow(form);
            Ui.Field<CheckBox>(form, "chkAllHSLM").Checked = false;
            Ui.Field<CheckBox>(form, "chkA1").Checked = true;
            Ui.Field<CheckBox>(form, "chkDouble").Checked = false;
            Data.Location = new List<double> { 5, 10 };
            Data.Velocities = new List<double> { 100, 200 };
            Data.userTrains.Add(new MyTrain("Tram", TypeTrain.UserDefined, new List<double> { 0, 2.5 }, new List<double> { 90, 95 }));
            Data.ProjectInfo.Name = "Bridge1";
            // Run scripts and the log go to this folder, so each test reads its own fresh files.
            form.lblTempDir = folder;
            // The path is resolved from the test binaries up to the repository's stubs/cast3m
            // folder.
            Ui.Field<Label>(form, "lblCast3M").Text = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/cast3m/castem"));
            return form;
        }
    }
}
