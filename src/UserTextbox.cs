/*
 * Defines a text box that accepts only digits, control keys such as Backspace, and at most one
 * decimal point, turning red when it rejects any other key.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace KD_Railway_VS01
{
    public class UserTextbox : System.Windows.Forms.TextBox
    {
        private System.ComponentModel.IContainer components = null;
        public UserTextbox()
        {
            InitializeComponent();
        }

        private void UserTextbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any other character, including '-', is blocked and the box turns red; an allowed key
            // sets the colours back to normal.
            if ((!char.IsControl(e.KeyChar) && (!char.IsDigit(e.KeyChar))
                && !(e.KeyChar == '.')))
            {
                BackColor = Color.Red;
                e.Handled = true;
            }
            else
            {
                BackColor = Color.White;
                ForeColor = Color.Black;
            }
            // A second '.' is blocked without turning red. For example, with "1.5" typed, another
            // '.' is ignored and the box stays white.
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                BackColor = Color.White;
                e.Handled = true;
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserTextbox
            // 
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UserTextbox_KeyPress);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
