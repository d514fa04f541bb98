/*
 * These xUnit tests check the main window's behaviour. Most of them open Form1 through the Ui
 * helpers and then change a control or raise one of its protected event handlers by name. They
 * then check the control's colour or text, the modal forms that open, or the values in the shared
 * static Data. Tests that open the window close it at the end; ExitClosesTheWindow does so through
 * the Exit menu item.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace KD_Railway_VS01.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartOpensTheWindowWithTheDefaultTrainsLoaded()
        {
            Form1 form = Ui.OpenMainWindow();

            Assert.True(form.Visible);
            Assert.Equal(Data.defaultTrainName, Data.DefaultTrains.Select(t => t.Name));
            Assert.All(Data.DefaultTrains, t => Assert.NotEmpty(t.Position));
            form.Close();
        }

        [Fact]
        public void UserTextboxTakesDigitsAndOnePointOnly()
        {
            UserTextbox box = new UserTextbox();

            // A letter is refused and turns the box red. A digit is accepted and turns the box
            // white again.
            Assert.True(Press(box, 'a'));
            Assert.Equal(Color.Red, box.BackColor);
            Assert.False(Press(box, '5'));
            Assert.Equal(Color.White, box.BackColor);
            box.Text = "5";
            // A first point after "5" is accepted, but a second point after "5." is refused.
            Assert.False(Press(box, '.'));
            box.Text = "5.";
            Assert.True(Press(box, '.'));
        }

        [Fact]
        public void LeavingTheScaleBoxTurnsZeroIntoOneAndLeavesTheDampingBoxAlone()
        {
            Form1 form = Ui.OpenMainWindow();
            TextBox scale = Ui.Field<TextBox>(form, "txtScale");
            TextBox damping = Ui.Field<TextBox>(form, "txtDamping");
            damping.BackColor = Color.Red;

            scale.Text = "0";
            // OnValidating is protected, so Ui.Raise calls it by name, as leaving the box would.
            Ui.Raise(scale, "OnValidating", new CancelEventArgs());
            Assert.Equal("1", scale.Text);

            scale.BackColor = Color.Red;
            scale.Text = "2";
            Ui.Raise(scale, "OnValidating", new CancelEventArgs());
            Assert.Equal(Color.White, scale.BackColor);
            // Damping was set red beforehand and stays red, which shows that validating the scale
            // box recolours only the scale box.
            Assert.Equal(Color.Red, damping.BackColor);
            form.Close();
        }

        [Fact]
        public void SpeedAndDampingChecksMarkWrongValuesRedWithAMessage()
        {
            Form1 form = Ui.OpenMainWindow();
            TextBox min = Ui.Field<TextBox>(form, "txtEnvMin");
            TextBox max = Ui.Field<TextBox>(form, "txtEnvMax");
            TextBox damping = Ui.Field<TextBox>(form, "txtDamping");
            min.Text = "200";
            max.Text = "200";
            damping.Text = "0.2";

            // With min equal to max, and with damping at 0.2, each check produces exactly one
            // modal form, which comes back from CloseModalForms.
            Assert.Single(Ui.CloseModalForms(() => Ui.Raise(max, "OnValidating", new CancelEventArgs())));
            Assert.Equal(Color.Red, max.BackColor);
            Assert.Single(Ui.CloseModalForms(() => Ui.Raise(damping, "OnValidating", new CancelEventArgs())));
            Assert.Equal(Color.Red, damping.BackColor);

            max.Text = "300";
            damping.Text = "0.05";
            // Max 300 is above min 200 and damping 0.05 is accepted, so both checks pass without a
            // message and the boxes turn white again.
            Assert.Empty(Ui.CloseModalForms(() => Ui.Raise(max, "OnValidating", new CancelEventArgs())));
            Assert.Empty(Ui.CloseModalForms(() => Ui.Raise(damping, "OnValidating", new CancelEventArgs())));
            Assert.Equal(Color.White, max.BackColor);
            Assert.Equal(Color.White, damping.BackColor);
            form.Close();
        }

        [Fact]
        public void AllHslmBoxSwitchesA1ToA10ButNotThalys()
        {
            Form1 form = Ui.OpenMainWindow();
            CheckBox allHslm = Ui.Field<CheckBox>(form, "chkAllHSLM");

            // Unchecking the box clears only the first ten trains, and the trains after them stay
            // selected.
            allHslm.Checked = false;
            Assert.All(Data.DefaultTrains.Take(10), t => Assert.False(t.IsSelected));
            Assert.All(Data.DefaultTrains.Skip(10), t => Assert.True(t.IsSelected));

            allHslm.Checked = true;
            Assert.All(Data.DefaultTrains, t => Assert.True(t.IsSelected));
            form.Close();
        }

        [Fact]
        public void ViewAndEnvelopeOptionsGoIntoData()
        {
            Form1 form = Ui.OpenMainWindow();

            Ui.Field<RadioButton>(form, "radPSCView").Checked = true;
            Ui.Field<CheckBox>(form, "checkEnvelopeAcc").Checked = false;

            Assert.Equal(TypeView.PSCView, Data.ViewOption.opView);
            Assert.False(Data.ViewOption.IsEvnAcc);
            form.Close();
        }

        [Fact]
        public void AboutShowsTheProgramNameAndVersion()
        {
            Form1 form = Ui.OpenMainWindow();

            // Clicking the About item must produce exactly one modal form, and that form must be
            // an OpenForm.
            Form about = Ui.CloseModalForms(() => Ui.Field<ToolStripMenuItem>(form, "aboutKDRailwayToolStripMenuItem").PerformClick()).Single();

            Assembly program = typeof(OpenForm).Assembly;
            Assert.IsType<OpenForm>(about);
            // The expected text is built from the assembly's product and informational version
            // attributes, in the same format as OpenForm's label.
            Assert.Equal(program.GetCustomAttribute<AssemblyProductAttribute>().Product + "\nVersion " + program.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion,
                         about.Controls.Find("lblProduct", true).Single().Text);
            form.Close();
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            Form1 form = Ui.OpenMainWindow();

            Ui.Field<ToolStripMenuItem>(form, "exitToolStripMenuItem").PerformClick();

            // After Exit the window must be disposed, not just hidden.
            Assert.True(form.IsDisposed);
        }

        static bool Press(Control box, char key)
        {
            // The method returns Handled, so true means the box refused the key.
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            Ui.Raise(box, "OnKeyPress", e);
            return e.Handled;
        }
    }
}
