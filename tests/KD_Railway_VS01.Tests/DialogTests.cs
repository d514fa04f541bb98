/*
 * These xUnit tests drive the two value dialogs from the main window. Each test opens a dialog
 * with a button, presses Generate and OK, and checks what ended up in Data. A third test checks
 * Linspace when both ends are equal.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace KD_Railway_VS01.Tests
{
    public class DialogTests
    {
        [Fact]
        public void GeneratedVelocitiesFollowTheSpeedBoxes()
        {
            Form1 form = Ui.OpenMainWindow();
            Ui.FillMainWindow(form);

            Ui.Click(form, "btnVehis");
            // Single fails the test if the button opened no velocity dialog, or more than one.
            frmVelocities dialog = Application.OpenForms.OfType<frmVelocities>().Single();
            Ui.Click(dialog, "btnGenerate");
            Ui.Click(dialog, "btnOK");

            Assert.Equal(new double[] { 100, 150, 200, 250, 300 }, Data.Velocities);
            Assert.True(dialog.IsDisposed);

            Ui.Field<TextBox>(form, "txtEnvMax").Text = "100.6";
            Ui.Field<TextBox>(form, "txtEnvStep").Text = "0.2";
            Ui.Click(form, "btnVehis");
            dialog = Application.OpenForms.OfType<frmVelocities>().Single();
            Ui.Click(dialog, "btnGenerate");
            Ui.Click(dialog, "btnOK");
            Assert.Equal(4, Data.Velocities.Count);
            // The result is four values ending at 100.6. The comparison uses 9 decimal places, so
            // a tiny rounding error in the generated value still passes.
            Assert.Equal(100.6, Data.Velocities[3], 9);
            form.Close();
        }

        [Fact]
        public void LinspaceOverEqualEndsGivesNCopiesOfThem()
        {
            // With equal ends and a count of 3, every generated value is the end value.
            Assert.Equal(new double[] { 200, 200, 200 }, new Function().Linspace(200, 200, 3));
        }

        [Fact]
        public void GeneratedLocationsAreTheBeamNodesAndATypedValueIsKept()
        {
            Form1 form = Ui.OpenMainWindow();
            Ui.FillMainWindow(form);

            Ui.Click(form, "btnCalcSec");
            frmLocation dialog = Application.OpenForms.OfType<frmLocation>().Single();
            Ui.Click(dialog, "btnGenerate");
            Ui.Click(dialog, "btnOK");
            // Linspace(0, Len, NumE + 1) yields five nodes from 0 to 20, so the filled beam has
            // length 20 and 4 elements.
            Assert.Equal(new double[] { 0, 5, 10, 15, 20 }, Data.Location);

            Ui.Click(form, "btnCalcSec");
            dialog = Application.OpenForms.OfType<frmLocation>().Single();
            DataGridView grid = (DataGridView)dialog.Controls.Find("dgvValues", true).Single();
            // The grid holds the five stored locations plus the new-row placeholder.
            Assert.Equal(6, grid.RowCount);
            grid[0, 1].Value = 2.5;
            // Removing row 4 drops the value 20, and OK keeps the remaining values in grid order.
            grid.Rows.RemoveAt(4);
            Ui.Click(dialog, "btnOK");
            Assert.Equal(new double[] { 0, 2.5, 10, 15 }, Data.Location);
            form.Close();
        }
    }
}
