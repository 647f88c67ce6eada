/*
 * Collects settings for training a PMI or PMI-Order co-occurrence model. The two radio buttons
 * show or hide the PMI-Order settings panel and resize the form to match. On Train,
 * ValidateEverything reads and checks every field into out parameters, showing its own messages,
 * and only then is a Baseline.PMIModel built and trained. A successful model becomes the current
 * model through Globals, its message goes to the parent form, and the dialog closes. A failed run
 * clears the current model and leaves the dialog open for another try.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace hrr_test
{
	public partial class TrainForm : Form
	{
		/// <summary>
		/// Receives the trained model's output message, or an empty string after a failed run.
		/// </summary>
		private MainForm _parent;

		public TrainForm(MainForm parent)
		{
			_parent = parent;
			InitializeComponent();
		}

		private void TrainForm_Load(object sender, EventArgs e)
		{
			UpdateFormSize();
		}

		#region UI Events

		private void optPMIOrder_CheckedChanged(object sender, EventArgs e)
		{
			UpdateFormSize();
		}

		private void optPMI_CheckedChanged(object sender, EventArgs e)
		{
			UpdateFormSize();
		}

		/// <summary>
		/// With PMI checked, the Train button moves up to 295, the panel's own top, so it fills the
		/// space the hidden panel leaves.
		/// </summary>
		private void UpdateFormSize()
		{
			if (optPMI.Checked)
			{
				fraPMIOrderSettings.Visible = false;
				cmdTrain.Top = 295;
				this.Height = 376;
			}
			else
			{
				fraPMIOrderSettings.Visible = true;
				cmdTrain.Top = 483;
				this.Height = 563;
			}
		}

		private void cmdBrowseCorpus_Click(object sender, EventArgs e)
		{
			DialogResult result = cdbOpenCorpus.ShowDialog( );
			// A cancelled dialog leaves the existing path in the text box unchanged.
			if (result == DialogResult.Cancel) return;
			txtCorpus.Text = cdbOpenCorpus.FileName;
		}

		private void cmdBrowseMostFreq_Click(object sender, EventArgs e)
		{
			DialogResult result = cdbOpenMostFreq.ShowDialog();
			if (result == DialogResult.Cancel) return;
			txtMostFreq.Text = cdbOpenMostFreq.FileName;
		}

		private void cmdTrain_Click(object sender, EventArgs e)
		{
			string corpusFile;
			int maxDocs;
			int coocWinSize;
			string[] mostFreqList;
			string[] goList;
			int orderWinSize;
			int lexSize;

			// Validation has already shown its message, so returning here just keeps the form open
			// with the inputs as typed.
			if (!ValidateEverything( out corpusFile, out maxDocs, out coocWinSize, out orderWinSize,
									 out lexSize, out goList, out mostFreqList )) return;

			string outputMessage;
			Baseline.PMIModel model = new Baseline.PMIModel( "",
													corpusFile, goList, mostFreqList,
													lexSize, maxDocs, coocWinSize, orderWinSize,
													true );
			bool isReadyForUse = model.Train( true, out outputMessage, chkIgnoreCaseAndPunct.Checked );

			// Clearing the current model on failure means no earlier model stays selected after a
			// failed run.
			if (!isReadyForUse)
			{
				Globals.SetCurrentModel(null);
				_parent.SetCurrentModelText("");
			}
			else
			{
				Globals.SetCurrentModel(model);
				_parent.SetCurrentModelText(outputMessage);
				this.Close();
			}
		}

		private bool ValidateEverything(out string corpusFile, out int maxDocs, out int coocWinSize,
										out int orderWinSize, out int lexSize, out string[] goList,
										out string[] mostFreqList)
		{
			// Every out parameter gets a value before the first return, as C# requires. Defaults:
			// blank line count means Int32.MaxValue, and lexSize stays 65536 unless PMI-Order
			// parses its own value or PMI replaces it.
			corpusFile = txtCorpus.Text.Trim();
			maxDocs = Int32.MaxValue;
			lexSize = 65536;
			coocWinSize = 0;
			orderWinSize = 0;
			goList = new string[] {};
			mostFreqList = new string[] {};
		
			////////////////////////
			// Simple checks first:
			if (corpusFile == "")
			{
				return Validator.ValidationError("Please select a corpus file.");
			}
			if (!File.Exists(corpusFile))
			{
				return Validator.ValidationError("Can't find corpus file '" + txtCorpus.Text.Trim() + "'.");
			}
			//
			if (txtMaxDocs.Text.Trim() != "" && !Int32.TryParse(txtMaxDocs.Text.Trim(), out maxDocs))
			{
				return Validator.ValidationError("'Number of lines to read from corpus' must either be blank or an integer.");
			}
			if (!Int32.TryParse(txtCoocWinSize.Text.Trim(), out coocWinSize))
			{
				return Validator.ValidationError("'Cooccurrence window size' must be an integer.");
			}
			// A negative odd size passes here because -3 % 2 is -1; the negative check below
			// rejects it.
			if (coocWinSize % 2 == 1)
			{
				return Validator.ValidationError("'Cooccurrence window size' must be an even number.");
			}
			if (rtfGoList.Text.Trim() == "")
			{
				return Validator.ValidationError( "List of items that the model will be tested on cannot be empty." );
			}
			if (maxDocs < 0 || coocWinSize < 0) return Validator.ValidationError("All numeric values must be positive.");
			////////////////////////

			if (optPMIOrder.Checked)
			{
				if (!Int32.TryParse(txtLexSize.Text.Trim(), out lexSize))
				{
					return Validator.ValidationError("'Maximum total number of vocabulary items' must be an integer.");
				}
				if (lexSize < 1 || lexSize > 65536) return Validator.ValidationError("'Maximum total number of vocabulary items' must be between 1 and 65536.");

				if (!Int32.TryParse(txtOrderWinSize.Text.Trim(), out orderWinSize))
				{
					return Validator.ValidationError("'Order window size' must be an integer.");
				}
				if (orderWinSize < 0 || orderWinSize % 2 == 1) return Validator.ValidationError("'Order window size' must be a positive, even integer.");

				string mostFreqFile = txtMostFreq.Text.Trim();
				if (mostFreqFile != "")
				{
					if (!File.Exists(mostFreqFile)) return Validator.ValidationError("Can't find file '" + mostFreqFile + "'.");
					try
					{
						mostFreqList = File.ReadAllLines(mostFreqFile);
					}
					catch (Exception ex)
					{
						return Validator.ValidationError("When trying to open file " + mostFreqFile + ":\n" + ex.Message);
					}
				}
			}

			// EndsWith is case-sensitive and has no dot, so "notes.PDF" gets no warning while a
			// name ending in "mydoc" does. Each matching suffix asks separately, and any answer
			// but Yes stops.
			string[] corpusSuffixes = {"pdf", "doc", "docx", "wps", "htm", "html"};
			string[] suffixDescrs = {"an Adobe PDF file", "a Microsoft Word document", "a Microsoft Word document",
								"a Microsoft Word document", "a webpage containing HTML markup", "a webpage containing HTML markup"};
			for (int i=0; i<corpusSuffixes.Length; i++)
			{
				if (corpusFile.EndsWith(corpusSuffixes[i]))
				{
					DialogResult result = Validator.ValidationWarning("The name of the corpus file ends in '"+corpusSuffixes[i]+"', suggesting that it may be "+suffixDescrs[i] + ". Corpus files should be in plain text format (e.g., openable as .txt files in Microsoft WordPad) and free of tagging or markup. Attempt to load the file anyway?");
					if (result != DialogResult.Yes) return false;
				}
			}

			goList = rtfGoList.Lines;

			// For PMI, lexSize is the raw line count, taken before ValidateWordlist, which
			// receives goList by ref and can replace it.
			if (optPMI.Checked) lexSize = goList.Length;
			if (!Validator.ValidateWordlist(ref goList, "list of words the model will be tested on", false))
				return false;

			return true;
		}

		private void cdbOpenCorpus_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		#endregion

	}
}
