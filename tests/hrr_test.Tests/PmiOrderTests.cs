using System;
using System.Collections.Generic;
using System.Linq;
using hrr_test.Baseline;
using Xunit;

namespace hrr_test.Tests
{
    public class PmiOrderTests
    {
        // "ran" and "away" are in neither list; "away" occurs once, two tokens after cat.
        const string Text = "The cat ran away.\nThe dog ran.\nCat dog\n";

        /// <summary>
        /// Opens the lexicon, which PMIModel keeps to itself and its subclasses.
        /// </summary>
        class InspectedModel : PMIModel
        {
            public InspectedModel(string[] goList, string[] mostFreq, int lexSize, string text)
                : base("", Corpus.Write(text), goList, mostFreq, lexSize, Int32.MaxValue, 2, 4, false)
            {
                string description;
                Assert.True(Train(false, out description, true));
            }

            public Dictionary<string, int> Lexicon { get { return _wordsToIDs; } }
        }

        [Fact]
        public void TrainPMIOrderModelScoresOrder()
        {
            PMIModel model = new InspectedModel(new[] { "cat", "dog" }, new[] { "the" }, 10, Text);
            // Weight 2 on the unit weights that EvalForm.InitializeOrderParams gives for window 4.
            model.Parameterize(0, 1, 2, 2, 1);

            // Co-occurrence 1 / (0.002 * 0.002), then "the" one before each word (2 * 1/2 * 1/2)
            // and "ran" one after each word (2 * 1/2 * 1/2).
            Assert.Equal(250000 + 0.5 + 0.5, model.Similarity("cat", "dog"), 6);
            Assert.Equal(2.5, model.Similarity("cat", "cat"), 6);

            // "the" is in the lexicon but not on the go list, so it has no rows to score.
            string[] lines = Corpus.Results(Model.TaskType.SimilarityRating, new[] { "cat,the" }, model);
            Assert.Equal(new[] { "cat, the", "-1", "2", "2", "-1", "-1", "-1" }, Corpus.Row(lines, "cat, the").Take(7));
        }

        [Fact]
        public void WordInNeitherListIsCountedEveryTime()
        {
            PMIModel model = new InspectedModel(new[] { "cat", "dog" }, new[] { "the" }, 10, Text);

            Assert.Equal(2, model.Frequency("ran"));
            Assert.Equal(1, model.Frequency("away"));
        }

        [Fact]
        public void LexiconTakesGoListThenMostFrequentThenCorpus()
        {
            InspectedModel model = new InspectedModel(new[] { "cat", "dog" }, new[] { "the", "dog", "a" }, 10, Text);
            Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 },
                         new[] { model.Lexicon["cat"], model.Lexicon["dog"], model.Lexicon["the"], model.Lexicon["a"],
                                 model.Lexicon["ran"], model.Lexicon["away"] });

            InspectedModel capped = new InspectedModel(new[] { "cat", "dog" }, new[] { "the", "a" }, 3, Text);
            Assert.Equal(3, capped.Lexicon.Count);
            Assert.Equal(-1, capped.Frequency("a"));
            Assert.Equal(-1, capped.Frequency("ran"));
        }

        [Fact]
        public void WeightRangeGivesOneScoreColumnPerWeight()
        {
            PMIModel trained = new InspectedModel(new[] { "cat", "dog" }, new[] { "the" }, 10, Text);
            // As EvalForm builds the range 0 to 2 in steps of 2.
            PMIModel first = new PMIModel("wt=0", trained);
            first.Parameterize(0, 0, 0, 0, 0);
            PMIModel second = new PMIModel("wt=2", trained);
            second.Parameterize(0, 1, 2, 2, 1);

            string[] row = Corpus.Row(Corpus.Results(Model.TaskType.SimilarityRating, new[] { "cat,dog" }, first, second), "cat, dog");

            Assert.Equal(250000, double.Parse(row[1]), 6);
            Assert.Equal(250001, double.Parse(row[2]), 6);
            Assert.False(double.IsNaN(double.Parse(row[8])));
        }
    }
}
