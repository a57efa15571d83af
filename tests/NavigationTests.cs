/*
 * Walks the wizard from Form1 through Form2 to Form3 and checks which forms are visible at each
 * step.
 */
using System.IO;
using Xunit;

namespace Cloner_V.Tests
{
    public class NavigationTests : Ui
    {
        [Fact]
        public void ChosenDiskLeadsThroughForm2ToTheCloneWindow()
        {
            var forms = My.MyProject.Forms;
            string parent = Path.Combine(Path.GetTempPath(), "parent.vhdx");
            File.WriteAllText(parent, "disk");
            forms.Form1.Show();

            // With a null answer the dialog is expected to give no file, so the wizard must stay
            // on Form1.
            Answer(null);
            forms.Form1.btnOpen.PerformClick();
            Assert.True(forms.Form1.Visible);
            Assert.False(forms.Form2.Visible);

            Answer(parent);
            forms.Form1.btnOpen.PerformClick();
            // Form2 shows exactly the chosen path.
            Assert.Equal(parent, forms.Form2.Label2.Text);
            Assert.False(forms.Form1.Visible);
            Assert.True(forms.Form2.Visible);

            forms.Form2.btnNext.PerformClick();
            Assert.False(forms.Form2.Visible);
            Assert.True(forms.Form3.Visible);
        }
    }
}
