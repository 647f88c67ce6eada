using System;
using hrr_test.Baseline;
namespace hrr_test {
    /// <summary>
    /// Placeholder class for "global variables."
    /// </summary>
    public static class Globals {
        /// <summary>
        /// Note that I'm still using the getter/setter methods here because you can't store
        /// a property in a namespace.
        /// </summary>
        private static PMIModel CURRENT_MODEL = null;
        public static PMIModel GetCurrentModel() {
            return CURRENT_MODEL;
        }
        public static void SetCurrentModel(PMIModel model) {
            CURRENT_MODEL = model;
            // Forces a collection right after replacement, so the previous model, no longer
            // referenced here, can be reclaimed promptly rather than lingering.
            GC.Collect();
        }
    }
}
