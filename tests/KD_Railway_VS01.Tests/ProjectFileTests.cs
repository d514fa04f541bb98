/*
 * These xUnit tests cover project and train files. One test saves a filled main window through the
 * Save menu item and reads the .kdr file back with SaveFile.ReadXml. The other tests load train
 * files with OnFileLoadTrain and check what replaces Data's train lists. NewFolder gives each test
 * a fresh, uniquely named folder under the temp path so that their files do not collide.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace KD_Railway_VS01.Tests
{
    public class ProjectFileTests
    {
        [Fact]
        public void SaveWritesTheProjectIntoItsFolderAndFillDataShowsItAgain()
        {
            string folder = NewFolder();
            Form1 form = Ui.OpenMainWindow();
            Ui.FillMainWindow(form);
            Ui.Field<CheckBox>(form, "chkA2").Checked = false;
            Ui.Field<RadioButton>(form, "radPSCView").Checked = true;
            Ui.Field<CheckBox>(form, "checkEnvelopeBend").Checked = false;
            Ui.Field<ToolStripStatusLabel>(form, "txtProjectName").Text = "Bridge1";
            Data.Location = new List<double> { 5, 10 };
            Data.Velocities = new List<double> { 100, 200 };
            Data.userTrains.Add(new MyTrain("Tram", TypeTrain.UserDefined, new List<double> { 0, 2.5 }, new List<double> { 90, 95 }));
            // The fresh folder goes into lblTempDir. The test expects Save to write Bridge1.kdr
            // into it, named after the status label.
            form.lblTempDir = folder;

            Ui.Field<ToolStripMenuItem>(form, "saveToolStripMenuItem").PerformClick();

            MyData saved = SaveFile.ReadXml<MyData>(Path.Combine(folder, "Bridge1.kdr"));
            Assert.Equal("Bridge1", saved.Info.Name);
            Assert.Equal(new MyBeam(20, 4), saved.Beam);
            Assert.Equal(new MySection(0, 5.2, 34000000, 2.1, 12.5), saved.BeamMaterial);
            Assert.Equal(new MyEnvelope(100, 300, 50), saved.Envelope);
            Assert.Equal(new MyOption(TypeView.PSCView, true, true, false, 0.02, 0.005, 1, 30), saved.Option);
            // Only A2 was unchecked, so the first three flags read true, false, true.
            Assert.Equal(new[] { true, false, true }, saved.DefaultTrain.Take(3).Select(t => t.IsSelected));
            // A1 has fifty axle positions, the same count that the shipped train file gives it.
            Assert.Equal(50, saved.DefaultTrain[0].Position.Count);
            Assert.Equal(new double[] { 90, 95 }, saved.UserTrain.Single().Load);
            Assert.Equal(new double[] { 5, 10 }, saved.Location);
            Assert.Equal(new double[] { 100, 200 }, saved.Velocities);

            // Blanking the length box and setting Scale to zero shows that FillData rewrites the
            // boxes from Data, and that it turns a zero scale into 1.
            Ui.Field<TextBox>(form, "txtLen").Text = "";
            Data.ViewOption.Scale = 0;
            form.FillData();
            Assert.Equal("20", Ui.Field<TextBox>(form, "txtLen").Text);
            Assert.Equal("1", Ui.Field<TextBox>(form, "txtScale").Text);
            form.Close();
        }

        [Fact]
        public void ShippedTrainFileHoldsTheTwelveDefaultTrains()
        {
            // The relative path below resolves from the current directory, so the test sets it to
            // the test output folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;

            SaveFile.OnFileLoadTrain("HSLMA_Thalys.trmd");

            Assert.Equal(Data.defaultTrainName, Data.DefaultTrains.Select(t => t.Name));
            MyTrain a1 = Data.DefaultTrains[0];
            Assert.Equal(50, a1.Position.Count);
            Assert.Equal(397.525, a1.Position.Last());
            Assert.All(a1.Load, load => Assert.Equal(170, load));
            Assert.Equal(36, Data.DefaultTrains[9].Position.Count);
            Assert.Equal(52, Data.DefaultTrains[11].Position.Count);
            // Loading replaces the user list rather than appending to it, and this file holds no
            // user trains.
            Assert.Empty(Data.userTrains);
        }

        [Fact]
        public void TrainFileReadsBackWithItsUserTrain()
        {
            string path = Path.Combine(NewFolder(), "trains.trmd");
            List<MyTrain> user = new List<MyTrain> { new MyTrain("Tram", TypeTrain.UserDefined, new List<double> { 0, 2.5 }, new List<double> { 90, 95 }) };
            // Writes a train file directly with one default train and one user train, without
            // going through the save dialog.
            File.WriteAllText(path, SaveFile.ToXml(new MyTrainData(new List<MyTrain> { new MyTrain(TypeTrain.A3) }, user)));

            SaveFile.OnFileLoadTrain(path);

            // After loading, the default list is exactly what the file holds, which here is the
            // single A3 train.
            Assert.Equal("HSLM A3", Data.DefaultTrains.Single().Name);
            Assert.Equal("Tram", Data.userTrains.Single().Name);
            Assert.Equal(new double[] { 0, 2.5 }, Data.userTrains.Single().Position);
        }

        internal static string NewFolder()
        {
            // Guid format "N" gives 32 hex digits without hyphens, so every call creates a new
            // folder name.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
