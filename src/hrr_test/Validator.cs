/*
 * Cleans and checks a word list typed in by the user, talking to the user through message boxes.
 * ValidateWordlist trims lines, drops blank ones and can tighten comma spacing, then rejects an
 * empty result. It warns about capitals or punctuation and, if the user agrees, lowercases the
 * items and strips other characters in place. It returns false when the list is empty or the user
 * cancels, and true otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace hrr_test
{
    public static class Validator
    {
        /// <summary>
        /// The caller's array is replaced with the trimmed list even when false is returned.
        /// </summary>
        public static bool ValidateWordlist(ref string[] list, string description, bool ignoreCommas)
        {
            List<string> newList = new List<string>();

            for (int i = 0; i < list.Length; i++)
            {
                string item = list[i].Trim();

                if (item != "")     // Skip empty lines
                {
                    // For example, "cat,  dog" becomes "cat,dog".
                    if (ignoreCommas)   // Format spaces after commas that separate items
                        item = System.Text.RegularExpressions.Regex.Replace(item, @",\s+", ",");
                    newList.Add(item);
                }
            }
            list = newList.ToArray();

            if (list.Length == 0)
            {
                return ValidationError("The " + description + " cannot be empty.");
            }

            string warning = "";

            // Joined with line breaks so one regex pass covers every item. The \n in the pattern
            // keeps the separator from counting as punctuation.
            string words = string.Join("\n", list);
            if (words != words.ToLower())
                warning = warning + "\nThe " + description + " includes capital letters.";

            string lettersAndSpaces;
            if (ignoreCommas)
                lettersAndSpaces = @"[^\nA-Za-z0-9 _,]";
            else
                lettersAndSpaces = @"[^\nA-Za-z0-9 _]";

            if (System.Text.RegularExpressions.Regex.IsMatch(words, lettersAndSpaces))
            {
                warning = warning + "\nThe " + description + " includes punctuation" + (ignoreCommas ? " (other than commas)." : ".");
            }

            if (warning != "")
            {
                DialogResult result = ValidationWarning(warning + "\n\nStandardizing the " + description + " by ignoring punctuation and converting to lowercase often yields improved results. Standardize word(s)?");
                // No keeps the list as it is and still returns true.
                if (result == DialogResult.Cancel)
                    return false;
                if (result == DialogResult.Yes)
                {
                    // These patterns leave out A-Z because the items are lowercased first.
                    if (ignoreCommas)
                        lettersAndSpaces = @"[^a-z0-9 _,]";
                    else
                        lettersAndSpaces = @"[^a-z0-9 _]";

                    System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(lettersAndSpaces);

                    for (int i = 0; i < list.Length; i++)
                    {
                        // For example, "Don't" becomes "dont". An item made only of stripped
                        // characters becomes an empty string and stays in the list.
                        list[i] = r.Replace(list[i].ToLower(), "");
                    }
                }
            }

            return true;
        }

        public static bool ValidationError(string error)
        {
            MessageBox.Show("Error: " + error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        public static DialogResult ValidationWarning(string warning)
        {
            // Closing the box without choosing also returns Cancel, because the dialog has a
            // Cancel button.
            return MessageBox.Show("Warning: " + warning, "Warning", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
        }
    }
}
