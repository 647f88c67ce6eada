/*
 * Exercises evaluation from end to end on the shared animal corpus. A trained PMI model is
 * parameterized and handed to TaskMaster through Corpus.Results, and then the tab-separated rows
 * of the results file are checked. The tests cover the tab each EvalForm opens on, the score and
 * count columns of a row, the warning and -1 for an unknown word, and forced-choice scoring. They
 * also check that a serialized and reloaded model writes the same file, and that a file holding
 * another type is refused.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using hrr_test.Baseline;
using Xunit;

namespace hrr_test.Tests
{
    public class EvaluationTests
    {
        [Fact]
        public void EvaluationScreensOpenOnTheirOwnPage()
        {
            Globals.SetCurrentModel(Corpus.TrainPMI(Corpus.Animals, Corpus.AnimalWords));
            string[] pages = { "pagMatrix", "pagOneToMany", "pagPairwise", "pagForcedChoice" };

            // Each EvalType's integer value indexes pages, so the enum order and the array order
            // must agree.
            foreach (EvalForm.EvalType evalType in Enum.GetValues(typeof(EvalForm.EvalType)))
            {
                using (EvalForm form = new EvalForm(evalType))
                {
                    form.Show();
                    TabControl tabs = (TabControl)form.Controls.Find("tabEval", false).Single();
                    Assert.Equal(pages[(int)evalType], tabs.SelectedTab.Name);
                    form.Close();
                }
            }
        }

        [Fact]
        public void SimilarityRatingWritesOneRowPerPair()
        {
            PMIModel model = Corpus.TrainPMI(Corpus.Animals, Corpus.AnimalWords);
            model.Parameterize(0);

            string[] lines = Corpus.Results(Model.TaskType.SimilarityRating, new[] { "cat,dog", "dog,cat" }, model);

            // After the score come 3 (cat's frequency), 2 (dog's), 1 co-occurrence, 0 times cat
            // before dog and 1 time dog before cat, matching the counts TrainingTests checks. The
            // reversed pair swaps the frequency and order columns.
            Assert.Equal(new[] { "cat, dog", model.Similarity("cat", "dog").ToString(), "3", "2", "1", "0", "1" },
                         Corpus.Row(lines, "cat, dog").Take(7));
            Assert.Equal(new[] { "dog, cat", model.Similarity("dog", "cat").ToString(), "2", "3", "1", "1", "0" },
                         Corpus.Row(lines, "dog, cat").Take(7));
            // With both words known, no warning line is written.
            Assert.DoesNotContain(lines, line => line.StartsWith("IMPORTANT WARNING"));
        }

        [Fact]
        public void MissingWordScoresMinusOneUnderAWarning()
        {
            PMIModel model = Corpus.TrainPMI(Corpus.Animals, Corpus.AnimalWords);
            model.Parameterize(0);

            string[] lines = Corpus.Results(Model.TaskType.SimilarityRating, new[] { "cat,zebra" }, model);

            // An unknown word puts the warning on the file's first line and -1 in that pair's
            // score column.
            Assert.StartsWith("IMPORTANT WARNING", lines[0]);
            Assert.Equal("-1", Corpus.Row(lines, "cat, zebra")[1]);
        }

        [Fact]
        public void ForcedChoiceScoresTheCorrectAnswer()
        {
            PMIModel model = Corpus.TrainPMI(Corpus.Animals, Corpus.AnimalWords);
            model.Parameterize(0);

            // cat: dog scores above 0, ice cream and bird both score 0.
            string[] lines = Corpus.Results(Model.TaskType.MultipleChoice,
                new[] { "cat,dog,ice_cream", "cat,ice_cream,bird", "cat,bird,dog" }, model);

            // The first option after the question is the one being judged. It scores 1 when it
            // beats the rest, 0.5 when ice_cream and bird tie at 0, and 0 when dog beats bird.
            Assert.Equal("1", Corpus.Row(lines, "cat, dog, ice_cream")[1]);
            Assert.Equal("0.5", Corpus.Row(lines, "cat, ice_cream, bird")[1]);
            Assert.Equal("0", Corpus.Row(lines, "cat, bird, dog")[1]);
        }

        [Fact]
        public void LoadedModelWritesTheSameResults()
        {
            PMIModel trained = Corpus.TrainPMI(Corpus.Animals, Corpus.AnimalWords);
            trained.Parameterize(0);
            string file = Path.GetTempFileName();
            Serializer.Serialize(file, trained);

            // As MainForm.cmdLoad_Click loads it, then EvalForm parameterizes it.
            PMIModel m = new PMIModel();
            Serializer.Deserialize(file, ref m);
            // A named copy of the deserialized model, parameterized afterwards, follows the load
            // path the comment above describes.
            PMIModel loaded = new PMIModel("scores", m);
            loaded.Parameterize(0);

            string[] items = { "cat,dog", "dog,ice_cream" };
            string[] lines = Corpus.Results(Model.TaskType.SimilarityRating, items, loaded);
            // Both files must agree line for line.
            Assert.Equal(Corpus.Results(Model.TaskType.SimilarityRating, items, trained), lines);
            // Every column past the seven fixed ones must parse as a number that is not NaN.
            Assert.All(Corpus.Row(lines, "cat, dog").Skip(7), column => Assert.False(double.IsNaN(double.Parse(column))));
        }

        [Fact]
        public void LoadRefusesAFileOfAnotherType()
        {
            string file = Path.GetTempFileName();
            // An ArrayList is written where a PMIModel is expected, so Deserialize must throw
            // SerializationException.
            Serializer.Serialize(file, new System.Collections.ArrayList { "cat" });

            PMIModel m = new PMIModel();
            Assert.Throws<System.Runtime.Serialization.SerializationException>(() => Serializer.Deserialize(file, ref m));
        }
    }
}
