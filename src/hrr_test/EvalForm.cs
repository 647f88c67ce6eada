/*
 * Gathers word lists and weight settings for one of four evaluation tasks, builds one or more
 * parameterized PMIModel instances and passes cue, target and distractor arrays to
 * TaskMaster.TestModels, which writes results to a file chosen in a save dialog. The constructor
 * stores the task type and fetches the current model; Load selects the matching hidden tab page
 * and fills the order-window choices from that model. The Calculate click then checks the weights,
 * builds the models, normalizes and splits the input lines, asks for a file name and runs the
 * task. The weight text boxes select their radio button as the user types.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using hrr_test.Baseline;
using hrr_test.Evaluation;

namespace hrr_test
{
    public partial class EvalForm : Form
    {
        /// <summary>
        /// The numeric values match the page order in tabEval (matrix, oneToMany, pairwise,
        /// forcedChoice). Load casts the value to a tab index, so reordering either one shows the
        /// wrong page.
        /// </summary>
        public enum EvalType
        {
            Matrix = 0,
            OneToMany = 1,
            Pairwise = 2,
            ForcedChoice = 3
        }

        EvalType _evalType;

        /// <summary>
        /// The fixed-weight path parameterizes and renames this instance itself, while the range
        /// path builds new models from it.
        /// </summary>
        PMIModel _model;



        public EvalForm(EvalType evalType)
        {
            _evalType = evalType;
            // The model is fetched before InitializeComponent because Load reads its
            // MaxOrderWindowSize.
            _model = Globals.GetCurrentModel();

            InitializeComponent();
        }



        private void EvalForm_Load(object sender, EventArgs e)
        {
            tabEval.SelectedIndex = (int)_evalType;
            // The tab pages start 22 pixels down inside the control, so raising the control by 22
            // pixels pushes the tab headers out of view and the user cannot switch task.
            tabEval.Top = -22;          // Hide tab bar

            // Only even window sizes are offered, from 0 up to the model's maximum. For a maximum
            // of 5 the items are "0", "2" and "4", and the largest is selected.
            for (int size = 0; size <= _model.MaxOrderWindowSize; size += 2)
                cboOrderWinSize.Items.Add(size.ToString());
            cboOrderWinSize.SelectedIndex = cboOrderWinSize.Items.Count - 1;

            // The combo then holds only "0". The button moves to the frame's top (314) and the
            // form shrinks by the same 136 pixels (522 to 386). The else branch restores the
            // designer's positions.
            if (_model.MaxOrderWindowSize == 0)     // Disable PMI-O
            {
                fraPMIOrder.Visible = false;
                cmdCalculate.Top = 314;
                Height = 386;
            }
            else
            {
                cmdCalculate.Top = 450;
                Height = 522;
            }

            if (_evalType == EvalType.ForcedChoice)
                chkReportSimilarities.Text = "Report forced-choice test scores";
            else
                chkReportSimilarities.Text = "Report similarity scores";
        }


        private void chkReportRaws_CheckedChanged(object sender, EventArgs e)
        {
        }


        #region "Calculate"

        private void cmdCalculate_Click(object sender, EventArgs e)
        {
            int i;

            double weightFixed = -1;
            double weightStart = -1, weightIncrement = -1, weightEnd = -1;
            string weightError = "Please fill in all values for the weight(s), ensuring "+
                                 "that each is a positive number (or zero).";

            // The weights are read only while the frame is shown; otherwise they keep their -1
            // values, which the non-parameterized path never uses.
            if (fraPMIOrder.Visible)
            {
                if (optWeightFixed.Checked)      // Weight is fixed at a specific value
                {
                    if (!double.TryParse(txtWeightFixed.Text, out weightFixed)
                        || (weightFixed < 0))
                    {
                        Validator.ValidationError(weightError);
                        return;
                    }
                }
                else if (optWeightRanges.Checked) // Several weights of models in a range
                {
                    // Start and end may be zero, but the increment must be strictly positive so
                    // the range loop below advances. A start above the end is not rejected; the
                    // loop then yields an empty model array.
                    if (!double.TryParse(txtWeightStart.Text, out weightStart)
                        || (weightStart < 0))
                    {
                        Validator.ValidationError(weightError);
                        return;
                    }
                    if (!double.TryParse(txtWeightEnd.Text, out weightEnd)
                        || (weightEnd < 0))
                    {
                        Validator.ValidationError(weightError);
                        return;
                    }
                    if (!double.TryParse(txtWeightIncr.Text, out weightIncrement)
                        || (weightIncrement <= 0))
                    {
                        Validator.ValidationError(weightError);
                        return;
                    }
                }
            }

            // The combo always holds an even number, giving one order parameter per position. When
            // the frame is hidden this is 0 and the array is empty.
            int orderWinSize = int.Parse(cboOrderWinSize.Text);
            double[] orderParams = new double[orderWinSize];

            PMIModel[] modelsWithParams;

            if (!fraPMIOrder.Visible)   // Model is non-parameterized
            {
                _model.Parameterize(0, orderParams);
                modelsWithParams = new PMIModel[] { _model };
            }
            else if (optWeightFixed.Checked) // Parameterized model, fixed at one weight
            {
                // This sets the base distance-decay shape, which is then scaled by the weight.
                InitializeOrderParams(ref orderParams);

                for (i = 0; i < orderWinSize; i++)
                    orderParams[i] *= weightFixed;

                _model.Parameterize(0, orderParams);
                _model.Rename("wt="+weightFixed.ToString());

                modelsWithParams = new PMIModel[] { _model };
            }
            else                        // Several parameterized models 
            {
                InitializeOrderParams(ref orderParams);

                List<PMIModel> parameterized = new List<PMIModel>();

                // The weight grows by repeated floating-point addition. 0 to 1 by 0.25 gives five
                // models (0, 0.25, 0.5, 0.75, 1); steps such as 0.1 can gather rounding error and
                // miss the end value. Each model gets its own scaled copy, so orderParams stays
                // unscaled between passes.
                for (double wt = weightStart; wt <= weightEnd; wt += weightIncrement)
                {
                    PMIModel nextModel = new PMIModel("wt="+wt.ToString(), _model);
                    double[] newParams = new double[orderWinSize];
                    for (i = 0; i < orderWinSize; i++)
                        newParams[i] = orderParams[i] * wt;
                    nextModel.Parameterize(0, newParams);

                    parameterized.Add(nextModel);
                }

                modelsWithParams = parameterized.ToArray();
            }

            TaskMaster tasks = new TaskMaster(modelsWithParams);



            string[] items;
            // A one-element array lets the fixed word go through ValidateWordlist by reference,
            // like the item list.
            string[] strArray = new string[1];

            // Passing continuity required:
            // matrix                 => ignore
            // pairwise               => fix
            // one to many            => ignore
            // forced choice          => fix
            // multiple choice        => n/a

            RichTextBox resultBox;
            bool requirePasting = false;

            switch (_evalType)
            {
                case EvalType.Matrix:
                    resultBox = rtfMatrix;
                    break;
                case EvalType.OneToMany:
                    resultBox = rtfOneToMany;
                    // Inner spaces become underscores so a multiword entry stays one token.
                    strArray[0] = txtOneToMany.Text.Trim().Replace(" ", "_");
                    if (!Validator.ValidateWordlist(ref strArray, "fixed word", false)) return;
                    break;
                case EvalType.Pairwise:
                    resultBox = rtfPairwise;
                    requirePasting = true;
                    break;
                default: // Forced choice / multiple choice:
                    resultBox = rtfForcedChoice;
                    requirePasting = true;
                    break;
            }

            // The items are read from the lines of the selected page's rich text box.
            items = resultBox.Lines;

            for (i = 0; i < items.Length; i++)
            {
                items[i] = items[i].Trim();
                // Commas are tightened before spaces become underscores. "  ice cream ,  cone "
                // becomes "ice cream,cone" and then "ice_cream,cone"; in the opposite order it
                // would become "ice_cream_,_cone".
                items[i] = System.Text.RegularExpressions.Regex.Replace(items[i], @"\s*,\s*", ",");
                items[i] = items[i].Replace(" ", "_");
            }
            // ValidateWordlist takes the array by reference, so listSize is read only after it
            // returns.
            if (!Validator.ValidateWordlist(ref items, "list of items", requirePasting)) return;

            int listSize = items.Length;

            // Sized for every mode; the extra distractor arrays stay unfilled outside forced
            // choice, and the matrix case replaces cues and targets.
            string[] cues = new string[listSize];
            string[] targets = new string[listSize];
            string[] distractors1 = new string[listSize];
            string[] distractors2 = new string[listSize];
            string[] distractors3 = new string[listSize];

            int numChoices = 0;
            Model.TaskType taskType = Model.TaskType.SimilarityRating;

            switch (_evalType)
            {
                case EvalType.Matrix:
                    // This is a full cross product, self-pairs included. Items a and b give cues
                    // a,a,b,b and targets a,b,a,b, so n items produce n² comparisons.
                    cues = new string[listSize * listSize];
                    targets = new string[listSize * listSize];
                    for (i = 0; i < listSize; i++)
                    {
                        for (int k = 0; k < listSize; k++)
                        {
                            cues[i * listSize + k] = items[i];
                            targets[i * listSize + k] = items[k];
                        }
                    }
                    break;
                case EvalType.OneToMany:
                    for (i = 0; i < listSize; i++)
                    {
                        // The fixed word is repeated as the cue for every listed item.
                        cues[i] = strArray[0];
                        targets[i] = items[i];
                    }
                    break;
                case EvalType.Pairwise:
                    for (i = 0; i < listSize; i++)
                    {
                        // After normalization a valid line holds exactly one comma, so the split
                        // must give two parts.
                        string[] pair = items[i].Split(new char[] { ',' });
                        if (pair.Length != 2)
                        {
                            Validator.ValidationError("One or more lines (e.g. '" + items[i] + "') " +
                                                      "does not contain exactly two words separated by a comma.");
                            return;
                        }
                        cues[i] = pair[0];
                        targets[i] = pair[1];
                    }
                    break;
                default:
                    // The first line sets the expected part count: the cue, the answer and one to
                    // three distractors make 3 to 5 parts.
                    string firstItem = items[0];

                    string[] parts0 = items[0].Split(new char[] { ',' });
                    int parts = parts0.Length;
                    if (parts > 5)
                    {
                        Validator.ValidationError("One or more lines (e.g. '" + firstItem + "') contains more than 3 distractors. "+
                                                  "The maximum number of distractors is 3.");
                        return;
                    }
                    if (parts < 3)
                    {
                        Validator.ValidationError("One or more lines (e.g. '" + firstItem + "') contains no distractors. " +
                                                  "The minimum number of distractors is 1.");
                        return;
                    }

                    for (i = 0; i < listSize; i++)
                    {
                        string[] parts1 = items[i].Split(new char[] { ',' });
                        // Each line must have the first line's part count, so numChoices is the
                        // same across all rows.
                        if (parts1.Length != parts)
                        {
                            Validator.ValidationError("Two or more lines (e.g. '" + firstItem + "' and '" + items[i] + "') " +
                                                      "contain different numbers of distractors. " +
                                                      "Each line must contain the same number of distractors.");
                            return;
                        }
                        cues[i] = parts1[0];
                        targets[i] = parts1[1];
                        distractors1[i] = parts1[2];
                        if (parts >= 4)
                            distractors2[i] = parts1[3];
                        if (parts >= 5)
                            distractors3[i] = parts1[4];
                    }
                    // For "cat,dog,fire" parts is 3, so numChoices is 2: the answer plus one
                    // distractor.
                    numChoices = parts - 1;
                    taskType = Model.TaskType.MultipleChoice;
                    break;
            }

            // The dialog comes after all validation, so cancelling discards no computed work.
            DialogResult result = cdbSave.ShowDialog();
            if (result == DialogResult.Cancel)
                return;

            // Calculate and save results

            Cursor = Cursors.WaitCursor;

            // The button is disabled and recolored, and DoEvents repaints it before the long
            // synchronous call blocks the UI thread.
            string oldButtonText = cmdCalculate.Text;
            cmdCalculate.Text = "Please wait, calculating results...";
            cmdCalculate.Enabled = false;
            cmdCalculate.BackColor = Color.DarkSalmon;
            System.Windows.Forms.Application.DoEvents();

            string resultFilename = cdbSave.FileName;
            try
            {
                tasks.TestModels(true, cmdCalculate, taskType, resultFilename, cues, targets, distractors1, distractors2, distractors3, numChoices);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The return in the catch still runs the finally block, so the button is restored;
                // the success message shows only when no exception was thrown.
                return;
            }
            finally
            {
                Cursor = Cursors.Default;
                cmdCalculate.Text = oldButtonText;
                cmdCalculate.Enabled = true;
                cmdCalculate.BackColor = System.Drawing.SystemColors.Control;
            }

            MessageBox.Show("Results saved successfully.", "Success",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }


        private void CalculateMatrix()
        {
        }

 
        private void CalculateOneToMany()
        {
        }


        private void CalculatePairwise()
        {
        }


        private void CalculateForcedChoice()
        {
        }


        /// <summary>
        /// The array is filled in place with weights that fall off with distance on each side of
        /// the centre. For length 4 (half = 2): i=0 gives 1/2, i=1 gives 1/1, i=2 gives 1/(2-2+1) =
        /// 1, and i=3 gives 1/2, which yields [0.5, 1, 1, 0.5]. Even lengths from the combo keep
        /// both halves the same size; length 0 leaves the array untouched.
        /// </summary>
        private void InitializeOrderParams(ref double[] orderParams)
        {
            int orderWinSize = orderParams.Length;
            int i;

            for (i = 0; i < orderWinSize; i++)
            {
                if (i < orderWinSize / 2)
                {
                    orderParams[i] = 1.0 / (-(-orderWinSize / 2 + i));
                }
                else
                {
                    orderParams[i] = 1.0 / (i - orderWinSize / 2 + 1);
                }
            }
        }
        #endregion
    

        private void txtWeightFixed_TextChanged(object sender, EventArgs e)
        {
            // Typing in a weight box selects the radio button for that box, so Calculate validates
            // the mode the user last edited.
            optWeightFixed.Checked = true;
        }

        private void txtWeightStart_TextChanged(object sender, EventArgs e)
        {
            // The start, end and increment boxes all select the range mode in the same way.
            optWeightRanges.Checked = true;
        }

        private void txtWeightEnd_TextChanged(object sender, EventArgs e)
        {
            optWeightRanges.Checked = true;
        }

        private void txtWeightIncr_TextChanged(object sender, EventArgs e)
        {
            optWeightRanges.Checked = true;
        }

    }
}
