/*
 * Tests the train models dialog and the bar chart that draws axle loads. OpenTrainModels shows the
 * dialog and simulates a click on a train in the first tree group. The tests then drive the grid,
 * buttons and menus and check Data.userTrains, Data.DefaultTrains and the tree. Chart tests paint
 * off-screen with GreenBars and find bars by their pure green pixels, so they see only what is
 * painted in that exact colour.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace KD_Railway_VS01.Tests
{
    public class TrainModelsTests
    {
        [Fact]
        public void ClickingATrainShowsItsAxlesInTheTableAndTheChart()
        {
            Form1 main = Ui.OpenMainWindow();
            TrainModels dialog = OpenTrainModels("HSLM A1");

            DataGridView grid = Ui.Field<DataGridView>(dialog, "dgvTrain");
            BarChartControl chart = Ui.Field<BarChartControl>(dialog, "barChart");
            // HSLM A1 has 50 axles; the grid shows one more row, the blank row for new entries,
            // which the chart does not plot.
            Assert.Equal(51, grid.RowCount);
            // Column 1 holds the axle position and column 2 the load; row 49 is the last axle.
            Assert.Equal(397.525, grid[1, 49].Value);
            Assert.Equal(170.0, grid[2, 49].Value);
            Assert.Equal("HSLM A1", chart.Name);
            Assert.Equal(50, chart.Xlist.Count);
            dialog.Close();
            main.Close();
        }

        [Fact]
        public void SavingUnderANewNameAddsAUserTrainAndRemoveDeletesIt()
        {
            Form1 main = Ui.OpenMainWindow();
            TrainModels dialog = OpenTrainModels("Thalys Single");
            TextBox name = Ui.Field<TextBox>(dialog, "txtName");
            name.Text = "My train";
            // Raising Leave makes the dialog take up the typed name as it would when the user tabs
            // out of the box.
            Ui.Raise(name, "OnLeave", System.EventArgs.Empty);

            Ui.Click(dialog, "btnSave");

            MyTrain user = Data.userTrains.Single();
            Assert.Equal("My train", user.Name);
            Assert.Equal(26, user.Position.Count);
            Assert.Contains("My train", Ui.Field<TreeView>(dialog, "treeView1").Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));

            Ui.Click(dialog, "btnRemove");
            Assert.Empty(Data.userTrains);
            dialog.Close();
            main.Close();
        }

        [Fact]
        public void SavingARemovedDefaultTrainAgainListsItWithTheNewAxles()
        {
            Form1 main = Ui.OpenMainWindow();
            TrainModels dialog = OpenTrainModels("HSLM A2");
            // Removing the default and then adding one row means the saved axles must be exactly
            // that row, so Position becomes the single value 3.0.
            Ui.Click(dialog, "btnRemove");
            DataGridView grid = Ui.Field<DataGridView>(dialog, "dgvTrain");
            grid.Rows.Add(null, 3.0, 100.0);

            // Saving under a removed default's name asks once; answering Yes must list it again.
            Assert.Single(Ui.CloseModalForms(() => Ui.Click(dialog, "btnSave"), DialogResult.Yes));

            Assert.Contains("HSLM A2", Ui.Field<TreeView>(dialog, "treeView1").Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(new List<double> { 3.0 }, Data.DefaultTrains[1].Position);
            dialog.Close();
            main.Close();
        }

        [Fact]
        public void SavingARowWithABlankLoadSaysSoAndAddsNoTrain()
        {
            Form1 main = Ui.OpenMainWindow();
            TrainModels dialog = OpenTrainModels("Thalys Single");
            TextBox name = Ui.Field<TextBox>(dialog, "txtName");
            name.Text = "My train";
            Ui.Raise(name, "OnLeave", System.EventArgs.Empty);
            // A blank load in the first row must block the save with one message.
            Ui.Field<DataGridView>(dialog, "dgvTrain")[2, 0].Value = null;

            Assert.Single(Ui.CloseModalForms(() => Ui.Click(dialog, "btnSave")));

            Assert.Empty(Data.userTrains);
            dialog.Close();
            main.Close();
        }

        [Fact]
        public void CopyThenPasteOfTwoRowsRepeatsTheirValues()
        {
            Form1 main = Ui.OpenMainWindow();
            TrainModels dialog = OpenTrainModels("HSLM A1");
            DataGridView grid = Ui.Field<DataGridView>(dialog, "dgvTrain");
            grid.ClearSelection();
            // Selects all three columns of rows 3 and 4, so the copy holds two whole rows.
            for (int column = 0; column < 3; column++)
            {
                grid[column, 3].Selected = true;
                grid[column, 4].Selected = true;
            }

            Ui.Field<ToolStripMenuItem>(dialog, "copyToolStripMenuItem").PerformClick();
            // Pasting at row 50, the blank new-entry row, appends the copied rows and the grid
            // grows from 51 to 53.
            grid.CurrentCell = grid[0, 50];
            Ui.Field<ToolStripMenuItem>(dialog, "pasteToolStripMenuItem").PerformClick();

            Assert.Equal(53, grid.RowCount);
            // Column 0 is skipped; only positions and loads must repeat.
            for (int column = 1; column < 3; column++)
            {
                Assert.Equal(grid[column, 3].Value.ToString(), grid[column, 50].Value.ToString());
                Assert.Equal(grid[column, 4].Value.ToString(), grid[column, 51].Value.ToString());
            }
            dialog.Close();
            main.Close();
        }

        [Fact]
        public void BarChartDrawsOneGreenBarAtEachAxle()
        {
            BarChartControl chart = new BarChartControl { Size = new Size(600, 200) };
            chart.Xlist = new List<double> { 2, 10, 20 };
            chart.Ylist = new List<double> { 100, 50, 100 };

            List<float> bars = GreenBars(chart);

            Assert.Equal(3, bars.Count);
            // Gaps of 8 and 10 between axles give a bar spacing ratio of 0.8 when the x scale is
            // linear; the range allows for pixel rounding.
            Assert.InRange((bars[1] - bars[0]) / (bars[2] - bars[1]), 0.75, 0.85);
        }

        [Fact]
        public void BarChartTicksASingleAxleAndSkipsAMissingLoadList()
        {
            BarChartControl chart = new BarChartControl { Size = new Size(600, 200) };
            chart.Xlist = new List<double> { 10 };
            chart.Ylist = new List<double> { 100 };
            GreenBars(chart);
            // With one axle the x range has no width, yet the tick spacing of the chart style must
            // stay positive.
            Assert.True(Ui.Field<VietChart.ChartStyle>(chart, "cs").XTick > 0);

            chart.Xlist = new List<double> { 2, 10 };
            chart.Ylist = new List<double>();
            // An empty load list against two positions must draw no bar at all.
            Assert.Empty(GreenBars(chart));
        }

        [Fact]
        public void RepaintingTheChartLeavesTheFocusWhereItIs()
        {
            Form1 main = Ui.OpenMainWindow();
            TrainModels dialog = OpenTrainModels("HSLM A1");
            TextBox name = Ui.Field<TextBox>(dialog, "txtName");
            // Painting must not move focus, or typing in the name box would be cut off while the
            // chart redraws.
            name.Focus();

            GreenBars(Ui.Field<BarChartControl>(dialog, "barChart"));

            Assert.True(name.Focused);
            dialog.Close();
            main.Close();
        }

        [Fact]
        public void SampleChartDrawsItsTwentyFiveBars()
        {
            Assert.Equal(25, GreenBars(new ufrmBarSample { Size = new Size(800, 200) }).Count);
        }

        static TrainModels OpenTrainModels(string trainName)
        {
            TrainModels dialog = new TrainModels();
            dialog.Show();
            TreeNode node = Ui.Field<TreeView>(dialog, "treeView1").Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == trainName);
            // Calls the tree's click handler directly with a single left click, as if the user
            // picked that train.
            Ui.Invoke(dialog, "treeView1_NodeMouseClick", null, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
            return dialog;
        }

        /// <summary>
        /// Paints the control into a bitmap and gives the centre column of each run of columns
        /// that hold green bar pixels.
        /// </summary>
        static List<float> GreenBars(Control chart)
        {
            List<float> bars = new List<float>();
            using (Bitmap bitmap = new Bitmap(chart.Width, chart.Height))
            {
                // The chart paints into the bitmap through OnPaint, so no window has to be on
                // screen.
                using (Graphics g = Graphics.FromImage(bitmap))
                    Ui.Raise(chart, "OnPaint", new PaintEventArgs(g, chart.ClientRectangle));
                int start = -1;
                // The loop runs one column past the right edge, which counts as not green, so a
                // bar touching the edge is still closed and recorded.
                for (int x = 0; x <= bitmap.Width; x++)
                {
                    // Only an exact match with Color.Green counts; blended edge pixels of another
                    // shade are ignored.
                    bool green = x < bitmap.Width && Enumerable.Range(0, bitmap.Height).Any(y => bitmap.GetPixel(x, y).ToArgb() == Color.Green.ToArgb());
                    if (green && start < 0)
                        start = x;
                    if (!green && start >= 0)
                    {
                        // The centre is the mean of the first and last green column; for example,
                        // columns 10 to 14 give 12.
                        bars.Add((start + x - 1) / 2f);
                        start = -1;
                    }
                }
            }
            return bars;
        }
    }
}
