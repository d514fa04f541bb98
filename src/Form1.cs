/*
 * Main window of a train-on-beam analysis front end. It collects beam, section, velocity-range and
 * calculation inputs, keeps them in the static Data store, saves and loads them as .kdr project
 * files, and launches Cast3M runs. Text boxes are parsed into private fields on Leave.
 * GetVariableData copies them into Data before every save and aborts the save when a required box
 * is empty; loading reverses the path, with FillData pushing Data back into the controls. Each run
 * button calls Code2Cast3M to build a script header, prepends it to a template .dgibi file, writes
 * the result into the project folder lblTempDir and starts the executable picked with btnCast3M.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace KD_Railway_VS01
{
    public partial class Form1 : Form
    {
        Function func = new Function();

        //Neccessary Variable for structures
        int NumE = 0;
        /// <summary>
        /// Script header produced by Code2Cast3M. When the project name is null, that method leaves
        /// the previous text in place, and the run handlers then refuse to run on their own name
        /// check.
        /// </summary>
        public string textCast3MK = "";


        //Beam Properties
        #region Beam Properties
        double Len;
        /// <summary>
        /// Cached values parsed from the beam and section boxes by the Leave handlers,
        /// CalculatedSections and GetVariableData. A Leave with unparsable text keeps the previous
        /// value.
        /// </summary>
        double As;
        double Emd;
        double Im;
        double gama;
        #endregion

        // Env-Velocities
        #region Env-Velocities
        double Vmin;
        /// <summary>
        /// Velocity range. GetVariableData and CalculatedVelocities pass these to MyEnvelope in the
        /// order min, max, step.
        /// </summary>
        double Vmax;
        double Vstep;
        /// <summary>
        /// Set by Code2Cast3M when the location or velocity list is empty. Of the run handlers
        /// here, only toolStripTHTrains_Click stops on it.
        /// </summary>
        public bool ErrorK = false;
        #endregion
        /// <summary>
        /// Folder of the current project file, taken from the dialog path on open, save-as and new.
        /// It stays null until one of these succeeds, and the save handlers and Cast3M runs build
        /// their file paths on it.
        /// </summary>
        public string lblTempDir;//Duong dan thu muc luu file

        //cast 3M
        #region
        void Code2Cast3M()
        {
            
            // The header is built only when a project name exists. Values come straight from the
            // text boxes, not from the parsed fields, so whatever is typed, in the current
            // culture's number format, goes into the script unchanged.
            if (Data.ProjectInfo.Name != null)
            {

                // The plain assignment discards the previous header, and every later line appends
                // to it. Each input becomes an assignment followed by a FLOT or ENTI statement in
                // the script.
                textCast3MK = "***ALVIMEX-Railway Project " + Data.ProjectInfo.Name + "\n";
                textCast3MK = textCast3MK + "L = " + txtLen.Text + "; L = FLOT L;\n";
                textCast3MK = textCast3MK + "NBE = " + txtNele.Text + "; NBE = ENTI NBE;\n";
                textCast3MK = textCast3MK + "ASEC = " + txtArea.Text + "; ASEC = FLOT ASEC;\n";
                textCast3MK = textCast3MK + "EK = " + txtEb.Text + "; EK = FLOT EK;\n";
                textCast3MK = textCast3MK + "IK = " + txtIm.Text + "; IK = FLOT IK;\n";
                textCast3MK = textCast3MK + "MK = " + txtgama.Text + "; MK = FLOT MK;\n";
                textCast3MK += "\n***Calculation options\n";
                textCast3MK = textCast3MK + "DTEX = " + txtTimeStep.Text + ";\n";
                textCast3MK = textCast3MK + "KSI_S = " + txtDamping.Text + ";\n";
                textCast3MK = textCast3MK + "RSCALE = " + txtScale.Text + ";\n";
                textCast3MK = textCast3MK + "FMAXK = " + txtFmax.Text + ";\n";
                textCast3MK += "\n***Velocity option\n";
                textCast3MK = textCast3MK + "VK1 = " + txtEnvMin.Text + "; VK1 = FLOT VK1;\n";
                textCast3MK = textCast3MK + "VK2 = " + txtEnvMax.Text + "; VK2 = FLOT VK2;\n";
                textCast3MK = textCast3MK + "DELTAV = " + txtEnvStep.Text + "; DELTAV = FLOT DELTAV;\n";
                textCast3MK += "\n***View options\n";
                // Compares the enum's name, so any value other than OpenView writes the PSC line.
                if (Data.ViewOption.opView.ToString() == "OpenView")
                {
                    textCast3MK += "TRACKH = MOT OPEN; OPTI ECHO 1; OPTI TRAC OPEN; \n";
                }
                else
                {
                    textCast3MK += "TRACKH = MOT PSC; OPTI ECHO 0; OPTI TRAC PSC;\n";
                }

                //Locations
                string textLocation;
                textLocation = "\n***Define location of calculated points\nXPCAL = PROG\n";

                try
                {
                    // If Data.Location is null, Count throws and the empty catch swallows it. Only
                    // the header text is then appended, with no closing semicolon, and ErrorK
                    // keeps whatever it held before.
                    int L = Data.Location.Count;

                    int j = 0;
                    if (L != 0)
                    {
                        // ErrorK is cleared only here. An earlier flag from empty locations lasts
                        // until locations exist again, and the velocity block below can still set
                        // it back to true.
                        ErrorK = false;
                        for (int i = 0; i < L; i++)
                        {
                            j++;
                            // j counts values since the last break. Values 1 to 9 follow PROG on
                            // one line, value 10 starts a new line and resets j, so 23 points give
                            // lines holding 9, 10 and 4 values.
                            if (j < 10)
                            {
                                textLocation = textLocation + " " + Data.Location[i].ToString();
                            }
                            else
                            {
                                textLocation = textLocation + "\n" + Data.Location[i].ToString();
                                j = 0;
                            }
                        }
                        // The semicolon closing the PROG list is written only when at least one
                        // value was emitted.
                        textLocation += ";\n";
                    }
                    else
                    {
                        MessageBox.Show("Please define at least one calculated point");
                        // The message appears even though the header is still completed and
                        // returned.
                        ErrorK = true;
                    }
                }
                catch (Exception)
                {
                }
                textCast3MK += textLocation;


                //Velocity
                string textVelocity;
                textVelocity = "\n***Define calculated velocities\nVELOCAL = PROG\n";
                try
                {
                    // Same layout and break rule as the locations. An empty list sets ErrorK, but
                    // nothing in this block clears it.
                    int N = Data.Velocities.Count;
                    int j = 0;
                    if (N != 0)
                    {
                        for (int i = 0; i < N; i++)
                        {
                            j++;
                            if (j < 10)
                            {
                                textVelocity = textVelocity + " " + Data.Velocities[i].ToString();
                            }
                            else
                            {
                                textVelocity = textVelocity + "\n" + Data.Velocities[i].ToString();
                                j = 0;
                            }
                        }
                        textVelocity += ";\n";
                    }
                    else
                    {
                        MessageBox.Show("Please define at least one velocity");
                        ErrorK = true;
                    }

                }
                catch (Exception)
                {
                }
                textCast3MK += textVelocity;
                



                //Default Train model
                string textDefAxles;
                // TABTRAIN is declared once here; each selected train then gets a numbered
                // sub-table holding Name, Location and Load.
                textDefAxles = "\n***Define Train Models\nTABTRAIN = TABLE;\n";
                try
                {
                    int NTrain = Data.DefaultTrains.Count;
                    // x counts only selected trains. If just A2 and A5 are selected, they are
                    // written as tables 1 and 2, not 2 and 5.
                    int x = 0;
                    if (NTrain != 0)
                    {

                        for (int k = 0; k < NTrain; k++)
                        {
                            if (Data.DefaultTrains[k].IsSelected)
                            {
                                x++;
                                textDefAxles = textDefAxles + "\nTABTRAIN . " + x.ToString() + " = TABLE;\n";
                                textDefAxles = textDefAxles + "TABTRAIN . " + x.ToString() + " . 'Name' = '" + Data.DefaultTrains[k].Name.ToString() + "';\n";
                                // Locations and loads are built side by side, reading Load[l] for
                                // each Position index. Each train's Load list must be at least as
                                // long as its Position list, or the catch ends the whole block
                                // early.
                                string LocationA = "TABTRAIN . " + x.ToString() + " . 'Location' = PROG\n";
                                string LoadA = "TABTRAIN . " + x.ToString() + " . 'Load' = PROG\n";

                                int NAxles = Data.DefaultTrains[k].Position.Count;
                                int i = 0;
                                if (NAxles != 0)
                                {
                                    for (int l = 0; l < NAxles; l++)
                                    {
                                        i++;
                                        // Axle lists break differently from points: i<9 puts axles
                                        // 1 to 8 on the first line, and axle 9 opens a new line
                                        // and resets i. So 20 axles give lines of 8, 9 and 3
                                        // values.
                                        if (i < 9)
                                        {
                                            LocationA = LocationA + " " + Data.DefaultTrains[k].Position[l].ToString();
                                            LoadA = LoadA + " " + Data.DefaultTrains[k].Load[l].ToString();
                                        }
                                        else
                                        {
                                            LocationA = LocationA + "\n" + Data.DefaultTrains[k].Position[l].ToString();
                                            LoadA = LoadA + "\n" + Data.DefaultTrains[k].Load[l].ToString();
                                            i = 0;
                                        }
                                    }
                                    // A train with no axles keeps its two PROG headers without
                                    // semicolons.
                                    LocationA += ";\n";
                                    LoadA += ";\n";
                                }
                                textDefAxles += LocationA;
                                textDefAxles += LoadA;
                            }

                        }

                    }
                }
                catch (Exception)
                {
                }
                textCast3MK += textDefAxles;
            
                



                //Custom Train model
                string textCusAxles;
                // Custom trains get no new TABLE declaration and reuse the TABTRAIN table from the
                // default-train block. Their numbering follows the selected default trains.
                textCusAxles = "\n***Define Custumer Train Models\n";
                try
                {
                    int NTrain = Data.userTrains.Count;
                    // With three default trains selected, the first selected custom train is
                    // written as table 4.
                    int x = Data.DefaultTrains.Count(t => t.IsSelected);
                    if (NTrain != 0)
                    {

                        for (int k = 0; k < NTrain; k++)
                        {
                            if (Data.userTrains[k].IsSelected)
                            {
                                x++;
                                textCusAxles = textCusAxles + "\nTABTRAIN . " + x.ToString() + " = TABLE;\n";
                                textCusAxles = textCusAxles + "TABTRAIN . " + x.ToString() + " . 'Name' = '" + Data.userTrains[k].Name.ToString() + "';\n";
                                string LocationA = "TABTRAIN . " + x.ToString() + " . 'Location' = PROG\n";
                                string LoadA = "TABTRAIN . " + x.ToString() + " . 'Load' = PROG\n";

                                // Same Position and Load pairing and the same eight-then-nine line
                                // breaks as the default trains.
                                int NAxles = Data.userTrains[k].Position.Count;
                                int i = 0;
                                if (NAxles != 0)
                                {
                                    for (int l = 0; l < NAxles; l++)
                                    {
                                        i++;
                                        if (i < 9)
                                        {
                                            LocationA = LocationA + " " + Data.userTrains[k].Position[l].ToString();
                                            LoadA = LoadA + " " + Data.userTrains[k].Load[l].ToString();
                                        }
                                        else
                                        {
                                            LocationA = LocationA + "\n" + Data.userTrains[k].Position[l].ToString();
                                            LoadA = LoadA + "\n" + Data.userTrains[k].Load[l].ToString();
                                            i = 0;
                                        }
                                    }
                                    LocationA += ";\n";
                                    LoadA += ";\n";
                                }
                                textCusAxles += LocationA;
                                textCusAxles += LoadA;
                            }

                        }

                    }
                }
                catch (Exception)
                {
                }
                textCast3MK += textCusAxles;
            }

            
        }
        #endregion

        //Contructor 
        #region Contructor
        public Form1()
        {
            // The designer code sets the train boxes checked before attaching their CheckedChanged
            // handlers, so SetCheckBox does not run before Form1_Load fills Data.DefaultTrains.
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // List order is a fixed contract: the chkA1 to chkDouble handlers address trains by
            // position 0 to 11, so this order must not change.
            Data.DefaultTrains = new List<MyTrain>() { new MyTrain(TypeTrain.A1), new MyTrain(TypeTrain.A2), new MyTrain(TypeTrain.A3), new MyTrain(TypeTrain.A4)
                                ,new MyTrain(TypeTrain.A5), new MyTrain(TypeTrain.A6), new MyTrain(TypeTrain.A7),new MyTrain(TypeTrain.A8), new MyTrain(TypeTrain.A9),new MyTrain(TypeTrain.A10)
                                , new MyTrain(TypeTrain.SingleThalys), new MyTrain(TypeTrain.DoubleThalys)};
            // The file name is relative, like the .dgibi templates read by the run handlers.
            SaveFile.OnFileLoadTrain("HSLMA_Thalys.trmd");
            // The train form is created and refreshed here but not shown.
            TrainModels frmTrainModel = new TrainModels();
            frmTrainModel.RefreshChange();
        }
        #endregion

        //The Inputs using .. TextBox
        #region
        private void txtLen_Leave(object sender, EventArgs e)
        {
            // Leave handlers parse the box into its cached field. Empty or unparsable text throws
            // inside the try and leaves the old value, without colouring the box.
            try
            {
                Len = double.Parse(txtLen.Text);
            }
            catch (Exception) { }
        }
        private void txtNele_Leave(object sender, EventArgs e)
        {
            try
            {
                // int.Parse rejects decimals, so "10.5" leaves NumE unchanged.
                NumE = int.Parse(txtNele.Text);
            }
            catch (Exception) { }
        }

        private void txtArea_Leave(object sender, EventArgs e)
        {
            try
            {
                As = double.Parse(txtArea.Text);
            }
            catch (Exception) { }
        }
        private void txtEb_Leave(object sender, EventArgs e)
        {
            try
            {
                Emd = double.Parse(txtEb.Text);
            }
            catch (Exception) { }
        }

        //Check Train
        private void chkA1_CheckedChanged(object sender, EventArgs e)
        {
            // Index 0 is A1's position in the list built by Form1_Load. The following handlers
            // continue the order up to 11 for DoubleThalys.
            SetCheckBox(chkA1, 0);
        }

        private void chkA2_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckBox(chkA2, 1);
        }

        private void chkA3_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckBox(chkA3, 2);
        }

        private void chkA4_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckBox(chkA4, 3);
        }

        private void chkA5_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckBox(chkA5, 4);
        }

        private void chkA6_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckBox(chkA6, 5);
        }

        private void chkA7_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckBox(chkA7, 6);
        }

        private void chkA8_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckBox(chkA8, 7);
        }

        private void chkA9_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckBox(chkA9, 8);
        }

        private void chkA10_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckBox(chkA10, 9);
        }

        private void chkSingle_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckBox(chkSingle, 10);
        }

        private void chkDouble_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckBox(chkDouble, 11);
        }

        private void txtIm_Leave(object sender, EventArgs e)
        {
            try
            {
                Im = double.Parse(txtIm.Text);
            }
            catch (Exception) { }
        }

        private void txtgama_Leave(object sender, EventArgs e)
        {
            try
            {
                gama = double.Parse(txtgama.Text);
            }
            catch (Exception) { }
        }

        private void txtEnvMin_Leave(object sender, EventArgs e)
        {
            try
            {
                Vmin = double.Parse(txtEnvMin.Text);
            }
            catch (Exception) { }
        }



        /// <summary>
        /// Parses the beam boxes and opens the location editor; see CalculatedSections.
        /// </summary>
        private void btnCalcSec_Click(object sender, EventArgs e)
        {
            CalculatedSections();
        }

        /// <summary>
        /// Parses the velocity range and opens the velocity editor; see CalculatedVelocities.
        /// </summary>
        private void btnVehis_Click(object sender, EventArgs e)
        {
            CalculatedVelocities();
        }

        private void txtEnvMax_Leave(object sender, EventArgs e)
        {
            try
            {
                Vmax = double.Parse(txtEnvMax.Text);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// When the selection moves, both radio handlers fire, one for the box losing its check and
        /// one for the box gaining it, and both write the same final value.
        /// </summary>
        private void radOpenView_CheckedChanged(object sender, EventArgs e)
        {
            if (radOpenView.Checked)
            {
                Data.ViewOption.opView = TypeView.OpenView;
            }
            else
            {
                Data.ViewOption.opView = TypeView.PSCView;
            }
        }

        private void radPSCView_CheckedChanged(object sender, EventArgs e)
        {
            if (radPSCView.Checked)
            {
                Data.ViewOption.opView = TypeView.PSCView;
            }
            else
            {
                Data.ViewOption.opView = TypeView.OpenView;
            }
        }

        /// <summary>
        /// The three envelope boxes mirror into Data.ViewOption immediately. GetVariableData writes
        /// the same flags again before each save.
        /// </summary>
        private void checkEnvelopeDis_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEnvelopeDis.Checked)
            {
                Data.ViewOption.IsEvnDis = true;
            }
            else
            {
                Data.ViewOption.IsEvnDis = false;
            }
        }

        private void checkEnvelopeAcc_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEnvelopeAcc.Checked)
            {
                Data.ViewOption.IsEvnAcc = true;
            }
            else
            {
                Data.ViewOption.IsEvnAcc = false;
            }
        }

        private void checkEnvelopeBend_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEnvelopeBend.Checked)
            {
                Data.ViewOption.IsEvnMom = true;
            }
            else
            {
                Data.ViewOption.IsEvnMom = false;
            }
        }

        private void txtEnvStep_Leave(object sender, EventArgs e)
        {
            try
            {
                Vstep = double.Parse(txtEnvStep.Text);
            }
            catch (Exception) { }
        }
        #endregion

        //Open and Save file
        #region
        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Same steps as openToolStripButton_Click.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "K-D Railway File (*.kdr)|*.kdr|All files (*.*)|*.*";
              DialogResult result =  openFileDialog1.ShowDialog();
            string fileLocation = openFileDialog1.FileName;
            
            if(result == DialogResult.OK)
            {
                // Each Data section is replaced with the matching part of the loaded file.
                // lblTempDir then moves to that file's folder, so later saves and runs go there.
                MyData dataK = SaveFile.ReadXml<MyData>(fileLocation);
                
                Data.ProjectInfo = dataK.Info;
                Data.ViewOption = dataK.Option;
                Data.Beam = dataK.Beam;
                Data.BeamMaterial = dataK.BeamMaterial;
                Data.EnvVel = dataK.Envelope;
                Data.DefaultTrains = dataK.DefaultTrain;
                Data.userTrains = dataK.UserTrain;
                Data.Location = dataK.Location;
                Data.Velocities = dataK.Velocities; 
                lblTempDir = Path.GetDirectoryName(openFileDialog1.FileName);               
            }
            // FillData runs even when the dialog is cancelled, which just redraws the controls
            // from the unchanged Data.
            FillData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // GetVariableData returns true when a required box is empty. The save is then dropped,
            // and the empty boxes are left red.
            if (GetVariableData())
                return;
            SaveFile.OnFileSave();
        }

        private void txtProjectName_Leave(object sender, EventArgs e)
        {
            // Copies the status-bar project name into Data.
            Data.ProjectInfo.Name = txtProjectName.Text;
        }
        #endregion



        //Check and import train model
        #region
        private void btnTrainModel_Click(object sender, EventArgs e)
        {
            // The dialog is modal. UpdateTrainSelection afterwards makes the check boxes follow
            // whatever selection Data.DefaultTrains holds once it closes.
            TrainModels frmTrain = new TrainModels();
            frmTrain.ShowDialog();
            UpdateTrainSelection();
            
        }
        #endregion

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnOpen_Click(sender, e);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(GetVariableData())
                return;
            // An empty project name falls back to "Defaults", so the file becomes Defaults.kdr in
            // lblTempDir.
            string projectName = txtProjectName.Text;
            if (projectName == string.Empty)
                projectName = "Defaults";
            // If nothing has been opened or saved yet, lblTempDir is null and concatenation treats
            // it as empty, giving a path that starts with a backslash.
            string fullpath = lblTempDir + "\\" + projectName + ".kdr";
            SaveFile.OnFileSave(fullpath);
        }

        private void btnSavePath_Click(object sender, EventArgs e)
        {
            if (GetVariableData())
                return;
            string projectName = txtProjectName.Text;
            // Only the project name is passed, with no folder or extension added.
            SaveFile.OnFileSave(projectName);
        }

        private void txtNele_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Since '.' is neither a control character nor a digit, this test reduces to blocking
            // the '.' key. Letters and other keys are not blocked by it.
            if (!char.IsControl(e.KeyChar)
                        && !char.IsDigit(e.KeyChar)
                         && (e.KeyChar == '.'))
            {

                e.Handled = true;
            }

            // only allow one decimal point
            if ((e.KeyChar == '.')
                && ((sender as TextBox).Text.IndexOf('.') > -1))
            {
                
                e.Handled = true;
            }
            else
            {
                // KeyPress fires before the key reaches the box, so NumE is parsed from the text
                // as it was before this keystroke. Typing "12" after "3" leaves NumE at 3 until
                // the next key or Leave.
                try
                {
                    NumE = int.Parse(txtNele.Text);
                }
                catch (Exception) { }
            }

        }

        bool CheckTextBox(ref UserTextbox _txt)
        {
            // TrimEnd makes whitespace-only text count as empty. A true result means the value is
            // missing, and the box is painted red; otherwise it is painted white.
            string txtValue = _txt.Text.TrimEnd();
           
            if (txtValue == string.Empty)
            {
                _txt.BackColor = Color.Red;               
                return true;
                
            }
            else
            {
                _txt.BackColor = Color.White;               
                return false;
            }
            
            
        }

        /// <summary>
        /// Same rule for plain TextBox controls.
        /// </summary>
        bool CheckTextBox(ref TextBox _txt)
        {
            string txtValue = _txt.Text.TrimEnd();
            if (txtValue == string.Empty)
            {
                _txt.BackColor = Color.Red;              
                return true;
            }
            else
            {
                _txt.BackColor = Color.White;                
                return false;
            }


        }

        private void txtProjectName_KeyPress(object sender, KeyPressEventArgs e)
        {
            txtProjectName.BackColor = Color.White;
        }

        private void txtEnvMax_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // e.Cancel is not set, so focus still leaves the box when the range is rejected,
                // and the red colour is the lasting mark. With min 100 and max 80, max turns red
                // and the message quotes 100. If either box fails to parse, the check is skipped.
                double dobleStart = double.Parse(txtEnvMin.Text);
                double dobleEnd = double.Parse(txtEnvMax.Text);
                if (dobleEnd <= dobleStart)
                {
                    txtEnvMax.BackColor = Color.Red;                   
                    MessageBox.Show(string.Format("Incorrect. Please enter Maximum Velocity bigger than {0} (km/h)", dobleStart), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                 }
                else
                {
                    txtEnvMax.BackColor = Color.White;
                  txtEnvMin.BackColor = Color.White;
                }
            }
            catch (Exception) { }
        }

        private void txtEnvMin_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Mirror of the maximum check. Equal values, such as 120 and 120, are rejected
                // from both sides.
                double dobleStart = double.Parse(txtEnvMin.Text);
                double dobleEnd = double.Parse(txtEnvMax.Text);
                if (dobleStart >= dobleEnd)
                {
                    txtEnvMin.BackColor = Color.Red;
                    MessageBox.Show(string.Format("Incorrect. Please enter Minimum Velocity least {0} (km/h)", dobleEnd), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                 }
                else
                {
                    txtEnvMin.BackColor = Color.White;
                    txtEnvMax.BackColor = Color.White;
                }
            }
            catch (Exception) { }
        }

        private void txtDamping_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Values of 0.2 or more are rejected and focus is pulled back to the box. For
                // example, 0.05 passes while 0.25 turns the box red.
                double dobleDamp = double.Parse(txtDamping.Text);
                if (dobleDamp >= 0.2)
                {
                    txtDamping.BackColor = Color.Red;
                    MessageBox.Show("Incorrect. Please enter a damping ration least 0.2", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtDamping.Focus();
                }
                else
                {
                    txtDamping.BackColor = Color.White;
                }
            }
            catch (Exception) { }
        }

        private void btnCast3M_Click(object sender, EventArgs e)
        {
            
            OpenFileDialog opf = new OpenFileDialog();
            opf.Title = "Select Executable File";
            opf.Filter = "Executable File(*.exe;*.com;*.bat;*.cmd)|*.exe;*.com;*.bat;*.cmd|All File (*.*)|*.*";
            if (opf.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The label text is the executable that the run handlers later start, so it is
                    // also stored in Data for saving.
                    lblCast3M.Text = opf.FileName;
                    Data.ProjectInfo.Cast3M = lblCast3M.Text;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void chkAllHSLM_CheckedChanged(object sender, EventArgs e)
        {
            // Only A1 to A10 follow this box; the Single and Double boxes keep their state. Each
            // change raises that box's CheckedChanged, which updates Data.DefaultTrains through
            // SetCheckBox.
            if(chkAllHSLM.Checked == false)
            {
                chkA1.Checked = false;
                chkA2.Checked = false;
                chkA3.Checked = false;
                chkA4.Checked = false;
                chkA5.Checked = false;
                chkA6.Checked = false;
                chkA7.Checked = false;
                chkA8.Checked = false;
                chkA9.Checked = false;
                chkA10.Checked = false;

            }
            else
            {
                chkA1.Checked = true;
                chkA2.Checked = true;
                chkA3.Checked = true;
                chkA4.Checked = true;
                chkA5.Checked = true;
                chkA6.Checked = true;
                chkA7.Checked = true;
                chkA8.Checked = true;
                chkA9.Checked = true;
                chkA10.Checked = true;
            }
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GetVariableData())
                return;
            // Same steps as toolStripSaveAs_Click.
            string filterContent = "K-D Railway File (*.kdr)|*.kdr|All files (*.*)|*.*";
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.Filter = filterContent;

            DialogResult result = saveFileDialog1.ShowDialog();

            // A cancelled dialog leaves FileName empty, which ends the handler before any file is
            // touched.
            if (saveFileDialog1.FileName == "")
            {
                return;
            }
            // Constructing the StreamWriter creates or overwrites the chosen file.
            StreamWriter writer = new StreamWriter(saveFileDialog1.FileName);

            if (result == DialogResult.OK)
            {
                // The project name is the chosen file name without extension. For bridge1.kdr in
                // folder work, the name becomes bridge1 and lblTempDir becomes work.
                string projectName = Path.GetFileNameWithoutExtension(saveFileDialog1.FileName);
                Data.ProjectInfo.Name = projectName;
                // Sections go into MyData in the same order that the open handlers unpack them as
                // Info, Option, Beam and so on.
                MyData data = new MyData(Data.ProjectInfo, Data.ViewOption, Data.Beam, Data.BeamMaterial, Data.EnvVel, Data.DefaultTrains, Data.userTrains, Data.Location, Data.Velocities);
                string datastring = SaveFile.ToXml(data);
                writer.WriteLine(datastring);
                writer.Close();   // close the file
                txtProjectName.Text = projectName;
                lblTempDir = Path.GetDirectoryName(saveFileDialog1.FileName);

            }

        }

        private void aboutKDRailwayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenForm fi = new OpenForm();
            fi.ShowDialog();
        }

        private void toolStripTHVelocites_Click(object sender, EventArgs e)
        {
            // Unlike the train time-history run, this handler does not stop on ErrorK, so a script
            // is written even when locations or velocities are missing.
            Code2Cast3M();
            try
            {
                // The template is read from the current working directory, and the generated
                // header is placed in front of it. A missing template is reported by the outer
                // catch.
                string textRunTimeTrains = File.ReadAllText(@"KD_TimeHistory_Velocities.dgibi", Encoding.UTF8);

                if (Data.ProjectInfo.Name != null)
                {
                    string textRunTimeHistory = textCast3MK + textRunTimeTrains;
                    // This file name is shared with toolStripTHTrains_Click, so each run
                    // overwrites the other's script.
                    string pathLocationRT = lblTempDir + "\\RunTimeHistory.dgibi";
                    File.WriteAllText(pathLocationRT, textRunTimeHistory);

                    //Executing .dgibi to run in Cast3M program
                    Process p = new Process();
                    // The executable path comes from the label. An empty label makes Start fail,
                    // which the inner catch reports.
                    p.StartInfo.FileName = lblCast3M.Text;
                    // Setting the working directory to the project folder lets the bare script
                    // name in Arguments resolve there. The quotes keep the argument whole.
                    p.StartInfo.WorkingDirectory = lblTempDir;
                    p.StartInfo.Arguments = "\"RunTimeHistory.dgibi\"";
                   
                    try
                    {
                        // The run is started and not waited on; results are whatever the Cast3M
                        // script writes in the project folder.
                        p.Start();
                    }
                    catch
                    {
                        MessageBox.Show("Can't load file runing Cast3M\n Check the RunFile Cast3M in the Options");
                    }
                }
                else
                {
                    MessageBox.Show("Please save project before runing");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void openToolStripButton_Click(object sender, EventArgs e)
        {
            // Same steps as btnOpen_Click.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "K-D Railway File (*.kdr)|*.kdr|All files (*.*)|*.*";
            DialogResult result = openFileDialog1.ShowDialog();
            string fileLocation = openFileDialog1.FileName;

            if (result == DialogResult.OK)
            {
                MyData dataK = SaveFile.ReadXml<MyData>(fileLocation);

                Data.ProjectInfo = dataK.Info;
                Data.ViewOption = dataK.Option;
                Data.Beam = dataK.Beam;
                Data.BeamMaterial = dataK.BeamMaterial;
                Data.EnvVel = dataK.Envelope;
                Data.DefaultTrains = dataK.DefaultTrain;
                Data.userTrains = dataK.UserTrain;
                Data.Location = dataK.Location;
                Data.Velocities = dataK.Velocities;
                lblTempDir = Path.GetDirectoryName(openFileDialog1.FileName);
            }
            FillData();
        }

        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            // Same steps as saveToolStripMenuItem_Click.
            if (GetVariableData())
                return;
            string projectName = txtProjectName.Text;
            if (projectName == string.Empty)
                projectName = "Defaults";
            string fullpath = lblTempDir + "\\" + projectName + ".kdr";
            SaveFile.OnFileSave(fullpath);
        }

        private void ToolStripNewProject_Click(object sender, EventArgs e)
        {
            // Saves the current Data to the chosen file as in save-as, then clears the beam and
            // section boxes for the new project.
            string filterContent = "K-D Railway File (*.kdr)|*.kdr|All files (*.*)|*.*";
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.Filter = filterContent;

            DialogResult result = saveFileDialog1.ShowDialog();

            if (saveFileDialog1.FileName == "")
            {
                return;
            }
            StreamWriter writer = new StreamWriter(saveFileDialog1.FileName);

            if (result == DialogResult.OK)
            {
                string projectName = Path.GetFileNameWithoutExtension(saveFileDialog1.FileName);
                Data.ProjectInfo.Name = projectName;
                MyData data = new MyData(Data.ProjectInfo, Data.ViewOption, Data.Beam, Data.BeamMaterial, Data.EnvVel, Data.DefaultTrains, Data.userTrains, Data.Location, Data.Velocities);
                string datastring = SaveFile.ToXml(data);
                writer.WriteLine(datastring);
                writer.Close();   // close the file
                txtProjectName.Text = projectName;
                lblTempDir = Path.GetDirectoryName(saveFileDialog1.FileName);
                // Only the six beam and section boxes are cleared. Data keeps the previous values,
                // which were just written into the new file, and the velocity and calculation
                // boxes are left unchanged.
                txtLen.Text = "";
                txtNele.Text = "";
                txtArea.Text = "";
                txtEb.Text = "";
                txtgama.Text = "";
                txtIm.Text = "";
            }
        }

        private void toolStripSaveAs_Click(object sender, EventArgs e)
        {
            // Same steps as saveAsToolStripMenuItem_Click: validate, pick a file, write Data as
            // XML, adopt the file's name and folder.
            if (GetVariableData())
                return;
            string filterContent = "K-D Railway File (*.kdr)|*.kdr|All files (*.*)|*.*";
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.Filter = filterContent;

            DialogResult result = saveFileDialog1.ShowDialog();

            if (saveFileDialog1.FileName == "")
            {
                return;
            }
            StreamWriter writer = new StreamWriter(saveFileDialog1.FileName);

            if (result == DialogResult.OK)
            {
                string projectName = Path.GetFileNameWithoutExtension(saveFileDialog1.FileName);
                Data.ProjectInfo.Name = projectName;
                MyData data = new MyData(Data.ProjectInfo, Data.ViewOption, Data.Beam, Data.BeamMaterial, Data.EnvVel, Data.DefaultTrains, Data.userTrains, Data.Location, Data.Velocities);
                string datastring = SaveFile.ToXml(data);
                writer.WriteLine(datastring);
                writer.Close();   // close the file
                txtProjectName.Text = projectName;
                lblTempDir = Path.GetDirectoryName(saveFileDialog1.FileName);

            }
        }

        private void toolStripEnvelope_Click(object sender, EventArgs e)
        {
            // Same pattern as the time-history run, with the envelope template and its own
            // RunEnvelope.dgibi output. ErrorK is not checked here.
            Code2Cast3M();

            try
            {
                // The template is read relative to the current working directory. A missing
                // template ends in the outer catch with its message.
                string textEnvelope = File.ReadAllText(@"KD_Envelope.dgibi", Encoding.UTF8);

                if (Data.ProjectInfo.Name != null)
                {
                    string textRunEnvelope = textCast3MK + textEnvelope;
                    string pathLocationEnv = lblTempDir + "\\RunEnvelope.dgibi";
                    File.WriteAllText(pathLocationEnv, textRunEnvelope);

                    //Executing .dgibi to run in Cast3M program
                    Process p = new Process();
                    p.StartInfo.FileName = lblCast3M.Text;

                    p.StartInfo.WorkingDirectory = lblTempDir;
                    p.StartInfo.Arguments = "\"RunEnvelope.dgibi\"";
                    try
                    {
                        p.Start();
                    }
                    catch
                    {
                        MessageBox.Show("Can't load file runing Cast3M\n Check the RunFile Cast3M in the Options");
                    }
                }
                else
                {
                    MessageBox.Show("Please save project before runing");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void toolStripTHTrains_Click(object sender, EventArgs e)
        {
            // The header is built first so that ErrorK is current. A missing location or velocity
            // list then stops this run before any file is written.
            Code2Cast3M();

            // Running Cast3M
            if (ErrorK == true)
                return;
            try
            {
                string textRunTimeTrains = File.ReadAllText(@"KD_TimeHistory_Trains.dgibi", Encoding.UTF8);

                if (Data.ProjectInfo.Name != null)
                {
                    string textRunTimeHistory = textCast3MK + textRunTimeTrains;
                    string pathLocationRT = lblTempDir + "\\RunTimeHistory.dgibi";
                    File.WriteAllText(pathLocationRT, textRunTimeHistory);

                    //Executing .dgibi to run in Cast3M program
                    Process p = new Process();
                    p.StartInfo.FileName = lblCast3M.Text;
                    p.StartInfo.WorkingDirectory = lblTempDir;
                    p.StartInfo.Arguments = "\"RunTimeHistory.dgibi\"";
                    try
                    {
                        p.Start();
                    }
                    catch
                    {
                        MessageBox.Show("Can't load file runing Cast3M\n Check the RunFile Cast3M in the Options");
                    }
                }
                else
                {
                    MessageBox.Show("Please save project before runing");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void toolStripOpenFolder_Click(object sender, EventArgs e)
        {
            
            try
            {
                // A null folder does nothing. Any failure of Process.Start, such as a missing
                // folder, shows the message instead.
                if (lblTempDir != null)
                    Process.Start(lblTempDir.Trim());
            }
            catch
            {
                MessageBox.Show("Folder " + lblTempDir + " is not exist", "Km-Editor");
            }
        }

        private void toolStripTrainDef_Click(object sender, EventArgs e)
        {
            // Same steps as btnTrainModel_Click.
            TrainModels frmTrain = new TrainModels();
            frmTrain.ShowDialog();
            UpdateTrainSelection();
        }

        private void newProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same steps as ToolStripNewProject_Click.
            string filterContent = "K-D Railway File (*.kdr)|*.kdr|All files (*.*)|*.*";
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.Filter = filterContent;

            DialogResult result = saveFileDialog1.ShowDialog();

            if (saveFileDialog1.FileName == "")
            {
                return;
            }
            StreamWriter writer = new StreamWriter(saveFileDialog1.FileName);

            if (result == DialogResult.OK)
            {
                string projectName = Path.GetFileNameWithoutExtension(saveFileDialog1.FileName);
                Data.ProjectInfo.Name = projectName;
                MyData data = new MyData(Data.ProjectInfo, Data.ViewOption, Data.Beam, Data.BeamMaterial, Data.EnvVel, Data.DefaultTrains, Data.userTrains, Data.Location, Data.Velocities);
                string datastring = SaveFile.ToXml(data);
                writer.WriteLine(datastring);
                writer.Close();   // close the file
                txtProjectName.Text = projectName;
                lblTempDir = Path.GetDirectoryName(saveFileDialog1.FileName);
                txtLen.Text = "";
                txtNele.Text = "";
                txtArea.Text = "";
                txtEb.Text = "";
                txtgama.Text = "";
                txtIm.Text = "";
            }
        }

        private void txtScale_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                double dobleDamp = double.Parse(txtScale.Text);
                // A zero scale is replaced by 1, so "0" and "0.0" both become "1". Unparsable text
                // is left as typed.
                if (dobleDamp == 0)
                {

                    txtScale.Text = "1";
                }
                else
                {
                    txtScale.BackColor = Color.White;
                }
            }
            catch (Exception) { }
        }

        private void toolStripbtnVelocities_Click(object sender, EventArgs e)
        {
            CalculatedVelocities();
        }

        private void toolStripbtnSections_Click(object sender, EventArgs e)
        {
            CalculatedSections();
        }

        private void txtScale_KeyPress(object sender, KeyPressEventArgs e)
        {
            // only allow digits, decimal point and minus sign from key board
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) &&
            (e.KeyChar != '.') && (e.KeyChar != '-'))
            {
                txtScale.BackColor = Color.Red;
                e.Handled = true;
            }
            else
            {
                txtScale.BackColor = Color.White;
                txtScale.ForeColor = Color.Black;
            }
            // only allow one decimal point
            if ((e.KeyChar == '.')
                && ((sender as TextBox).Text.IndexOf('.') > -1))
            {
                // A second '.' is swallowed without the red colour. '-' is accepted at any
                // position and any number of times.
                txtScale.BackColor = Color.White;
                e.Handled = true;
            }
        }

        private void toolStripModeModal_Click(object sender, EventArgs e)
        {
            // Same run pattern with the modal template and RunModeModal.dgibi. ErrorK is not
            // checked here.
            Code2Cast3M();

            // Running Cast3M
            try
            {
                string textRunTimeTrains = File.ReadAllText(@"KD_ModeModal.dgibi", Encoding.UTF8);
                if (Data.ProjectInfo.Name != null)
                {
                    string textRunModeModal = textCast3MK + textRunTimeTrains;
                    string pathLocationRT = lblTempDir + "\\RunModeModal.dgibi";
                    File.WriteAllText(pathLocationRT, textRunModeModal);

                    //Executing .dgibi to run in Cast3M program
                    Process p = new Process();
                    p.StartInfo.FileName = lblCast3M.Text;

                    p.StartInfo.WorkingDirectory = lblTempDir;
                    p.StartInfo.Arguments = "\"RunModeModal.dgibi\"";
                    try
                    {
                        p.Start();
                    }
                    catch
                    {
                        MessageBox.Show("Can't load file runing Cast3M\n Check the RunFile Cast3M in the Options");
                    }
                }
                else
                {
                    MessageBox.Show("Please save project before runing");
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Returns true when any required box is empty, and the caller then abandons the save.
        /// Otherwise it parses every box into the fields and rebuilds the Beam, BeamMaterial,
        /// EnvVel and ViewOption values in Data.
        /// </summary>
        private bool GetVariableData()
        {
            bool b = false;
            if (b == false)
            {
                // Building the whole array first runs every check, so every empty box is painted
                // red, not only the first one found.
                bool[] tempC = {CheckTextBox(ref txtLen),
                            CheckTextBox(ref txtNele),
                            CheckTextBox(ref txtNele),
                            CheckTextBox(ref txtArea),
                            CheckTextBox(ref txtEb),
                            CheckTextBox(ref txtIm),
                            CheckTextBox(ref txtgama),
                            CheckTextBox(ref txtEnvMin),
                            CheckTextBox(ref txtEnvMax),
                            CheckTextBox(ref txtEnvStep)} ;
                for (int i = 0; i < tempC.Length; i++)
                {
                    if (tempC[i] == true)
                        b = true;
                }
                if (b == false)
                {
                    // Boxes that are non-empty but unparsable throw FormatException here, which
                    // this method does not catch.
                    Len = double.Parse(txtLen.Text);
                    NumE = int.Parse(txtNele.Text);
                    As = double.Parse(txtArea.Text);
                    Emd = double.Parse(txtEb.Text);
                    Im = double.Parse(txtIm.Text);
                    gama = double.Parse(txtgama.Text);
                    Data.BeamMaterial = new MySection(0, As, Emd, Im, gama);
                    Vmin = double.Parse(txtEnvMin.Text);
                    Vmax = double.Parse(txtEnvMax.Text);
                    Vstep = double.Parse(txtEnvStep.Text);
                    Data.ProjectInfo.Name = txtProjectName.Text;
                    Data.ProjectInfo.Cast3M = lblCast3M.Text;
                    Data.EnvVel = new MyEnvelope(Vmin, Vmax, Vstep);
                    Data.Beam = new MyBeam(Len, NumE);
                    // Fmax, damping, time step and scale are not in the emptiness check above, so
                    // an empty one throws at its Parse.
                    Data.ViewOption.Fmax = double.Parse(txtFmax.Text);
                    Data.ViewOption.Damping = double.Parse(txtDamping.Text);
                    Data.ViewOption.TimeStep = double.Parse(txtTimeStep.Text);
                    // Scale goes into Data as typed; only FillData and txtScale_Validating replace
                    // a zero with 1.
                    Data.ViewOption.Scale = double.Parse(txtScale.Text);
                    // Two independent if/else blocks set the view. The radPSCView block runs
                    // last and decides the final value.
                    if (radOpenView.Checked)
                    {
                        Data.ViewOption.opView = TypeView.OpenView;
                    }
                    else
                    {
                        Data.ViewOption.opView = TypeView.PSCView;
                    }
                    if (radPSCView.Checked)
                    {
                        Data.ViewOption.opView = TypeView.PSCView;
                    }
                    else
                    {
                        Data.ViewOption.opView = TypeView.OpenView;
                    }
                    // The envelope flags are copied from the boxes again, matching what their
                    // CheckedChanged handlers already wrote.
                    if (checkEnvelopeDis.Checked)
                    {
                        Data.ViewOption.IsEvnDis = true;
                    }
                    else
                    {
                        Data.ViewOption.IsEvnDis = false;
                    }
                    if (checkEnvelopeAcc.Checked)
                    {
                        Data.ViewOption.IsEvnAcc = true;
                    }
                    else
                    {
                        Data.ViewOption.IsEvnAcc = false;
                    }
                    if (checkEnvelopeBend.Checked)
                    {
                        Data.ViewOption.IsEvnMom = true;
                    }
                    else
                    {
                        Data.ViewOption.IsEvnMom = false;
                    }
                }
            }
            return b;
        }

        public void FillData()
        {
            // Reads every Data section, so ProjectInfo, Beam, BeamMaterial, EnvVel and ViewOption
            // must all be non-null before this runs.
            txtProjectName.Text = Data.ProjectInfo.Name;
            lblCast3M.Text = Data.ProjectInfo.Cast3M;
            //Beam Features
            txtLen.Text = Data.Beam.Len.ToString();
            txtNele.Text = Data.Beam.NumE.ToString();
            //Section Features
            txtArea.Text = Data.BeamMaterial.Area.ToString();
            txtEb.Text = Data.BeamMaterial.Emd.ToString();
            txtIm.Text = Data.BeamMaterial.Im.ToString();
            txtgama.Text = Data.BeamMaterial.gama.ToString();
            //Envelope
            txtEnvMax.Text = Data.EnvVel.MaxVal.ToString();
            txtEnvMin.Text = Data.EnvVel.MinVal.ToString();
            txtEnvStep.Text = Data.EnvVel.Step.ToString();
            //Calculation option
            txtFmax.Text = Data.ViewOption.Fmax.ToString();
            txtDamping.Text = Data.ViewOption.Damping.ToString();
            txtTimeStep.Text = Data.ViewOption.TimeStep.ToString();
            txtScale.Text = Data.ViewOption.Scale.ToString();
            // Only the exact text "0" is replaced, shown as 1 instead of a zero scale.
            if (txtScale.Text == "0" )
            {
                txtScale.Text = "1";
            }
            //View Option
            if (Data.ViewOption.opView == TypeView.OpenView)
            {
                // Setting the radios raises their CheckedChanged handlers, which write the same
                // view back into Data.ViewOption.
                radOpenView.Checked = true;
                radPSCView.Checked = false;
            }
            else
            {
                radOpenView.Checked = false;
                radPSCView.Checked = true;
            }
            if (Data.ViewOption.IsEvnDis)
            {
                checkEnvelopeDis.Checked = true;
            }
            else
            {
                checkEnvelopeDis.Checked = false;
            }
            if (Data.ViewOption.IsEvnAcc)
            {
                checkEnvelopeAcc.Checked = true;
            }
            else
            {
                checkEnvelopeAcc.Checked = false;
            }
            if (Data.ViewOption.IsEvnMom)
            {
                checkEnvelopeBend.Checked = true;
            }
            else
            {
                checkEnvelopeBend.Checked = false;
            }
            // Makes the train check boxes match the loaded selection. A box whose state changes
            // writes back into Data.DefaultTrains through SetCheckBox.
            UpdateTrainSelection();
            bool b = false;
            // These calls are made for their colouring: each empty box turns red and each filled
            // one white.
            b = CheckTextBox(ref txtLen);
            b = CheckTextBox(ref txtNele);
            b = CheckTextBox(ref txtNele);
            b = CheckTextBox(ref txtArea);
            b = CheckTextBox(ref txtEb);
            b = CheckTextBox(ref txtIm);
            b = CheckTextBox(ref txtgama);
            b = CheckTextBox(ref txtEnvMin);
            b = CheckTextBox(ref txtEnvMax);
            b = CheckTextBox(ref txtEnvStep);

        }

        void UpdateTrainSelection()
        {
            // Trains are matched to boxes by Type, not position. Types outside the switch, such as
            // custom trains, are ignored.
            for (int k = 0; k < Data.DefaultTrains.Count; k++)
            {
                bool isSelected = Data.DefaultTrains[k].IsSelected;
                switch (Data.DefaultTrains[k].Type)
                {
                    case TypeTrain.A1:
                        AppliedCheckBox(ref chkA1, isSelected);
                        break;
                    case TypeTrain.A2:
                        AppliedCheckBox(ref chkA2, isSelected);
                        break;
                    case TypeTrain.A3:
                        AppliedCheckBox(ref chkA3, isSelected);
                        break;
                    case TypeTrain.A4:
                        AppliedCheckBox(ref chkA4, isSelected);
                        break;
                    case TypeTrain.A5:
                        AppliedCheckBox(ref chkA5, isSelected);
                        break;
                    case TypeTrain.A6:
                        AppliedCheckBox(ref chkA6, isSelected);
                        break;
                    case TypeTrain.A7:
                        AppliedCheckBox(ref chkA7, isSelected);
                        break;
                    case TypeTrain.A8:
                        AppliedCheckBox(ref chkA8, isSelected);
                        break;
                    case TypeTrain.A9:
                        AppliedCheckBox(ref chkA9, isSelected);
                        break;
                    case TypeTrain.A10:
                        AppliedCheckBox(ref chkA10, isSelected);
                        break;
                    case TypeTrain.SingleThalys:
                        AppliedCheckBox(ref chkSingle, isSelected);
                        break;
                    case TypeTrain.DoubleThalys:
                        AppliedCheckBox(ref chkDouble, isSelected);
                        break;
                }
            }
        }

        void AppliedCheckBox(ref CheckBox checkBox, bool IsSelected)
        {
            // Checked raises CheckedChanged only when the value actually changes, which then runs
            // SetCheckBox for that box.
            checkBox.Checked = IsSelected;
        }

        void CalculatedSections()
        {
            // Any parse failure, for example an empty element count, leaves the location window
            // closed without a message.
            try
            {
                Len = double.Parse(txtLen.Text);
                NumE = int.Parse(txtNele.Text);
                As = double.Parse(txtArea.Text);
                Emd = double.Parse(txtEb.Text);
                Im = double.Parse(txtIm.Text);
                gama = double.Parse(txtgama.Text);
                Data.Beam = new MyBeam(Len, NumE);
                frmLocation frmLoca = new frmLocation();
                // The window is modeless, so this handler returns at once while it stays open.
                frmLoca.Show();
            }
            catch (Exception) { }
        }

        void CalculatedVelocities()
        {
            // No try here: an empty or unparsable box throws out to the click handler, and the
            // window is not opened.
            Vmin = double.Parse(txtEnvMin.Text);
            Vmax = double.Parse(txtEnvMax.Text);
            Vstep = double.Parse(txtEnvStep.Text);
            Data.EnvVel = new MyEnvelope(Vmin, Vmax, Vstep);
            frmVelocities frmV = new frmVelocities();
            frmV.Show();
        }
        private void SetCheckBox(CheckBox _chkbox, int _index)
        {
            // Reading the train, changing it and storing it back keeps the change in the list even
            // if MyTrain is a value type. The index must match the list order set in Form1_Load.
            if (_chkbox.Checked)
            {
                MyTrain t = Data.DefaultTrains[_index];
                t.IsSelected = true;
                Data.DefaultTrains[_index] = t;
            }
            else
            {
                MyTrain t = Data.DefaultTrains[_index];
                t.IsSelected = false;
                Data.DefaultTrains[_index] = t;
            }
        }
    }



}
