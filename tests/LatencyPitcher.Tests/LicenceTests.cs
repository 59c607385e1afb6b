/*
 * Drives the Pitcher's licence handling through its windows: starting without a stored key,
 * starting with a key the licence library refuses, typing a key group by group, and opening and
 * closing the licence manager from the menu. Each test starts a Pitcher inside a using block, so
 * it is disposed at the end. Controls are read or changed only through its Call and Do methods.
 * The test that stores a key removes it afterwards, so the other tests still start without one.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace LatencyPitcher.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void StartWithNoStoredKeyAsksForALicenceInAWindowOnTop()
        {
            using (Pitcher pitcher = Pitcher.Started())
            {
                PitcherLicenceForm licence = pitcher.OpenForms().OfType<PitcherLicenceForm>().Single();
                Assert.True(pitcher.Call(() => licence.Visible && licence.TopMost));
                Assert.Equal("Not Connected", pitcher.Call(() => pitcher.Get<TextBox>("Connect_Status_Box").Text));
            }
        }

        [Fact]
        public void StoredKeyThatTheLicenceLibraryRefusesIsNotValid()
        {
            // The key is written through the private static SaveLicenseKeyToReg before the Pitcher
            // is constructed, so it is already stored when the program starts.
            typeof(Form1).GetMethod("SaveLicenseKeyToReg", BindingFlags.Static | BindingFlags.NonPublic)
                .Invoke(null, new object[] { "ABCDE-FGHIJ-KLMNO-PQRST" });
            using (Pitcher pitcher = new Pitcher())
            {
                Assert.Equal("License number not valid. Please enter a valid license", pitcher.Answer(DialogResult.OK));
                // After OK, the licence window must come up top-most to take a replacement key.
                pitcher.WaitFor(() => pitcher.OpenForms().OfType<PitcherLicenceForm>().Any(form => form.TopMost));
            }
            // The stored key is removed after the Pitcher is disposed, because the first test
            // expects a start with no key at all.
            Pitcher.RemoveStoredKey();
        }

        [Fact]
        public void LicenceWindowUpperCasesEachGroupMovesOnAndRefusesTheCompleteKey()
        {
            using (Pitcher pitcher = Pitcher.Started())
            {
                PitcherLicenceForm licence = pitcher.OpenForms().OfType<PitcherLicenceForm>().Single();
                TextBox[] groups = Enumerable.Range(1, 4).Select(i => pitcher.Get<TextBox>(licence, "PitcherLicenceTextBox" + i)).ToArray();
                Label status = pitcher.Get<Label>(licence, "NotValidYetLabel");
                Button save = pitcher.Get<Button>(licence, "SaveLicence");
                string[] typed = { "abcde", "fghij", "klmno", "pqrst" };
                pitcher.Do(() => licence.Activate());
                for (int i = 0; i < 4; i++)
                {
                    pitcher.Do(() => groups[i].Text = typed[i]);
                    Assert.Equal(typed[i].ToUpper(), pitcher.Call(() => groups[i].Text));
                    Assert.Equal("(Not A Valid Key Yet)", pitcher.Call(() => status.Text));
                    Assert.False(pitcher.Call(() => save.Enabled));
                    // Filling a group moves focus to the next one, and (i + 1) % 4 wraps the last:
                    // with i = 3 the first group, groups[0], is expected.
                    Assert.Same(groups[(i + 1) % 4], pitcher.Call(() => licence.ActiveControl));
                }
            }
        }

        [Fact]
        public void LicenceManagerMenuOpensTheWindowWithAnExitButtonThatClosesIt()
        {
            using (Pitcher pitcher = Pitcher.Started())
            {
                pitcher.Click("licenseManagerToolStripMenuItem");
                PitcherLicenceForm licence = null;
                // The window is picked by its visible exit button, and the assignment inside the
                // condition keeps it in licence for the click and the close check below.
                pitcher.WaitFor(() => (licence = pitcher.OpenForms().OfType<PitcherLicenceForm>().FirstOrDefault(form => pitcher.Get<Button>(form, "PLISExitButton").Visible)) != null);
                pitcher.Click(pitcher.Get<Button>(licence, "PLISExitButton"));
                pitcher.WaitFor(() => !pitcher.OpenForms().Contains(licence));
                Assert.False(Form1.LicenseKeyFromPitcher);
            }
        }
    }
}
