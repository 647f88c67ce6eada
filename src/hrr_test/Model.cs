using System;

namespace hrr_test
{
	/// <summary>
	/// Marked serializable so that every subclass can be serialized along with its name field.
	/// </summary>
	[Serializable]
	public abstract class Model
	{
		public enum TaskType { SimilarityRating, MultipleChoice };
		protected string _name;
		public string Name { get { return _name; } }

		public abstract double Similarity(string word1, string word2);

		/// <summary>
		/// Returns -1 as soon as any Similarity gives -1. Otherwise the score is based on
		/// choices[0], the target.
		/// </summary>
		private double ForcedChoiceScore( string cue, int numChoices, params string[] choices)
		{
			double[] results = new double[ numChoices ];
			double max = Double.MinValue;
			for (int i = 0; i < numChoices; i++)
			{
				double currentResult = Similarity(cue, choices[i]);
				if (Double.IsNaN(currentResult)) SanityCheck.AssertFailed();

				results[i] = currentResult;
				// -1 is passed through as a marker, so no partial score is computed for this
				// trial.
				if (results[i] == -1.0) return -1.0;
			}
			for (int i = 0; i < numChoices; i++)
			{
				if (results[i] > max) max = results[i];
				if (results[0] != max) return 0.0;
			}

			// The count starts at 1 for the target itself. A target tied with one distractor
			// scores 1/2 = 0.5.
			int ties = 1;
			for (int i = 1; i < numChoices; i++)
			{
				if (results[i] == max) ties++;
			}

			return 1.0 / ties;
		}

		/// <summary>
		/// Runs this model on a particular task, given a list of cues and a list of
		/// targets. The cues, targets, and distractor lists must have the same length. Cues, targets,
		/// and all distractors appear in the corresponding list positions (e.g., if distractors1[6]
		/// and distractors2[6] are null and distractors3[6] is "thimblerig", then model should be
		/// forced to choose among cues[6], targets[6], and distractor "thimblerig").
		/// </summary>
		/// <param name="taskType">The type of task to be administered</param>
		/// <param name="cues">The words to use as cues</param>
		/// <param name="targets">Words that should be latched onto when distractor delays are 0</param>
		public double[] Test(TaskType taskType, string[] cues, string[] targets)
		{
			// Distractor lists are null and numChoices is 0. These are used only by the
			// multiple-choice path.
			return Test(taskType, cues, targets, null, null, null, 0);
		}

		/// <summary>
		/// Runs this model on a particular task, given a list of cues, a list of targets, and up to three
		/// extra lists of distractors. The cues, targets, and distractor lists must have the same length.
		/// Cues, targets, and all distractors appear in the corresponding list positions (e.g.,
		/// if distractors1[6] and distractors2[6] are null and distractors3[6] is "thimblerig",
		/// then model should be forced to choose among cues[6], targets[6], and distractor "thimblerig")
		/// </summary>
		/// <param name="cues">The words to use as cues</param>
		/// <param name="targets">Words that should be latched onto when distractor delays are 0</param>
		/// <param name="distractors1">Potentially-null list of distractor words</param>
		/// <param name="distractors2">Potentially-null list of distractor words</param>
		/// <param name="distractors3">Potentially-null list of distractor words</param>
		/// <param name="numChoices">The total number of choices the model gets to pick between.
		/// Should be equal to number of non-null lists of corresponding words being passed in,
		/// i.e. the two targets, plus however many of the -distractorsX lists are not null.</param>
		/// <returns>The model's performance, measured either by similarity score latched
		/// onto or by fraction of trials on which model picked a target (may include partial
		/// credit if model picks several items)</returns>
		public double[] Test(string[] cues, string[] targets, string[] distractors1, string[] distractors2,
			string[] distractors3, int numChoices)
		{
			return Test(TaskType.MultipleChoice, cues, targets, distractors1, distractors2, distractors3, numChoices);
		}

		/// <summary>
		/// There is one result per cue. targets and any non-null distractor list must be at least
		/// cues.Length long.
		/// </summary>
		private double[] Test(TaskType taskType, string[] cues, string[] targets, string[] distractors1,
			string[] distractors2, string[] distractors3, int numChoices)
		{
			double[] results = new double[cues.Length];
			switch (taskType)
			{
				case TaskType.SimilarityRating:
					for (int i = 0; i < cues.Length; i++)
					{
						results[i] = Similarity(cues[i], targets[i]);
					}
					break;
				case TaskType.MultipleChoice:
					for (int i = 0; i < cues.Length; i++)
					{
						// A null distractor list becomes a null slot in the choice array. Only the
						// first numChoices entries are scored, so the non-null lists must come
						// first.
						results[i] = ForcedChoiceScore( 
														cues[i],
														numChoices,
														new string[] { targets[i],
																	   distractors1 == null ? null : distractors1[i],
																	   distractors2 == null ? null : distractors2[i],
																	   distractors3 == null ? null : distractors3[i] }
													  );
					}
					break;
			}
			return results;
		}
	}
}
