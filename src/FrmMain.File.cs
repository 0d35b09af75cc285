/*
 * Runs the main form's File, Language and Help menus. A data file is loaded through XmlControl
 * into a SettingData and checked by isValidSettingData. setSettingData then stops previews, clears
 * the selection, works out each group's colour information and redisplays everything. Saving first
 * copies the screen edits into settingData and checks them, and a single group can be exported or
 * imported as its own XML file. The Language items build a CultureInfo from their Tag, while Help
 * and About show message boxes.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using CommonRunctions;
using LADataEditor.Data;
using LADataEditor.Properties;

namespace LADataEditor
{
    /// <summary>
    /// ファイル・言語・ヘルプのメニュー
    /// </summary>
    public partial class FrmMain : Form
    {
        /// <summary>
        /// プログラムと同じフォルダにあるヘルプファイル
        /// </summary>
        private const string HelpFileName = "LADataEditorHelp.txt";

        #region ファイル
        private void toolStripMenuItemCreateNewData_Click(object sender, EventArgs e)
        {
            // The product preview is stopped here because setSettingData stops only the other
            // preview.
            stopProductPreview();
            setSettingData(SettingData.CreateNew());
            // This is called only for new data; reading a file goes through readDataFile and skips
            // this step.
            initiaizeSmartColorData();
        }

        private void toolStripMenuItemRead_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = Resources.App_FileFilter;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    readDataFile(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// データファイルを読み込んで表示する。データファイルでなければエラーメッセージ。
        /// </summary>
        private bool readDataFile(string path)
        {
            SettingData data = null;
            try
            {
                // Only the three filtered exception types are caught; any other exception
                // propagates out of the menu handler.
                data = new XmlControl().Load<SettingData>(path);
            }
            catch (Exception ex) when (ex is IOException || ex is InvalidOperationException || ex is UnauthorizedAccessException)
            {
                // A failed load ends in the same message as a file that loads but fails
                // validation.
                data = null;
            }
            // Validation runs before any preview is stopped, so a rejected file leaves the current
            // data and display unchanged.
            if (!isValidSettingData(data))
            {
                MessageBox.Show(Resources.MsgErr_1, Resources.MsgTitle_1, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            stopProductPreview();
            setSettingData(data);
            return true;
        }

        /// <summary>
        /// グループ数とタイプがそろっているデータ
        /// </summary>
        private static bool isValidSettingData(SettingData data)
        {
            // The null check comes first so the other members are not read from a null object. The
            // data must have exactly Constants.GroupCount groups, a StepCount from 1 to
            // StepCount.MaxCount, and a Mode2Type from 1 to 3.
            if ((data == null) || (data.Mode2Data.DataList.Count != Constants.GroupCount)
                || (data.StepCount < 1) || (data.StepCount > (int)StepCount.MaxCount)
                || (data.Mode2Data.Mode2Type < 1) || (data.Mode2Data.Mode2Type > 3))
            {
                return false;
            }
            // A new item of the declared type is created only to learn its runtime class. Every
            // group must be non-null and of exactly that class; a subclass does not match. For
            // example, if one group deserialized to a different class from the others, the file is
            // rejected.
            Type groupType = Mode2Item.CreateNew(data.Mode2Data.Mode2Type).GetType();
            return data.Mode2Data.DataList.TrueForAll(group => (group != null) && (group.GetType() == groupType));
        }

        /// <summary>
        /// 読み込んだデータの色情報を判定して表示する
        /// </summary>
        private void setSettingData(SettingData data)
        {
            // Previews are stopped and the selection is cleared before settingData is replaced.
            stopPreview();
            resetSelectState();
            settingData = data;
            foreach (Mode2Item group in settingData.Mode2Data.DataList)
            {
                detectGroupColor(group);
            }
            // Both indices go back to the first entry because the new data replaces whatever group
            // and cycle were shown.
            smartModeDataIndex = 0;
            smartModeCycleDataIndex = 0;
            displaySettingData();
        }

        /// <summary>
        /// グループの減色・サインカーブを判定し、表示色を設定する
        /// </summary>
        private void detectGroupColor(Mode2Item group)
        {
            // Type1 groups only get display colours, while Type2 and Type3 groups first have their
            // colour information detected. The else branch casts to Mode2ItemType3, so callers
            // must pass groups whose type has already been checked.
            int maxStepNo = settingData.StepCount;
            if (group is Mode2ItemType1)
            {
                setDisplayColor((Mode2ItemType1)group, maxStepNo);
            }
            else if (group is Mode2ItemType2)
            {
                detectColorInformation((Mode2ItemType2)group, maxStepNo);
                setDisplayColor((Mode2ItemType2)group, maxStepNo);
            }
            else
            {
                detectColorInformation((Mode2ItemType3)group, maxStepNo);
                setDisplayColor((Mode2ItemType3)group, maxStepNo);
            }
        }

        private void toolStripMenuItemSave_Click(object sender, EventArgs e)
        {
            // The data is checked before the save dialog opens, so invalid data is never written.
            if (!checkSettingData(Resources.MsgTitle_2))
            {
                return;
            }
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = Resources.App_FileFilter;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    writeFile(settingData, dialog.FileName);
                }
            }
        }

        /// <summary>
        /// 画面の編集内容を反映してデータチェックする。エラーはメッセージを出し、そのグループとパターンを選択する。
        /// </summary>
        private bool checkSettingData(string title)
        {
            // Screen edits are copied into settingData first so that CheckData sees them.
            updateSettingParameter();
            Result checkResult = settingData.CheckData();
            if (checkResult.ErrorCode == Result.Code.OK)
            {
                return true;
            }
            MessageBox.Show(getDataCheckErrorMessageDetails(checkResult), title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            // DetailCode and DetailCode2 are 1-based group and pattern numbers. For example, 3 and
            // 5 select group index 2 and pattern column 4.
            selectGroupPattern(checkResult.DetailCode - 1, checkResult.DetailCode2 - 1);
            return false;
        }

        /// <summary>
        /// グループを表示してパターンの列を選択する
        /// </summary>
        private void selectGroupPattern(int groupIndex, int ptnIndex)
        {
            // The tab and the group are set before the cell, which puts the error position in
            // view.
            tabControlModeSetting.SelectedIndex = (int)SelectTabIndex.SmartModeSetting;
            comboSmartModeGroupNo.SelectedIndex = groupIndex;
            // The grid indexer takes the column first, so this is the pattern's column in the Use
            // row.
            dataGridPattern.CurrentCell = dataGridPattern[ptnIndex, (int)GridRowIndex.Use];
        }

        /// <summary>
        /// ＸＭＬファイルに書き込む。書けなければエラーメッセージ。
        /// </summary>
        private bool writeFile<T>(T data, string path)
        {
            // The method is generic so that whole SettingData files and single groups share the
            // same write and error handling.
            try
            {
                new XmlControl().Save(data, path);
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                MessageBox.Show(Resources.MsgErr_2, Resources.MsgTitle_2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void toolStripMenuItemExport_Click(object sender, EventArgs e)
        {
            // Export commits the screen edits but, unlike Save, does not run CheckData.
            updateSettingParameter();
            int groupIndex;
            using (FrmSelectGroup frmSelectGroup = new FrmSelectGroup(FrmSelectGroup.Kind.Export, Constants.GroupCount, smartModeDataIndex))
            {
                if (frmSelectGroup.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // The group number is read before the form is disposed and is later used as a
                // zero-based DataList index.
                groupIndex = frmSelectGroup.GetGroupNo;
            }
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = Resources.App_GroupFileFilter;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    writeFile(settingData.Mode2Data.DataList[groupIndex], dialog.FileName);
                }
            }
        }

        private void toolStripMenuItemImport_Click(object sender, EventArgs e)
        {
            // The file is read before the target group is chosen, so a bad file stops the import
            // before that question is asked.
            string path;
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = Resources.App_GroupFileFilter;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                path = dialog.FileName;
            }
            Mode2Item group = readGroupFile(path);
            if (group == null)
            {
                return;
            }
            using (FrmSelectGroup frmSelectGroup = new FrmSelectGroup(FrmSelectGroup.Kind.Import, Constants.GroupCount, smartModeDataIndex))
            {
                if (frmSelectGroup.ShowDialog(this) == DialogResult.OK)
                {
                    importGroup(group, frmSelectGroup.GetGroupNo);
                }
            }
        }

        /// <summary>
        /// グループファイルを読む。読めない、または今のタイプでなければメッセージを出してnull。
        /// </summary>
        private Mode2Item readGroupFile(string path)
        {
            Mode2Item group = null;
            try
            {
                group = new XmlControl().Load<Mode2Item>(path);
            }
            catch (Exception ex) when (ex is IOException || ex is InvalidOperationException || ex is UnauthorizedAccessException)
            {
                MessageBox.Show(Resources.MsgErr_1, Resources.MsgTitle_3, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            // Group 0's class is used as the current type. A null result and a class mismatch give
            // the same message.
            if ((group == null) || (group.GetType() != settingData.Mode2Data.DataList[0].GetType()))
            {
                MessageBox.Show(Resources.MsgErr_4, Resources.MsgTitle_3, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            return group;
        }

        /// <summary>
        /// 読み込んだグループで置き換えて、そのグループを表示する
        /// </summary>
        private void importGroup(Mode2Item group, int groupIndex)
        {
            // Screen edits for the group shown now are committed before the list is changed and
            // the display switches.
            stopPreview();
            resetSelectState();
            updateSettingParameter();
            // Colours are detected against the current StepCount before the group is put in the
            // list.
            detectGroupColor(group);
            settingData.Mode2Data.DataList[groupIndex] = group;
            // The replaced slot becomes the group that is shown.
            smartModeDataIndex = groupIndex;
            displaySmartModeParameter();
        }
        #endregion

        #region 言語
        private void toolStripMenuItemLanguageSubItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            // Each submenu item's Tag holds a culture name; a name the runtime does not know makes
            // CultureInfo throw.
            changeLanguage(new CultureInfo((string)item.Tag));
        }

        /// <summary>
        /// 今の言語の項目にチェックを付ける（どの項目でもなければ、表示に使われる英語）
        /// </summary>
        private void toolStripMenuItemLanguage_Paint(object sender, PaintEventArgs e)
        {
            // An empty Language setting means the thread's UI culture is in effect.
            string language = string.IsNullOrEmpty(appSettings.Language) ? Thread.CurrentThread.CurrentUICulture.Name : appSettings.Language;
            ToolStripItem[] items = toolStripMenuItemLanguage.DropDownItems.Cast<ToolStripItem>().ToArray();
            // If no item's Tag matches, the English item is checked. For example, a UI culture of
            // fr-FR with no matching item ticks English.
            ToolStripItem current = items.FirstOrDefault(item => (string)item.Tag == language) ?? englishToolStripMenuItem;
            foreach (ToolStripItem item in items)
            {
                ((ToolStripMenuItem)item).Checked = (item == current);
            }
        }
        #endregion

        #region ヘルプ
        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The help file is looked up in the application's base directory, not the working
            // directory.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, HelpFileName);
            string helpText;
            try
            {
                // The whole file is read and then shown as the message text.
                helpText = File.ReadAllText(path);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                MessageBox.Show(Resources.MsgErr_5, Resources.MsgTitle_4, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show(helpText, Resources.MsgTitle_4, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The About text is built from the resource format string, filled with the product
            // name and version.
            MessageBox.Show(string.Format(Resources.App_About, Application.ProductName, Application.ProductVersion)
                            , Resources.MsgTitle_9, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion
    }
}
