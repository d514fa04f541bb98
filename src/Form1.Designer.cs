namespace KD_Railway_VS01
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutKDRailwayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtLen = new UserTextbox();
            this.txtNele = new UserTextbox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnTrainModel = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtgama = new UserTextbox();
            this.txtIm = new UserTextbox();
            this.txtArea = new UserTextbox();
            this.txtEb = new UserTextbox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkAllHSLM = new System.Windows.Forms.CheckBox();
            this.chkDouble = new System.Windows.Forms.CheckBox();
            this.chkSingle = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtEnvStep = new UserTextbox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtEnvMax = new UserTextbox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtEnvMin = new UserTextbox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.chkA10 = new System.Windows.Forms.CheckBox();
            this.chkA9 = new System.Windows.Forms.CheckBox();
            this.chkA8 = new System.Windows.Forms.CheckBox();
            this.chkA7 = new System.Windows.Forms.CheckBox();
            this.chkA6 = new System.Windows.Forms.CheckBox();
            this.chkA5 = new System.Windows.Forms.CheckBox();
            this.chkA4 = new System.Windows.Forms.CheckBox();
            this.chkA3 = new System.Windows.Forms.CheckBox();
            this.chkA2 = new System.Windows.Forms.CheckBox();
            this.chkA1 = new System.Windows.Forms.CheckBox();
            this.checkEnvelopeBend = new System.Windows.Forms.CheckBox();
            this.checkEnvelopeAcc = new System.Windows.Forms.CheckBox();
            this.checkEnvelopeDis = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtFmax = new UserTextbox();
            this.txtScale = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtTimeStep = new UserTextbox();
            this.label13 = new System.Windows.Forms.Label();
            this.btnCast3M = new System.Windows.Forms.Button();
            this.txtDamping = new UserTextbox();
            this.lblCast3M = new System.Windows.Forms.Label();
            this.btnVehis = new System.Windows.Forms.Button();
            this.radPSCView = new System.Windows.Forms.RadioButton();
            this.radOpenView = new System.Windows.Forms.RadioButton();
            this.btnCalcSec = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.txtProjectName = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.tspBtn_SaveAs = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTrainDef = new System.Windows.Forms.ToolStripButton();
            this.toolStripbtnSections = new System.Windows.Forms.ToolStripButton();
            this.toolStripbtnVelocities = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnOpenFolder = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.btnModeModal = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEnvCalcul = new System.Windows.Forms.ToolStripButton();
            this.btnTHTrains = new System.Windows.Forms.ToolStripButton();
            this.btnTHVelocities = new System.Windows.Forms.ToolStripButton();
            this.label14 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tsMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.Menu;
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(21, 21);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.aboutKDRailwayToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newProjectToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // newProjectToolStripMenuItem
            // 
            this.newProjectToolStripMenuItem.Name = "newProjectToolStripMenuItem";
            resources.ApplyResources(this.newProjectToolStripMenuItem, "newProjectToolStripMenuItem");
            this.newProjectToolStripMenuItem.Click += new System.EventHandler(this.newProjectToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            resources.ApplyResources(this.openToolStripMenuItem, "openToolStripMenuItem");
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            resources.ApplyResources(this.saveToolStripMenuItem, "saveToolStripMenuItem");
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            resources.ApplyResources(this.saveAsToolStripMenuItem, "saveAsToolStripMenuItem");
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // aboutKDRailwayToolStripMenuItem
            // 
            this.aboutKDRailwayToolStripMenuItem.Name = "aboutKDRailwayToolStripMenuItem";
            resources.ApplyResources(this.aboutKDRailwayToolStripMenuItem, "aboutKDRailwayToolStripMenuItem");
            this.aboutKDRailwayToolStripMenuItem.Click += new System.EventHandler(this.aboutKDRailwayToolStripMenuItem_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.LightSalmon;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtLen);
            this.groupBox1.Controls.Add(this.txtNele);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtLen
            // 
            this.txtLen.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtLen.ForeColor = System.Drawing.SystemColors.InfoText;
            resources.ApplyResources(this.txtLen, "txtLen");
            this.txtLen.Name = "txtLen";
            this.txtLen.Leave += new System.EventHandler(this.txtLen_Leave);
            // 
            // txtNele
            // 
            this.txtNele.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtNele.ForeColor = System.Drawing.SystemColors.InfoText;
            resources.ApplyResources(this.txtNele, "txtNele");
            this.txtNele.Name = "txtNele";
            this.txtNele.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNele_KeyPress);
            this.txtNele.Leave += new System.EventHandler(this.txtNele_Leave);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // btnTrainModel
            // 
            resources.ApplyResources(this.btnTrainModel, "btnTrainModel");
            this.btnTrainModel.Name = "btnTrainModel";
            this.btnTrainModel.UseVisualStyleBackColor = true;
            this.btnTrainModel.Click += new System.EventHandler(this.btnTrainModel_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.groupBox3.Controls.Add(this.pictureBox2);
            this.groupBox3.Controls.Add(this.groupBox5);
            this.groupBox3.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = global::KD_Railway_VS01.Properties.Resources.Bridge_Properties;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.LightBlue;
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.txtgama);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.txtIm);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.txtArea);
            this.groupBox5.Controls.Add(this.txtEb);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // txtgama
            // 
            this.txtgama.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtgama.ForeColor = System.Drawing.SystemColors.InfoText;
            resources.ApplyResources(this.txtgama, "txtgama");
            this.txtgama.Name = "txtgama";
            this.txtgama.Leave += new System.EventHandler(this.txtgama_Leave);
            // 
            // txtIm
            // 
            this.txtIm.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtIm.ForeColor = System.Drawing.SystemColors.InfoText;
            resources.ApplyResources(this.txtIm, "txtIm");
            this.txtIm.Name = "txtIm";
            this.txtIm.Leave += new System.EventHandler(this.txtIm_Leave);
            // 
            // txtArea
            // 
            this.txtArea.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtArea.ForeColor = System.Drawing.SystemColors.InfoText;
            resources.ApplyResources(this.txtArea, "txtArea");
            this.txtArea.Name = "txtArea";
            this.txtArea.Leave += new System.EventHandler(this.txtArea_Leave);
            // 
            // txtEb
            // 
            this.txtEb.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtEb.ForeColor = System.Drawing.SystemColors.InfoText;
            resources.ApplyResources(this.txtEb, "txtEb");
            this.txtEb.Name = "txtEb";
            this.txtEb.Leave += new System.EventHandler(this.txtEb_Leave);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.groupBox4.Controls.Add(this.chkAllHSLM);
            this.groupBox4.Controls.Add(this.chkDouble);
            this.groupBox4.Controls.Add(this.chkSingle);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.txtEnvStep);
            this.groupBox4.Controls.Add(this.btnTrainModel);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.txtEnvMax);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.txtEnvMin);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.chkA10);
            this.groupBox4.Controls.Add(this.chkA9);
            this.groupBox4.Controls.Add(this.chkA8);
            this.groupBox4.Controls.Add(this.chkA7);
            this.groupBox4.Controls.Add(this.chkA6);
            this.groupBox4.Controls.Add(this.chkA5);
            this.groupBox4.Controls.Add(this.chkA4);
            this.groupBox4.Controls.Add(this.chkA3);
            this.groupBox4.Controls.Add(this.chkA2);
            this.groupBox4.Controls.Add(this.chkA1);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // chkAllHSLM
            // 
            resources.ApplyResources(this.chkAllHSLM, "chkAllHSLM");
            this.chkAllHSLM.Checked = true;
            this.chkAllHSLM.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllHSLM.Name = "chkAllHSLM";
            this.chkAllHSLM.UseVisualStyleBackColor = true;
            this.chkAllHSLM.CheckedChanged += new System.EventHandler(this.chkAllHSLM_CheckedChanged);
            // 
            // chkDouble
            // 
            resources.ApplyResources(this.chkDouble, "chkDouble");
            this.chkDouble.Checked = true;
            this.chkDouble.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDouble.Name = "chkDouble";
            this.chkDouble.UseVisualStyleBackColor = true;
            this.chkDouble.CheckedChanged += new System.EventHandler(this.chkDouble_CheckedChanged);
            // 
            // chkSingle
            // 
            resources.ApplyResources(this.chkSingle, "chkSingle");
            this.chkSingle.Checked = true;
            this.chkSingle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSingle.Name = "chkSingle";
            this.chkSingle.UseVisualStyleBackColor = true;
            this.chkSingle.CheckedChanged += new System.EventHandler(this.chkSingle_CheckedChanged);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // txtEnvStep
            // 
            this.txtEnvStep.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtEnvStep.ForeColor = System.Drawing.SystemColors.InfoText;
            resources.ApplyResources(this.txtEnvStep, "txtEnvStep");
            this.txtEnvStep.Name = "txtEnvStep";
            this.txtEnvStep.Leave += new System.EventHandler(this.txtEnvStep_Leave);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // txtEnvMax
            // 
            this.txtEnvMax.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtEnvMax.ForeColor = System.Drawing.SystemColors.InfoText;
            resources.ApplyResources(this.txtEnvMax, "txtEnvMax");
            this.txtEnvMax.Name = "txtEnvMax";
            this.txtEnvMax.Leave += new System.EventHandler(this.txtEnvMax_Leave);
            this.txtEnvMax.Validating += new System.ComponentModel.CancelEventHandler(this.txtEnvMax_Validating);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // txtEnvMin
            // 
            this.txtEnvMin.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtEnvMin.ForeColor = System.Drawing.SystemColors.InfoText;
            resources.ApplyResources(this.txtEnvMin, "txtEnvMin");
            this.txtEnvMin.Name = "txtEnvMin";
            this.txtEnvMin.Leave += new System.EventHandler(this.txtEnvMin_Leave);
            this.txtEnvMin.Validating += new System.ComponentModel.CancelEventHandler(this.txtEnvMin_Validating);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // chkA10
            // 
            resources.ApplyResources(this.chkA10, "chkA10");
            this.chkA10.Checked = true;
            this.chkA10.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkA10.Name = "chkA10";
            this.chkA10.UseVisualStyleBackColor = true;
            this.chkA10.CheckedChanged += new System.EventHandler(this.chkA10_CheckedChanged);
            // 
            // chkA9
            // 
            resources.ApplyResources(this.chkA9, "chkA9");
            this.chkA9.Checked = true;
            this.chkA9.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkA9.Name = "chkA9";
            this.chkA9.UseVisualStyleBackColor = true;
            this.chkA9.CheckedChanged += new System.EventHandler(this.chkA9_CheckedChanged);
            // 
            // chkA8
            // 
            resources.ApplyResources(this.chkA8, "chkA8");
            this.chkA8.Checked = true;
            this.chkA8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkA8.Name = "chkA8";
            this.chkA8.UseVisualStyleBackColor = true;
            this.chkA8.CheckedChanged += new System.EventHandler(this.chkA8_CheckedChanged);
            // 
            // chkA7
            // 
            resources.ApplyResources(this.chkA7, "chkA7");
            this.chkA7.Checked = true;
            this.chkA7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkA7.Name = "chkA7";
            this.chkA7.UseVisualStyleBackColor = true;
            this.chkA7.CheckedChanged += new System.EventHandler(this.chkA7_CheckedChanged);
            // 
            // chkA6
            // 
            resources.ApplyResources(this.chkA6, "chkA6");
            this.chkA6.Checked = true;
            this.chkA6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkA6.Name = "chkA6";
            this.chkA6.UseVisualStyleBackColor = true;
            this.chkA6.CheckedChanged += new System.EventHandler(this.chkA6_CheckedChanged);
            // 
            // chkA5
            // 
            resources.ApplyResources(this.chkA5, "chkA5");
            this.chkA5.Checked = true;
            this.chkA5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkA5.Name = "chkA5";
            this.chkA5.UseVisualStyleBackColor = true;
            this.chkA5.CheckedChanged += new System.EventHandler(this.chkA5_CheckedChanged);
            // 
            // chkA4
            // 
            resources.ApplyResources(this.chkA4, "chkA4");
            this.chkA4.Checked = true;
            this.chkA4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkA4.Name = "chkA4";
            this.chkA4.UseVisualStyleBackColor = true;
            this.chkA4.CheckedChanged += new System.EventHandler(this.chkA4_CheckedChanged);
            // 
            // chkA3
            // 
            resources.ApplyResources(this.chkA3, "chkA3");
            this.chkA3.Checked = true;
            this.chkA3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkA3.Name = "chkA3";
            this.chkA3.UseVisualStyleBackColor = true;
            this.chkA3.CheckedChanged += new System.EventHandler(this.chkA3_CheckedChanged);
            // 
            // chkA2
            // 
            resources.ApplyResources(this.chkA2, "chkA2");
            this.chkA2.Checked = true;
            this.chkA2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkA2.Name = "chkA2";
            this.chkA2.UseVisualStyleBackColor = true;
            this.chkA2.CheckedChanged += new System.EventHandler(this.chkA2_CheckedChanged);
            // 
            // chkA1
            // 
            resources.ApplyResources(this.chkA1, "chkA1");
            this.chkA1.Checked = true;
            this.chkA1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkA1.Name = "chkA1";
            this.chkA1.UseVisualStyleBackColor = true;
            this.chkA1.CheckedChanged += new System.EventHandler(this.chkA1_CheckedChanged);
            // 
            // checkEnvelopeBend
            // 
            resources.ApplyResources(this.checkEnvelopeBend, "checkEnvelopeBend");
            this.checkEnvelopeBend.Checked = true;
            this.checkEnvelopeBend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkEnvelopeBend.Name = "checkEnvelopeBend";
            this.checkEnvelopeBend.UseVisualStyleBackColor = true;
            this.checkEnvelopeBend.CheckedChanged += new System.EventHandler(this.checkEnvelopeBend_CheckedChanged);
            // 
            // checkEnvelopeAcc
            // 
            resources.ApplyResources(this.checkEnvelopeAcc, "checkEnvelopeAcc");
            this.checkEnvelopeAcc.Checked = true;
            this.checkEnvelopeAcc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkEnvelopeAcc.Name = "checkEnvelopeAcc";
            this.checkEnvelopeAcc.UseVisualStyleBackColor = true;
            this.checkEnvelopeAcc.CheckedChanged += new System.EventHandler(this.checkEnvelopeAcc_CheckedChanged);
            // 
            // checkEnvelopeDis
            // 
            resources.ApplyResources(this.checkEnvelopeDis, "checkEnvelopeDis");
            this.checkEnvelopeDis.Checked = true;
            this.checkEnvelopeDis.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkEnvelopeDis.Name = "checkEnvelopeDis";
            this.checkEnvelopeDis.UseVisualStyleBackColor = true;
            this.checkEnvelopeDis.CheckedChanged += new System.EventHandler(this.checkEnvelopeDis_CheckedChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label18);
            this.groupBox7.Controls.Add(this.txtFmax);
            this.groupBox7.Controls.Add(this.txtScale);
            this.groupBox7.Controls.Add(this.label16);
            this.groupBox7.Controls.Add(this.label15);
            this.groupBox7.Controls.Add(this.txtTimeStep);
            this.groupBox7.Controls.Add(this.label13);
            this.groupBox7.Controls.Add(this.btnCast3M);
            this.groupBox7.Controls.Add(this.txtDamping);
            this.groupBox7.Controls.Add(this.lblCast3M);
            this.groupBox7.Controls.Add(this.btnVehis);
            this.groupBox7.Controls.Add(this.checkEnvelopeBend);
            this.groupBox7.Controls.Add(this.radPSCView);
            this.groupBox7.Controls.Add(this.checkEnvelopeAcc);
            this.groupBox7.Controls.Add(this.radOpenView);
            this.groupBox7.Controls.Add(this.checkEnvelopeDis);
            this.groupBox7.Controls.Add(this.btnCalcSec);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // txtFmax
            // 
            this.txtFmax.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtFmax.ForeColor = System.Drawing.SystemColors.InfoText;
            resources.ApplyResources(this.txtFmax, "txtFmax");
            this.txtFmax.Name = "txtFmax";
            // 
            // txtScale
            // 
            resources.ApplyResources(this.txtScale, "txtScale");
            this.txtScale.Name = "txtScale";
            this.txtScale.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtScale_KeyPress);
            this.txtScale.Validating += new System.ComponentModel.CancelEventHandler(this.txtScale_Validating);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // txtTimeStep
            // 
            this.txtTimeStep.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtTimeStep.ForeColor = System.Drawing.SystemColors.InfoText;
            resources.ApplyResources(this.txtTimeStep, "txtTimeStep");
            this.txtTimeStep.Name = "txtTimeStep";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // btnCast3M
            // 
            resources.ApplyResources(this.btnCast3M, "btnCast3M");
            this.btnCast3M.Name = "btnCast3M";
            this.btnCast3M.UseVisualStyleBackColor = true;
            this.btnCast3M.Click += new System.EventHandler(this.btnCast3M_Click);
            // 
            // txtDamping
            // 
            this.txtDamping.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtDamping.ForeColor = System.Drawing.SystemColors.InfoText;
            resources.ApplyResources(this.txtDamping, "txtDamping");
            this.txtDamping.Name = "txtDamping";
            this.txtDamping.Validating += new System.ComponentModel.CancelEventHandler(this.txtDamping_Validating);
            // 
            // lblCast3M
            // 
            this.lblCast3M.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.lblCast3M, "lblCast3M");
            this.lblCast3M.Name = "lblCast3M";
            // 
            // btnVehis
            // 
            resources.ApplyResources(this.btnVehis, "btnVehis");
            this.btnVehis.Name = "btnVehis";
            this.btnVehis.UseVisualStyleBackColor = true;
            this.btnVehis.Click += new System.EventHandler(this.btnVehis_Click);
            // 
            // radPSCView
            // 
            resources.ApplyResources(this.radPSCView, "radPSCView");
            this.radPSCView.Name = "radPSCView";
            this.radPSCView.UseVisualStyleBackColor = true;
            this.radPSCView.CheckedChanged += new System.EventHandler(this.radPSCView_CheckedChanged);
            // 
            // radOpenView
            // 
            resources.ApplyResources(this.radOpenView, "radOpenView");
            this.radOpenView.Checked = true;
            this.radOpenView.Name = "radOpenView";
            this.radOpenView.TabStop = true;
            this.radOpenView.UseVisualStyleBackColor = true;
            this.radOpenView.CheckedChanged += new System.EventHandler(this.radOpenView_CheckedChanged);
            // 
            // btnCalcSec
            // 
            resources.ApplyResources(this.btnCalcSec, "btnCalcSec");
            this.btnCalcSec.Name = "btnCalcSec";
            this.btnCalcSec.UseVisualStyleBackColor = true;
            this.btnCalcSec.Click += new System.EventHandler(this.btnCalcSec_Click);
            // 
            // statusStrip1
            // 
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.txtProjectName});
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            // 
            // txtProjectName
            // 
            this.txtProjectName.Name = "txtProjectName";
            resources.ApplyResources(this.txtProjectName, "txtProjectName");
            // 
            // tsMain
            // 
            resources.ApplyResources(this.tsMain, "tsMain");
            this.tsMain.BackColor = System.Drawing.SystemColors.Info;
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.openToolStripButton,
            this.toolStripSeparator3,
            this.saveToolStripButton,
            this.tspBtn_SaveAs,
            this.toolStripSeparator1,
            this.toolStripSeparator4,
            this.toolStripTrainDef,
            this.toolStripbtnSections,
            this.toolStripbtnVelocities,
            this.toolStripSeparator2,
            this.btnOpenFolder,
            this.toolStripLabel1,
            this.toolStripLabel2,
            this.btnModeModal,
            this.toolStripSeparator7,
            this.btnEnvCalcul,
            this.btnTHTrains,
            this.btnTHVelocities});
            this.tsMain.Name = "tsMain";
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newToolStripButton.Image = global::KD_Railway_VS01.Properties.Resources.icons8_google_forms_24;
            resources.ApplyResources(this.newToolStripButton, "newToolStripButton");
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Click += new System.EventHandler(this.ToolStripNewProject_Click);
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openToolStripButton.Image = global::KD_Railway_VS01.Properties.Resources.open_file_icon24;
            resources.ApplyResources(this.openToolStripButton, "openToolStripButton");
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Click += new System.EventHandler(this.openToolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButton.Image = global::KD_Railway_VS01.Properties.Resources.Actions_document_save_icon24;
            resources.ApplyResources(this.saveToolStripButton, "saveToolStripButton");
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // tspBtn_SaveAs
            // 
            this.tspBtn_SaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspBtn_SaveAs.Image = global::KD_Railway_VS01.Properties.Resources.Save_icon24;
            resources.ApplyResources(this.tspBtn_SaveAs, "tspBtn_SaveAs");
            this.tspBtn_SaveAs.Name = "tspBtn_SaveAs";
            this.tspBtn_SaveAs.Click += new System.EventHandler(this.toolStripSaveAs_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // toolStripTrainDef
            // 
            this.toolStripTrainDef.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripTrainDef.Image = global::KD_Railway_VS01.Properties.Resources.icons8_train_24;
            resources.ApplyResources(this.toolStripTrainDef, "toolStripTrainDef");
            this.toolStripTrainDef.Name = "toolStripTrainDef";
            this.toolStripTrainDef.Click += new System.EventHandler(this.toolStripTrainDef_Click);
            // 
            // toolStripbtnSections
            // 
            this.toolStripbtnSections.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripbtnSections.Image = global::KD_Railway_VS01.Properties.Resources.icons8_long_position_24;
            resources.ApplyResources(this.toolStripbtnSections, "toolStripbtnSections");
            this.toolStripbtnSections.Name = "toolStripbtnSections";
            this.toolStripbtnSections.Click += new System.EventHandler(this.toolStripbtnSections_Click);
            // 
            // toolStripbtnVelocities
            // 
            this.toolStripbtnVelocities.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripbtnVelocities.Image = global::KD_Railway_VS01.Properties.Resources.V_icon24;
            resources.ApplyResources(this.toolStripbtnVelocities, "toolStripbtnVelocities");
            this.toolStripbtnVelocities.Name = "toolStripbtnVelocities";
            this.toolStripbtnVelocities.Click += new System.EventHandler(this.toolStripbtnVelocities_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // btnOpenFolder
            // 
            this.btnOpenFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnOpenFolder.Image = global::KD_Railway_VS01.Properties.Resources.icons8_folder_24;
            resources.ApplyResources(this.btnOpenFolder, "btnOpenFolder");
            this.btnOpenFolder.Name = "btnOpenFolder";
            this.btnOpenFolder.Click += new System.EventHandler(this.toolStripOpenFolder_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.ActiveLinkColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
            this.toolStripLabel1.BackColor = System.Drawing.Color.DarkKhaki;
            this.toolStripLabel1.BackgroundImage = global::KD_Railway_VS01.Properties.Resources.KD_Railway;
            this.toolStripLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripLabel1.ForeColor = System.Drawing.Color.SteelBlue;
            this.toolStripLabel1.Name = "toolStripLabel1";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            resources.ApplyResources(this.toolStripLabel2, "toolStripLabel2");
            // 
            // btnModeModal
            // 
            this.btnModeModal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnModeModal.Image = global::KD_Railway_VS01.Properties.Resources.pulse;
            resources.ApplyResources(this.btnModeModal, "btnModeModal");
            this.btnModeModal.Name = "btnModeModal";
            this.btnModeModal.Click += new System.EventHandler(this.toolStripModeModal_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // btnEnvCalcul
            // 
            this.btnEnvCalcul.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEnvCalcul.Image = global::KD_Railway_VS01.Properties.Resources.diagram_icon;
            resources.ApplyResources(this.btnEnvCalcul, "btnEnvCalcul");
            this.btnEnvCalcul.Name = "btnEnvCalcul";
            this.btnEnvCalcul.Click += new System.EventHandler(this.toolStripEnvelope_Click);
            // 
            // btnTHTrains
            // 
            this.btnTHTrains.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTHTrains.Image = global::KD_Railway_VS01.Properties.Resources.Graph_iconTrain;
            resources.ApplyResources(this.btnTHTrains, "btnTHTrains");
            this.btnTHTrains.Name = "btnTHTrains";
            this.btnTHTrains.Click += new System.EventHandler(this.toolStripTHTrains_Click);
            // 
            // btnTHVelocities
            // 
            this.btnTHVelocities.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTHVelocities.Image = global::KD_Railway_VS01.Properties.Resources.frequency2;
            resources.ApplyResources(this.btnTHVelocities, "btnTHVelocities");
            this.btnTHVelocities.Name = "btnTHVelocities";
            this.btnTHVelocities.Click += new System.EventHandler(this.toolStripTHVelocites_Click);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.label14, "label14");
            this.label14.ForeColor = System.Drawing.Color.Cornsilk;
            this.label14.Name = "label14";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label17.Name = "label17";
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnTrainModel;
        private UserTextbox txtLen;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private UserTextbox txtNele;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.GroupBox groupBox5;
        private UserTextbox txtgama;
        private UserTextbox txtIm;
        private UserTextbox txtArea;
        private UserTextbox txtEb;
        private System.Windows.Forms.Label label12;
        private UserTextbox txtEnvStep;
        private System.Windows.Forms.Label label11;
        private UserTextbox txtEnvMax;
        private System.Windows.Forms.Label label10;
        private UserTextbox txtEnvMin;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chkA10;
        private System.Windows.Forms.CheckBox chkA9;
        private System.Windows.Forms.CheckBox chkA8;
        private System.Windows.Forms.CheckBox chkA7;
        private System.Windows.Forms.CheckBox chkA6;
        private System.Windows.Forms.CheckBox chkA5;
        private System.Windows.Forms.CheckBox chkA4;
        private System.Windows.Forms.CheckBox chkA3;
        private System.Windows.Forms.CheckBox chkA2;
        private System.Windows.Forms.CheckBox chkA1;
        private System.Windows.Forms.CheckBox checkEnvelopeBend;
        private System.Windows.Forms.CheckBox checkEnvelopeAcc;
        private System.Windows.Forms.CheckBox checkEnvelopeDis;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox chkDouble;
        private System.Windows.Forms.CheckBox chkSingle;
        private System.Windows.Forms.Button btnVehis;
        private System.Windows.Forms.RadioButton radPSCView;
        private System.Windows.Forms.RadioButton radOpenView;
        private System.Windows.Forms.Button btnCalcSec;
        private System.Windows.Forms.Button btnCast3M;
        private System.Windows.Forms.Label lblCast3M;
        private System.Windows.Forms.CheckBox chkAllHSLM;
        private System.Windows.Forms.Label label13;
        private UserTextbox txtDamping;
        private System.Windows.Forms.Label label15;
        private UserTextbox txtTimeStep;
        private System.Windows.Forms.ToolStripMenuItem aboutKDRailwayToolStripMenuItem;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.ToolStripButton openToolStripButton;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tspBtn_SaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnEnvCalcul;
        private System.Windows.Forms.ToolStripButton btnTHVelocities;
        private System.Windows.Forms.ToolStripStatusLabel txtProjectName;
        private System.Windows.Forms.ToolStripButton btnTHTrains;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnOpenFolder;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ToolStripButton toolStripTrainDef;
        private System.Windows.Forms.ToolStripButton toolStripbtnSections;
        private System.Windows.Forms.ToolStripButton toolStripbtnVelocities;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.TextBox txtScale;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripButton btnModeModal;
        private System.Windows.Forms.Label label18;
        private UserTextbox txtFmax;
    }
}
