/*
 * Checks how the wizard closes: Cancel asks a question, and answering No leaves the form open,
 * while Finish on the completion page closes it without asking. MessageBoxAnswers presses the
 * answer from a Windows Forms timer, whose ticks still run while a modal box holds the message
 * loop.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraWizard;
using PELDEBEX.Client.Language;
using PELDEBEX.ServerCluster.Personal;
using Xunit;

namespace Personal.Activation.Tests
{
    public class LeavingTests
    {
        [Fact]
        public void CancelAsksAndNoKeepsTheWizardOpenWhileFinishClosesWithoutAsking()
        {
            using (var wizard = new Wizard())
            using (var answers = new MessageBoxAnswers("No"))
            {
                wizard.Press(LanguageHelper.WizardButtonCancel);
                Assert.Equal(1, answers.Asked);
                Assert.True(wizard.Form.Visible);

                // The completion page is selected directly, so no pages are stepped through before
                // Finish.
                wizard.Control.SelectedPage = wizard.Get<CompletionWizardPage>("wizardPageComplete");
                wizard.Press(LanguageHelper.WizardButtonFinish);
                // Asked stays at 1, so Finish opened no further box.
                Assert.Equal(1, answers.Asked);
                Assert.False(wizard.Form.Visible);
            }
        }

        /// <summary>
        /// Answers each message box that opens with the button of the given text, and counts them.
        /// </summary>
        private sealed class MessageBoxAnswers : IDisposable
        {
            private readonly Timer timer = new Timer { Interval = 50 };

            public MessageBoxAnswers(string button)
            {
                timer.Tick += (sender, e) =>
                {
                    // Any open form other than FrmMain is taken for a question box; Single throws
                    // unless exactly one button matches once the & of its access key is removed.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => !(form is FrmMain)).ToArray())
                    {
                        Asked++;
                        box.Controls.OfType<Button>().Single(item => item.Text.Replace("&", "") == button).PerformClick();
                    }
                };
                timer.Start();
            }

            public int Asked { get; private set; }

            public void Dispose()
            {
                timer.Dispose();
            }
        }
    }
}
