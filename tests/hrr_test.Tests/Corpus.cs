using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using hrr_test.Baseline;
using hrr_test.Evaluation;
using Xunit;

// The forms share one X display under Mono, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace hrr_test.Tests
{
    /// <summary>
    /// Writes a corpus to a temporary file, trains on it as TrainForm does, and runs TaskMaster as
    /// EvalForm does.
    /// </summary>
    static class Corpus
    {
        // The job-1 corpus: cat 3 times, dog twice, "ice cream" once, bird never.
        public const string Animals = "The cat saw the dog.\nA dog, a cat; a fish!\nIce cream for the cat\n";
        public static readonly string[] AnimalWords = { "cat", "dog", "ice cream", "bird" };

        public static string Write(string text)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, text);
            return file;
        }

        /// <summary>
        /// Plain PMI as TrainForm builds it: the lexicon is as large as the go list.
        /// </summary>
        public static PMIModel TrainPMI(string text, string[] goList, int coocWinSize = 4, int maxDocs = Int32.MaxValue, bool cleanUp = true)
        {
            PMIModel model = new PMIModel("", Write(text), goList, new string[] { }, goList.Length, maxDocs, coocWinSize, 0, false);
            string description;
            Assert.True(model.Train(false, out description, cleanUp));
            return model;
        }

        /// <summary>
        /// Runs TaskMaster.TestModels with the arrays that EvalForm.cmdCalculate_Click builds and
        /// returns the results file's lines.
        /// </summary>
        public static string[] Results(Model.TaskType taskType, string[] items, params PMIModel[] models)
        {
            string[][] fields = items.Select(item => item.Split(',')).ToArray();
            Func<int, string[]> column = k => fields.Select(f => f.Length > k ? f[k] : null).ToArray();
            string outFile = Path.GetTempFileName();
            new TaskMaster(models).TestModels(true, new Button(), taskType, outFile, column(0), column(1),
                                              column(2), column(3), column(4),
                                              taskType == Model.TaskType.MultipleChoice ? fields[0].Length - 1 : 0);
            return File.ReadAllLines(outFile);
        }

        /// <summary>
        /// The tab-separated fields of the results row that starts with the given pair or question.
        /// </summary>
        public static string[] Row(string[] lines, string pair)
        {
            return lines.Single(line => line.StartsWith(pair + "\t") || line.StartsWith(pair + ", ")).Split('\t');
        }
    }
}
