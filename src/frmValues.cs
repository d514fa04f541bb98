using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace KD_Railway_VS01
{
    /// <summary>
    /// Dialog with a one-column grid of values: Generate fills it, the user can type, change and
    /// delete values, and OK hands the grid's values to Store and closes.
    /// </summary>
    public abstract class frmValues : Form
    {
        protected Function func = new Function();
        private DataGridView dgvValues;
        private DataGridViewTextBoxColumn columnValue;
        private Button btnGenerate;
        private Button btnOK;

        protected frmValues(string _title, string _header, List<double> _values)
        {
            InitializeComponent();
            this.Text = _title;
            this.columnValue.HeaderText = _header;
            // A null list opens an empty grid. Otherwise the stored values appear again, which is
            // what happens when the dialog is reopened.
            if (_values != null)
                FillGrid(_values);
        }

        /// <summary>
        /// The values that Generate puts in the grid.
        /// </summary>
        protected abstract double[] Generate();

        /// <summary>
        /// Keeps the grid's values when OK is pressed.
        /// </summary>
        protected abstract void Store(List<double> _values);

        private void FillGrid(IEnumerable<double> _values)
        {
            // Clearing first makes Generate replace the rows instead of appending to them.
            dgvValues.Rows.Clear();
            foreach (double value in _values)
                dgvValues.Rows.Add(value);
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            FillGrid(Generate());
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Empty rows, and the grid's new-row placeholder, are left out.
            List<double> values = new List<double>();
            foreach (DataGridViewRow row in dgvValues.Rows)
            {
                if (!row.IsNewRow && row.Cells[0].Value != null)
                    values.Add(Convert.ToDouble(row.Cells[0].Value));
            }
            // Store receives a new list. FillGrid copied the original values into rows, so the
            // list shown at construction is never edited.
            Store(values);
            this.Close();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.dgvValues = new System.Windows.Forms.DataGridView();
            this.columnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvValues)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvValues
            // 
            this.dgvValues.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvValues.BackgroundColor = System.Drawing.Color.White;
            this.dgvValues.Columns.Add(this.columnValue);
            this.dgvValues.Location = new System.Drawing.Point(12, 12);
            this.dgvValues.Name = "dgvValues";
            this.dgvValues.Size = new System.Drawing.Size(236, 280);
            this.dgvValues.TabIndex = 0;
            // 
            // columnValue
            // 
            this.columnValue.Name = "columnValue";
            this.columnValue.ValueType = typeof(double);
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(12, 300);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(110, 28);
            this.btnGenerate.TabIndex = 1;
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(138, 300);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmValues
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 340);
            this.Controls.Add(this.dgvValues);
            this.Controls.Add(this.btnGenerate);
            this.Controls.Add(this.btnOK);
            this.MaximizeBox = false;
            this.Name = "frmValues";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.dgvValues)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
