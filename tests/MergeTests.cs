/*
 * Drives the merge window as a user would and checks the file it writes. Each test gets a new
 * temporary folder holding a.txt, b.txt and c.txt (four lines each) plus d.csv. It also gets a
 * main window whose File > Merge item has opened one TextFileMerger child. The helpers fill the
 * extension grid, walk the folder tree, pick the listed files and press buttons, and Merge reads
 * the output back. Settings are reset on both ends because the window works on the shared DTInfo
 * objects and settings files.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LantaZa.RenvaLin.Tests
{
    public class MergeTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string target;
        private readonly MDIMain main = new MDIMain();
        private readonly TextFileMerger merger;

        public MergeTests()
        {
            StartTests.ResetSettings();
            DTInfo.coptionObj.DontShowMessageBox = true;
            Directory.CreateDirectory(folder);
            foreach (string name in new[] { "a", "b", "c" })
            {
                File.WriteAllLines(Path.Combine(folder, name + ".txt"), new[] { "header", name + "1", name + "2", "footer" });
            }
            File.WriteAllText(Path.Combine(folder, "d.csv"), "x");
            target = Path.Combine(folder, "merged.out");

            main.Show();
            ((ToolStripMenuItem)main.MainMenuStrip.Items["mnuFile"]).DropDownItems["mnuFileMerge"].PerformClick();
            // Lets pending window messages run so the child opened by the click exists before
            // MdiChildren is read.
            Application.DoEvents();
            merger = Assert.IsType<TextFileMerger>(main.MdiChildren.Single());
        }

        public void Dispose()
        {
            main.Close();
            main.Dispose();
            Directory.Delete(folder, true);
            // Runs after Close, so a settings file written while the window closes is also removed
            // before the next test.
            StartTests.ResetSettings();
        }

        private T Find<T>(string name) where T : Control
        {
            return StartTests.Find<T>(merger, name);
        }

        // Types the extension into a new row of the extension list, as a user does.
        private void TypeExtension(string extension)
        {
            DataGridView grid = Find<DataGridView>("dataListViewFileExt");
            int row = grid.Rows.Add();
            // Column 1 holds the extension, written without a dot.
            grid.Rows[row].Cells[1].Value = extension;
        }

        // Walks the folder tree from the root down to the folder, as clicking each node does.
        private void SelectFolder(string path)
        {
            TreeView tree = Find<TreeView>("trvFolders");
            // Starts at the root node tagged "/" and follows one child per path segment, so
            // "/tmp/abc" selects the root, then "tmp", then "abc"; Single throws if a segment
            // matches no child or several.
            TreeNode node = tree.Nodes.Cast<TreeNode>().Single(n => n.Tag.ToString() == "/");
            tree.SelectedNode = node;
            foreach (string part in path.Split('/').Where(p => p != ""))
            {
                node = node.Nodes.Cast<TreeNode>().Single(n => n.Text == part);
                tree.SelectedNode = node;
            }
        }

        private string[] AvailableFiles()
        {
            return Find<ListView>("lstFiles").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        private void SelectAllFiles()
        {
            TypeExtension("txt");
            SelectFolder(folder);
            foreach (ListViewItem item in Find<ListView>("lstFiles").Items)
            {
                item.Selected = true;
            }
            // cmdSelect takes the items selected in lstFiles, which then appear in
            // listViewSelectedFiles in the order a, b, c.
            Find<Button>("cmdSelect").PerformClick();
        }

        private string[] Merge()
        {
            Find<TextBox>("txtTargetFilePath").Text = target;
            Find<Button>("cmdMerge").PerformClick();
            return File.ReadAllLines(target);
        }

        [Fact]
        public void MergesTheSelectedFilesInListOrder()
        {
            SelectAllFiles();

            // Twelve lines: the three files' four lines in turn, with headers and footers repeated
            // since no omit option is on.
            Assert.Equal(new[] { "header", "a1", "a2", "footer", "header", "b1", "b2", "footer", "header", "c1", "c2", "footer" }, Merge());
            Assert.Equal(target, Find<LinkLabel>("linkLabelMergedFile").Text);
        }

        [Fact]
        public void ExtensionTypedInLowerCaseListsOnlyMatchingFiles()
        {
            // Neither e.xt nor d.csv may be listed; only the three .txt files match the typed
            // extension.
            File.WriteAllText(Path.Combine(folder, "e.xt"), "x");
            TypeExtension("txt");
            SelectFolder(folder);

            Assert.Equal(new[] { "a.txt", "b.txt", "c.txt" }, AvailableFiles());
        }

        [Fact]
        public void OmitFirstRowsFromAllFilesExceptFirstKeepsTheHeaderOnce()
        {
            SelectAllFiles();
            // With 1 row in the except-first mode, every file but a.txt loses its header: 12 - 2 =
            // 10 lines.
            Find<CheckBox>("chkOmitFirstRowExceptinFirstFile").Checked = true;
            Find<NumericUpDown>("numericUDFirstNRows").Value = 1;
            Find<ComboBox>("cboOmitWhicFirsthRow").Text = CBBAdvancedOptions.ADV_OPTION_COMBO_ITEM_FIRST_ROW_FROM_ALL_FILES_EXCEPT_FIRST_FILE;

            Assert.Equal(new[] { "header", "a1", "a2", "footer", "b1", "b2", "footer", "c1", "c2", "footer" }, Merge());

            Find<ComboBox>("cboOmitWhicFirsthRow").Text = CBBAdvancedOptions.ADV_OPTION_COMBO_ITEM_FIRST_ROW_FROM_ALL_FILES;
            // Removed so the lines read back come from the second merge alone.
            File.Delete(target);

            // In the all-files mode a.txt loses its header too, leaving 9 lines.
            Assert.Equal(new[] { "a1", "a2", "footer", "b1", "b2", "footer", "c1", "c2", "footer" }, Merge());
        }

        [Fact]
        public void OmitLastRowsFromAllFilesExceptLastKeepsTheLastFooter()
        {
            SelectAllFiles();
            Find<CheckBox>("chkOmitLastNRows").Checked = true;
            Find<NumericUpDown>("numericUDNLastRows").Value = 1;
            Find<ComboBox>("cboOmitWhichLastRows").Text = CBBAdvancedOptions.ADV_OPTION_COMBO_ITEM_LAST_ROW_FROM_ALL_FILES_EXCEPT_LAST_FILE;

            // Every file but the last loses its footer, so only c.txt's footer is left: 10 lines.
            Assert.Equal(new[] { "header", "a1", "a2", "header", "b1", "b2", "header", "c1", "c2", "footer" }, Merge());
        }

        [Fact]
        public void InsertsTheSelectedItemsBeforeEachFile()
        {
            SelectAllFiles();
            Find<CheckBox>("chkInsertData").Checked = true;
            DataGridView items = Find<DataGridView>("dataGridInsertOptions");
            items.Rows.Add(true, TextFileMerger.MERGE_INSERT_DATA_CBO_ITEMS_MERGE_FOLLOWING_TEXT, "----");
            items.Rows.Add(true, TextFileMerger.MERGE_INSERT_DATA_CBO_ITEMS_FILE_COUNT, "");
            items.Rows.Add(true, TextFileMerger.MERGE_INSERT_DATA_CBO_ITEMS_MERGE_FILE_NAME, "");
            // Unchecked, so no date is inserted.
            items.Rows.Add(false, TextFileMerger.MERGE_INSERT_DATA_CBO_ITEMS_MERGE_CURRENT_DATE, "");

            string[] merged = Merge();

            // The checked items form one line before each file: the text, then the running count,
            // then the full path. Each file therefore adds five lines, so 3 x 5 = 15, with the
            // inserted lines at 0, 5 and 10.
            Assert.Equal(15, merged.Length);
            Assert.Equal("----1" + Path.Combine(folder, "a.txt"), merged[0]);
            Assert.Equal("----2" + Path.Combine(folder, "b.txt"), merged[5]);
            Assert.Equal("----3" + Path.Combine(folder, "c.txt"), merged[10]);
        }

        [Fact]
        public void UpAndDownChangeTheMergeOrder()
        {
            SelectAllFiles();
            ListView selected = Find<ListView>("listViewSelectedFiles");
            // Up and Down move the focused item: c at index 2 goes up, giving a, c, b; then a at
            // index 0 goes down, giving c, a, b.
            selected.Items[2].Focused = true;
            Find<Button>("cmdUp").PerformClick();
            selected.Items[0].Focused = true;
            Find<Button>("cmdDown").PerformClick();

            Assert.Equal(new[] { "c.txt", "a.txt", "b.txt" }, selected.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal(new[] { "header", "c1", "c2", "footer", "header", "a1", "a2", "footer", "header", "b1", "b2", "footer" }, Merge());
        }

        [Fact]
        public void SelectedFilesOfTheCurrentFolderAreHighlightedWhileTheBoxIsOn()
        {
            SelectAllFiles();
            ListView selected = Find<ListView>("listViewSelectedFiles");
            Assert.Equal(3, selected.Items.Count);
            // All three files are in the folder being shown, so each is drawn dark green while the
            // box is checked.
            Assert.All(selected.Items.Cast<ListViewItem>(), i => Assert.Equal(Color.DarkGreen, i.ForeColor));

            Find<CheckBox>("chkShowFilesInCurrentFolder").Checked = false;

            // Unchecking the box turns every item back to black.
            Assert.All(selected.Items.Cast<ListViewItem>(), i => Assert.Equal(Color.Black, i.ForeColor));
        }
    }
}
