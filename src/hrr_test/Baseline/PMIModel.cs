/*
 * Counts word pairs in a corpus stored one document per line and scores how related two words are
 * from those counts. The constructor numbers go-list words first and then frequent words. Train
 * reads the corpus, gives new words the remaining IDs, and fills three sparse tables: word
 * frequencies, forward co-occurrences among go-list words, and one table per order offset holding
 * any known word around a go-list word. Similarity reads order weights set by Parameterize and
 * adds a frequency-scaled co-occurrence ratio to weighted dot products of the two words' order
 * rows. LoadPreprocessedTestset can replace the tables from serialized files instead of training.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Collections;
using System.Text.RegularExpressions;
using System.Windows.Forms;


using commons;

namespace hrr_test.Baseline
{
    /**
     * A baseline model that just computes the pointwise mutual information of the two words. 
     * 
     * Usage: instantiate, train on some corpus, pass it off to TestSuite
     * */

    [Serializable]
    public class PMIModel : Model
    {
        private string _corpusFile;
        /// <summary>
        /// Capacity of the word table: IDs run from 0 to _lexSize - 1, and corpus words that arrive
        /// once it is full get no ID and are skipped.
        /// </summary>
        protected int _lexSize;
        /// <summary>
        /// Upper bound on corpus lines read by Train; each line counts as one document.
        /// </summary>
        protected int _maxDocs;
        private bool _serialize;
        /// <summary>
        /// IDs below this value belong to go-list words, the only words that get rows in the count
        /// tables and the only ones Similarity will score.
        /// </summary>
        protected int _goListLength;
        protected int _numDocsInCorpus;
        /// <summary>
        /// Counts every split token of every line read, whether or not the word has an ID.
        /// </summary>
        protected int _numTokensInCorpus;

        //maps a string to its ID
        protected Dictionary<String, int> _wordsToIDs = new Dictionary<string, int>();

        //array whose indexes are determined by the word ID
        protected String[] _words;

        // rows = Y, cols = X
        protected List<SortedList<ushort, int>> _FORWARD_COOCCURRENCES;

        // first dimension:  window size index
        // second dimension:  Y
        // third dimension:  X
        protected List<SortedList<ushort, int>>[] _X_N_BEFORE_Y;

        // word frequencies, indexed by word ID
        protected int[] _FREQUENCIES;


        public int MaxOrderWindowSize { get { return ORDER_WINDOW_SIZE; } }
        //using just the window, calculate p(x | local y) over all tokens in all docs
        // x and y are positioned such that y comes immediately before x
        protected int ORDER_WINDOW_SIZE;
        /// <summary>
        /// Halved in Train: a go-list word is paired with go-list words up to COOC_WINDOW_SIZE/2
        /// tokens after it, so 10 gives the next 5 tokens.
        /// </summary>
        protected int COOC_WINDOW_SIZE;

        private double _contextParam;
        /// <summary>
        /// One weight per order table: index k weights _X_N_BEFORE_Y[k] in Similarity.
        /// </summary>
        private double[] _orderParams;


        //----
        private bool _cancelTraining = false;

        //----------------------------------------------

        /**
         * Deserialization constructor
         * */
        public PMIModel() {}

        /// <summary>
        /// Shares the trained tables with m by reference, so both models read the same counts, and
        /// copies its corpus token and document counts. The corpus path, the serialize flag and the
        /// order/context parameters are not copied, so call Parameterize before Similarity.
        /// </summary>
        public PMIModel(string name, PMIModel m)
        {
            _cancelTraining = false;
            _name = name;
            _lexSize = m._lexSize;
            _maxDocs = m._maxDocs;
            _goListLength = m._goListLength;
            _numDocsInCorpus = m._numDocsInCorpus;
            _numTokensInCorpus = m._numTokensInCorpus;

            _wordsToIDs = m._wordsToIDs;
            _words = m._words;
            _FORWARD_COOCCURRENCES = m._FORWARD_COOCCURRENCES;
            _X_N_BEFORE_Y = m._X_N_BEFORE_Y;
            _FREQUENCIES = m._FREQUENCIES;

            ORDER_WINDOW_SIZE = m.ORDER_WINDOW_SIZE;
            COOC_WINDOW_SIZE = m.COOC_WINDOW_SIZE;
        }

        public PMIModel(string name, string corpusFile, string[] goList, string[] mostFreqWords, int lexSize, int maxDocs, int coocWinSize, int orderWindowSize, bool serialize)
        {
            _cancelTraining = false;
            _name = name;
            _corpusFile = corpusFile;
            _lexSize = lexSize;
            _maxDocs = maxDocs;

            COOC_WINDOW_SIZE = coocWinSize;
            ORDER_WINDOW_SIZE = orderWindowSize;
            _serialize = serialize;

            _words = new string[_lexSize];
            
            int count = 0;
            // Capped at lexSize because go-list words that don't fit get no ID. If goList repeats
            // a word it yields fewer IDs than this length, and the first most-frequent words then
            // take the remaining go-list IDs.
            _goListLength = Math.Min(goList.Length, lexSize);
            // Both calls share count, so the second list continues numbering where the first
            // stopped and skips words already added.
            LoadWords(goList, ref count, ref lexSize);
            LoadWords(mostFreqWords, ref count, ref lexSize);

            // One slot per possible ID, including the IDs Train hands out to words first met in
            // the corpus.
            _FREQUENCIES = new int[lexSize];
            _FORWARD_COOCCURRENCES = new List<SortedList<ushort, int>>();
            _X_N_BEFORE_Y = new List<SortedList<ushort, int>>[ORDER_WINDOW_SIZE];
            for (int i = 0; i < ORDER_WINDOW_SIZE; i++)
            {
                _X_N_BEFORE_Y[i] = new List<SortedList<ushort, int>>();
            }


            // Rows exist only for go-list IDs, so every row index used later must be below
            // _goListLength; column keys are not limited this way.
            for (int i = 0; i < _goListLength; i++)
            {
                _FORWARD_COOCCURRENCES.Add(new SortedList<ushort, int>());
                for (int j = 0; j < ORDER_WINDOW_SIZE; j++)
                {
                    _X_N_BEFORE_Y[j].Add(new SortedList<ushort, int>());
                }
            }
        }

        //--------------------------------------

        /**
         * Stops training as soon as we are able. 
         * 
         * Intended for a dialog box's Cancel button, since training can sometimes take over an hour. 
         * */
        public void CancelTraining()
        {
            _cancelTraining = true;
        }

        /// <summary>
        /// Spaces become underscores so a multiword entry matches the single token Train forms from
        /// that phrase. A repeated entry keeps its first ID and uses no new one, and once count
        /// reaches lexSize the remaining entries are dropped.
        /// </summary>
        private void LoadWords(string[] list, ref int count, ref int lexSize)
        {
            for (int i = 0; i < list.Length; i++)
            {
                if (count >= lexSize)
                {
                    break;
                }

                String curr = list[i].Replace(" ", "_");

                if (!_wordsToIDs.ContainsKey(curr))
                {
                    _wordsToIDs.Add(curr, count);
                    _words[count] = curr;
                    count++;
                }
            }
        }

        /// <summary>
        /// Releases every table and forces a collection; the model cannot answer queries
        /// afterwards.
        /// </summary>
        public void Dispose()
        {
            _wordsToIDs = null;
            _words = null;
            _FORWARD_COOCCURRENCES = null;
            for (int i = 0; i < ORDER_WINDOW_SIZE; i++)
            {
                _X_N_BEFORE_Y[i] = null;
            }
            _X_N_BEFORE_Y = null;
            _FREQUENCIES = null;
            _orderParams = null;
            GC.Collect();
        }

        public void Rename(string newName)
        {
            _name = newName;
        }

        //--------------------------------------------------------
        // TRAINING
        //--------------------------------------------------------

        public bool Train(bool showProgressForm, out string description, bool cleanUpCorpus) {

            // Only these totals restart; the count tables keep what an earlier call added, so
            // training the same object twice adds to the old counts.
            _numTokensInCorpus = 0;
            _numDocsInCorpus = 0;
            _cancelTraining = false;

            TrainingProgressForm form = new TrainingProgressForm(this);
            if (showProgressForm)
            {
                form.Init(0, _maxDocs);
                Application.DoEvents();
                form.Show();
                form.BringToFront();
            }

            int loopsBetweenUpdate = 5000;
            // Offsets skip 0: ORDER_WINDOW_SIZE 4 gives -2, -1, 1, 2 and 3 gives -1, 1, 2, so
            // order table k holds the word found offsets[k] tokens from a go-list word.
            int[] offsets = new int[ORDER_WINDOW_SIZE];
            for (int i = 0; i < ORDER_WINDOW_SIZE; i++)
            {
                if (i < ORDER_WINDOW_SIZE/2)
                {
                    offsets[i] = -ORDER_WINDOW_SIZE/2 + i;
                }
                else
                {
                    offsets[i] = i - ORDER_WINDOW_SIZE/2 + 1;
                }
            }
            int COOC_TAPER = COOC_WINDOW_SIZE / 2;
            Regex rx = new Regex("[^a-z0-9 _]");
            // Maps each underscore entry to its spaced form so every line can have the phrase
            // rewritten into one token before splitting.
            Dictionary<String, String> noSpacesToSpacesMap = new Dictionary<string, string>();
            foreach (String key in _wordsToIDs.Keys)
            {
                if (key.Contains("_"))
                {
                    noSpacesToSpacesMap.Add(key, key.Replace("_", " "));
                }
            }
            StreamReader reader = new StreamReader(_corpusFile);
            int line = 0;
            if (showProgressForm)
            {
                Application.DoEvents();
                // DoEvents lets the form's Cancel click run CancelTraining; the flag is checked
                // only here and every loopsBetweenUpdate lines, so cancelling can lag by up to
                // 5000 lines.
                if (_cancelTraining)
                {
                    reader.Close();
                    // Cancelling clears all tables, so the cancelled model cannot be used
                    // afterwards.
                    Dispose();
                    Console.WriteLine("Training cancelled");
                    description = "";
                    return false;
                }
                form.SetText("Training, please wait...\n(Even if window reads 'Not Responding', calculations are still progressing.)");
            }
            // Peek returns -1 at end of file, which ends the loop; otherwise it stops after
            // _maxDocs lines.
            while (reader.Peek() > 0 && line < _maxDocs)
            {
                line++;
                if (line % loopsBetweenUpdate == 0) {
                    if (showProgressForm)
                    {
                        Application.DoEvents();
                        if (_cancelTraining)
                        {
                            reader.Close();
                            Dispose();
                            Console.WriteLine("Training cancelled");
                            description = "";
                            return false;
                        }
                        form.SetText("Reading line " + line.ToString("N0") + "...\n(Even if window reads 'Not Responding', calculations are still progressing.)");
                    } else
                    {
                        Console.WriteLine("Read " + line.ToString() + " lines");
                    }
                }
                String curr = reader.ReadLine().Trim();
                if (cleanUpCorpus)
                {
                    // Lowercases and strips every character other than a-z, 0-9, space and
                    // underscore, so underscores in joined phrases survive.
                    curr = rx.Replace(curr.ToLower(), "");
                }
                //replace instances of strings in the list with their underscore replacement
                foreach (string key in noSpacesToSpacesMap.Keys)
                {
                    
                    // Phrases are joined before tabs become spaces, so a phrase whose words are
                    // split by a tab is not joined.
                    curr = curr.Replace(noSpacesToSpacesMap[key], key);
                }

                //treat tabs as token separators
                curr = curr.Replace('\t', ' ');

                String[] tokens = curr.Split(' ');
                int count = tokens.Length;
                _numTokensInCorpus += count;

                //ID version of the tokens
                int[] tokensIDs = new int[count];
                // GOIDs holds an ID only for go-list words and -1 otherwise; tokensIDs holds any
                // ID and is -1 only when the word table is full.
                int[] GOIDs = new int[count];

                for (int i = 0; i < count; i++)
                {
                    String tk = tokens[i];
                    if (_wordsToIDs.ContainsKey(tk))
                    {
                        int tokenID = _wordsToIDs[tk];
                        tokensIDs[i] = tokenID;
                        _FREQUENCIES[tokenID]++;

                        if (tokenID < _goListLength)
                        {
                            GOIDs[i] = tokenID;
                        }
                        else
                        {
                            GOIDs[i] = -1;
                        }
                    }
                    else
                    {
                        // A word first seen in the corpus takes the next free ID while space
                        // remains, and this first occurrence is counted in _FREQUENCIES.
                        int ct = _wordsToIDs.Count;
                        if (ct < _lexSize)
                        {
                            _wordsToIDs.Add(tk, ct);
                            _words[ct] = tk;
                            _FREQUENCIES[ct]++;
                            GOIDs[i] = -1;
                            tokensIDs[i] = ct;
                        }
                        else
                        {
                            GOIDs[i] = -1;
                            tokensIDs[i] = -1;
                        }
                    }
                }

                for (int i = 0; i < count; i++)
                {

                    //token i not represented in word list; get the next one
                    if (GOIDs[i] == -1)
                        continue;

                    // Each go-list word is paired with go-list words in the next COOC_TAPER
                    // tokens, clipped at the line end. Only forward pairs are stored, which is why
                    // Cooccurrences sums both directions.
                    int beginCoocWin = i + 1;
                    int endingCoocWin = Math.Min(count - 1, i + COOC_TAPER);
                    for (int targetIndex = beginCoocWin; targetIndex <= endingCoocWin; targetIndex++)
                    {
                        if (GOIDs[targetIndex] == -1)
                        {
                            continue;
                        }
                        Add(ref _FORWARD_COOCCURRENCES, (ushort)GOIDs[i], (ushort)GOIDs[targetIndex]);

                    }
                }

                for (int offsetIndex = 0; offsetIndex < ORDER_WINDOW_SIZE; offsetIndex++)
                {
                    int offset = offsets[offsetIndex];
                    // For count 5 and offset -2, i runs 2..4 and the neighbor 0..2; for offset 2,
                    // i runs 0..2 and the neighbor 2..4, so i + offset stays inside the line.
                    int endingCoocWin = Math.Min(count - offset, count);
                    int beginCoocWin = Math.Max(0, -offset);

                    for (int i = beginCoocWin; i < endingCoocWin; i++)
                    {
                        //token i not represented in word list; get the next one
                        if (GOIDs[i] == -1)
                            continue;

                        if (tokensIDs[i + offset] == -1)
                        {
                            continue;
                        }

                        // Row is the go-list word and column is the neighbor's ID, which may
                        // belong to any word with an ID.
                        Add(ref _X_N_BEFORE_Y[offsetIndex], (ushort)GOIDs[i], (ushort)tokensIDs[i + offset]);

                    }
                }
            }
            _numDocsInCorpus = line;
            reader.Close();

            // Sets each word's count with itself to 0, adding the cell if absent, so a word
            // repeated close to itself adds nothing to Cooccurrences.
            for (ushort i = 0; i < _FORWARD_COOCCURRENCES.Count; i++)
            {
                _FORWARD_COOCCURRENCES[i][i] = 0;
            }

            description = "Unnamed model trained on " + Path.GetFileName(_corpusFile);
            bool didSaveToFile = false;
            if (_serialize)
            {
                if (showProgressForm)
                {
                    DialogResult rslt = MessageBox.Show("Training complete.\n\nWould you like to save the model to a file for faster loading in the future?", "Success", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (rslt == DialogResult.Yes)
                    {
                        SaveFileDialog saveDialog = new SaveFileDialog();
                        saveDialog.DefaultExt = ".pmi";
                        saveDialog.Filter = "PMI model files (*.pmi)|*.pmi|All files|*.*";

                        // Reopens the save dialog after a failed write until a save succeeds or
                        // the user cancels.
                        while (true)
                        {
                            DialogResult saveDialogResult = saveDialog.ShowDialog();
                            if (saveDialogResult == DialogResult.Cancel)
                            {
                                //terminate the loop
                                break;
                            }

                            try
                            {
                                form.SetText("Saving, please wait...");
                                form.Cursor = Cursors.WaitCursor;
                                Application.DoEvents();
                                Serializer.Serialize<PMIModel>(saveDialog.FileName, this);
                                form.Cursor = Cursors.Default;
                                description = Path.GetFileName(saveDialog.FileName);
                                didSaveToFile = true;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                continue;
                            }

                            //if made it to here, then the user successfully saved the file, therefore
                            //break the loop
                            break;
                        }
                    }
                }
                else
                {
                    // Without the form, saves without asking to the model name plus .pmi, relative
                    // to the working directory.
                    Serializer.Serialize<PMIModel>(_name + ".pmi", this);
                }
            }

            if (showProgressForm)
            {
                form.CloseWindow();
                if (didSaveToFile)
                {
                    MessageBox.Show("The model saved successfully.\n\nYou may select any of the buttons under 'Step 2: Evaluation' to query the model for similarity judgments.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("The model was not saved to a file, but it was successfully loaded into memory.\n\nYou may select any of the buttons under 'Step 2: Evaluation' to query the model for similarity judgments.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            return true;
        }

        // grid:  the rows of sparse counts
        // row:  the row index
        // col:  the column index
        private void Add(ref List<SortedList<ushort, int>> grid, ushort row, ushort col)
        {
            //increment counter only if word is in the SortedList
            if (grid[row].ContainsKey(col))
            {
                // A missing column is added with count 1, so each row holds only nonzero cells in
                // ascending key order, which DotProduct's merge walk depends on.
                grid[row][col]++;
            }
            else //otherwise, insert a count of one
            {
                grid[row].Add(col, 1);
            }
        }

        //------------------------------------------

        public void SerializeFrequencies(string frequencyInFile, string frequencyOutFile)
        {
            // Expects lines of the form count, space, word: lines without a space are skipped,
            // fields after the second are ignored, and a word listed twice makes Dictionary.Add
            // throw.
            StreamReader reader = new StreamReader(frequencyInFile);

            Dictionary<String, String> freqMap = new Dictionary<string, string>();
            while (reader.Peek() > 0)
            {
                String s = reader.ReadLine().Trim();
                if (!s.Contains(' '))
                {
                    continue;
                }
                String[] parts = s.Split(' ');
                freqMap.Add(parts[1], parts[0]);
            }
            reader.Close();

            // Indexed by word ID like _FREQUENCIES, with 0 for words the file lacks; int.Parse
            // throws on a count that is not an integer.
            int[] freqArr = new int[_words.Length];

            for (int i = 0; i < _words.Length; i++)
            {
                String look = _words[i];
                if (freqMap.ContainsKey(look))
                {
                    freqArr[i] = int.Parse(freqMap[look]);
                }
                else
                {
                    freqArr[i] = 0;
                }
            }

            Serializer.Serialize<int[]>(frequencyOutFile, freqArr);
        }



        public void LoadPreprocessedTestset(string serializedFrequencies, string serializedCooccurrences, params string[] serializedXBeforeYs)
        {
            // Replaces the tables but keeps the word IDs, so the files must use the same ID
            // numbering. One order table is built per file, in offset order, and ORDER_WINDOW_SIZE
            // is left unchanged.
            Serializer.Deserialize<int[]>(serializedFrequencies, ref _FREQUENCIES);
            Serializer.Deserialize<List<SortedList<ushort, int>>>(serializedCooccurrences, ref _FORWARD_COOCCURRENCES);

            _X_N_BEFORE_Y = new List<SortedList<ushort, int>>[serializedXBeforeYs.Length];
            for (int i = 0; i < serializedXBeforeYs.Length; i++)
            {
                List<SortedList<ushort, int>> tmp = new List<SortedList<ushort, int>>();
                Serializer.Deserialize<List<SortedList<ushort, int>>>(serializedXBeforeYs[i], ref tmp);
                _X_N_BEFORE_Y[i] = tmp;
            }
        }

        public void Parameterize(double context, params double[] order)
        {
            _contextParam = context;
            // Kept by reference. Its length must not exceed the number of order tables, since
            // Similarity uses the same index k for both.
            _orderParams = order;
        }


        //----------------------------------------------------

        public override double Similarity(String word1, String word2)
        {
            // Returns -1 for an unknown word or one outside the go list, which has no rows to score,
            // and 0 for a word never seen in training, so callers can tell these cases apart.
            if (!_wordsToIDs.ContainsKey(word1) || !_wordsToIDs.ContainsKey(word2)) return -1;

            int i = _wordsToIDs[word1];
            int j = _wordsToIDs[word2];
            if (i >= _goListLength || j >= _goListLength) return -1;

            if (_FREQUENCIES[i] == 0 || _FREQUENCIES[j] == 0) return 0;


            //PMI calculation
            double total = 0;

            //forward cooccurrences
            if (_FORWARD_COOCCURRENCES[i].ContainsKey((ushort)j) || _FORWARD_COOCCURRENCES[j].ContainsKey((ushort)i))
            {
                // Each frequency is scaled by 1/1000: 6 pair counts with frequencies 2000 and 3000
                // give 6 / (2 * 3) = 1.0. The term stays 0 when neither direction was counted.
                total = Cooccurrences(word1, word2) / (_FREQUENCIES[i] / 1000.0 * (_FREQUENCIES[j] / 1000.0));
            }


            for (int order = 0; order < _orderParams.Length; order++)
            {
                // A zero weight skips that table's dot product entirely.
                if (_orderParams[order] == 0)
                {
                    continue;
                }
                total += _orderParams[order] * DotProduct(i, j, _X_N_BEFORE_Y[order]);
            }

            return total;
        }


        /**
         * Compute dot product in M * log(n+1) time
         * */
        private double DotProduct(int id1, int id2, List<SortedList<ushort, int>> g)
        {
            // Merge walk over the two rows' sorted keys: the smaller key advances, and each shared
            // neighbor adds the product of both counts, each divided by that neighbor's frequency.
            // Neighbor 7 with frequency 10 and counts 2 and 5 adds 0.2 * 0.5 = 0.1.
            SortedList<ushort, int> lst1 = g[id1];
            SortedList<ushort, int> lst2 = g[id2];

            // the number of non-zero cells in each
            int lst1Count = lst1.Count;
            int lst2Count = lst2.Count;

            // the index of the corresponding cell for each
            IList<ushort> keys1 = lst1.Keys;
            IList<ushort> keys2 = lst2.Keys;

            ushort lst1Index = 0;
            ushort lst2Index = 0;
            double dotProduct = 0;
            while (lst1Index < lst1Count && lst2Index < lst2Count)
            {
                // move the lesser one forward one
                if (keys1[lst1Index] < keys2[lst2Index])
                {
                    lst1Index++;
                }
                else if (keys1[lst1Index] > keys2[lst2Index])
                {
                    lst2Index++;
                }
                else
                {
                    ushort key = keys1[lst1Index];
                    // In a model built by Train every counted neighbor was itself counted in
                    // _FREQUENCIES, so this value is at least 1.
                    double denom = _FREQUENCIES[key];
                    dotProduct += ((lst1[key] / denom) * (lst2[key] / denom));
                    // Keys are unique, so after a match moving one index is enough; the next pass
                    // finds keys1 larger and advances lst2.
                    lst1Index++;
                }
            }

            return dotProduct;
        }


        //-----------------------------------------------------

        internal int Cooccurrences(String word1, String word2)
        {
            // Same -1 and 0 cases as Similarity; otherwise the pair count in both directions,
            // since training stores only the later word under the earlier one.
            if (!_wordsToIDs.ContainsKey(word1) || !_wordsToIDs.ContainsKey(word2)) return -1;

            int i = _wordsToIDs[word1];
            int j = _wordsToIDs[word2];
            if (i >= _goListLength || j >= _goListLength) return -1;

            if (_FREQUENCIES[i] == 0 || _FREQUENCIES[j] == 0) return 0;

            int count = 0;
            if (_FORWARD_COOCCURRENCES[i].ContainsKey((ushort)j))
            {
                count += _FORWARD_COOCCURRENCES[i][(ushort)j];
            }
            if (_FORWARD_COOCCURRENCES[j].ContainsKey((ushort)i))
            {
                count += _FORWARD_COOCCURRENCES[j][(ushort)i];
            }

            return count;
        }

        /// <summary>
        /// Counts only the times word2 appeared within COOC_WINDOW_SIZE/2 tokens after word1, read
        /// from the forward table rather than the order tables.
        /// </summary>
        internal int XBeforeY(String word1, String word2)
        {
            if (!_wordsToIDs.ContainsKey(word1) || !_wordsToIDs.ContainsKey(word2)) return -1;

            int i = _wordsToIDs[word1];
            int j = _wordsToIDs[word2];
            if (i >= _goListLength || j >= _goListLength) return -1;

            if (_FREQUENCIES[i] == 0 || _FREQUENCIES[j] == 0) return 0;

            int count = 0;
            if (_FORWARD_COOCCURRENCES[i].ContainsKey((ushort)j))
            {
                count += _FORWARD_COOCCURRENCES[i][(ushort)j];
            }

            return count;
        }

        internal int Frequency(String word1)
        {
            // Works for any word with an ID, not only go-list words; -1 when the word has no ID.
            if (!_wordsToIDs.ContainsKey(word1)) return -1;

            int i = _wordsToIDs[word1];

            return _FREQUENCIES[i];
        }

        internal int GetNumDocsInCorpus()
        {
            // Lines read by the last Train; LoadPreprocessedTestset does not change it.
            return _numDocsInCorpus;
        }

        internal int GetNumTokensInCorpus()
        {
            return _numTokensInCorpus;
        }
    }
}
