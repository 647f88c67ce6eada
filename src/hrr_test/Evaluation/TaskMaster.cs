/*
 * Runs a word-pair task against every held model and writes a tab-delimited results file. The
 * file-based overload parses a tab-separated task file into cue, target and optional distractor
 * columns, builds the output path and passes the arrays to the array-based overload. That overload
 * scores the models in order and can also gather corpus counts from the first model. It flags any
 * score of -1, then writes one row per pair with a score column for each model, followed by any
 * count and association columns.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using hrr_test.Baseline;

namespace hrr_test.Evaluation
{
    class TaskMaster
    {
        /// <summary>
        /// Scored in this order, and that order sets the score columns in each row. Index 0 must be
        /// a PMIModel when frequencies are printed.
        /// </summary>
        private Model[] _models;

        public TaskMaster(Model[] models)
        {
            _models = models;
        }

        /// <summary>
        /// Expects tab-separated lines after the first linesToSkip lines, holding cue, target and,
        /// for MultipleChoice, three distractors. A line with fewer columns throws
        /// IndexOutOfRangeException. numChoices is passed through unchanged.
        /// </summary>
        public void TestModels(bool printFrequencies, Button cmdCalculate, Model.TaskType taskType, string taskFile, string appendToName, int linesToSkip, int numChoices)
        {
            string[] input = File.ReadAllLines(taskFile);

            string[] cues = new string[input.Length - linesToSkip];
            string[] targets = new string[input.Length - linesToSkip];
            string[] distractors1 = new string[0];
            string[] distractors2 = new string[0];
            string[] distractors3 = new string[0];

            if (taskType == Model.TaskType.MultipleChoice)
            {
                distractors1 = new string[input.Length - linesToSkip];
                distractors2 = new string[input.Length - linesToSkip];
                distractors3 = new string[input.Length - linesToSkip];
            }

            for (int i = 0; i < input.Length - linesToSkip; i++)
            {
                // Trim removes whitespace at both ends, tabs included, before the split, so an
                // empty first or last column vanishes and shifts or shortens the fields.
                string[] lineParts = input[i + linesToSkip].Trim().Split('\t');
                cues[i] = lineParts[0];
                targets[i] = lineParts[1];
                if (taskType == Model.TaskType.MultipleChoice)
                {
                    distractors1[i] = lineParts[2];
                    distractors2[i] = lineParts[3];
                    distractors3[i] = lineParts[4];
                }
            }

            // Drops the last three characters of the task path, then adds the suffix and .out; for
            // example, task.txt with suffix A becomes task.A.out.
            string outFile = taskFile.Substring(0, taskFile.Length - 3) + appendToName + ".out";

            TestModels(printFrequencies, cmdCalculate, taskType, outFile, cues, targets, distractors1, distractors2, distractors3, numChoices);
        }

        public void TestModels(bool printFrequencies, Button cmdCalculate, Model.TaskType taskType, string outFile, string[] cues, string[] targets, string[] distractors1, string[] distractors2, string[] distractors3, int numChoices)
        {
            // Set once any model returns -1 for a pair, which marks a word outside its lexicon. It
            // puts a warning at the top of the output.
            bool foundMissingWords = false;
            double[][] scores = new double[_models.Length][];

            // Frequency information for a PMIModel, if applicable

            int[] freqCue2Target = new int[cues.Length];
            int[] countCue2Target = new int[cues.Length];
            int[] countTarget2Cue = new int[cues.Length];
            int[] freqCue = new int[cues.Length];
            int[] freqTarget = new int[cues.Length];

            int numTokens = 0;

            if (printFrequencies) 
            { 
                // Counts come only from the first model. The cast throws InvalidCastException if
                // that model is not a PMIModel.
                PMIModel m = (PMIModel)_models[0];

                for (int i = 0; i < cues.Length; i++)
                {
                    freqCue2Target[i] = m.Cooccurrences(cues[i], targets[i]);
                    countCue2Target[i] = m.XBeforeY(cues[i], targets[i]);
                    countTarget2Cue[i] = m.XBeforeY(targets[i], cues[i]);
                    freqCue[i] = m.Frequency(cues[i]);
                    freqTarget[i] = m.Frequency(targets[i]);
                }

                numTokens = m.GetNumTokensInCorpus();
            }


            for (int i = 0; i < _models.Length; i++)
            {
                if (taskType == Model.TaskType.MultipleChoice)
                {
                    scores[i] = _models[i].Test(cues, targets, distractors1, distractors2, distractors3, numChoices);
                }
                else
                {
                    scores[i] = _models[i].Test(taskType, cues, targets);
                }

                // The button text is refreshed from the second model on. DoEvents lets the window
                // repaint, because this loop runs on the UI thread.
                if (i > 0)
                {
                    cmdCalculate.Text = "Calculating... (weight settings " + i.ToString() + " of " + _models.Length.ToString() + ")";
                    cmdCalculate.Invalidate();
                    Application.DoEvents();
                }

                if (!foundMissingWords)
                {
                    for (int j = 0; j < cues.Length; j++)
                        if (scores[i][j] == -1)
                            foundMissingWords = true;
                }
            }
            // Append is false, so an existing output file is overwritten.
            StreamWriter sw = new StreamWriter(outFile, false);

            if (foundMissingWords)
            {
                sw.Write("IMPORTANT WARNING: This test set contained one or more words not in the model's lexicon! For more accurate results, re-do the analysis by first retraining the model, making sure to include all missing words in the 'list of words the model will be tested on' box.  Test questions that the question could not answer due to missing words in its lexicon have been marked with a score of -1.\n\n");
            }

            sw.WriteLine("Note: Values in column 'SimplifiedPMI' represent the simplified PMI formula (Co-occurrence{word1, word2} / (Freq{word1} * Freq{word2})), with each frequency count divided by 1,000 to prevent round-off error. Previous versions of this software outputted only SimplePMI. Exact PMI scores as reported in Manning & Schuetze (\"Foundations of Statistical Natural Language Processing\", 1999) have been obtained from SimplePMI by dividing each SimplePMI by 1,000,000, multiplying by the number of tokens in the corpus, and taking the base-2 log. (Note: These instructions failed to mention the need to multiply by the number of tokens in the corpus in an earlier version of this software.)\n\n");

            sw.WriteLine("Results are in tab-delimited format to facilitate manipulation in Excel or other spreadsheet programs.\n\n");


            sw.WriteLine("Pair\tSimplifiedPMI\tWord1Freq\tWord2Freq\tCooccurrences\tW1BeforeW2\tW2BeforeW1\tPMI\tPMIClean\tNPMI\tNPMIClean\tPOC");

            for (int i = 0; i < cues.Length; i++)
            {
                // Each row starts with its line break instead of ending with one, so a blank line
                // follows the header written by WriteLine.
                sw.Write("\n" + cues[i]);
                sw.Write(", " + targets[i]);
                
                if (taskType == Model.TaskType.MultipleChoice)
                {
                    // A distractor is written only when its array lines up one-to-one with the
                    // cues.
                    if (distractors1 != null && distractors1.Length == cues.Length) sw.Write(", " + distractors1[i]);
                    if (distractors2 != null && distractors2.Length == cues.Length) sw.Write(", " + distractors2[i]);
                    if (distractors3 != null && distractors3.Length == cues.Length) sw.Write(", " + distractors3[i]);
                }
                
                sw.Write("\t");

                // One score per model, in model order, tab-separated with no trailing tab.
                for (int j = 0; j < _models.Length; j++)
                {
                    sw.Write(scores[j][i].ToString() + (j==_models.Length-1 ? "" : "\t"));
                }

                if (printFrequencies)
                {
                    // Probabilities are counts divided by corpus size. Example: 1000 tokens, 10
                    // co-occurrences, cue 50 and target 20 give 0.01, 0.05 and 0.02.
                    double P_cooccur = (double)freqCue2Target[i] / numTokens;
                    double P_cue = (double)freqCue[i] / numTokens;
                    double P_target = (double)freqTarget[i] / numTokens;

                    // log2(0.01 / (0.05 × 0.02)) = log2 10 ≈ 3.32. With no co-occurrences the
                    // ratio is 0 and PMI is negative infinity.
                    double PMI = Math.Log(P_cooccur / (P_cue * P_target), 2);
                    // Natural-log PMI divided by -ln P_cooccur, so ln 10 / ln 100 = 0.5. A zero
                    // co-occurrence would give -infinity over +infinity, so NPMI is set to -1 in
                    // that case.
                    double NPMI = Math.Log(P_cooccur / (P_cue * P_target)) / (-Math.Log(P_cooccur)); if (P_cooccur == 0) NPMI = -1;

                    // Co-occurrence over the union: 0.01 / (0.05 + 0.02 - 0.01) ≈ 0.167.
                    double POC = P_cooccur / (P_cue + P_target - P_cooccur);

                    // The Clean columns print 0 for any negative value, PMI's negative infinity
                    // included.
                    sw.Write(
                        "\t" + freqCue[i].ToString() + 
                        "\t" + freqTarget[i].ToString() + 
                        "\t" + freqCue2Target[i].ToString() + 
                        "\t" + countCue2Target[i].ToString() + 
                        "\t" + countTarget2Cue[i].ToString() +
                        "\t" + PMI + 
                        "\t" + (PMI < 0 ? "0" : PMI.ToString()) +
                        "\t" + NPMI + 
                        "\t" + (NPMI < 0 ? "0" : NPMI.ToString()) + 
                        "\t" + POC.ToString()
                        );
                    
                }                
            }

            sw.Close();
        }
    }
}
