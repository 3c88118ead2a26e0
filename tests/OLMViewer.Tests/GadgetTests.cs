/*
 * Drives paging, the prerequisite probe and product activation through their real controls and
 * dialogs; Dialogs.Answer presses the buttons of the modal dialogs each call opens and returns
 * what they said. The paging test pages through a 23-row table and checks rows, page label and
 * button states. The prerequisite test blocks the probe path with a folder so the write fails,
 * then checks that no alert appears once the folder is gone. The activation test types a key and
 * expects it to be refused.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PrinoVex.Gadgets;
using Xunit;

namespace OLMViewer.Tests
{
    public class GadgetTests
    {
        [Fact]
        public void PagingShowsOnePageAtATimeWithTheEndButtonsDisabled()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Subject");
            for (int i = 1; i <= 23; i++)
                table.Rows.Add("Mail " + i);
            using (Form form = new Form())
            {
                // With 10 rows a page, 23 rows make 3 pages: rows 1-10, 11-20 and 21-23, which is
                // why the last page holds three rows.
                PagingControl paging = new PagingControl(table, 10);
                form.Controls.Add(paging);
                Func<string, Button> button = text => Dialogs.Find<Button>(paging).Single(b => b.Text == text);
                Func<string> page = () => Dialogs.Find<Label>(paging).Single().Text;

                Assert.Equal("Subject", paging.DataGrid.Columns[0].Name);
                Assert.Equal(10, paging.DataGrid.Rows.Count);
                Assert.Equal("Mail 1", paging.DataGrid.Rows[0].Cells["Subject"].Value);
                Assert.Equal("Page 1 of 3", page());
                Assert.False(button("First").Enabled || button("Previous").Enabled);
                Assert.True(button("Next").Enabled && button("Last").Enabled);

                // PerformClick raises Click only when the button can be selected, and that needs
                // it visible, so the form is shown before the first click.
                form.Show();
                button("Next").PerformClick();
                Assert.Equal("Mail 11", paging.DataGrid.Rows[0].Cells["Subject"].Value);
                Assert.True(button("Previous").Enabled);

                button("Last").PerformClick();
                Assert.Equal(new[] { "Mail 21", "Mail 22", "Mail 23" }, paging.DataGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                Assert.Equal("Page 3 of 3", page());
                Assert.False(button("Next").Enabled || button("Last").Enabled);
                Assert.True(button("First").Enabled);
            }
        }

        [Fact]
        public void PrerequisiteCheckAlertsOnlyWhenTheProgramFolderCannotBeWritten()
        {
            string probe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "prerequisite.check");
            Requisite requisite = new Requisite { AccessToFileSystem = true };
            // A folder at the probe path makes File.WriteAllText throw, so CheckPrerequisite
            // reaches its catch and shows its alert.
            Directory.CreateDirectory(probe);
            try
            {
                var said = Dialogs.Answer(() => Util.CheckPrerequisite(requisite, false), "OK");
                Assert.Contains("cannot write to its folder", Assert.Single(said));
            }
            finally
            {
                Directory.Delete(probe);
            }
            // checkOnce is false in both calls, so the second check runs again despite s_bChecked.
            // With the folder gone, the probe file is written and deleted without an alert, and
            // the next line confirms it was removed.
            Assert.Empty(Dialogs.Answer(() => Util.CheckPrerequisite(requisite, false), "OK"));
            Assert.False(File.Exists(probe));
        }

        [Fact]
        public void ActivationIsRefusedAndTheProgramStaysATrial()
        {
            // The first answer types the key into the dialog's text box and presses Activate; the
            // second closes the result alert. LicenceServer.Activate as shown returns false for
            // every key, so the alert reports failure and IsFullVersion stays false.
            var said = Dialogs.Answer(() => Util.ActivateProduct("PrinoVex OLM Viewer"), "Activate:ABCD-1234-EFGH", "OK");
            Assert.Contains("Enter your product key", said[0]);
            Assert.Contains("Activation failed.", said[1]);
            Assert.False(Util.IsFullVersion());
        }
    }
}
