using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace hrr_test
{
    partial class EvalForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvalForm));
            this.fraPMIOrder = new System.Windows.Forms.GroupBox();
            this.lnkHelpOrderWinSize = new System.Windows.Forms.LinkLabel();
            this.cboOrderWinSize = new System.Windows.Forms.ComboBox();
            this.txtWeightIncr = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtWeightEnd = new System.Windows.Forms.TextBox();
            this.lnkHelpWeights = new System.Windows.Forms.LinkLabel();
            this.txtWeightStart = new System.Windows.Forms.TextBox();
            this.txtWeightFixed = new System.Windows.Forms.TextBox();
            this.optWeightRanges = new System.Windows.Forms.RadioButton();
            this.optWeightFixed = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdCalculate = new System.Windows.Forms.Button();
            this.pagForcedChoice = new System.Windows.Forms.TabPage();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.rtfForcedChoice = new System.Windows.Forms.RichTextBox();
            this.pagPairwise = new System.Windows.Forms.TabPage();
            this.rtfPairwise = new System.Windows.Forms.RichTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.pagOneToMany = new System.Windows.Forms.TabPage();
            this.txtOneToMany = new System.Windows.Forms.TextBox();
            this.rtfOneToMany = new System.Windows.Forms.RichTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.pagMatrix = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rtfMatrix = new System.Windows.Forms.RichTextBox();
            this.tabEval = new System.Windows.Forms.TabControl();
            this.chkReportRaws = new System.Windows.Forms.CheckBox();
            this.chkReportSimilarities = new System.Windows.Forms.CheckBox();
            this.chkReportRankings = new System.Windows.Forms.CheckBox();
            this.cdbSave = new System.Windows.Forms.SaveFileDialog();
            this.fraPMIOrder.SuspendLayout();
            this.pagForcedChoice.SuspendLayout();
            this.pagPairwise.SuspendLayout();
            this.pagOneToMany.SuspendLayout();
            this.pagMatrix.SuspendLayout();
            this.tabEval.SuspendLayout();
            this.SuspendLayout();
            // 
            // fraPMIOrder
            // 
            this.fraPMIOrder.Controls.Add(this.lnkHelpOrderWinSize);
            this.fraPMIOrder.Controls.Add(this.cboOrderWinSize);
            this.fraPMIOrder.Controls.Add(this.txtWeightIncr);
            this.fraPMIOrder.Controls.Add(this.label8);
            this.fraPMIOrder.Controls.Add(this.label7);
            this.fraPMIOrder.Controls.Add(this.txtWeightEnd);
            this.fraPMIOrder.Controls.Add(this.lnkHelpWeights);
            this.fraPMIOrder.Controls.Add(this.txtWeightStart);
            this.fraPMIOrder.Controls.Add(this.txtWeightFixed);
            this.fraPMIOrder.Controls.Add(this.optWeightRanges);
            this.fraPMIOrder.Controls.Add(this.optWeightFixed);
            this.fraPMIOrder.Controls.Add(this.label6);
            this.fraPMIOrder.Controls.Add(this.label1);
            this.fraPMIOrder.Location = new System.Drawing.Point(14, 314);
            this.fraPMIOrder.Name = "fraPMIOrder";
            this.fraPMIOrder.Size = new System.Drawing.Size(620, 124);
            this.fraPMIOrder.TabIndex = 3;
            this.fraPMIOrder.TabStop = false;
            this.fraPMIOrder.Text = "PMI-Order settings";
            // 
            // lnkHelpOrderWinSize
            // 
            this.lnkHelpOrderWinSize.AutoSize = true;
            this.lnkHelpOrderWinSize.Location = new System.Drawing.Point(179, 25);
            this.lnkHelpOrderWinSize.Name = "lnkHelpOrderWinSize";
            this.lnkHelpOrderWinSize.Size = new System.Drawing.Size(104, 13);
            this.lnkHelpOrderWinSize.TabIndex = 77;
            this.lnkHelpOrderWinSize.TabStop = true;
            this.lnkHelpOrderWinSize.Text = "Help with this setting";
            this.lnkHelpOrderWinSize.Visible = false;
            // 
            // cboOrderWinSize
            // 
            this.cboOrderWinSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrderWinSize.FormattingEnabled = true;
            this.cboOrderWinSize.Location = new System.Drawing.Point(103, 19);
            this.cboOrderWinSize.Name = "cboOrderWinSize";
            this.cboOrderWinSize.Size = new System.Drawing.Size(69, 21);
            this.cboOrderWinSize.TabIndex = 76;
            // 
            // txtWeightIncr
            // 
            this.txtWeightIncr.Location = new System.Drawing.Point(400, 84);
            this.txtWeightIncr.MaxLength = 7;
            this.txtWeightIncr.Name = "txtWeightIncr";
            this.txtWeightIncr.Size = new System.Drawing.Size(51, 20);
            this.txtWeightIncr.TabIndex = 74;
            this.txtWeightIncr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWeightIncr.TextChanged += new System.EventHandler(this.txtWeightIncr_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(313, 87);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(81, 13);
            this.label8.TabIndex = 73;
            this.label8.Text = "in increments of";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(237, 87);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(16, 13);
            this.label7.TabIndex = 72;
            this.label7.Text = "to";
            // 
            // txtWeightEnd
            // 
            this.txtWeightEnd.Location = new System.Drawing.Point(256, 84);
            this.txtWeightEnd.MaxLength = 7;
            this.txtWeightEnd.Name = "txtWeightEnd";
            this.txtWeightEnd.Size = new System.Drawing.Size(51, 20);
            this.txtWeightEnd.TabIndex = 71;
            this.txtWeightEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWeightEnd.TextChanged += new System.EventHandler(this.txtWeightEnd_TextChanged);
            // 
            // lnkHelpWeights
            // 
            this.lnkHelpWeights.AutoSize = true;
            this.lnkHelpWeights.Location = new System.Drawing.Point(461, 87);
            this.lnkHelpWeights.Name = "lnkHelpWeights";
            this.lnkHelpWeights.Size = new System.Drawing.Size(104, 13);
            this.lnkHelpWeights.TabIndex = 66;
            this.lnkHelpWeights.TabStop = true;
            this.lnkHelpWeights.Text = "Help with this setting";
            this.lnkHelpWeights.Visible = false;
            // 
            // txtWeightStart
            // 
            this.txtWeightStart.Location = new System.Drawing.Point(182, 84);
            this.txtWeightStart.MaxLength = 7;
            this.txtWeightStart.Name = "txtWeightStart";
            this.txtWeightStart.Size = new System.Drawing.Size(51, 20);
            this.txtWeightStart.TabIndex = 70;
            this.txtWeightStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWeightStart.TextChanged += new System.EventHandler(this.txtWeightStart_TextChanged);
            // 
            // txtWeightFixed
            // 
            this.txtWeightFixed.Location = new System.Drawing.Point(182, 59);
            this.txtWeightFixed.MaxLength = 7;
            this.txtWeightFixed.Name = "txtWeightFixed";
            this.txtWeightFixed.Size = new System.Drawing.Size(51, 20);
            this.txtWeightFixed.TabIndex = 69;
            this.txtWeightFixed.Text = "0.0";
            this.txtWeightFixed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWeightFixed.TextChanged += new System.EventHandler(this.txtWeightFixed_TextChanged);
            // 
            // optWeightRanges
            // 
            this.optWeightRanges.AutoSize = true;
            this.optWeightRanges.Location = new System.Drawing.Point(103, 85);
            this.optWeightRanges.Name = "optWeightRanges";
            this.optWeightRanges.Size = new System.Drawing.Size(80, 17);
            this.optWeightRanges.TabIndex = 68;
            this.optWeightRanges.Text = "ranges from";
            this.optWeightRanges.UseVisualStyleBackColor = true;
            // 
            // optWeightFixed
            // 
            this.optWeightFixed.AutoSize = true;
            this.optWeightFixed.Checked = true;
            this.optWeightFixed.Location = new System.Drawing.Point(103, 62);
            this.optWeightFixed.Name = "optWeightFixed";
            this.optWeightFixed.Size = new System.Drawing.Size(69, 17);
            this.optWeightFixed.TabIndex = 67;
            this.optWeightFixed.TabStop = true;
            this.optWeightFixed.Text = "is fixed at";
            this.optWeightFixed.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 62);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 13);
            this.label6.TabIndex = 65;
            this.label6.Text = "Weight parameter:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Order window size:";
            // 
            // cmdCalculate
            // 
            this.cmdCalculate.BackColor = System.Drawing.SystemColors.Control;
            this.cmdCalculate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCalculate.Location = new System.Drawing.Point(14, 450);
            this.cmdCalculate.Name = "cmdCalculate";
            this.cmdCalculate.Size = new System.Drawing.Size(620, 35);
            this.cmdCalculate.TabIndex = 4;
            this.cmdCalculate.Text = "Calculate";
            this.cmdCalculate.UseVisualStyleBackColor = false;
            this.cmdCalculate.Click += new System.EventHandler(this.cmdCalculate_Click);
            // 
            // pagForcedChoice
            // 
            this.pagForcedChoice.Controls.Add(this.label12);
            this.pagForcedChoice.Controls.Add(this.label14);
            this.pagForcedChoice.Controls.Add(this.rtfForcedChoice);
            this.pagForcedChoice.Location = new System.Drawing.Point(4, 22);
            this.pagForcedChoice.Name = "pagForcedChoice";
            this.pagForcedChoice.Size = new System.Drawing.Size(616, 238);
            this.pagForcedChoice.TabIndex = 3;
            this.pagForcedChoice.Text = "forcedChoice";
            this.pagForcedChoice.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(6, 10);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(604, 21);
            this.label12.TabIndex = 16;
            this.label12.Text = "Evaluate model on a forced-choice task";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(6, 34);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(604, 95);
            this.label14.TabIndex = 15;
            this.label14.Text = resources.GetString("label14.Text");
            // 
            // rtfForcedChoice
            // 
            this.rtfForcedChoice.Location = new System.Drawing.Point(9, 141);
            this.rtfForcedChoice.Name = "rtfForcedChoice";
            this.rtfForcedChoice.Size = new System.Drawing.Size(590, 82);
            this.rtfForcedChoice.TabIndex = 14;
            this.rtfForcedChoice.Text = "";
            // 
            // pagPairwise
            // 
            this.pagPairwise.Controls.Add(this.rtfPairwise);
            this.pagPairwise.Controls.Add(this.label11);
            this.pagPairwise.Controls.Add(this.label13);
            this.pagPairwise.Location = new System.Drawing.Point(4, 22);
            this.pagPairwise.Name = "pagPairwise";
            this.pagPairwise.Size = new System.Drawing.Size(616, 238);
            this.pagPairwise.TabIndex = 2;
            this.pagPairwise.Text = "pairwise";
            this.pagPairwise.UseVisualStyleBackColor = true;
            // 
            // rtfPairwise
            // 
            this.rtfPairwise.Location = new System.Drawing.Point(9, 101);
            this.rtfPairwise.Name = "rtfPairwise";
            this.rtfPairwise.Size = new System.Drawing.Size(590, 122);
            this.rtfPairwise.TabIndex = 15;
            this.rtfPairwise.Text = "";
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(6, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(604, 21);
            this.label11.TabIndex = 13;
            this.label11.Text = "Calculate similarities between pairs of items";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(6, 34);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(604, 55);
            this.label13.TabIndex = 11;
            this.label13.Text = "List each pair of words to compare on a separate line, separated by commas.  Examp" +
    "le:\r\n  cat, dog\r\n  fire, flood\r\n  table, chair";
            // 
            // pagOneToMany
            // 
            this.pagOneToMany.Controls.Add(this.txtOneToMany);
            this.pagOneToMany.Controls.Add(this.rtfOneToMany);
            this.pagOneToMany.Controls.Add(this.label5);
            this.pagOneToMany.Controls.Add(this.label9);
            this.pagOneToMany.Controls.Add(this.label10);
            this.pagOneToMany.Location = new System.Drawing.Point(4, 22);
            this.pagOneToMany.Name = "pagOneToMany";
            this.pagOneToMany.Padding = new System.Windows.Forms.Padding(3);
            this.pagOneToMany.Size = new System.Drawing.Size(616, 238);
            this.pagOneToMany.TabIndex = 1;
            this.pagOneToMany.Text = "oneToMany";
            this.pagOneToMany.UseVisualStyleBackColor = true;
            // 
            // txtOneToMany
            // 
            this.txtOneToMany.Location = new System.Drawing.Point(69, 38);
            this.txtOneToMany.Name = "txtOneToMany";
            this.txtOneToMany.Size = new System.Drawing.Size(124, 20);
            this.txtOneToMany.TabIndex = 14;
            // 
            // rtfOneToMany
            // 
            this.rtfOneToMany.Location = new System.Drawing.Point(9, 95);
            this.rtfOneToMany.Name = "rtfOneToMany";
            this.rtfOneToMany.Size = new System.Drawing.Size(592, 127);
            this.rtfOneToMany.TabIndex = 10;
            this.rtfOneToMany.Text = "";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(6, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(604, 21);
            this.label5.TabIndex = 13;
            this.label5.Text = "Calculate similarities between one fixed item and a list of other items";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(6, 74);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(604, 18);
            this.label9.TabIndex = 12;
            this.label9.Text = "Words to compare the above word to (one on each line, no more than 65536 words):";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 41);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(604, 22);
            this.label10.TabIndex = 11;
            this.label10.Text = "Fixed word:";
            // 
            // pagMatrix
            // 
            this.pagMatrix.Controls.Add(this.label4);
            this.pagMatrix.Controls.Add(this.label3);
            this.pagMatrix.Controls.Add(this.label2);
            this.pagMatrix.Controls.Add(this.rtfMatrix);
            this.pagMatrix.Location = new System.Drawing.Point(4, 22);
            this.pagMatrix.Name = "pagMatrix";
            this.pagMatrix.Padding = new System.Windows.Forms.Padding(3);
            this.pagMatrix.Size = new System.Drawing.Size(616, 238);
            this.pagMatrix.TabIndex = 0;
            this.pagMatrix.Text = "matrix";
            this.pagMatrix.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(604, 21);
            this.label4.TabIndex = 9;
            this.label4.Text = "Calculate similarities between all items in a matrix";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(604, 18);
            this.label3.TabIndex = 8;
            this.label3.Text = "Words to compare (one on each line, no more than 65536 words):";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(604, 22);
            this.label2.TabIndex = 7;
            this.label2.Text = "Calculates a full matrix of similarity scores between words.  Each word will be c" +
    "ompared to ALL other words in the box below.";
            // 
            // rtfMatrix
            // 
            this.rtfMatrix.Location = new System.Drawing.Point(9, 95);
            this.rtfMatrix.Name = "rtfMatrix";
            this.rtfMatrix.Size = new System.Drawing.Size(592, 127);
            this.rtfMatrix.TabIndex = 6;
            this.rtfMatrix.Text = "";
            // 
            // tabEval
            // 
            this.tabEval.Controls.Add(this.pagMatrix);
            this.tabEval.Controls.Add(this.pagOneToMany);
            this.tabEval.Controls.Add(this.pagPairwise);
            this.tabEval.Controls.Add(this.pagForcedChoice);
            this.tabEval.Location = new System.Drawing.Point(10, 0);
            this.tabEval.Name = "tabEval";
            this.tabEval.SelectedIndex = 0;
            this.tabEval.Size = new System.Drawing.Size(624, 264);
            this.tabEval.TabIndex = 0;
            // 
            // chkReportRaws
            // 
            this.chkReportRaws.AutoSize = true;
            this.chkReportRaws.Checked = true;
            this.chkReportRaws.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReportRaws.Location = new System.Drawing.Point(14, 280);
            this.chkReportRaws.Name = "chkReportRaws";
            this.chkReportRaws.Size = new System.Drawing.Size(275, 17);
            this.chkReportRaws.TabIndex = 5;
            this.chkReportRaws.Text = "Report raw frequency and co-occurrence information";
            this.chkReportRaws.UseVisualStyleBackColor = true;
            this.chkReportRaws.Visible = false;
            this.chkReportRaws.CheckedChanged += new System.EventHandler(this.chkReportRaws_CheckedChanged);
            // 
            // chkReportSimilarities
            // 
            this.chkReportSimilarities.AutoSize = true;
            this.chkReportSimilarities.Checked = true;
            this.chkReportSimilarities.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReportSimilarities.Location = new System.Drawing.Point(14, 257);
            this.chkReportSimilarities.Name = "chkReportSimilarities";
            this.chkReportSimilarities.Size = new System.Drawing.Size(133, 17);
            this.chkReportSimilarities.TabIndex = 6;
            this.chkReportSimilarities.Text = "Report similarity scores";
            this.chkReportSimilarities.UseVisualStyleBackColor = true;
            this.chkReportSimilarities.Visible = false;
            // 
            // chkReportRankings
            // 
            this.chkReportRankings.AutoSize = true;
            this.chkReportRankings.Checked = true;
            this.chkReportRankings.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReportRankings.Location = new System.Drawing.Point(327, 257);
            this.chkReportRankings.Name = "chkReportRankings";
            this.chkReportRankings.Size = new System.Drawing.Size(138, 17);
            this.chkReportRankings.TabIndex = 7;
            this.chkReportRankings.Text = "Report relative rankings";
            this.chkReportRankings.UseVisualStyleBackColor = true;
            this.chkReportRankings.Visible = false;
            // 
            // cdbSave
            // 
            this.cdbSave.DefaultExt = "txt";
            this.cdbSave.Filter = "RTF files (*.rtf)|*.rtf|All files (*.*)|*.*";
            // 
            // EvalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 496);
            this.Controls.Add(this.tabEval);
            this.Controls.Add(this.chkReportSimilarities);
            this.Controls.Add(this.chkReportRaws);
            this.Controls.Add(this.cmdCalculate);
            this.Controls.Add(this.fraPMIOrder);
            this.Controls.Add(this.chkReportRankings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "EvalForm";
            this.Text = "Model Evaluation";
            this.Load += new System.EventHandler(this.EvalForm_Load);
            this.fraPMIOrder.ResumeLayout(false);
            this.fraPMIOrder.PerformLayout();
            this.pagForcedChoice.ResumeLayout(false);
            this.pagPairwise.ResumeLayout(false);
            this.pagOneToMany.ResumeLayout(false);
            this.pagOneToMany.PerformLayout();
            this.pagMatrix.ResumeLayout(false);
            this.tabEval.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GroupBox fraPMIOrder;
        private Label label1;
        private TextBox txtWeightIncr;
        private Label label8;
        private Label label7;
        private TextBox txtWeightEnd;
        private LinkLabel lnkHelpWeights;
        private TextBox txtWeightStart;
        private TextBox txtWeightFixed;
        private RadioButton optWeightRanges;
        private RadioButton optWeightFixed;
        private Label label6;
        private LinkLabel lnkHelpOrderWinSize;
        private ComboBox cboOrderWinSize;
        private Button cmdCalculate;
        private TabPage pagForcedChoice;
        private Label label12;
        private Label label14;
        private RichTextBox rtfForcedChoice;
        private TabPage pagPairwise;
        private Label label11;
        private Label label13;
        private TabPage pagOneToMany;
        private TextBox txtOneToMany;
        private RichTextBox rtfOneToMany;
        private Label label5;
        private Label label9;
        private Label label10;
        private TabPage pagMatrix;
        private Label label4;
        private Label label3;
        private Label label2;
        private RichTextBox rtfMatrix;
        private TabControl tabEval;
        private CheckBox chkReportRaws;
        private RichTextBox rtfPairwise;
        private CheckBox chkReportSimilarities;
        private CheckBox chkReportRankings;
        private SaveFileDialog cdbSave;
    }
}
