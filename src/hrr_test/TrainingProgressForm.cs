/*
 * Shows training progress for a PMIModel and links closing the window to cancelling training.
 * Ordinary close requests are refused; only CloseWindow, called by Cancel or by outside code, lets
 * the window close, and closing then calls CancelTraining on the model.
 */
using System;
using System.Windows.Forms;
using hrr_test.Baseline;

namespace hrr_test
{
    public partial class TrainingProgressForm : Form
    {
        private PMIModel _model;
        private bool _mandatoryClose = false;

        public TrainingProgressForm( PMIModel model)
        {
            _model = model;
            InitializeComponent();
        }

        private void TrainingProgressForm_Load(object sender, EventArgs e)
        {

        }

        public void Init(int min, int max)
        {
            progressBar.Minimum = min;
            progressBar.Maximum = max;
            progressBar.Value = 0;
            lblProgress.Text = "Starting up...";
            // DoEvents repaints the window while the caller's work holds the UI thread.
            Application.DoEvents();
        }

        public void SetText(string text)
        {
            lblProgress.Text = text;
            Application.DoEvents();
        }

        public void SetProgress(int value)
        {
            // The value must lie between the Minimum and Maximum set by Init, or ProgressBar
            // throws ArgumentOutOfRangeException.
            progressBar.Value = value;
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            CloseWindow();
        }
        
        public void CloseWindow()
        {
            _mandatoryClose = true;
            this.Close();
        }

        private void TrainingProgressForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Without the flag, the close is cancelled, so the title-bar close button does
            // nothing.
            if (!_mandatoryClose)
            {
                e.Cancel = true;
            }
        }

        private void TrainingProgressForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, including a CloseWindow call made after training has finished.
            _model.CancelTraining();
        }
    }
}
