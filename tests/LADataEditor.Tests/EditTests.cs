/*
 * UI tests of the pattern editor on the main form. Each test opens the form through FormAccess and
 * drives private handlers and controls by name: key presses through gridKeyDown, mouse presses
 * through dataGridPattern_MouseDown, and menu items by handler name. It then checks the resulting
 * SettingData and control state. In the pattern grid, row 0 is Use, rows 1 to 5 are steps 5 down
 * to 1, and rows 6 to 9 hold blink, hold time, buzzer and add-on. The tests show colour IDs 1 to 4
 * painting red, green, blue and (255, 255, 0).
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using LADataEditor.Data;
using Xunit;

namespace LADataEditor.Tests
{
    public class EditTests
    {
        /// <summary>
        /// Compared with step colours read from the data; assertions on control colours go through
        /// ToArgb instead.
        /// </summary>
        private static readonly Color Red = Color.FromArgb(255, 0, 0);
        private static readonly Color Green = Color.FromArgb(0, 255, 0);
        private static readonly Color Blue = Color.FromArgb(0, 0, 255);

        /// <summary>
        /// Calls the form's gridKeyDown handler directly, with the given grid as sender, so no
        /// focus or real keyboard input is involved.
        /// </summary>
        private static void key(FrmMain form, DataGridView grid, Keys keys)
        {
            FormAccess.Call(form, "gridKeyDown", grid, new KeyEventArgs(keys));
        }

        /// <summary>
        /// グリッドのセル（row -1 は列見出し）の中央でマウスを押す
        /// </summary>
        private static void mouseDown(FrmMain form, DataGridView grid, int col, int row)
        {
            // GetCellDisplayRectangle with row -1 returns the column header's rectangle, so the
            // same helper presses either a header or a cell at its centre.
            Rectangle bounds = grid.GetCellDisplayRectangle(col, row, false);
            FormAccess.Call(form, "dataGridPattern_MouseDown", grid, new MouseEventArgs(MouseButtons.Left, 1, bounds.X + (bounds.Width / 2), bounds.Y + (bounds.Height / 2), 0));
        }

        private static void selectColumn(FrmMain form, int col)
        {
            // Each helper first switches to tab index 2, where the pattern grid is.
            // PatternMenuEnablesOnlyWhatApplies shows that leaving that tab cancels a pending
            // copy.
            FormAccess.Get<TabControl>(form, "tabControlModeSetting").SelectedIndex = 2;
            FormAccess.Call(form, "selectGridColumn", FormAccess.PatternGrid(form), col);
        }

        private static void setCurrent(FrmMain form, int col, int row)
        {
            FormAccess.Get<TabControl>(form, "tabControlModeSetting").SelectedIndex = 2;
            DataGridView grid = FormAccess.PatternGrid(form);
            // The grid is put into single-cell selection before CurrentCell is set, so the
            // following key or menu action acts on that one cell.
            grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            grid.CurrentCell = grid[col, row];
        }

        /// <summary>
        /// 列 0～3 を使用にして、ライト５を列ごとに違う色にする
        /// </summary>
        private static void prepareColumns(FrmMain form, params int[] colorIDs)
        {
            FormAccess.Get<TabControl>(form, "tabControlModeSetting").SelectedIndex = 2;
            for (int col = 0; col < colorIDs.Length; col++)
            {
                // The column is marked in use before painting, because
                // ClickingAColourCellPaintsItAndWritesTheData shows that an unused column cannot
                // be painted.
                FormAccess.PatternGrid(form)[col, 0].Value = true;
                FormAccess.PaintCell(form, col, 1, colorIDs[col]);
            }
        }

        private static Color step5(FrmMain form, int groupIndex, int col)
        {
            // Reads step 5 from SettingData rather than from the grid, so it shows what the editor
            // actually stored.
            return FormAccess.Data(form).Mode2Data.DataList[groupIndex].Patterns[col].GetStepColor(5);
        }

        [Fact]
        public void ClickingAColourCellPaintsItAndWritesTheData()
        {
            using (FrmMain form = FormAccess.OpenMain())
            {
                FormAccess.PaintCell(form, 0, 1, 1);
                FormAccess.PaintCell(form, 0, 2, 2);
                // 未使用の列は塗れない
                FormAccess.PaintCell(form, 1, 1, 1);
                // Column 0 gets red at step 5 and green at step 4. The click on unused column 1
                // leaves that pattern dark, and the step-5 preview label shows the painted red.
                Assert.Equal(Red, step5(form, 0, 0));
                Assert.Equal(Green, FormAccess.Data(form).Mode2Data.DataList[0].Patterns[0].GetStepColor(4));
                Assert.True(FormAccess.Data(form).Mode2Data.DataList[0].Patterns[1].IsDark);
                Assert.Equal(Red.ToArgb(), FormAccess.Get<Label>(form, "lbSmartModeStep5").BackColor.ToArgb());
            }
        }

        [Fact]
        public void GridCellEditsGoBackIntoTheData()
        {
            using (FrmMain form = FormAccess.OpenMain())
            {
                DataGridView grid = FormAccess.PatternGrid(form);
                // Values are entered as display labels: "2 Hz", "25", "3" and "ON". The assertions
                // show them stored as 2, 25, 3 and 1 without a call to updateSettingParameter, and
                // the stop grid's Use cell writes through the same way.
                grid[1, 0].Value = true;
                grid[1, 6].Value = "2 Hz";
                grid[1, 7].Value = "25";
                grid[1, 8].Value = "3";
                grid[1, 9].Value = "ON";
                FormAccess.Get<DataGridView>(form, "dataGridStopPattern")[0, 0].Value = true;
                Mode2ItemType2 group = (Mode2ItemType2)FormAccess.Data(form).Mode2Data.DataList[0];
                Mode2Type2Item item = group.DataList[1];
                Assert.True(item.DataUse);
                Assert.Equal(2, item.BlinkCycle_val);
                Assert.Equal("2 Hz", item.BlinkCycle_label);
                Assert.Equal(25, item.LightTimeNum_val);
                Assert.Equal(3, item.Buzzer_val);
                Assert.Equal(1, item.AddonPow_val);
                Assert.True(group.StopConditionData[0].DataUse);
                // 使用にした列は編集可能、未使用の列は不可
                Assert.False(grid[1, 6].ReadOnly);
                Assert.True(grid[2, 6].ReadOnly);
            }
        }

        [Fact]
        public void CopiedColumnPastesAndStaysPending()
        {
            using (FrmMain form = FormAccess.OpenMain())
            {
                // Columns 0 and 1 are used, with red and green at step 5; columns 2 and 3 start
                // unused.
                prepareColumns(form, 1, 2);
                DataGridView grid = FormAccess.PatternGrid(form);
                selectColumn(form, 0);
                key(form, grid, Keys.Control | Keys.C);
                selectColumn(form, 2);
                key(form, grid, Keys.Control | Keys.V);
                // 選択中の貼り付け先の列も新しい色で見える
                Rectangle bounds = grid.GetCellDisplayRectangle(2, 1, false);
                using (Bitmap shown = new Bitmap(grid.Width, grid.Height))
                {
                    grid.DrawToBitmap(shown, new Rectangle(Point.Empty, grid.Size));
                    // The pixel at the middle of row 1 in column 2 is taken from a bitmap of the
                    // grid, so the check covers what is drawn and not only the cell's style.
                    Assert.Equal(Red.ToArgb(), shown.GetPixel(bounds.X + (bounds.Width / 2), bounds.Y + (bounds.Height / 2)).ToArgb());
                }
                // The copy is still pending after the first paste, so a second Ctrl+V at column 3
                // pastes red again and also marks that column in use.
                setCurrent(form, 3, 1);
                key(form, grid, Keys.Control | Keys.V);
                FormAccess.Call(form, "updateSettingParameter");
                Assert.Equal(Red, step5(form, 0, 2));
                Assert.Equal(Red, step5(form, 0, 3));
                Assert.True(FormAccess.Data(form).Mode2Data.DataList[0].Patterns[3].DataUse);
            }
        }

        [Fact]
        public void CutColumnMovesToTheTargetAndShiftsTheOthers()
        {
            using (FrmMain form = FormAccess.OpenMain())
            {
                prepareColumns(form, 1, 2, 3, 4);
                DataGridView grid = FormAccess.PatternGrid(form);
                // 列 0 は切り取れない
                selectColumn(form, 0);
                key(form, grid, Keys.Control | Keys.X);
                // A refused cut leaves selectState at None, the same value it returns to after a
                // completed cut and paste.
                Assert.Equal("None", FormAccess.Get<object>(form, "selectState").ToString());

                selectColumn(form, 3);
                key(form, grid, Keys.Control | Keys.X);
                setCurrent(form, 1, 1);
                key(form, grid, Keys.Control | Keys.V);
                FormAccess.Call(form, "updateSettingParameter");
                // Cutting column 3 and pasting it at column 1 moves it there and shifts columns 1
                // and 2 right. Red, green, blue, (255, 255, 0) becomes red, (255, 255, 0), green,
                // blue.
                Assert.Equal(new[] { Red, Color.FromArgb(255, 255, 0), Green, Blue },
                             new[] { step5(form, 0, 0), step5(form, 0, 1), step5(form, 0, 2), step5(form, 0, 3) });
                Assert.Equal("None", FormAccess.Get<object>(form, "selectState").ToString());
            }
        }

        [Fact]
        public void CellCopyPastesColourBetweenColourRowsAndEscapeEndsIt()
        {
            using (FrmMain form = FormAccess.OpenMain())
            {
                // Column 0 has blue at step 5, and column 1 is used with colour 0. Copying the
                // single cell (0, 1) and pasting it at (1, 4) sets column 1's step 2 to blue.
                prepareColumns(form, 3, 0);
                DataGridView grid = FormAccess.PatternGrid(form);
                setCurrent(form, 0, 1);
                key(form, grid, Keys.Control | Keys.C);
                setCurrent(form, 1, 4);
                key(form, grid, Keys.Control | Keys.V);
                // 色の行から設定の行へは貼り付けない
                setCurrent(form, 1, 8);
                key(form, grid, Keys.Control | Keys.V);
                // Escape ends the pending copy, so the later paste into row 5 (step 1) leaves that
                // step blank. The refused paste into row 8 leaves the buzzer at 0.
                key(form, grid, Keys.Escape);
                setCurrent(form, 1, 5);
                key(form, grid, Keys.Control | Keys.V);
                FormAccess.Call(form, "updateSettingParameter");
                Pattern(form, 1, item =>
                {
                    Assert.Equal(Blue, item.GetStepColor(2));
                    Assert.True(item.IsDark == false);
                    Assert.Equal(ColorInfo.BlankColor, item.GetStepColor(1));
                    Assert.Equal(0, item.Buzzer_val);
                });

                // 停止パターンへの貼り付けは、パターングリッドでなく停止パターンの使用の行で決まる
                DataGridView stop = FormAccess.Get<DataGridView>(form, "dataGridStopPattern");
                // Stop columns 0 and 2 are marked used, and clicking stop cell (0, 1) with palette
                // colour 3 paints it blue. setCurrent(2, 4) then leaves an unused pattern-grid
                // column current, which must not block pasting into stop column 2.
                stop[0, 0].Value = true;
                stop[2, 0].Value = true;
                FormAccess.Call(form, "setPaletteColor", 3);
                FormAccess.Call(form, "dataGridStopPattern_CellClick", stop, new DataGridViewCellEventArgs(0, 1));
                setCurrent(form, 2, 4);
                stop.SelectionMode = DataGridViewSelectionMode.CellSelect;
                stop.CurrentCell = stop[0, 1];
                key(form, stop, Keys.Control | Keys.C);
                stop.CurrentCell = stop[2, 1];
                key(form, stop, Keys.Control | Keys.V);
                FormAccess.Call(form, "updateSettingParameter");
                Assert.Equal(Blue, ((Mode2ItemType2)FormAccess.Data(form).Mode2Data.DataList[0]).StopConditionData[2].GetStepColor(5));
            }
        }

        /// <summary>
        /// Runs the checks against pattern col of the first group.
        /// </summary>
        private static void Pattern(FrmMain form, int col, Action<Mode2TypeItem> check)
        {
            check(FormAccess.Data(form).Mode2Data.DataList[0].Patterns[col]);
        }

        [Fact]
        public void InsertInsertCopyAndDeleteKeepTheListLength()
        {
            using (FrmMain form = FormAccess.OpenMain())
            {
                prepareColumns(form, 1, 2);
                setCurrent(form, 1, 1);
                // Inserting at column 1 adds a used, dark pattern there and moves green to column
                // 2, while the group keeps 16 patterns.
                FormAccess.Call(form, "insertPtnToolStripMenuItem_Click", null, null);
                Mode2Item group = FormAccess.Data(form).Mode2Data.DataList[0];
                Assert.Equal(16, group.Patterns.Count);
                Assert.True(group.Patterns[1].DataUse && group.Patterns[1].IsDark);
                Assert.Equal(Green, step5(form, 0, 2));

                selectColumn(form, 0);
                FormAccess.Call(form, "copyPtnToolStripMenuItem_Click", null, null);
                setCurrent(form, 1, 1);
                // Insert-copy at column 1 puts the copied red there, and the dark pattern and
                // green move to columns 2 and 3.
                FormAccess.Call(form, "insertCopyPtnToolStripMenuItem_Click", null, null);
                FormAccess.Call(form, "updateSettingParameter");
                Assert.Equal(new[] { Red, Red, ColorInfo.BlankColor, Green }, new[] { step5(form, 0, 0), step5(form, 0, 1), step5(form, 0, 2), step5(form, 0, 3) });

                setCurrent(form, 2, 1);
                // Deleting column 2 pulls green back into it. The slot freed at the end, index 15,
                // is unused, and the count stays 16.
                FormAccess.Call(form, "deletePtnToolStripMenuItem_Click", null, null);
                Assert.Equal(Green, step5(form, 0, 2));
                Assert.Equal(16, group.Patterns.Count);
                Assert.False(group.Patterns[15].DataUse);
            }
        }

        [Fact]
        public void DeletingTheFirstPatternIsRefusedWhileTheNextIsUnused()
        {
            using (FrmMain form = FormAccess.OpenMain())
            using (DialogWatcher watcher = new DialogWatcher())
            {
                FormAccess.PaintCell(form, 0, 1, 1);
                setCurrent(form, 0, 1);
                // Column 0 is painted while column 1 stays unused, so the delete is refused with
                // the message and red stays at step 5.
                FormAccess.Call(form, "deletePtnToolStripMenuItem_Click", null, null);
                Assert.Equal(new[] { "The first pattern cannot be deleted while the next pattern is not in use." }, watcher.Messages);
                Assert.Equal(Red, step5(form, 0, 0));
            }
        }

        [Fact]
        public void GroupCopyPastesOntoAnotherGroupOfTheSameType()
        {
            using (FrmMain form = FormAccess.OpenMain())
            {
                FormAccess.PaintCell(form, 0, 1, 2);
                FormAccess.Call(form, "copyGrpToolStripMenuItem_Click", null, null);
                FormAccess.Get<ComboBox>(form, "comboSmartModeGroupNo").SelectedIndex = 1;
                // After the paste, group index 1 shows green both in its data and in grid cell (0,
                // 1). NotSame confirms the paste made a separate object, and btnSmartModeGNew then
                // resets that group without touching group 0's green.
                FormAccess.Call(form, "pasteGrpToolStripMenuItem_Click", null, null);
                Assert.Equal(Green, step5(form, 1, 0));
                Assert.Equal(Green.ToArgb(), FormAccess.PatternGrid(form)[0, 1].Style.BackColor.ToArgb());
                Assert.NotSame(FormAccess.Data(form).Mode2Data.DataList[0], FormAccess.Data(form).Mode2Data.DataList[1]);
                FormAccess.Call(form, "btnSmartModeGNew_Click", null, null);
                Assert.True(FormAccess.Data(form).Mode2Data.DataList[1].Patterns[0].IsDark);
                Assert.Equal(ColorInfo.BlankColor.ToArgb(), FormAccess.PatternGrid(form)[0, 1].Style.BackColor.ToArgb());
                Assert.Equal(Green, step5(form, 0, 0));
                // 別のタイプには貼り付けない
                FormAccess.Get<ComboBox>(form, "comboSmartMode").SelectedIndex = 2;
                FormAccess.Call(form, "groupToolStripMenuItem_Paint", null, null);
                Assert.False(FormAccess.Get<ToolStripMenuItem>(form, "pasteGrpToolStripMenuItem").Enabled);
            }
        }

        [Fact]
        public void SinePatternsAreGeneratedAndDetectedAgainAfterSaving()
        {
            using (FrmMain form = FormAccess.OpenMain())
            {
                // Step-count index 2 gives three steps, and the fast cycle generates 8 used
                // patterns with colour ID 1.
                FormAccess.Get<ComboBox>(form, "comboStepCount").SelectedIndex = 2;
                FormAccess.Get<RadioButton>(form, "radioCycleSpeedFast").Checked = true;
                FormAccess.Call(form, "btnGenerateSineData_Click", null, null);
                Mode2ItemType2 group = (Mode2ItemType2)FormAccess.Data(form).Mode2Data.DataList[0];
                Assert.Equal(Constants.SineCurveCycle.Fast, group.SineCurveCycle);
                Assert.Equal(1, group.SineCurveColorID);
                Assert.Equal(8, group.DataList.FindAll(item => item.DataUse).Count);
                // ステップ１～３が点灯し、ステップ数を超えるステップは消灯
                Assert.False(ColorInfo.IsBlankColor(group.DataList[3].Step3BrightR_val, 0, 0));
                Assert.True(ColorInfo.IsBlankColor(group.DataList[3].Step4BrightR_val, group.DataList[3].Step4BrightG_val, 0));

                // The sine fields are cleared and then recovered by detectColorInformation from
                // the pattern colours alone.
                group.SineCurveCycle = Constants.SineCurveCycle.None;
                group.SineCurveColorID = -1;
                FormAccess.Call(form, "detectColorInformation", group, 3);
                Assert.Equal(Constants.SineCurveCycle.Fast, group.SineCurveCycle);
                Assert.Equal(1, group.SineCurveColorID);
                // 停止パターンは、色のあるものが全て減色のときだけ減色
                group.StopConditionData[0].DataUse = true;
                group.StopConditionData[0].SetStepColor(1, Red);
                group.StopConditionData[1].DataUse = true;
                group.StopConditionData[1].SetStepColor(1, Color.FromArgb(63, 0, 0));
                // One full-red stop pattern beside a dimmed (63, 0, 0) one is enough to leave
                // UseReduceColorPalette false.
                FormAccess.Call(form, "detectColorInformation", group, 3);
                Assert.False(group.UseReduceColorPalette);

                FormAccess.Get<RadioButton>(form, "radioCycleSpeedSlow").Checked = true;
                FormAccess.Call(form, "btnGenerateSineData_Click", null, null);
                // Regenerating with the slow cycle gives 16 used patterns, the first of them held
                // for 2 units.
                Assert.Equal(16, group.DataList.FindAll(item => item.DataUse).Count);
                Assert.Equal(Constants.SineCurveCycle.Slow, group.SineCurveCycle);
                Assert.Equal(2, group.DataList[0].LightTimeNum_val);
            }
        }

        [Fact]
        public void PaletteChooserSetsThePaintingColour()
        {
            using (FrmMain form = FormAccess.OpenMain())
            using (DialogWatcher watcher = new DialogWatcher(dialog => ((Button)dialog.Controls["btnColor5"]).PerformClick()))
            {
                FormAccess.Call(form, "btnColorPalette_Click", null, null);
                Assert.Equal(5, FormAccess.Get<PictureBox>(form, "picColorPalette").Tag);
                Assert.Equal(Color.FromArgb(0, 255, 255).ToArgb(), FormAccess.Get<PictureBox>(form, "picColorPalette").BackColor.ToArgb());
            }
        }

        [Fact]
        public void DimmedColoursSwitchTheGroupToTheReducePalette()
        {
            using (FrmMain form = FormAccess.OpenMain())
            {
                FormAccess.PaintCell(form, 0, 1, 1);
                // Turning the checkbox on replaces step 5's red with (63, 0, 0), switches the
                // group to the reduced palette, and makes the painting colour shown (127, 0, 0).
                FormAccess.Get<CheckBox>(form, "chkUseBligthtnessRedution").Checked = true;
                Assert.Equal(Color.FromArgb(63, 0, 0), step5(form, 0, 0));
                Assert.True(FormAccess.Data(form).Mode2Data.DataList[0].UseReduceColorPalette);
                Assert.Equal(Color.FromArgb(127, 0, 0).ToArgb(), FormAccess.Get<PictureBox>(form, "picColorPalette").BackColor.ToArgb());
                // 減色でないグループに切り換えると、塗る色も通常の色
                FormAccess.Get<ComboBox>(form, "comboSmartModeGroupNo").SelectedIndex = 1;
                Assert.Equal(Red.ToArgb(), FormAccess.Get<PictureBox>(form, "picColorPalette").BackColor.ToArgb());
                FormAccess.Get<ComboBox>(form, "comboSmartModeGroupNo").SelectedIndex = 0;
                // Turning the checkbox off again on group index 0 restores full red at step 5.
                FormAccess.Get<CheckBox>(form, "chkUseBligthtnessRedution").Checked = false;
                Assert.Equal(Red, step5(form, 0, 0));
            }
        }

        [Fact]
        public void TypeAndStepCountChangeTheGridAndTheData()
        {
            using (FrmMain form = FormAccess.OpenMain())
            {
                // Type index 0 stores Mode2Type 1 and converts the groups, as DataList[7] shows.
                // It also shrinks the grid to one column and hides the stop grid.
                FormAccess.Get<ComboBox>(form, "comboSmartMode").SelectedIndex = 0;
                Assert.Equal(1, FormAccess.Data(form).Mode2Data.Mode2Type);
                Assert.IsType<Mode2ItemType1>(FormAccess.Data(form).Mode2Data.DataList[7]);
                Assert.Equal(1, FormAccess.PatternGrid(form).ColumnCount);
                Assert.False(FormAccess.Get<DataGridView>(form, "dataGridStopPattern").Visible);

                // Three steps hide row 1 (step 5) and the step-4 label, while row 3 (step 3) stays
                // visible.
                FormAccess.Get<ComboBox>(form, "comboStepCount").SelectedIndex = 2;
                Assert.Equal(3, FormAccess.Data(form).StepCount);
                Assert.False(FormAccess.PatternGrid(form).Rows[1].Visible);
                Assert.True(FormAccess.PatternGrid(form).Rows[3].Visible);
                Assert.False(FormAccess.Get<Label>(form, "lbSmartModeStep4").Visible);
            }
        }

        [Fact]
        public void GroupSettingsAreKeptPerGroup()
        {
            using (FrmMain form = FormAccess.OpenMain())
            {
                // Repeat index 3, stop-pattern index 2 and 1 s units are set on group index 0.
                // Group index 1 shows its own repeat index 0, and returning restores all three,
                // with LightTimeUnit_val 1 stored in the data.
                FormAccess.Get<ComboBox>(form, "comboLightRepeatSetting").SelectedIndex = 3;
                FormAccess.Get<ComboBox>(form, "comboStopPattern").SelectedIndex = 2;
                FormAccess.Get<RadioButton>(form, "radio1sSecond").Checked = true;
                FormAccess.Get<ComboBox>(form, "comboSmartModeGroupNo").SelectedIndex = 1;
                Assert.Equal(0, FormAccess.Get<ComboBox>(form, "comboLightRepeatSetting").SelectedIndex);
                FormAccess.Get<ComboBox>(form, "comboSmartModeGroupNo").SelectedIndex = 0;
                Assert.Equal(3, FormAccess.Get<ComboBox>(form, "comboLightRepeatSetting").SelectedIndex);
                Assert.Equal(2, FormAccess.Get<ComboBox>(form, "comboStopPattern").SelectedIndex);
                Assert.True(FormAccess.Get<RadioButton>(form, "radio1sSecond").Checked);
                Assert.Equal(1, FormAccess.Data(form).Mode2Data.DataList[0].LightTimeUnit_val);
            }
        }

        [Fact]
        public void SignalModeStepColourAndCombosAreWrittenToTheData()
        {
            using (FrmMain form = FormAccess.OpenMain())
            {
                ColorInfoTable palette = FormAccess.Get<ColorPaletteManager>(form, "colorPaletteManager").GetPalette(ColorPaletteManager.PaletteType.Normal);
                // Palette entry 6 applied to the step-3 label is stored as (255, 0, 255). The
                // flash-rate and buzzer combos store their selected indexes.
                FormAccess.Call(form, "setSignalModeStepColor", FormAccess.Get<Label>(form, "lbSignalModeStep3"), palette[6]);
                FormAccess.Get<ComboBox>(form, "comboSignalModeFlashRate").SelectedIndex = 2;
                FormAccess.Get<ComboBox>(form, "comboSignalModeBuzzerNo").SelectedIndex = 5;
                FormAccess.Call(form, "updateSettingParameter");
                SignalModeData signal = FormAccess.Data(form).SignalModeData;
                Assert.Equal(Color.FromArgb(255, 0, 255).ToArgb(), signal.GetStepColor(3).ToArgb());
                Assert.Equal(2, signal.FlashRate_val);
                Assert.Equal(5, signal.Buzzer_val);
            }
        }

        [Fact]
        public void AnEditStillOpenInTheGridIsSaved()
        {
            using (FrmMain form = FormAccess.OpenMain())
            {
                DataGridView grid = FormAccess.PatternGrid(form);
                // Use をクリックした直後（Monoではチェックボックスが編集中のまま）
                setCurrent(form, 1, 0);
                // OnContentClick is invoked through reflection so that the Use checkbox is left in
                // edit, as a click leaves it. checkSettingData("Save") must commit that edit,
                // returning true and setting DataUse.
                typeof(DataGridViewCell).GetMethod("OnContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                                        .Invoke(grid[1, 0], new object[] { new DataGridViewCellEventArgs(1, 0) });
                Assert.Equal(true, FormAccess.Call(form, "checkSettingData", "Save"));
                Assert.True(FormAccess.Data(form).Mode2Data.DataList[0].Patterns[1].DataUse);
                Assert.Equal(true, grid[1, 0].Value);

                // The same holds for a combo cell still in edit: choosing index 1 in row 9's
                // editing control is saved as AddonPow_val 1.
                setCurrent(form, 0, 9);
                grid.BeginEdit(true);
                ((ComboBox)grid.EditingControl).SelectedIndex = 1;
                Assert.Equal(true, FormAccess.Call(form, "checkSettingData", "Save"));
                Pattern(form, 0, item => Assert.Equal(1, item.AddonPow_val));
            }
        }

        [Fact]
        public void CellCutAfterAColumnClickPastesIntoAComboCellInEdit()
        {
            using (FrmMain form = FormAccess.OpenMain())
            {
                prepareColumns(form, 1, 2, 3);
                DataGridView grid = FormAccess.PatternGrid(form);
                grid[2, 6].Value = "2 Hz";
                // A press on column 3's header followed by a press on cell (2, 6) must still end
                // in a cut of that single cell's "2 Hz" blink value.
                mouseDown(form, grid, 3, -1);
                mouseDown(form, grid, 2, 6);
                FormAccess.Call(form, "cutPtnToolStripMenuItem_Click", null, null);
                // Monoでは Ctrl のキー入力で貼り付け先のセルの編集が始まる
                setCurrent(form, 1, 6);
                grid.BeginEdit(true);
                // The paste arrives through gridKeyDown while the target combo cell is in edit,
                // and column 1 ends with blink value 2.
                key(form, grid, Keys.Control | Keys.V);
                FormAccess.Call(form, "updateSettingParameter");
                Pattern(form, 1, item => Assert.Equal(2, item.BlinkCycle_val));
            }
        }

        [Fact]
        public void PatternMenuEnablesOnlyWhatApplies()
        {
            using (FrmMain form = FormAccess.OpenMain())
            {
                FormAccess.Get<TabControl>(form, "tabControlModeSetting").SelectedIndex = 2;
                // The Paint handler sets Enabled on the menu items, so it is called before each
                // check. With nothing copied, only insert applies.
                FormAccess.Call(form, "patternToolStripMenuItem_Paint", null, null);
                Assert.True(FormAccess.Get<ToolStripMenuItem>(form, "insertPtnToolStripMenuItem").Enabled);
                Assert.False(FormAccess.Get<ToolStripMenuItem>(form, "insertCopyPtnToolStripMenuItem").Enabled);
                Assert.False(FormAccess.Get<ToolStripMenuItem>(form, "pastePtnToolStripMenuItem").Enabled);
                selectColumn(form, 0);
                FormAccess.Call(form, "copyPtnToolStripMenuItem_Click", null, null);
                FormAccess.Call(form, "patternToolStripMenuItem_Paint", null, null);
                Assert.True(FormAccess.Get<ToolStripMenuItem>(form, "insertCopyPtnToolStripMenuItem").Enabled);
                // タブを切り換えるとコピーは終わる
                FormAccess.Get<TabControl>(form, "tabControlModeSetting").SelectedIndex = 0;
                Assert.Equal("None", FormAccess.Get<object>(form, "selectState").ToString());
            }
        }
    }
}
