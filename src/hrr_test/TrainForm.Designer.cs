namespace hrr_test
{
	partial class TrainForm
	{
		private System.Windows.Forms.RadioButton optPMIOrder;
		private System.Windows.Forms.RadioButton optPMI;
		private System.Windows.Forms.TextBox txtMaxDocs;
		private System.Windows.Forms.TextBox txtCorpus;
		private System.Windows.Forms.Button cmdTrain;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox fraPMIOrderSettings;
		private System.Windows.Forms.LinkLabel lnkGoListHelp;
		private System.Windows.Forms.RichTextBox rtfGoList;
		private System.Windows.Forms.Button cmdBrowseCorpus;
		private System.Windows.Forms.LinkLabel lnkHelpLexSize;
		private System.Windows.Forms.LinkLabel lnkHelpMostFreqs;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txtLexSize;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.LinkLabel lnkHelpModel;
		private System.Windows.Forms.Button cmdBrowseMostFreq;
		private System.Windows.Forms.TextBox txtMostFreq;
		private System.Windows.Forms.TextBox txtCoocWinSize;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.LinkLabel lnkCoocWinSize;
		private System.Windows.Forms.LinkLabel lnkMaxDocs;
		private System.Windows.Forms.OpenFileDialog cdbOpenCorpus;
		private System.Windows.Forms.OpenFileDialog cdbOpenMostFreq;
		private System.Windows.Forms.LinkLabel lnkOrderWinSize;
		private System.Windows.Forms.TextBox txtOrderWinSize;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.CheckBox chkIgnoreCaseAndPunct;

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
			this.optPMIOrder = new System.Windows.Forms.RadioButton();
			this.optPMI = new System.Windows.Forms.RadioButton();
			this.txtMaxDocs = new System.Windows.Forms.TextBox();
			this.txtCorpus = new System.Windows.Forms.TextBox();
			this.cmdTrain = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.fraPMIOrderSettings = new System.Windows.Forms.GroupBox();
			this.lnkOrderWinSize = new System.Windows.Forms.LinkLabel();
			this.txtOrderWinSize = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.cmdBrowseMostFreq = new System.Windows.Forms.Button();
			this.txtMostFreq = new System.Windows.Forms.TextBox();
			this.lnkHelpLexSize = new System.Windows.Forms.LinkLabel();
			this.lnkHelpMostFreqs = new System.Windows.Forms.LinkLabel();
			this.label9 = new System.Windows.Forms.Label();
			this.txtLexSize = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.lnkGoListHelp = new System.Windows.Forms.LinkLabel();
			this.rtfGoList = new System.Windows.Forms.RichTextBox();
			this.cmdBrowseCorpus = new System.Windows.Forms.Button();
			this.lnkHelpModel = new System.Windows.Forms.LinkLabel();
			this.txtCoocWinSize = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.lnkCoocWinSize = new System.Windows.Forms.LinkLabel();
			this.lnkMaxDocs = new System.Windows.Forms.LinkLabel();
			this.cdbOpenCorpus = new System.Windows.Forms.OpenFileDialog();
			this.cdbOpenMostFreq = new System.Windows.Forms.OpenFileDialog();
			this.chkIgnoreCaseAndPunct = new System.Windows.Forms.CheckBox();
			this.fraPMIOrderSettings.SuspendLayout();
			this.SuspendLayout();
			// 
			// optPMIOrder
			// 
			this.optPMIOrder.AutoSize = true;
			this.optPMIOrder.Location = new System.Drawing.Point(173, 27);
			this.optPMIOrder.Name = "optPMIOrder";
			this.optPMIOrder.Size = new System.Drawing.Size(73, 17);
			this.optPMIOrder.TabIndex = 23;
			this.optPMIOrder.Text = "PMI-Order";
			this.optPMIOrder.UseVisualStyleBackColor = true;
			this.optPMIOrder.CheckedChanged += new System.EventHandler(this.optPMIOrder_CheckedChanged);
			// 
			// optPMI
			// 
			this.optPMI.AutoSize = true;
			this.optPMI.Checked = true;
			this.optPMI.Location = new System.Drawing.Point(76, 27);
			this.optPMI.Name = "optPMI";
			this.optPMI.Size = new System.Drawing.Size(44, 17);
			this.optPMI.TabIndex = 22;
			this.optPMI.TabStop = true;
			this.optPMI.Text = "PMI";
			this.optPMI.UseVisualStyleBackColor = true;
			this.optPMI.CheckedChanged += new System.EventHandler(this.optPMI_CheckedChanged);
			// 
			// txtMaxDocs
			// 
			this.txtMaxDocs.Location = new System.Drawing.Point(234, 122);
			this.txtMaxDocs.MaxLength = 20;
			this.txtMaxDocs.Name = "txtMaxDocs";
			this.txtMaxDocs.Size = new System.Drawing.Size(59, 20);
			this.txtMaxDocs.TabIndex = 21;
			this.txtMaxDocs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCorpus
			// 
			this.txtCorpus.Location = new System.Drawing.Point(76, 57);
			this.txtCorpus.Name = "txtCorpus";
			this.txtCorpus.Size = new System.Drawing.Size(412, 20);
			this.txtCorpus.TabIndex = 20;
			// 
			// cmdTrain
			// 
			this.cmdTrain.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdTrain.Location = new System.Drawing.Point(16, 477);
			this.cmdTrain.Name = "cmdTrain";
			this.cmdTrain.Size = new System.Drawing.Size(593, 35);
			this.cmdTrain.TabIndex = 19;
			this.cmdTrain.Text = "Train";
			this.cmdTrain.UseVisualStyleBackColor = true;
			this.cmdTrain.Click += new System.EventHandler(this.cmdTrain_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(13, 189);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(438, 13);
			this.label4.TabIndex = 16;
			this.label4.Text = "List of words that the model will be tested on (one on each line, no more than 65536 words):";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(14, 122);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(177, 26);
			this.label3.TabIndex = 15;
			this.label3.Text = "Number of lines to read from corpus:\r\n(leave blank for 'all lines')";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(13, 61);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(59, 13);
			this.label2.TabIndex = 14;
			this.label2.Text = "Corpus file:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(14, 30);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(39, 13);
			this.label1.TabIndex = 13;
			this.label1.Text = "Model:";
			// 
			// fraPMIOrderSettings
			// 
			this.fraPMIOrderSettings.Controls.Add(this.lnkOrderWinSize);
			this.fraPMIOrderSettings.Controls.Add(this.txtOrderWinSize);
			this.fraPMIOrderSettings.Controls.Add(this.label6);
			this.fraPMIOrderSettings.Controls.Add(this.cmdBrowseMostFreq);
			this.fraPMIOrderSettings.Controls.Add(this.txtMostFreq);
			this.fraPMIOrderSettings.Controls.Add(this.lnkHelpLexSize);
			this.fraPMIOrderSettings.Controls.Add(this.lnkHelpMostFreqs);
			this.fraPMIOrderSettings.Controls.Add(this.label9);
			this.fraPMIOrderSettings.Controls.Add(this.txtLexSize);
			this.fraPMIOrderSettings.Controls.Add(this.label5);
			this.fraPMIOrderSettings.Location = new System.Drawing.Point(17, 295);
			this.fraPMIOrderSettings.Name = "fraPMIOrderSettings";
			this.fraPMIOrderSettings.Size = new System.Drawing.Size(592, 166);
			this.fraPMIOrderSettings.TabIndex = 26;
			this.fraPMIOrderSettings.TabStop = false;
			this.fraPMIOrderSettings.Text = "Settings that apply to PMI-Order only";
			// 
			// lnkOrderWinSize
			// 
			this.lnkOrderWinSize.AutoSize = true;
			this.lnkOrderWinSize.Location = new System.Drawing.Point(486, 29);
			this.lnkOrderWinSize.Name = "lnkOrderWinSize";
			this.lnkOrderWinSize.Size = new System.Drawing.Size(104, 13);
			this.lnkOrderWinSize.TabIndex = 61;
			this.lnkOrderWinSize.TabStop = true;
			this.lnkOrderWinSize.Text = "Help with this setting";
			this.lnkOrderWinSize.Visible = false;
			// 
			// txtOrderWinSize
			// 
			this.txtOrderWinSize.Location = new System.Drawing.Point(336, 21);
			this.txtOrderWinSize.MaxLength = 2;
			this.txtOrderWinSize.Name = "txtOrderWinSize";
			this.txtOrderWinSize.Size = new System.Drawing.Size(50, 20);
			this.txtOrderWinSize.TabIndex = 60;
			this.txtOrderWinSize.Text = "4";
			this.txtOrderWinSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(14, 29);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(370, 26);
			this.label6.TabIndex = 59;
			this.label6.Text = "Order window size (must be even):\r\n(higher values require more memory; decrease if you get out-of-memory errors)";
			// 
			// cmdBrowseMostFreq
			// 
			this.cmdBrowseMostFreq.Location = new System.Drawing.Point(485, 126);
			this.cmdBrowseMostFreq.Name = "cmdBrowseMostFreq";
			this.cmdBrowseMostFreq.Size = new System.Drawing.Size(100, 20);
			this.cmdBrowseMostFreq.TabIndex = 44;
			this.cmdBrowseMostFreq.Text = "Browse...";
			this.cmdBrowseMostFreq.UseVisualStyleBackColor = true;
			this.cmdBrowseMostFreq.Click += new System.EventHandler(this.cmdBrowseMostFreq_Click);
			// 
			// txtMostFreq
			// 
			this.txtMostFreq.Location = new System.Drawing.Point(13, 126);
			this.txtMostFreq.Name = "txtMostFreq";
			this.txtMostFreq.Size = new System.Drawing.Size(463, 20);
			this.txtMostFreq.TabIndex = 43;
			// 
			// lnkHelpLexSize
			// 
			this.lnkHelpLexSize.AutoSize = true;
			this.lnkHelpLexSize.Location = new System.Drawing.Point(486, 74);
			this.lnkHelpLexSize.Name = "lnkHelpLexSize";
			this.lnkHelpLexSize.Size = new System.Drawing.Size(104, 13);
			this.lnkHelpLexSize.TabIndex = 58;
			this.lnkHelpLexSize.TabStop = true;
			this.lnkHelpLexSize.Text = "Help with this setting";
			this.lnkHelpLexSize.Visible = false;
			// 
			// lnkHelpMostFreqs
			// 
			this.lnkHelpMostFreqs.AutoSize = true;
			this.lnkHelpMostFreqs.Location = new System.Drawing.Point(486, 104);
			this.lnkHelpMostFreqs.Name = "lnkHelpMostFreqs";
			this.lnkHelpMostFreqs.Size = new System.Drawing.Size(104, 13);
			this.lnkHelpMostFreqs.TabIndex = 57;
			this.lnkHelpMostFreqs.TabStop = true;
			this.lnkHelpMostFreqs.Text = "Help with this setting";
			this.lnkHelpMostFreqs.Visible = false;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(14, 105);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(461, 13);
			this.label9.TabIndex = 55;
			this.label9.Text = "OPTIONAL SETTING: Text file listing the 65536 most common words in the corpus, one per line:";
			// 
			// txtLexSize
			// 
			this.txtLexSize.Location = new System.Drawing.Point(336, 69);
			this.txtLexSize.MaxLength = 5;
			this.txtLexSize.Name = "txtLexSize";
			this.txtLexSize.Size = new System.Drawing.Size(50, 20);
			this.txtLexSize.TabIndex = 44;
			this.txtLexSize.Text = "65536";
			this.txtLexSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(14, 72);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(313, 13);
			this.label5.TabIndex = 43;
			this.label5.Text = "Maximum total number of vocabulary items (no more than 65536):";
			// 
			// lnkGoListHelp
			// 
			this.lnkGoListHelp.AutoSize = true;
			this.lnkGoListHelp.Location = new System.Drawing.Point(495, 189);
			this.lnkGoListHelp.Name = "lnkGoListHelp";
			this.lnkGoListHelp.Size = new System.Drawing.Size(104, 13);
			this.lnkGoListHelp.TabIndex = 27;
			this.lnkGoListHelp.TabStop = true;
			this.lnkGoListHelp.Text = "Help with this setting";
			this.lnkGoListHelp.Visible = false;
			// 
			// rtfGoList
			// 
			this.rtfGoList.Location = new System.Drawing.Point(16, 212);
			this.rtfGoList.Name = "rtfGoList";
			this.rtfGoList.Size = new System.Drawing.Size(592, 67);
			this.rtfGoList.TabIndex = 28;
			this.rtfGoList.Text = "";
			// 
			// cmdBrowseCorpus
			// 
			this.cmdBrowseCorpus.Location = new System.Drawing.Point(497, 57);
			this.cmdBrowseCorpus.Name = "cmdBrowseCorpus";
			this.cmdBrowseCorpus.Size = new System.Drawing.Size(101, 20);
			this.cmdBrowseCorpus.TabIndex = 41;
			this.cmdBrowseCorpus.Text = "Browse...";
			this.cmdBrowseCorpus.UseVisualStyleBackColor = true;
			this.cmdBrowseCorpus.Click += new System.EventHandler(this.cmdBrowseCorpus_Click);
			// 
			// lnkHelpModel
			// 
			this.lnkHelpModel.AutoSize = true;
			this.lnkHelpModel.Location = new System.Drawing.Point(494, 31);
			this.lnkHelpModel.Name = "lnkHelpModel";
			this.lnkHelpModel.Size = new System.Drawing.Size(104, 13);
			this.lnkHelpModel.TabIndex = 42;
			this.lnkHelpModel.TabStop = true;
			this.lnkHelpModel.Text = "Help with this setting";
			this.lnkHelpModel.Visible = false;
			// 
			// txtCoocWinSize
			// 
			this.txtCoocWinSize.Location = new System.Drawing.Point(234, 153);
			this.txtCoocWinSize.MaxLength = 20;
			this.txtCoocWinSize.Name = "txtCoocWinSize";
			this.txtCoocWinSize.Size = new System.Drawing.Size(59, 20);
			this.txtCoocWinSize.TabIndex = 43;
			this.txtCoocWinSize.Text = "100";
			this.txtCoocWinSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(15, 156);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(213, 13);
			this.label10.TabIndex = 44;
			this.label10.Text = "Co-occurrence window size (must be even):";
			// 
			// lnkCoocWinSize
			// 
			this.lnkCoocWinSize.AutoSize = true;
			this.lnkCoocWinSize.Location = new System.Drawing.Point(299, 156);
			this.lnkCoocWinSize.Name = "lnkCoocWinSize";
			this.lnkCoocWinSize.Size = new System.Drawing.Size(104, 13);
			this.lnkCoocWinSize.TabIndex = 45;
			this.lnkCoocWinSize.TabStop = true;
			this.lnkCoocWinSize.Text = "Help with this setting";
			this.lnkCoocWinSize.Visible = false;
			// 
			// lnkMaxDocs
			// 
			this.lnkMaxDocs.AutoSize = true;
			this.lnkMaxDocs.Location = new System.Drawing.Point(299, 125);
			this.lnkMaxDocs.Name = "lnkMaxDocs";
			this.lnkMaxDocs.Size = new System.Drawing.Size(104, 13);
			this.lnkMaxDocs.TabIndex = 46;
			this.lnkMaxDocs.TabStop = true;
			this.lnkMaxDocs.Text = "Help with this setting";
			this.lnkMaxDocs.Visible = false;
			// 
			// cdbOpenCorpus
			// 
			this.cdbOpenCorpus.FileOk += new System.ComponentModel.CancelEventHandler(this.cdbOpenCorpus_FileOk);
			// 
			// chkIgnoreCaseAndPunct
			// 
			this.chkIgnoreCaseAndPunct.AutoSize = true;
			this.chkIgnoreCaseAndPunct.Location = new System.Drawing.Point(76, 83);
			this.chkIgnoreCaseAndPunct.Name = "chkIgnoreCaseAndPunct";
			this.chkIgnoreCaseAndPunct.Size = new System.Drawing.Size(409, 30);
			this.chkIgnoreCaseAndPunct.TabIndex = 62;
			this.chkIgnoreCaseAndPunct.Text = "Convert to lower case; ignore punctuation \r\n(leave unchecked if corpus contents are already lowercase and punctuation-free)";
			this.chkIgnoreCaseAndPunct.UseVisualStyleBackColor = true;
			// 
			// TrainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(624, 518);
			this.Controls.Add(this.chkIgnoreCaseAndPunct);
			this.Controls.Add(this.lnkMaxDocs);
			this.Controls.Add(this.lnkCoocWinSize);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.txtCoocWinSize);
			this.Controls.Add(this.lnkHelpModel);
			this.Controls.Add(this.cmdBrowseCorpus);
			this.Controls.Add(this.rtfGoList);
			this.Controls.Add(this.lnkGoListHelp);
			this.Controls.Add(this.fraPMIOrderSettings);
			this.Controls.Add(this.optPMIOrder);
			this.Controls.Add(this.optPMI);
			this.Controls.Add(this.txtMaxDocs);
			this.Controls.Add(this.txtCorpus);
			this.Controls.Add(this.cmdTrain);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "TrainForm";
			this.Text = "Train a Co-Occurrence Model";
			this.Load += new System.EventHandler(this.TrainForm_Load);
			this.fraPMIOrderSettings.ResumeLayout(false);
			this.fraPMIOrderSettings.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
