/*
 * Trains PMI models on small corpora written to temp files and checks the counts they keep:
 * frequencies, tokens, documents, co-occurrence and word order within the window. It also checks
 * cancelling from the progress window, multi-word go-list entries becoming one underscore-joined
 * token, clean-up, the document cap, and Similarity's -1 and 0 results.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using hrr_test.Baseline;
using Xunit;

namespace hrr_test.Tests
{
    public class TrainingTests
    {
        [Fact]
        public void TrainPMIModelCountsTheCorpus()
        {
            PMIModel model = Corpus.TrainPMI(Corpus.Animals, Corpus.AnimalWords);

            Assert.Equal(3, model.Frequency("cat"));
            Assert.Equal(2, model.Frequency("dog"));
            // After clean-up the lines give 5, 6 and 4 tokens, because ice cream becomes one
            // token, for 15 in all. Each line counts as a document.
            Assert.Equal(15, model.GetNumTokensInCorpus());
            Assert.Equal(3, model.GetNumDocsInCorpus());
            // Only "a dog a cat" puts the two within two tokens, dog first.
            Assert.Equal(1, model.Cooccurrences("cat", "dog"));
            Assert.Equal(1, model.XBeforeY("dog", "cat"));
            Assert.Equal(0, model.XBeforeY("cat", "dog"));
            model.Parameterize(0);
            // The one co-occurrence is divided by the product of the frequencies, each over 1000:
            // 1 / (0.003 * 0.002) is about 166667.
            Assert.Equal(1 / (3 / 1000.0 * (2 / 1000.0)), model.Similarity("cat", "dog"));
        }

        [Fact]
        public void CancelFromTheProgressWindowStopsTraining()
        {
            // Twelve thousand lines keep training running long enough for the timer to fire while
            // messages are pumped.
            string corpus = Corpus.Write(string.Concat(Enumerable.Repeat("the cat saw the dog\n", 12000)));
            PMIModel model = new PMIModel("", corpus, new[] { "cat", "dog" }, new string[] { }, 2, Int32.MaxValue, 4, 0, false);
            // Training pumps messages now and then; at the first tick the user presses Cancel. Any
            // other window (a message box after training that ran on) is closed, so nothing waits.
            Timer user = new Timer { Interval = 1 };
            user.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (form is TrainingProgressForm)
                        ((Button)form.Controls.Find("cmdCancel", false).Single()).PerformClick();
                    else
                        form.Close();
                }
            };
            user.Start();
            string description;
            // Passing true shows the progress window, and once its Cancel is clicked Train returns
            // false.
            bool trained = model.Train(true, out description, true);
            // Disposing the timer stops it closing forms in later tests.
            user.Dispose();

            Assert.False(trained);
        }

        [Fact]
        public void MultiWordEntryIsOneToken()
        {
            PMIModel model = new PMIModel("", Corpus.Write("ice cream and ice\n"), new[] { "ice cream" }, new string[] { }, 10, Int32.MaxValue, 4, 0, false);
            string description;
            model.Train(false, out description, true);

            // The go-list phrase is counted as ice_cream, while the lone "ice" is still counted on
            // its own.
            Assert.Equal(1, model.Frequency("ice_cream"));
            Assert.Equal(1, model.Frequency("ice"));
        }

        [Fact]
        public void CleanUpLowercasesAndDropsPunctuation()
        {
            Assert.Equal(1, Corpus.TrainPMI("The CAT, sat.\n", new[] { "cat" }).Frequency("cat"));
            // Without clean-up, "CAT," keeps its case and comma, so it never matches "cat".
            Assert.Equal(0, Corpus.TrainPMI("The CAT, sat.\n", new[] { "cat" }, cleanUp: false).Frequency("cat"));
        }

        [Fact]
        public void MaxDocsStopsReading()
        {
            // Three one-word documents with a cap of 2 stop reading after the second line.
            PMIModel model = Corpus.TrainPMI("cat\ncat\ncat\n", new[] { "cat" }, maxDocs: 2);

            Assert.Equal(2, model.GetNumDocsInCorpus());
            Assert.Equal(2, model.Frequency("cat"));
        }

        [Fact]
        public void WindowReachesHalfItsSizeAhead()
        {
            // Window 4: dog two tokens after cat counts, three tokens after does not.
            PMIModel model = Corpus.TrainPMI("cat a dog\ncat a b dog\n", new[] { "cat", "dog" }, coocWinSize: 4);

            // Only the first line counts, since three tokens ahead lies beyond half of window 4.
            Assert.Equal(1, model.XBeforeY("cat", "dog"));
        }

        [Fact]
        public void SimilarityMarksUnknownAndUnseenWords()
        {
            PMIModel model = Corpus.TrainPMI(Corpus.Animals, Corpus.AnimalWords);
            model.Parameterize(0);

            // zebra is not in the lexicon, so -1 is returned.
            Assert.Equal(-1, model.Similarity("cat", "zebra"));
            // bird is on the go list but never occurs, so its score is 0.
            Assert.Equal(0, model.Similarity("cat", "bird"));
        }
    }
}
