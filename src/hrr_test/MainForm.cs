/*
 * Acts as the application's control panel. Training opens a modal TrainForm that receives this
 * form. Loading reads a model from a file the user picks and stores it as the shared current model
 * through Globals. The four evaluation buttons each open a modal EvalForm of a different EvalType.
 * Those buttons start disabled and are switched only by EnableEvalButtons, normally through
 * SetCurrentModelText.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO; 

namespace hrr_test
{
	/// <summary>
	/// Main control panel of the application.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button cmdTrain;
		private System.Windows.Forms.Button cmdLoad;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button cmdMatrixEval;
		private System.Windows.Forms.Button cmdOneToManyEval;
		private System.Windows.Forms.Button cmdPairwiseEval;
		private System.Windows.Forms.Label lblCurrentModel;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.OpenFileDialog cdbOpenModel;
		private System.Windows.Forms.Button cmdForcedChoiceEval;

		public MainForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cmdTrain = new System.Windows.Forms.Button();
			this.cmdLoad = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.cmdMatrixEval = new System.Windows.Forms.Button();
			this.cmdOneToManyEval = new System.Windows.Forms.Button();
			this.cmdPairwiseEval = new System.Windows.Forms.Button();
			this.lblCurrentModel = new System.Windows.Forms.Label();
			this.cdbOpenModel = new System.Windows.Forms.OpenFileDialog();
			this.cmdForcedChoiceEval = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// cmdTrain
			// 
			this.cmdTrain.Location = new System.Drawing.Point(24, 45);
			this.cmdTrain.Name = "cmdTrain";
			this.cmdTrain.Size = new System.Drawing.Size(362, 23);
			this.cmdTrain.TabIndex = 0;
			this.cmdTrain.Text = "Train a new model";
			this.cmdTrain.UseVisualStyleBackColor = true;
			this.cmdTrain.Click += new System.EventHandler(this.cmdTrain_Click);
			// 
			// cmdLoad
			// 
			this.cmdLoad.Location = new System.Drawing.Point(24, 74);
			this.cmdLoad.Name = "cmdLoad";
			this.cmdLoad.Size = new System.Drawing.Size(363, 23);
			this.cmdLoad.TabIndex = 1;
			this.cmdLoad.Text = "Load a saved model from a file";
			this.cmdLoad.UseVisualStyleBackColor = true;
			this.cmdLoad.Click += new System.EventHandler(this.cmdLoad_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(164, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(82, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Step 1: Training";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(152, 159);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(94, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Step 2: Evaluation";
			// 
			// cmdMatrixEval
			// 
			this.cmdMatrixEval.Enabled = false;
			this.cmdMatrixEval.Location = new System.Drawing.Point(18, 185);
			this.cmdMatrixEval.Name = "cmdMatrixEval";
			this.cmdMatrixEval.Size = new System.Drawing.Size(363, 23);
			this.cmdMatrixEval.TabIndex = 4;
			this.cmdMatrixEval.Text = "Calculate similarities between all items in a matrix";
			this.cmdMatrixEval.UseVisualStyleBackColor = true;
			this.cmdMatrixEval.Click += new System.EventHandler(this.cmdMatrixEval_Click);
			// 
			// cmdOneToManyEval
			// 
			this.cmdOneToManyEval.Enabled = false;
			this.cmdOneToManyEval.Location = new System.Drawing.Point(19, 214);
			this.cmdOneToManyEval.Name = "cmdOneToManyEval";
			this.cmdOneToManyEval.Size = new System.Drawing.Size(363, 23);
			this.cmdOneToManyEval.TabIndex = 5;
			this.cmdOneToManyEval.Text = "Calculate similarities between one fixed item and a list of other items";
			this.cmdOneToManyEval.UseVisualStyleBackColor = true;
			this.cmdOneToManyEval.Click += new System.EventHandler(this.cmdOneToManyEval_Click);
			// 
			// cmdPairwiseEval
			// 
			this.cmdPairwiseEval.Enabled = false;
			this.cmdPairwiseEval.Location = new System.Drawing.Point(19, 243);
			this.cmdPairwiseEval.Name = "cmdPairwiseEval";
			this.cmdPairwiseEval.Size = new System.Drawing.Size(363, 23);
			this.cmdPairwiseEval.TabIndex = 6;
			this.cmdPairwiseEval.Text = "Calculate similarities between pairs of items";
			this.cmdPairwiseEval.UseVisualStyleBackColor = true;
			this.cmdPairwiseEval.Click += new System.EventHandler(this.cmdPairwiseEval_Click);
			// 
			// lblCurrentModel
			// 
			this.lblCurrentModel.Location = new System.Drawing.Point(21, 106);
			this.lblCurrentModel.Name = "lblCurrentModel";
			this.lblCurrentModel.Size = new System.Drawing.Size(366, 42);
			this.lblCurrentModel.TabIndex = 8;
			this.lblCurrentModel.Text = "Current model: \r\nnone loaded";
			this.lblCurrentModel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblCurrentModel.Click += new System.EventHandler(this.lblCurrentModel_Click);
			// 
			// cdbOpenModel
			// 
			this.cdbOpenModel.Filter = "PMI model files (*.pmi)|*.pmi|All files|*.*";
			// 
			// cmdForcedChoiceEval
			// 
			this.cmdForcedChoiceEval.Enabled = false;
			this.cmdForcedChoiceEval.Location = new System.Drawing.Point(19, 296);
			this.cmdForcedChoiceEval.Name = "cmdForcedChoiceEval";
			this.cmdForcedChoiceEval.Size = new System.Drawing.Size(363, 23);
			this.cmdForcedChoiceEval.TabIndex = 9;
			this.cmdForcedChoiceEval.Text = "Evaluate model on a forced-choice task";
			this.cmdForcedChoiceEval.UseVisualStyleBackColor = true;
			this.cmdForcedChoiceEval.Click += new System.EventHandler(this.cmdForcedChoiceEval_Click);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(404, 339);
			this.Controls.Add(this.cmdForcedChoiceEval);
			this.Controls.Add(this.lblCurrentModel);
			this.Controls.Add(this.cmdPairwiseEval);
			this.Controls.Add(this.cmdOneToManyEval);
			this.Controls.Add(this.cmdMatrixEval);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cmdLoad);
			this.Controls.Add(this.cmdTrain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.Text = "LMOSS Control Panel";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void MainForm_Load(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// An empty string means no model, so the label shows "none loaded" and evaluation is
		/// disabled; any other text enables all four evaluation buttons. The colour is reset to
		/// black to undo the red used while loading.
		/// </summary>
		public void SetCurrentModelText(string text) {
			if (text == "") {
				text = "none loaded";
				EnableEvalButtons(false);
			} else {
				EnableEvalButtons(true);
			}
			lblCurrentModel.Text = "Current model:\n" + text;
			lblCurrentModel.ForeColor = Color.Black;
		}

		private void EnableEvalButtons(bool enable) {
			cmdMatrixEval.Enabled = enable;
			cmdOneToManyEval.Enabled = enable;
			cmdPairwiseEval.Enabled = enable;
			cmdForcedChoiceEval.Enabled = enable;
		}

		private void cmdTrain_Click(object sender, System.EventArgs e)
		{
			TrainForm form = new TrainForm(this);
			form.ShowDialog();
		}

		private void cmdLoad_Click(object sender, System.EventArgs e)
		{
			// m is passed by ref so Deserialize can assign it; the result is then wrapped in a new
			// PMIModel built with "scores" before being stored globally.
			hrr_test.Baseline.PMIModel m = new hrr_test.Baseline.PMIModel();
            DialogResult result = cdbOpenModel.ShowDialog();
			// Any result other than Cancel counts as a chosen file.
			if (result != DialogResult.Cancel) {
                this.Cursor = Cursors.WaitCursor;
                cmdTrain.Enabled = false;
                cmdLoad.Enabled = false;
                lblCurrentModel.Text = "Loading, please wait...";
                lblCurrentModel.ForeColor = Color.Red;
                EnableEvalButtons(false);
                // DoEvents lets the red label, wait cursor and disabled buttons repaint before the
                // blocking load runs on the UI thread.
                Application.DoEvents();
				try {
                    Serializer.Deserialize(cdbOpenModel.FileName, ref m);
                    Globals.SetCurrentModel(new hrr_test.Baseline.PMIModel("scores", m));
					SetCurrentModelText(Path.GetFileName(cdbOpenModel.FileName));
				} catch (Exception ex) {
					MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					SetCurrentModelText("");
				}
                // Reached after success or after a caught exception, so training and loading
                // always become available again.
                cmdTrain.Enabled = true;
                cmdLoad.Enabled = true;
                this.Cursor = Cursors.Default;
                Application.DoEvents();
			}
		}

		private void cmdMatrixEval_Click(object sender, System.EventArgs e)
		{
			// Modal, so the control panel is blocked until the evaluation window closes.
			EvalForm form = new EvalForm(EvalForm.EvalType.Matrix);
			form.ShowDialog();
		}
		
		private void cmdOneToManyEval_Click(object sender, System.EventArgs e)
		{
			EvalForm form = new EvalForm(EvalForm.EvalType.OneToMany);
			form.ShowDialog();
		}

		private void cmdPairwiseEval_Click(object sender, System.EventArgs e) {
			EvalForm form = new EvalForm(EvalForm.EvalType.Pairwise);
			form.ShowDialog();
		}

		private void cmdForcedChoiceEval_Click(object sender, System.EventArgs e)
		{
			EvalForm form = new EvalForm(EvalForm.EvalType.ForcedChoice);
			form.ShowDialog();
		}

		private void lblCurrentModel_Click(object sender, System.EventArgs e)
		{
		
		}
	}
}
