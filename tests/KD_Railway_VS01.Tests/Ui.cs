using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KD_Railway_VS01.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: their controls, menus and events.
    /// </summary>
    static class Ui
    {
        const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Starts the main window from the program's folder, where its data files are.
        /// </summary>
        public static Form1 OpenMainWindow()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        /// <summary>
        /// Fills the beam, section, speed and option boxes of the main window.
        /// </summary>
        public static void FillMainWindow(Form1 form)
        {
            string[,] values = { { "txtLen", "20" }, { "txtNele", "4" }, { "txtArea", "5.2" }, { "txtEb", "34000000" },
                                 { "txtIm", "2.1" }, { "txtgama", "12.5" }, { "txtEnvMin", "100" }, { "txtEnvMax", "300" },
                                 { "txtEnvStep", "50" }, { "txtDamping", "0.02" }, { "txtTimeStep", "0.005" },
                                 { "txtScale", "1" }, { "txtFmax", "30" } };
            for (int i = 0; i < values.GetLength(0); i++)
                Field<TextBox>(form, values[i, 0]).Text = values[i, 1];
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Members).GetValue(owner);
        }

        public static void Click(Control owner, string buttonName)
        {
            ((Button)owner.Controls.Find(buttonName, true).Single()).PerformClick();
        }

        /// <summary>
        /// Raises a control's event through its protected On... method.
        /// </summary>
        public static void Raise(Control control, string onMethod, EventArgs e)
        {
            typeof(Control).GetMethod(onMethod, Members).Invoke(control, new object[] { e });
        }

        public static void Invoke(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, Members).Invoke(owner, args);
        }

        /// <summary>
        /// Runs the action, closing every modal form (message box or dialog) it opens with the
        /// answer; returns them.
        /// </summary>
        public static List<Form> CloseModalForms(Action action, DialogResult answer = DialogResult.Cancel)
        {
            List<Form> closed = new List<Form>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        closed.Add(form);
                        form.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            return closed;
        }
    }
}
