/*
 * Clicks CLONE on Form3 with a parent disk in a fresh temporary folder. Each test then checks the
 * files and the VM list the click leaves behind, and that the wizard returns to Form1.
 */
using System;
using System.IO;
using Xunit;

namespace Cloner_V.Tests
{
    // CLONE through the stand-in for Windows PowerShell with Hyper-V (stubs/install puts it in place).
    public class CloneTests : Ui
    {
        private const string Vms = "/var/lib/hyperv/vms.txt";
        private readonly Form3 form = My.MyProject.Forms.Form3;
        /// <summary>
        /// A new GUID folder for each test instance keeps disks from different tests apart.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public CloneTests()
        {
            Directory.CreateDirectory(folder);
            // The parent path contains a space, and Label2 is where Form3 is expected to read it
            // from.
            My.MyProject.Forms.Form2.Label2.Text = Path.Combine(folder, "parent disk.vhdx");
            File.WriteAllText(My.MyProject.Forms.Form2.Label2.Text, "disk");
            form.Show();
            form.vmNametxt.Text = "web 1";
            form.switchNametxt.Text = "LAN";
            form.vmRamvalue.Value = form.vmRamvalue.Maximum;
        }

        private static string VmList() => File.Exists(Vms) ? File.ReadAllText(Vms) : "";

        [Fact]
        public void CloneMakesADifferencingDiskAndTheVmThenShowsForm1()
        {
            string disk = Path.Combine(folder, "web 1.vhdx");
            Answer(disk);
            form.btnClone.PerformClick();

            Assert.Contains(My.MyProject.Forms.Form2.Label2.Text, File.ReadAllText(disk));
            // The expected VM list entry is tab-separated: name, RAM in GB, disk path, 1, switch
            // name.
            Assert.Contains($"web 1\t{form.vmRamvalue.Maximum}GB\t{disk}\t1\tLAN", File.ReadAllLines(Vms));
            Assert.False(form.Visible);
            Assert.True(My.MyProject.Forms.Form1.Visible);
        }

        [Fact]
        public void CancelledSaveStartsNothingAndShowsForm1()
        {
            string before = VmList();
            Answer(null);
            form.btnClone.PerformClick();

            Assert.Equal(before, VmList());
            // Only the parent disk written in the constructor may remain, so no differencing disk
            // was created.
            Assert.Single(Directory.GetFiles(folder));
            Assert.False(form.Visible);
            Assert.True(My.MyProject.Forms.Form1.Visible);
        }
    }
}
