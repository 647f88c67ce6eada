/*
 * Checks that MainForm's four evaluation buttons are enabled and sit inside the client area once a
 * model name is set, and are disabled again when the name is empty.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace hrr_test.Tests
{
    public class ControlPanelTests
    {
        [Fact]
        public void EvaluationButtonsFollowTheCurrentModel()
        {
            using (MainForm panel = new MainForm())
            {
                // Find with false searches only the form's direct children, and Single fails the
                // test if a name is missing or repeated.
                Button[] buttons = new[] { "cmdMatrixEval", "cmdOneToManyEval", "cmdPairwiseEval", "cmdForcedChoiceEval" }
                    .Select(name => (Button)panel.Controls.Find(name, false).Single()).ToArray();

                panel.SetCurrentModelText("model.pmi");
                Assert.All(buttons, button => Assert.True(button.Enabled));
                Assert.All(buttons, button => Assert.True(button.Bottom <= panel.ClientSize.Height));

                panel.SetCurrentModelText("");
                Assert.All(buttons, button => Assert.False(button.Enabled));
            }
        }
    }
}
