/*
 * Drives the main editor form through reflection to check saving and reading data files, exporting
 * and importing single groups, the group-selection dialog, the language menu, localized texts, and
 * the About and Help messages. Each test opens a shown form with FormAccess.OpenMain and disposes
 * it at the end. Tests that expect message boxes wrap their work in a DialogWatcher and compare
 * the messages it collected, in order. Every test instance gets its own temporary folder, created
 * in the constructor and deleted with its contents in Dispose, so files written by one test are
 * never seen by another.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using CommonRunctions;
using EDITORforLA.Setting;
using LADataEditor.Data;
using Xunit;

namespace LADataEditor.Tests
{
    public class FileTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so each instance gets a distinct
        /// folder under the temp path.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "ladata-" + Guid.NewGuid().ToString("N"));

        public FileTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // The recursive flag removes the files the test wrote; a non-recursive delete throws
            // on a non-empty folder.
            Directory.Delete(folder, true);
        }

        [Fact]
        public void SavedFileOpensWithEditedGroupsAndDetectedPalette()
        {
            string path = Path.Combine(folder, "data.lad");
            using (FrmMain form = FormAccess.OpenMain())
            {
                // The first paint lands in the group selected at startup, group index 0. The
                // second paint comes after switching to group index 1 and turning brightness
                // reduction on there.
                FormAccess.PaintCell(form, 0, 1, 1);
                FormAccess.Get<ComboBox>(form, "comboSmartModeGroupNo").SelectedIndex = 1;
                FormAccess.Get<CheckBox>(form, "chkUseBligthtnessRedution").Checked = true;
                FormAccess.PaintCell(form, 0, 5, 3);
                // Call returns object, so the boolean result is compared with a boxed true. The
                // data must pass the save check before it is written.
                Assert.Equal(true, FormAccess.Call(form, "checkSettingData", "Save"));
                // writeFile is generic, so CallGeneric closes it over SettingData before invoking
                // it.
                Assert.Equal(true, FormAccess.CallGeneric(typeof(SettingData), form, "writeFile", FormAccess.Data(form), path));

                // Resetting to new data before reading means the values asserted after the read
                // can only come from the file.
                FormAccess.Call(form, "toolStripMenuItemCreateNewData_Click", null, null);
                Assert.True(FormAccess.Data(form).Mode2Data.DataList[1].Patterns[0].IsDark);

                Assert.Equal(true, FormAccess.Call(form, "readDataFile", path));
                SettingData data = FormAccess.Data(form);
                Assert.Equal(Color.FromArgb(255, 0, 0), data.Mode2Data.DataList[0].Patterns[0].GetStepColor(5));
                Assert.Equal(Color.FromArgb(0, 0, 63), data.Mode2Data.DataList[1].Patterns[0].GetStepColor(1));
                // 読込み時の色判定で減色グループと分かり、表示色も減色パレットの色になる
                Assert.True(data.Mode2Data.DataList[1].UseReduceColorPalette);
                Assert.False(data.Mode2Data.DataList[0].UseReduceColorPalette);
                // Colors are compared through ToArgb because Color equality also compares name and
                // known-color state, which a round trip through a file need not keep.
                Assert.Equal(Color.FromArgb(0, 0, 127).ToArgb(), data.Mode2Data.DataList[1].Patterns[0].GetDisplayColor(1).ToArgb());
                // After the read, the grid shows group 0 again, so the first painted cell is red.
                Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), FormAccess.PatternGrid(form)[0, 1].Style.BackColor.ToArgb());
            }
        }

        [Fact]
        public void OpenShowsAMessageForAFileThatIsNotData()
        {
            string path = Path.Combine(folder, "note.lad");
            // The file has the data extension but plain text content, so only the content can
            // cause the rejection.
            File.WriteAllText(path, "not data");
            using (FrmMain form = FormAccess.OpenMain())
            using (DialogWatcher watcher = new DialogWatcher())
            {
                SettingData before = FormAccess.Data(form);
                Assert.Equal(false, FormAccess.Call(form, "readDataFile", path));
                Assert.Equal(new[] { "The file is not an LA data file." }, watcher.Messages);
                // Assert.Same requires that the failed read left the same SettingData object in
                // place, not a new or partly filled one.
                Assert.Same(before, FormAccess.Data(form));
            }
        }

        [Fact]
        public void SaveIsRefusedWhenAPatternIsUsedAfterAnUnusedOne()
        {
            using (FrmMain form = FormAccess.OpenMain())
            using (DialogWatcher watcher = new DialogWatcher())
            {
                // Row 0 is the use row (its header reads "使用" in the Japanese test). Ticking only
                // column 2 leaves column 1 unused, so pattern 3, which is column index plus one,
                // follows an unused pattern.
                FormAccess.PatternGrid(form)[2, 0].Value = true;
                Assert.Equal(false, FormAccess.Call(form, "checkSettingData", "Save"));
                Assert.Equal(new[] { "Group 1: pattern 3 is in use after an unused pattern." }, watcher.Messages);
                // After the refusal the current cell moves to the offending column.
                Assert.Equal(2, FormAccess.PatternGrid(form).CurrentCell.ColumnIndex);
            }
        }

        [Fact]
        public void ExportedGroupImportsIntoAnotherGroup()
        {
            string path = Path.Combine(folder, "group.lag");
            using (FrmMain form = FormAccess.OpenMain())
            {
                FormAccess.Get<ComboBox>(form, "comboSmartModeGroupNo").SelectedIndex = 1;
                FormAccess.PaintCell(form, 0, 3, 2);
                // This runs before the export, which writes DataList[1] straight from the data
                // rather than from the grid.
                FormAccess.Call(form, "updateSettingParameter");
                FormAccess.CallGeneric(typeof(Mode2Item), form, "writeFile", FormAccess.Data(form).Mode2Data.DataList[1], path);

                Mode2Item group = (Mode2Item)FormAccess.Call(form, "readGroupFile", path);
                // The group read from group index 1 is imported into group index 0, and the combo
                // box then selects group 0.
                FormAccess.Call(form, "importGroup", group, 0);
                Assert.Equal(Color.FromArgb(0, 255, 0), FormAccess.Data(form).Mode2Data.DataList[0].Patterns[0].GetStepColor(3));
                Assert.Equal(0, FormAccess.Get<ComboBox>(form, "comboSmartModeGroupNo").SelectedIndex);
            }
        }

        [Fact]
        public void ImportRefusesAGroupOfAnotherType()
        {
            string path = Path.Combine(folder, "type3.lag");
            // The file is written directly with XmlControl as a type-3 group, which the form
            // rejects as a different smart-mode type from its own.
            new XmlControl().Save<Mode2Item>(Mode2Item.CreateNew(3), path);
            using (FrmMain form = FormAccess.OpenMain())
            using (DialogWatcher watcher = new DialogWatcher())
            {
                // readGroupFile returns null on a rejected file and returns the Mode2Item on
                // success.
                Assert.Null(FormAccess.Call(form, "readGroupFile", path));
                Assert.Equal(new[] { "The group file is of another smart-mode type." }, watcher.Messages);
            }
        }

        [Fact]
        public void SelectGroupDialogReturnsTheZeroBasedGroup()
        {
            using (FrmSelectGroup dialog = new FrmSelectGroup(FrmSelectGroup.Kind.Export, 8, 1))
            {
                // Show plus DoEvents lets the load handlers run, so the title and the combo items
                // exist before they are read.
                dialog.Show();
                Application.DoEvents();
                Assert.Equal("Export group", dialog.Text);
                FormAccess.Get<ComboBox>(dialog, "comboGroupSelect").SelectedIndex = 2;
                FormAccess.Call(dialog, "btnGroupSetting_Click", null, null);
                // Combo index 2 comes back as group 2, so the dialog reports zero-based numbers.
                Assert.Equal(2, dialog.GetGroupNo);
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
        }

        [Fact]
        public void LanguageItemSavesItsCultureAndIsCheckedAfterwards()
        {
            // The old value, possibly null, is kept so the finally block can restore it. Meanwhile
            // the language setting is saved and read back under the temporary folder.
            string home = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            try
            {
                using (FrmMain form = FormAccess.OpenMain())
                {
                    // Any request to close the form during this test is cancelled, so the form
                    // stays open for the menu checks that follow.
                    form.FormClosing += (sender, e) => e.Cancel = true;
                    ToolStripMenuItem korean = FormAccess.Get<ToolStripMenuItem>(form, "koreanToolStripMenuItem");
                    // Each language item carries its culture name in Tag, and the click handler
                    // saves it.
                    Assert.Equal("ko-KR", korean.Tag);
                    Assert.Equal("zh-CN", FormAccess.Get<ToolStripMenuItem>(form, "中文簡体字SimplifiedToolStripMenuItem").Tag);

                    FormAccess.Call(form, "toolStripMenuItemLanguageSubItem_Click", FormAccess.Get<ToolStripMenuItem>(form, "japaneseToolStripMenuItem"), EventArgs.Empty);
                    Assert.Equal("ja-JP", new XmlControl().Load<AppSettings>().Language);
                    // The language menu's paint handler sets the check marks from the saved
                    // language, so it is called before Checked is read.
                    FormAccess.Call(form, "toolStripMenuItemLanguage_Paint", null, null);
                    Assert.True(FormAccess.Get<ToolStripMenuItem>(form, "japaneseToolStripMenuItem").Checked);
                    Assert.False(FormAccess.Get<ToolStripMenuItem>(form, "englishToolStripMenuItem").Checked);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            }
        }

        [Fact]
        public void JapaneseCultureShowsJapaneseTexts()
        {
            // The UI culture of the test thread is saved and restored in finally, so later tests
            // on the same thread see their usual texts.
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("ja-JP");
            try
            {
                using (FrmMain form = FormAccess.OpenMain())
                {
                    Assert.Equal("スマートモード", FormAccess.Get<TabPage>(form, "tabPageSmartMode").Text);
                    Assert.Equal("使用", FormAccess.PatternGrid(form).Rows[0].HeaderCell.Value);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }

        [Fact]
        public void AboutShowsNameAndVersionAndHelpShowsTheHelpFile()
        {
            // The help text is expected next to the test binaries.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LADataEditorHelp.txt");
            using (FrmMain form = FormAccess.OpenMain())
            using (DialogWatcher watcher = new DialogWatcher())
            {
                FormAccess.Call(form, "aboutToolStripMenuItem_Click", null, null);
                FormAccess.Call(form, "helpToolStripMenuItem1_Click", null, null);
                // Moving the file away makes the second help call fail. The finally block moves it
                // back even if that call throws.
                File.Move(path, path + ".away");
                try
                {
                    FormAccess.Call(form, "helpToolStripMenuItem1_Click", null, null);
                }
                finally
                {
                    File.Move(path + ".away", path);
                }
                // The messages come in call order: the About text, the help file's contents, then
                // the failure message.
                Assert.Equal(new[] { "LADataEditor\nVersion 1.0.0", File.ReadAllText(path), "The help file could not be opened." }, watcher.Messages);
            }
        }
    }
}
