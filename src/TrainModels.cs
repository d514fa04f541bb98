/*
 * Keeps a shared list of train axle-load models and lets the user view, edit, add, update and
 * remove them through a tree, a grid and a bar chart. The tree lists every default and user train
 * whose IsSelected flag is set. Clicking a tree node copies that train's locations and loads from
 * Data into the Position and LoadValue fields; the grid and the chart are then built from those
 * fields. Saving goes the other way: the grid is parsed back into the two fields, and then either
 * an existing entry in Data is updated or a new user train is appended. File loading and saving
 * are passed to SaveFile, and the tree is rebuilt from Data after every change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace KD_Railway_VS01
{
    public class TrainModels : Form
    {
        private Button btnLoadFile;
        private Button btnSave;
        private Button btnSaveFile;
        private Button btnRemove;
        private TreeView treeView1;
        private DataGridView dgvTrain;
        private Button btnClose;
        private TextBox txtName;
        private Label label1;
        private ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Set by CheckExistingTrain when the name box loses focus and again on Save; it decides
        /// whether Save updates an existing train or adds a new one.
        /// </summary>
        private bool IsExistingTrain = true;
        /// <summary>
        /// The train name used as the lookup key by every Get/Set/Remove method; it comes from a
        /// tree click or from the name box with trailing spaces trimmed.
        /// </summary>
        private string currentName = string.Empty;
        /// <summary>
        /// Working copy of the selected train; Position[i] is the location of axle i and
        /// LoadValue[i] is its load, so the two lists are read together by index.
        /// </summary>
        List<double> Position= new List<double>();
        List<double> LoadValue = new List<double>();
        /// <summary>
        /// Row picked for the Delete menu item; it stays -1 until a grid cell is clicked.
        /// </summary>
        private int iRow = -1;
        private BarChartControl barChart;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripMenuItem deleteAllToolStripMenuItem;
        private System.ComponentModel.IContainer components = null;

        public TrainModels()
        {
            InitializeComponent();
            this.InitilizeDataGridview(dgvTrain);
            // The last line of the constructor sets the header height to 50 after HightLightHeader
            // sets it to 60, so the final height is 50.
            this.HightLightHeader(this.HexToColor(Data.tableHex[3]), this.HexToColor("#C4DDF2"));
            // Every row added, whether by typing, pasting or RefreshDataGridView, restyles the
            // grid and renumbers the Index column.
            dgvTrain.RowsAdded += DgvOnRowsAdded;

            dgvTrain.BorderStyle = BorderStyle.FixedSingle;
            dgvTrain.GridColor = Color.Black;
            dgvTrain.EnableHeadersVisualStyles = false;
            dgvTrain.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dgvTrain.ColumnHeadersHeight = 50;
            dgvTrain.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithAutoHeaderText;
            dgvTrain.AllowUserToResizeRows = false;
            dgvTrain.DefaultCellStyle.BackColor = Color.White;
        }

        private void TrainModels_Load(object sender, EventArgs e)
        {

            // The three columns must exist before rows are added or edited.
            this.InitilizeData(dgvTrain);
            treeView1.Nodes.Clear();
            treeView1.Nodes.Add("Train Model");
            // Only trains with IsSelected set get a node; a removed default train stays in Data
            // but is hidden here.
            for (int i = 0; i < Data.DefaultTrains.Count; i++)
            {
                if (Data.DefaultTrains[i].IsSelected == true)
                {
                    treeView1.Nodes[0].Nodes.Add(Data.DefaultTrains[i].Name);
                }
            }
            if (Data.userTrains != null)
            {
                if (Data.userTrains.Count > 0)
                {
                    for (int i = 0; i < Data.userTrains.Count; i++)
                    {
                        if (Data.userTrains[i].IsSelected == true)
                        {
                            treeView1.Nodes[0].Nodes.Add(Data.userTrains[i].Name);
                        }
                    }
                }
            }
            treeView1.ExpandAll();
            treeView1.Refresh();
        }

        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The click loads the train into the working lists, rebuilds the grid from them and
            // then redraws the chart, in that order.
            this.currentName = e.Node.Text;
            this.txtName.Text = currentName;
            txtName.Refresh();
            GetLoadVariable(this.currentName);
            RefreshDataGridView();
            this.PlotBarChart();
        }

        /// <summary>
        /// Returns true if the name is one of the default train names or matches any node under the
        /// root. If the tree has no root node yet, Nodes[0] throws and the exception is swallowed,
        /// so only the default-name check counts.
        /// </summary>
        public bool CheckExistingTrain(string _trainname)
        {
            bool flag = false;
            if (Data.defaultTrainName.Contains(_trainname))
            {
                flag = true;
            }
            try
            {
                for (int i = 0; i < treeView1.Nodes[0].Nodes.Count; i++)
                {
                    if (treeView1.Nodes[0].Nodes[i].Text == _trainname)
                    {
                        flag = true;
                    }
                }
            }
            catch (Exception)
            {

            }
            return flag;
        }

        /// <summary>
        /// Looks up the name in the default trains and then in the user trains, so a user train
        /// with the same name wins. A null stored list leaves the empty list created above, so the
        /// grid and chart see no axles instead of null.
        /// </summary>
        private void GetLoadVariable(string _name)
        {
            LoadValue = new List<double>();
            Position = new List<double>();
            for (int i = 0; i < Data.DefaultTrains.Count; i++)
            {
                if (Data.DefaultTrains[i].Name == _name)
                {
                    if (Data.DefaultTrains[i].Position != null) Position = Data.DefaultTrains[i].Position;
                    if (Data.DefaultTrains[i].Load != null) LoadValue = Data.DefaultTrains[i].Load;
                }
            }

            for (int i = 0; i < Data.userTrains.Count; i++)
            {
                if (Data.userTrains[i].Name == _name)
                {
                    if (Data.userTrains[i].Position != null) Position = Data.userTrains[i].Position;
                    if (Data.userTrains[i].Load != null) LoadValue = Data.userTrains[i].Load;
                }
            }
        }

        /// <summary>
        /// Writes the working lists back to every train with the matching name, then sets
        /// IsSelected on matching default trains so that RefreshChange shows them again.
        /// </summary>
        private void SetLoadVariable(string _name)
        {
            for (int i = 0; i < Data.DefaultTrains.Count; i++)
            {
                if (Data.DefaultTrains[i].Name == _name)
                {
                    // The read, change and write-back pattern keeps this correct whether MyTrain
                    // is a class or a struct. A removed, hidden default train is listed again.
                    MyTrain mTrain = Data.DefaultTrains[i];
                    mTrain.Position = Position;
                    mTrain.Load = LoadValue;
                    mTrain.IsSelected = true;
                    Data.DefaultTrains[i] = mTrain;
                }
            }

            for (int i = 0; i < Data.userTrains.Count; i++)
            {
                if (Data.userTrains[i].Name == _name)
                {
                    MyTrain mTrain = Data.userTrains[i];
                    mTrain.Position = Position;
                    mTrain.Load = LoadValue;
                    Data.userTrains[i] = mTrain;
                }
            }
        }

        /// <summary>
        /// A matching default train keeps its entry but gets empty lists and IsSelected false, so
        /// it drops out of the tree; a matching user train is deleted from the list.
        /// </summary>
        private void RemoveLoadVariable(string _name)
        {
            for (int i = 0; i < Data.DefaultTrains.Count; i++)
            {
                if (Data.DefaultTrains[i].Name == _name)
                {
                    MyTrain mTrain = Data.DefaultTrains[i];
                    mTrain.Position = new List<double>();
                    mTrain.Load = new List<double>();
                    mTrain.IsSelected = false;
                    Data.DefaultTrains[i] = mTrain;
                }
            }

            for (int i = 0; i < Data.userTrains.Count; i++)
            {
                if (Data.userTrains[i].Name == _name)
                {
                    Data.userTrains.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Rebuilds the working lists from the grid; the caller catches any parse failure and shows
        /// a message.
        /// </summary>
        private void GetTableData()
        {
            LoadValue = new List<double>();
            Position = new List<double>();
            // RowCount - 1 leaves out the grid's trailing blank row for new entries.
            for (int i = 0; i < dgvTrain.RowCount - 1; i++)
            {
                // An empty cell has a null Value, so ToString throws; text that is not a number
                // makes Parse throw.
                double p = double.Parse(dgvTrain[1, i].Value.ToString());
                double l = double.Parse(dgvTrain[2, i].Value.ToString());

                LoadValue.Add(l);
                Position.Add(p);
            }
        }

        /// <summary>
        /// Rebuilds the columns and fills one row per load value; each Rows.Add raises RowsAdded,
        /// which numbers the Index column.
        /// </summary>
        private void RefreshDataGridView()
        {
            this.dgvTrain.Rows.Clear();
            this.dgvTrain.Columns.Clear();

            DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
            column1.HeaderText = "Index";
            column1.ValueType = typeof(int);
            this.dgvTrain.Columns.Add(column1);

            DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
            column2.HeaderText = "Location (m)";
            column2.ValueType = typeof(double);
            this.dgvTrain.Columns.Add(column2);

            DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
            column3.HeaderText = "Load (kN)";
            column3.ValueType = typeof(double);
            this.dgvTrain.Columns.Add(column3);
            if (LoadValue != null && Position != null)
            {
                // Position is read with the same index as LoadValue, so it must hold at least as
                // many items.
                for (int i = 0; i < LoadValue.Count; i++)
                {
                    this.dgvTrain.Rows.Add();
                    this.dgvTrain[1, i].Value = Position[i];
                    this.dgvTrain[2, i].Value = LoadValue[i];
                }
            }
            else
            {
                this.dgvTrain.Rows.Clear();
            }
           
        }

        /// <summary>
        /// Clears all rows and columns, then adds Index, Location (m) and Load (kN) in that order;
        /// the rest of the form reads location from column 1 and load from column 2.
        /// </summary>
        private void InitilizeData(DataGridView dgv)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
            column1.HeaderText = "Index";
            column1.ValueType = typeof(int);
            dgv.Columns.Add(column1);

            DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
            column2.HeaderText = "Location (m)";
            column2.ValueType = typeof(double);
            dgv.Columns.Add(column2);

            DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
            column3.HeaderText = "Load (kN)";
            column3.ValueType = typeof(double);
            dgv.Columns.Add(column3);
        }

        /// <summary>
        /// Centres the text of every cell and column header that exists when it is called; any
        /// exception is ignored.
        /// </summary>
        private void InitilizeDataGridview(DataGridView dgv)
        {
            try
            {
                for (int i = 0; i < dgv.ColumnCount; i++)
                {
                    for (int j = 0; j < dgv.RowCount; j++)
                    {
                        dgv[i, j].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }
                }

                for (int i = 0; i < dgv.ColumnCount; i++)
                {
                    dgv.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Goes over the whole grid on each add, not only the new rows, so the stripes and numbers
        /// stay right after inserts and pastes.
        /// </summary>
        private void DgvOnRowsAdded(object sender, DataGridViewRowsAddedEventArgs dataGridViewRowsAddedEventArgs)
        {

            for (int i = 0; i < dgvTrain.ColumnCount; i++)
            {
                for (int j = 0; j < dgvTrain.RowCount; j++)
                {
                    dgvTrain[i, j].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    // Odd rows (1, 3, 5 …) take tableHex[4] and even rows (0, 2, 4 …) take
                    // tableHex[0], which gives alternating stripes.
                    if (j % 2 == 1 && j != 0)
                        dgvTrain[i, j].Style.BackColor = HexToColor(Data.tableHex[4]);
                    else
                    {
                        dgvTrain[i, j].Style.BackColor = HexToColor(Data.tableHex[0]);
                    }
                }
            }

            for (int i = 0; i < dgvTrain.RowCount; i++)
            {
                // The Index column is 1-based, so row 0 shows 1.
                dgvTrain.Rows[i].Cells[0].Value = i + 1;
            }
        }

        /// <summary>
        /// Turns a "#RRGGBB" string into a Color; for example "#C4DDF2" gives red 196, green 221,
        /// blue 242. Any other length or a missing '#' gives white.
        /// </summary>
        private Color HexToColor(string hexString)
        {
            Color tempColor;
            int red = 0;
            int green = 0;
            int blue = 0;
            if (hexString.StartsWith("#") && hexString.Length == 7)
            {
                red = this.HexToInt(hexString.Substring(1, 2));
                green = this.HexToInt(hexString.Substring(3, 2));
                blue = this.HexToInt(hexString.Substring(5, 2));

                tempColor = Color.FromArgb(red, green, blue);
            }
            else
            {
                tempColor = Color.White;
            }


            return tempColor;
        }

        /// <summary>
        /// Reads the string from right to left, multiplying each digit by 16 to the power of its
        /// position. For "C4": 4×1 + 12×16 = 196.
        /// </summary>
        private int HexToInt(string hexstr)
        {
            int i;//loop 
            int res = 0;
            hexstr = hexstr.ToUpper();//to upper
            char[] q = hexstr.ToCharArray();
            for (i = q.Length - 1; i >= 0; i--)
            {
                if (q[i] >= '0' && q[i] <= '9')
                {
                    res += (q[i] - 48) * (int)Math.Pow(16, (q.Length - 1 - i));
                }
                else if (q[i] >= 'A' && q[i] <= 'F')
                {
                    res += (q[i] - 55) * (int)Math.Pow(16, (q.Length - 1 - i));
                }
                else
                {
                    // One character that is not a hex digit makes the whole result 0 instead of a
                    // partial value.
                    res = 0;
                    break;
                }
            }
            return res;
        }

        /// <summary>
        /// Styles the column headers with fixed height, centred bold text and the given back and
        /// fore colours.
        /// </summary>
        private void HightLightHeader(Color BackColor, Color ForeColor)
        {
            dgvTrain.EnableHeadersVisualStyles = false;
            dgvTrain.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dgvTrain.ColumnHeadersDefaultCellStyle.BackColor = BackColor;
            dgvTrain.ColumnHeadersDefaultCellStyle.ForeColor = ForeColor;
            dgvTrain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvTrain.ColumnHeadersHeight = 60;
            dgvTrain.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvTrain.GridColor = Color.Black;

            dgvTrain.ColumnHeadersDefaultCellStyle.Font = new Font(FontFamily.GenericSansSerif, 8.5f, FontStyle.Bold);
            dgvTrain.BackgroundColor = Color.White;
        }

        /// <summary>
        /// Rechecks existence on every focus loss, so IsExistingTrain always reflects the name last
        /// typed.
        /// </summary>
        private void txtName_Leave(object sender, EventArgs e)
        {
            this.currentName = this.txtName.Text.TrimEnd();
            this.IsExistingTrain = this.CheckExistingTrain(this.currentName);
        }

        /// <summary>
        /// The check runs again here because a tree click changes currentName without passing
        /// through txtName_Leave.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.IsExistingTrain = this.CheckExistingTrain(this.currentName);
            try
            {
                GetTableData();
            }
            catch (Exception)
            {
                MessageBox.Show("Please enter the location and load of every axle", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // For an existing name the user must confirm; answering No stores nothing and asks for
            // a new name.
            if (this.IsExistingTrain == true)
            {
                DialogResult dr = MessageBox.Show("Do you want to update " + this.currentName, "Warning",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    SetLoadVariable(this.currentName);
                    this.RefreshChange();
                }
                else
                {
                    MessageBox.Show("Please rename train model", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                // A new name gets a tree node and a user train built from the lists just parsed;
                // the flag is then set so that a second Save asks to update instead of adding a
                // duplicate.
                treeView1.Nodes[0].Nodes.Add(this.currentName);
                treeView1.Refresh();

                MyTrain mT = new MyTrain(this.currentName, TypeTrain.UserDefined, this.Position, this.LoadValue);
                Data.userTrains.Add(mT);
                this.IsExistingTrain = true;
            }
            // Rebuilds the grid from the working lists, so it shows exactly the values that were
            // parsed.
            RefreshDataGridView();

        }

        /// <summary>
        /// Removes or hides the current train, then rebuilds the tree; the grid rows are cleared by
        /// RefreshChange.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            RemoveLoadVariable(this.currentName);
            this.RefreshChange();
        }

        /// <summary>
        /// Clears the grid rows and rebuilds the tree from Data with the same IsSelected filter
        /// used on load.
        /// </summary>
        public void RefreshChange()
        {
            dgvTrain.Rows.Clear();
            treeView1.Nodes.Clear();
            treeView1.Nodes.Add("Train Model");
            for (int i = 0; i < Data.DefaultTrains.Count; i++)
            {
                if (Data.DefaultTrains[i].IsSelected == true)
                {
                    treeView1.Nodes[0].Nodes.Add(Data.DefaultTrains[i].Name);
                }
            }
            if (Data.userTrains != null)
            {
                if (Data.userTrains.Count > 0)
                {
                    for (int i = 0; i < Data.userTrains.Count; i++)
                    {
                        if (Data.userTrains[i].IsSelected == true)
                        {
                            treeView1.Nodes[0].Nodes.Add(Data.userTrains[i].Name);
                        }
                    }
                }
            }
            treeView1.ExpandAll();
            treeView1.Refresh();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// SaveFile loads trains into Data first; the tree is rebuilt afterwards so the new trains
        /// appear.
        /// </summary>
        private void btnLoadFile_Click(object sender, EventArgs e)
        {

            SaveFile.OnFileOpenTrain();
            this.RefreshChange();
        }

        private void btnSaveFile_Click(object sender, EventArgs e)
        {
            SaveFile.OnFileSaveTrain();
        }

        /// <summary>
        /// Hands the working lists and the name to the chart control, then Refresh makes it repaint
        /// with them.
        /// </summary>
        public void PlotBarChart()
        {
            if (LoadValue != null)
            {
                this.barChart.Xlist = Position;
                this.barChart.Ylist = LoadValue;
                this.barChart.Name = currentName;
                this.barChart.Focus();
                this.barChart.Refresh();
            }
        }

        private void btnTestBarChart_Click(object sender, EventArgs e)
        {
        }

        private void PlotDemo()
        {

        }

        /// <summary>
        /// Keeps the clicked row index for the Delete menu item; if there is no current cell, the
        /// exception is ignored.
        /// </summary>
        private void dgvTrain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.iRow = dgvTrain.CurrentCell.RowIndex;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// CopyPastes works on a static grid reference, so it is pointed at this grid before each
        /// copy or paste.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VietChart.CopyPastes.dgv = this.dgvTrain;
            VietChart.CopyPastes.CopyToClipboard();
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VietChart.CopyPastes.dgv = this.dgvTrain;
            VietChart.CopyPastes.PasteClipboardAllValue();
        }

        /// <summary>
        /// An index of -1 or one out of range throws, and the exception is ignored, so nothing is
        /// deleted.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.dgvTrain.Rows.RemoveAt(this.iRow);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clears the grid and the working lists only; the stored train keeps its data until Save
        /// is pressed.
        /// </summary>
        private void deleteAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.InitilizeData(this.dgvTrain);
                LoadValue = new List<double>();
                Position = new List<double>();
            }
            catch (Exception)
            {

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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnLoadFile = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnSaveFile = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.dgvTrain = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnClose = new System.Windows.Forms.Button();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.barChart = new BarChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrain)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnLoadFile
            // 
            this.btnLoadFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.792f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoadFile.Location = new System.Drawing.Point(726, 14);
            this.btnLoadFile.Margin = new System.Windows.Forms.Padding(2);
            this.btnLoadFile.Name = "btnLoadFile";
            this.btnLoadFile.Size = new System.Drawing.Size(150, 77);
            this.btnLoadFile.TabIndex = 58;
            this.btnLoadFile.Text = "Load model from file";
            this.btnLoadFile.UseVisualStyleBackColor = true;
            this.btnLoadFile.Click += new System.EventHandler(this.btnLoadFile_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.792f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(175, 7);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(113, 30);
            this.btnSave.TabIndex = 59;
            this.btnSave.Text = "Save Train Load";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSaveFile
            // 
            this.btnSaveFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.792f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveFile.Location = new System.Drawing.Point(726, 102);
            this.btnSaveFile.Margin = new System.Windows.Forms.Padding(2);
            this.btnSaveFile.Name = "btnSaveFile";
            this.btnSaveFile.Size = new System.Drawing.Size(150, 77);
            this.btnSaveFile.TabIndex = 60;
            this.btnSaveFile.Text = "Save model to File";
            this.btnSaveFile.UseVisualStyleBackColor = true;
            this.btnSaveFile.Click += new System.EventHandler(this.btnSaveFile_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.792f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.Location = new System.Drawing.Point(726, 191);
            this.btnRemove.Margin = new System.Windows.Forms.Padding(2);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(150, 76);
            this.btnRemove.TabIndex = 61;
            this.btnRemove.Text = "Remove Train Model";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // treeView1
            // 
            this.treeView1.Location = new System.Drawing.Point(11, 42);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(276, 304);
            this.treeView1.TabIndex = 63;
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            // 
            // dgvTrain
            // 
            this.dgvTrain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTrain.BackgroundColor = System.Drawing.Color.White;
            this.dgvTrain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTrain.ContextMenuStrip = this.contextMenuStrip1;
            this.dgvTrain.Location = new System.Drawing.Point(293, 9);
            this.dgvTrain.Name = "dgvTrain";
            this.dgvTrain.Size = new System.Drawing.Size(428, 337);
            this.dgvTrain.TabIndex = 64;
            this.dgvTrain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTrain_CellClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.deleteAllToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 114);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.792f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(726, 280);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(150, 66);
            this.btnClose.TabIndex = 65;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(63, 11);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(107, 20);
            this.txtName.TabIndex = 67;
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 16);
            this.label1.TabIndex = 68;
            this.label1.Text = "Name";
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Image = global::KD_Railway_VS01.Properties.Resources.copy;
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Image = global::KD_Railway_VS01.Properties.Resources.paste;
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = global::KD_Railway_VS01.Properties.Resources.delete;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // deleteAllToolStripMenuItem
            // 
            this.deleteAllToolStripMenuItem.Image = global::KD_Railway_VS01.Properties.Resources.delete_all;
            this.deleteAllToolStripMenuItem.Name = "deleteAllToolStripMenuItem";
            this.deleteAllToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.deleteAllToolStripMenuItem.Text = "Delete All";
            this.deleteAllToolStripMenuItem.Click += new System.EventHandler(this.deleteAllToolStripMenuItem_Click);
            // 
            // barChart
            // 
            this.barChart.BackColor = System.Drawing.Color.White;
            this.barChart.Location = new System.Drawing.Point(11, 353);
            this.barChart.Name = "barChart";
            this.barChart.Size = new System.Drawing.Size(865, 202);
            this.barChart.TabIndex = 69;
            this.barChart.Text = "barChartControl1";
            // 
            // TrainModels
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(885, 567);
            this.Controls.Add(this.barChart);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvTrain);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnSaveFile);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnLoadFile);
            this.MaximizeBox = false;
            this.Name = "TrainModels";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Train Models Definition";
            this.Load += new System.EventHandler(this.TrainModels_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrain)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
