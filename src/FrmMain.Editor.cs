using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using LADataEditor.Data;
using LADataEditor.Device;
using LADataEditor.Properties;
using LADataEditor.Utility;
using Simulation;

using CommonRunctions;
using EDITORforLA.Control;
using EDITORforLA.Setting;

namespace LADataEditor
{
    /// <summary>
    /// 画面表示と編集（共通設定・信号灯モード・スマートモード）
    /// </summary>
    public partial class FrmMain : Form
    {
        #region フィールド
        /// <summary>編集中のデータ</summary>
        private SettingData settingData;
        /// <summary>表示中のグループ（０から）</summary>
        private int smartModeDataIndex;
        /// <summary>プレビュー表示中のパターン（０から）</summary>
        private int smartModeCycleDataIndex;
        /// <summary>コピー・切り取り状態</summary>
        private SelectState selectState = SelectState.None;
        /// <summary>コピー・切り取り元のセル</summary>
        private DataGridViewSelectedCellCollection selectGridCell;
        /// <summary>コピー・切り取り元の列</summary>
        private DataGridViewSelectedColumnCollection selectGridCols;
        /// <summary>コピー・切り取り元のグリッド</summary>
        private SelectedGridType editingGridType = SelectedGridType.None;
        /// <summary>操作中のグリッド</summary>
        private SelectedGridType selectedGridType = SelectedGridType.Pattern;
        private ColorPaletteManager colorPaletteManager;
        private Dictionary<Result.Code, string> errorMessageDictionary;
        private AppSettings appSettings;
        private FlashWriterUSB usbWriter;
        private bool isLAFirmConnecting;
        private bool isAutoTriggerInputData;
        private SimulationCommand simCommandLA = SimulationCommand.STOP;
        /// <summary>グループのコピー</summary>
        private Mode2Item copiedGroup;
        /// <summary>表示更新中（コンボ等の変更イベントを無視する）</summary>
        private bool isUpdatingDisplay;
        /// <summary>コピー元の枠の点滅状態</summary>
        private bool isSelectFrameOn;
        #endregion

        public FrmMain()
        {
            InitializeComponent();
        }

        #region 起動・終了
        private void FrmMain_Load(object sender, EventArgs e)
        {
            colorPaletteManager = new ColorPaletteManager();
            errorMessageDictionary = new Dictionary<Result.Code, string>();
            errorMessageDictionary.Add(Result.Code.PatternDiscontinuous, Resources.MsgErr_3);
            appSettings = new XmlControl().Load<AppSettings>();
            usbWriter = new FlashWriterUSB(appSettings.DevicePath);

            isUpdatingDisplay = true;
            for (StepCount step = StepCount.Step1; step <= StepCount.MaxCount; step++)
            {
                comboStepCount.Items.Add((int)step);
            }
            comboSmartMode.Items.AddRange(ConstantList.Labels(ConstantList.SmartModeList));
            comboSignalModeFlashRate.Items.AddRange(ConstantList.Labels(ConstantList.BlinkingCycle));
            comboSignalModeBuzzerNo.Items.AddRange(ConstantList.Labels(ConstantList.BuzzerList));
            comboLightRepeatSetting.Items.AddRange(ConstantList.Labels(ConstantList.RepeatList));
            comboStopPattern.Items.AddRange(ConstantList.Labels(ConstantList.StopPatternList));
            comboInterval.Items.AddRange(ConstantList.Labels(ConstantList.IntervalList));
            comboInterval.SelectedIndex = 0;
            for (int groupNo = 1; groupNo <= Constants.GroupCount; groupNo++)
            {
                comboSmartModeGroupNo.Items.Add(groupNo);
            }
            isUpdatingDisplay = false;

            dataGridPattern.Columns.Clear();
            dataGridPattern.RowHeadersWidth = 80;
            dataGridStopPattern.Columns.Clear();

            settingData = SettingData.CreateNew();
            initiaizeSmartColorData();
            displaySettingData();
            initializePreview();

            setConnectionStatus(false);
            timerLowScan.Tick += timerLowScan_Tick;
            timerLowScan.Start();
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerLowScan.Stop();
            stopPreview();
            stopProductPreview();
            usbWriter.Close();
        }
        #endregion

        #region 表示
        /// <summary>
        /// データ全体（共通設定・信号灯モード・スマートモード）を表示する
        /// </summary>
        private void displaySettingData()
        {
            isUpdatingDisplay = true;
            comboStepCount.SelectedIndex = settingData.StepCount - 1;
            comboSmartMode.SelectedIndex = settingData.Mode2Data.Mode2Type - 1;
            comboSignalModeFlashRate.SelectedIndex = settingData.SignalModeData.FlashRate_val;
            comboSignalModeBuzzerNo.SelectedIndex = settingData.SignalModeData.Buzzer_val;
            Label[] signalSteps = getSignalModeStepLabels();
            ColorInfoTable palette = colorPaletteManager.GetPalette(ColorPaletteManager.PaletteType.Normal);
            for (int stepNo = 1; stepNo <= 5; stepNo++)
            {
                Color color = settingData.SignalModeData.GetStepColor(stepNo);
                int colorID = palette.GetColorID(color.R, color.G, color.B);
                signalSteps[stepNo - 1].BackColor = (colorID < 0) ? ColorInfo.CreateDisplayColor(color.R, color.G, color.B) : palette[colorID].DisplayColor;
                signalSteps[stepNo - 1].Visible = (stepNo <= settingData.StepCount);
            }
            isUpdatingDisplay = false;

            if (smartModeDataIndex >= settingData.Mode2Data.DataList.Count)
            {
                smartModeDataIndex = 0;
            }
            setSmartModeTypeLayout();
            displaySmartModeParameter();
        }

        /// <summary>
        /// スマートモードのタイプで使う部品だけを表示する
        /// </summary>
        private void setSmartModeTypeLayout()
        {
            int mode2Type = settingData.Mode2Data.Mode2Type;
            lbSmartModeName.Text = ConstantList.SmartModeList[mode2Type - 1].Label;
            dataGridStopPattern.Visible = (mode2Type == 2);
            groupStopPattern.Visible = (mode2Type == 2);
            groupSinePattern.Visible = (mode2Type == 2);
            groupLightRepeatSetting.Visible = (mode2Type != 1);
            groupTimeSpanSettiing.Visible = (mode2Type != 1);
        }

        /// <summary>
        /// 表示中グループの設定とパターンをグリッドに表示する
        /// </summary>
        private void displaySmartModeParameter()
        {
            isUpdatingDisplay = true;
            dataGridPattern.CellValueChanged -= dataGridPattern_CellValueChanged;
            dataGridStopPattern.CellValueChanged -= dataGridStopPattern_CellValueChanged;

            Mode2Item group = settingData.Mode2Data.DataList[smartModeDataIndex];
            comboSmartModeGroupNo.SelectedIndex = smartModeDataIndex;
            comboLightRepeatSetting.SelectedIndex = group.Repeat_val;
            radio1sSecond.Checked = (group.LightTimeUnit_val == 1);
            radio100msSecond.Checked = (group.LightTimeUnit_val != 1);
            chkUseBligthtnessRedution.Checked = group.UseReduceColorPalette;
            lbColorPaletteStatus.Text = group.UseReduceColorPalette ? Resources.App_PaletteReduce : Resources.App_PaletteNormal;
            setPaletteColor((int)picColorPalette.Tag);

            displayPatterns(dataGridPattern, group.Patterns, "{0}");
            Mode2ItemType2 groupType2 = group as Mode2ItemType2;
            if (groupType2 != null)
            {
                comboStopPattern.SelectedIndex = groupType2.StopPattern_val;
                displayPatterns(dataGridStopPattern, groupType2.StopConditionData, Resources.App_ColumnStop);
            }

            dataGridPattern.CellValueChanged += dataGridPattern_CellValueChanged;
            dataGridStopPattern.CellValueChanged += dataGridStopPattern_CellValueChanged;
            isUpdatingDisplay = false;

            setSmartModeGridEditEnable();
            setPreviewPicColor();
        }

        /// <summary>
        /// 行（GridRowIndex）を作る。最初の列を追加した後に呼ぶ。
        /// </summary>
        private void addGridRows(DataGridView dgv)
        {
            string[] headers =
            {
                Resources.App_RowUse,
                string.Format(Resources.App_RowLight, 5), string.Format(Resources.App_RowLight, 4), string.Format(Resources.App_RowLight, 3),
                string.Format(Resources.App_RowLight, 2), string.Format(Resources.App_RowLight, 1),
                Resources.App_RowFlashRate, Resources.App_RowHoldTime, Resources.App_RowBuzzer, Resources.App_RowAddon,
            };
            dgv.Rows.Add((int)GridRowIndex.MaxIndex);
            for (int row = 0; row < (int)GridRowIndex.MaxIndex; row++)
            {
                dgv.Rows[row].HeaderCell.Value = headers[row];
            }
        }

        private static DataGridViewColumn newPatternColumn(string header)
        {
            DataGridViewColumn column = new DataGridViewTextBoxColumn();
            column.HeaderText = header;
            column.Width = 48;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            return column;
        }

        /// <summary>
        /// パターン一覧をグリッドの列に表示する
        /// </summary>
        private void displayPatterns(DataGridView dgv, IReadOnlyList<Mode2TypeItem> patterns, string headerFormat)
        {
            dgv.SelectionMode = DataGridViewSelectionMode.CellSelect;
            while (dgv.Columns.Count > patterns.Count)
            {
                dgv.Columns.RemoveAt(dgv.Columns.Count - 1);
            }
            while (dgv.Columns.Count < patterns.Count)
            {
                int colIndex = dgv.Columns.Add(newPatternColumn(string.Format(headerFormat, dgv.Columns.Count + 1)));
                if (dgv.RowCount == 0)
                {
                    addGridRows(dgv);
                }
                dgv[colIndex, (int)GridRowIndex.Use] = new DataGridViewCheckBoxCell();
                setComboCell(dgv, colIndex, GridRowIndex.FlashRate, ConstantList.BlinkingCycle2);
                setComboCell(dgv, colIndex, GridRowIndex.HoldTime, ConstantList.LightTimeList);
                setComboCell(dgv, colIndex, GridRowIndex.Buzzer, ConstantList.BuzzerList);
                setComboCell(dgv, colIndex, GridRowIndex.Addon, ConstantList.LightingAddonPowerList);
            }

            for (int col = 0; col < patterns.Count; col++)
            {
                Mode2TypeItem item = patterns[col];
                dgv[col, (int)GridRowIndex.Use].Value = item.DataUse;
                for (int stepNo = 1; stepNo <= 5; stepNo++)
                {
                    DataGridViewCell cell = dgv[col, getStepRowIndex(stepNo)];
                    cell.Style.BackColor = item.GetDisplayColor(stepNo);
                    cell.Tag = item.GetStepColor(stepNo);
                }
                dgv[col, (int)GridRowIndex.FlashRate].Value = ConstantList.BlinkingCycle2[item.BlinkCycle_val].Label;
                dgv[col, (int)GridRowIndex.HoldTime].Value = item.LightTimeNum_val.ToString();
                dgv[col, (int)GridRowIndex.Buzzer].Value = ConstantList.BuzzerList[item.Buzzer_val].Label;
                dgv[col, (int)GridRowIndex.Addon].Value = ConstantList.LightingAddonPowerList[item.AddonPow_val].Label;
            }
        }

        private static void setComboCell(DataGridView dgv, int colIndex, GridRowIndex row, ConstantList.Item[] list)
        {
            DataGridViewComboBoxCell cell = new DataGridViewComboBoxCell();
            cell.Items.AddRange(ConstantList.Labels(list));
            cell.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            dgv[colIndex, (int)row] = cell;
        }

        /// <summary>
        /// ステップ番号（1～5）のグリッド行（Light5が1行目）
        /// </summary>
        private static int getStepRowIndex(int stepNo)
        {
            return (int)GridRowIndex.Light1 + 1 - stepNo;
        }

        /// <summary>
        /// ステップ数を超える行を隠し、未使用列の設定セルを編集不可にする
        /// </summary>
        private void setSmartModeGridEditEnable()
        {
            foreach (DataGridView dgv in new[] { dataGridPattern, dataGridStopPattern })
            {
                for (int stepNo = 1; stepNo <= 5; stepNo++)
                {
                    dgv.Rows[getStepRowIndex(stepNo)].Visible = (stepNo <= settingData.StepCount);
                }
                for (int col = 0; col < dgv.ColumnCount; col++)
                {
                    bool isUse = (bool)dgv[col, (int)GridRowIndex.Use].Value;
                    for (int row = 1; row < (int)GridRowIndex.MaxIndex; row++)
                    {
                        // 色の行はクリックで設定するため常に直接編集不可
                        dgv[col, row].ReadOnly = (!isUse) || (row <= (int)GridRowIndex.Light1);
                        if (row > (int)GridRowIndex.Light1)
                        {
                            dgv[col, row].Style.BackColor = isUse ? SystemColors.Window : SystemColors.ControlDark;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// プレビューに、グリッドで選択中のパターン（smartModeCycleDataIndex）を表示する
        /// </summary>
        private void setPreviewPicColor()
        {
            if (smartModeCycleDataIndex >= dataGridPattern.ColumnCount)
            {
                smartModeCycleDataIndex = 0;
            }
            Label[] steps = getPreviewLampLabels();
            for (int stepNo = 1; stepNo <= 5; stepNo++)
            {
                steps[stepNo - 1].BackColor = dataGridPattern[smartModeCycleDataIndex, getStepRowIndex(stepNo)].Style.BackColor;
                steps[stepNo - 1].Visible = (stepNo <= settingData.StepCount);
            }
            string buzzer = (string)dataGridPattern[smartModeCycleDataIndex, (int)GridRowIndex.Buzzer].Value;
            setPreviewBuzzer(ConstantList.IndexOf(ConstantList.BuzzerList, buzzer));
            lbPatternNo.Text = (smartModeCycleDataIndex + 1).ToString();
        }

        /// <summary>
        /// 信号灯モードのステップ（添え字0がステップ１）
        /// </summary>
        private Label[] getSignalModeStepLabels()
        {
            return new[] { lbSignalModeStep1, lbSignalModeStep2, lbSignalModeStep3, lbSignalModeStep4, lbSignalModeStep5 };
        }

        /// <summary>
        /// プレビューのランプ（添え字0がステップ１）
        /// </summary>
        private Label[] getPreviewLampLabels()
        {
            return new[] { lbSmartModeStep1, lbSmartModeStep2, lbSmartModeStep3, lbSmartModeStep4, lbSmartModeStep5 };
        }

        private void setPreviewBuzzer(int buzzerVal)
        {
            picSmartModeBuzzer.Image = (buzzerVal > 0) ? Resources.buzzerON : Resources.buzzerOFF;
            lbSmartModeBuzzerNo.Text = ConstantList.BuzzerList[Math.Max(buzzerVal, 0)].Label;
        }
        #endregion

        #region 画面からデータへの反映
        /// <summary>
        /// 画面の編集内容（信号灯モード、表示中グループの設定とグリッド）をデータに反映する
        /// </summary>
        private void updateSettingParameter()
        {
            // 編集中のセル（Monoではチェックボックスも）の値を確定してから読む
            dataGridPattern.EndEdit();
            dataGridStopPattern.EndEdit();
            settingData.SignalModeData.FlashRate_val = Math.Max(comboSignalModeFlashRate.SelectedIndex, 0);
            settingData.SignalModeData.Buzzer_val = Math.Max(comboSignalModeBuzzerNo.SelectedIndex, 0);

            Mode2Item group = settingData.Mode2Data.DataList[smartModeDataIndex];
            group.Repeat_val = Math.Max(comboLightRepeatSetting.SelectedIndex, 0);
            group.LightTimeUnit_val = radio1sSecond.Checked ? 1 : 0;
            group.UseReduceColorPalette = chkUseBligthtnessRedution.Checked;
            updatePatterns(dataGridPattern, group.Patterns);

            Mode2ItemType2 groupType2 = group as Mode2ItemType2;
            if (groupType2 != null)
            {
                groupType2.StopPattern_val = Math.Max(comboStopPattern.SelectedIndex, 0);
                updatePatterns(dataGridStopPattern, groupType2.StopConditionData);
            }
        }

        private void updatePatterns(DataGridView dgv, IReadOnlyList<Mode2TypeItem> patterns)
        {
            for (int col = 0; (col < patterns.Count) && (col < dgv.ColumnCount); col++)
            {
                for (int row = 0; row < (int)GridRowIndex.MaxIndex; row++)
                {
                    updatePatternCell(dgv, patterns[col], col, row);
                }
            }
        }

        /// <summary>
        /// グリッドの１セルをパターンに反映する
        /// </summary>
        private void updatePatternCell(DataGridView dgv, Mode2TypeItem item, int col, int row)
        {
            DataGridViewCell cell = dgv[col, row];
            string label = cell.Value as string;
            switch ((GridRowIndex)row)
            {
                case GridRowIndex.Use:
                    item.DataUse = (bool)cell.Value;
                    break;
                case GridRowIndex.FlashRate:
                    item.BlinkCycle_val = ConstantList.IndexOf(ConstantList.BlinkingCycle2, label);
                    item.BlinkCycle_label = label;
                    break;
                case GridRowIndex.HoldTime:
                    item.LightTimeNum_val = int.Parse(label);
                    break;
                case GridRowIndex.Buzzer:
                    item.Buzzer_val = ConstantList.IndexOf(ConstantList.BuzzerList, label);
                    item.Buzzer_label = label;
                    break;
                case GridRowIndex.Addon:
                    item.AddonPow_val = ConstantList.IndexOf(ConstantList.LightingAddonPowerList, label);
                    item.AddonPow_label = label;
                    break;
                default:
                    // 色の行：Tagが製品色、背景色が表示色
                    int stepNo = (int)GridRowIndex.Light1 + 1 - row;
                    item.SetStepColor(stepNo, (cell.Tag is Color) ? (Color)cell.Tag : ColorInfo.BlankColor);
                    item.SetDisplayColor(stepNo, cell.Style.BackColor.ToArgb());
                    break;
            }
        }
        #endregion

        #region グリッド
        private DataGridView getSelectedGrid()
        {
            return (selectedGridType == SelectedGridType.Stop) ? dataGridStopPattern : dataGridPattern;
        }

        private Mode2TypeItem getGridItem(DataGridView dgv, int col)
        {
            Mode2Item group = settingData.Mode2Data.DataList[smartModeDataIndex];
            if (dgv == dataGridStopPattern)
            {
                return ((Mode2ItemType2)group).StopConditionData[col];
            }
            return group.Patterns[col];
        }

        private void dataGridPattern_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            gridCellValueChanged((DataGridView)sender, e);
        }

        private void dataGridStopPattern_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            gridCellValueChanged((DataGridView)sender, e);
        }

        private void gridCellValueChanged(DataGridView dgv, DataGridViewCellEventArgs e)
        {
            if (isUpdatingDisplay || (e.RowIndex < 0) || (e.ColumnIndex < 0))
            {
                return;
            }
            updatePatternCell(dgv, getGridItem(dgv, e.ColumnIndex), e.ColumnIndex, e.RowIndex);
            if (e.RowIndex == (int)GridRowIndex.Use)
            {
                setSmartModeGridEditEnable();
            }
            setPreviewPicColor();
        }

        private void dataGridPattern_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            gridCellClick((DataGridView)sender, e);
        }

        private void dataGridStopPattern_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            gridCellClick((DataGridView)sender, e);
        }

        /// <summary>
        /// 使用中の列の色の行をクリックすると、選択中のパレット色を設定する
        /// </summary>
        private void gridCellClick(DataGridView dgv, DataGridViewCellEventArgs e)
        {
            if ((e.ColumnIndex < 0) || (e.RowIndex < (int)GridRowIndex.Light5) || (e.RowIndex > (int)GridRowIndex.Light1))
            {
                return;
            }
            if (!(bool)dgv[e.ColumnIndex, (int)GridRowIndex.Use].Value)
            {
                return;
            }
            stopPreview();
            ColorInfo colorInfo = getCurrentPalette()[(int)picColorPalette.Tag];
            DataGridViewCell cell = dgv[e.ColumnIndex, e.RowIndex];
            cell.Style.BackColor = colorInfo.DisplayColor;
            cell.Tag = colorInfo.ProductColor;
            updatePatternCell(dgv, getGridItem(dgv, e.ColumnIndex), e.ColumnIndex, e.RowIndex);
            setPreviewPicColor();
        }

        private void dataGridPattern_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            stopPreview();
        }

        private void dataGridStopPattern_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            stopPreview();
        }

        private void dataGridPattern_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // 一覧にない値は無視する
            e.ThrowException = false;
        }

        private void dataGridStopPattern_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        private void dataGridPattern_CurrentCellChanged(object sender, EventArgs e)
        {
            // プレビューはグリッドで選択中のパターンを表示する
            if ((dataGridPattern.CurrentCell != null) && !timerSimScan.Enabled && !isUpdatingDisplay)
            {
                smartModeCycleDataIndex = dataGridPattern.CurrentCell.ColumnIndex;
                setPreviewPicColor();
            }
        }

        private void dataGridPattern_VisibleChanged(object sender, EventArgs e)
        {
            gridVisibleChanged((DataGridView)sender);
        }

        private void dataGridStopPattern_VisibleChanged(object sender, EventArgs e)
        {
            gridVisibleChanged((DataGridView)sender);
        }

        /// <summary>
        /// 隠れたグリッドのコピー・切り取りは解除する
        /// </summary>
        private void gridVisibleChanged(DataGridView dgv)
        {
            if (!dgv.Visible && (editingGridType == getGridType(dgv)) && (selectState != SelectState.None))
            {
                resetSelectState();
            }
        }

        private SelectedGridType getGridType(DataGridView dgv)
        {
            return (dgv == dataGridStopPattern) ? SelectedGridType.Stop : SelectedGridType.Pattern;
        }

        private void dataGridPattern_KeyDown(object sender, KeyEventArgs e)
        {
            gridKeyDown(sender, e);
        }

        private void dataGridStopPattern_KeyDown(object sender, KeyEventArgs e)
        {
            gridKeyDown(sender, e);
        }

        private void dataGridPattern_MouseDown(object sender, MouseEventArgs e)
        {
            gridMouseDown((DataGridView)sender, e);
        }

        private void dataGridStopPattern_MouseDown(object sender, MouseEventArgs e)
        {
            gridMouseDown((DataGridView)sender, e);
        }

        /// <summary>
        /// 列見出しのクリックで列選択、セルのクリックでセル選択にする
        /// </summary>
        private void gridMouseDown(DataGridView dgv, MouseEventArgs e)
        {
            // Monoでは色選択ダイアログの後、クリックだけではグリッドにキー入力が届かない
            dgv.Focus();
            selectedGridType = getGridType(dgv);
            DataGridView.HitTestInfo hit = dgv.HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.ColumnHeader)
            {
                selectGridColumn(dgv, hit.ColumnIndex);
            }
            else if ((hit.Type == DataGridViewHitTestType.Cell) && (dgv.SelectionMode != DataGridViewSelectionMode.CellSelect))
            {
                dgv.ClearSelection();
                dgv.SelectionMode = DataGridViewSelectionMode.CellSelect;
                dgv.CurrentCell = dgv[hit.ColumnIndex, hit.RowIndex];
            }
        }

        private void selectGridColumn(DataGridView dgv, int colIndex)
        {
            dgv.SelectionMode = DataGridViewSelectionMode.FullColumnSelect;
            dgv.CurrentCell = dgv[colIndex, (int)GridRowIndex.Use];
            dgv.ClearSelection();
            dgv.Columns[colIndex].Selected = true;
        }

        /// <summary>
        /// グリッドのセルをコピーする（ペースト時に貼り付け）
        /// </summary>
        private void copyGridCel(DataGridView dgv)
        {
            resetSelectState();
            selectGridCell = dgv.SelectedCells;
            selectState = SelectState.CellCopy;
            timerSelectGrid.Start();
        }

        /// <summary>
        /// グリッドのセルを切り取る（ペースト時に貼り付け）
        /// </summary>
        private void cutGridCel(DataGridView dgv)
        {
            resetSelectState();
            selectGridCell = dgv.SelectedCells;
            selectState = SelectState.CellCut;
            timerSelectGrid.Start();
        }

        private void timerSelectGrid_Tick(object sender, EventArgs e)
        {
            isSelectFrameOn = !isSelectFrameOn;
            if (selectState == SelectState.None)
            {
                timerSelectGrid.Stop();
            }
            dataGridPattern.Invalidate();
            dataGridStopPattern.Invalidate();
        }

        private void dataGridPattern_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            gridCellPainting((DataGridView)sender, e);
        }

        private void dataGridStopPattern_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            gridCellPainting((DataGridView)sender, e);
        }

        /// <summary>
        /// 色の行の選択色を合わせ、コピー・切り取り元のセルに点滅する枠を描く
        /// </summary>
        private void gridCellPainting(DataGridView dgv, DataGridViewCellPaintingEventArgs e)
        {
            // 色の行は選択中も設定した色を見せる
            if ((e.ColumnIndex >= 0) && (e.RowIndex >= (int)GridRowIndex.Light5) && (e.RowIndex <= (int)GridRowIndex.Light1))
            {
                e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
            }
            if (!isSelectFrameOn || (editingGridType != getGridType(dgv)) || (e.RowIndex < 0) || (e.ColumnIndex < 0)
                || ((selectState != SelectState.CellCopy) && (selectState != SelectState.CellCut))
                || (selectGridCell.Count == 0)
                || (selectGridCell[0].RowIndex != e.RowIndex) || (selectGridCell[0].ColumnIndex != e.ColumnIndex))
            {
                return;
            }
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            drawSelectFrame(e.Graphics, e.CellBounds);
            e.Handled = true;
        }

        private void dataGridPattern_Paint(object sender, PaintEventArgs e)
        {
            gridPaint((DataGridView)sender, e);
        }

        private void dataGridStopPattern_Paint(object sender, PaintEventArgs e)
        {
            gridPaint((DataGridView)sender, e);
        }

        /// <summary>
        /// コピー・切り取り元の列に点滅する枠を描く
        /// </summary>
        private void gridPaint(DataGridView dgv, PaintEventArgs e)
        {
            if (!isSelectFrameOn || (editingGridType != getGridType(dgv))
                || ((selectState != SelectState.ColCopy) && (selectState != SelectState.ColCut))
                || (selectGridCols.Count == 0) || (selectGridCols[0].Index < 0))
            {
                return;
            }
            Rectangle bounds = dgv.GetColumnDisplayRectangle(selectGridCols[0].Index, true);
            if (bounds.Width > 0)
            {
                drawSelectFrame(e.Graphics, bounds);
            }
        }

        private static void drawSelectFrame(Graphics graphics, Rectangle bounds)
        {
            using (Pen pen = new Pen(Color.Orange, 3))
            {
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                graphics.DrawRectangle(pen, bounds.X + 1, bounds.Y + 1, bounds.Width - 3, bounds.Height - 3);
            }
        }
        #endregion

        #region 編集メニュー
        private void copyPtnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridKeyDown(getSelectedGrid(), new KeyEventArgs(Keys.Control | Keys.C));
        }

        private void cutPtnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridKeyDown(getSelectedGrid(), new KeyEventArgs(Keys.Control | Keys.X));
        }

        private void pastePtnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridKeyDown(getSelectedGrid(), new KeyEventArgs(Keys.Control | Keys.V));
        }

        private void insertPtnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (isPatternListEditable())
            {
                insertGridCol();
            }
        }

        private void insertCopyPtnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (isPatternListEditable() && (selectState == SelectState.ColCopy))
            {
                insertCopyGridCol();
            }
        }

        private void deletePtnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (isPatternListEditable())
            {
                deleteGridCol();
            }
        }

        /// <summary>
        /// パターンの挿入・削除ができる（タイプ２・３のパターングリッドで列を選択中）
        /// </summary>
        private bool isPatternListEditable()
        {
            return (settingData.Mode2Data.Mode2Type != 1) && (selectedGridType == SelectedGridType.Pattern)
                && (dataGridPattern.CurrentCell != null) && isSmartModeTab();
        }

        private bool isSmartModeTab()
        {
            return tabControlModeSetting.SelectedIndex == (int)SelectTabIndex.SmartModeSetting;
        }

        private void patternToolStripMenuItem_Paint(object sender, PaintEventArgs e)
        {
            bool isSmartMode = isSmartModeTab();
            copyPtnToolStripMenuItem.Enabled = isSmartMode;
            cutPtnToolStripMenuItem.Enabled = isSmartMode && (selectedGridType == SelectedGridType.Pattern);
            pastePtnToolStripMenuItem.Enabled = isSmartMode && (selectState != SelectState.None);
            insertPtnToolStripMenuItem.Enabled = isPatternListEditable();
            insertCopyPtnToolStripMenuItem.Enabled = isPatternListEditable() && (selectState == SelectState.ColCopy);
            deletePtnToolStripMenuItem.Enabled = isPatternListEditable();
        }

        private void groupToolStripMenuItem_Paint(object sender, PaintEventArgs e)
        {
            copyGrpToolStripMenuItem.Enabled = isSmartModeTab();
            pasteGrpToolStripMenuItem.Enabled = isSmartModeTab() && isGroupPastable();
        }

        private void copyGrpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnSmartModeGCopy_Click(sender, e);
        }

        private void pasteGrpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnSmartModeGPaste_Click(sender, e);
        }
        #endregion

        #region グループ
        private void comboSmartModeGroupNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isUpdatingDisplay || (comboSmartModeGroupNo.SelectedIndex == smartModeDataIndex))
            {
                return;
            }
            stopPreview();
            stopProductPreview();
            updateSettingParameter();
            resetSelectState();
            smartModeDataIndex = comboSmartModeGroupNo.SelectedIndex;
            smartModeCycleDataIndex = 0;
            displaySmartModeParameter();
        }

        private void btnSmartModeGNew_Click(object sender, EventArgs e)
        {
            stopPreview();
            updateSettingParameter();
            initiaizeSmartColorData();
            displaySmartModeParameter();
        }

        private void btnSmartModeGCopy_Click(object sender, EventArgs e)
        {
            updateSettingParameter();
            copiedGroup = settingData.Mode2Data.DataList[smartModeDataIndex].Clone();
            btnSmartModeGPaste.Enabled = true;
        }

        private void btnSmartModeGPaste_Click(object sender, EventArgs e)
        {
            if (!isGroupPastable())
            {
                return;
            }
            stopPreview();
            resetSelectState();
            settingData.Mode2Data.DataList[smartModeDataIndex] = copiedGroup.Clone();
            detectGroupColor(settingData.Mode2Data.DataList[smartModeDataIndex]);
            displaySmartModeParameter();
        }

        /// <summary>
        /// コピーしたグループが今のタイプのもの
        /// </summary>
        private bool isGroupPastable()
        {
            return (copiedGroup != null) && (copiedGroup.GetType() == settingData.Mode2Data.DataList[smartModeDataIndex].GetType());
        }

        private void radioTimeSpan_CheckedChanged(object sender, EventArgs e)
        {
            if (!isUpdatingDisplay)
            {
                settingData.Mode2Data.DataList[smartModeDataIndex].LightTimeUnit_val = radio1sSecond.Checked ? 1 : 0;
            }
        }
        #endregion

        #region 色
        /// <summary>
        /// 表示中グループのパレット
        /// </summary>
        private ColorInfoTable getCurrentPalette()
        {
            return getMode2ItemPalette(settingData.Mode2Data.DataList[smartModeDataIndex]);
        }

        /// <summary>
        /// グループのパレット（減色設定なら減色パレット）
        /// </summary>
        private ColorInfoTable getMode2ItemPalette(Mode2Item groupData)
        {
            return colorPaletteManager.GetPalette(groupData.UseReduceColorPalette
                                                    ? ColorPaletteManager.PaletteType.Reduce
                                                    : ColorPaletteManager.PaletteType.Normal);
        }

        private ColorInfoTable getMode2ItemType2Palette(Mode2ItemType2 groupData)
        {
            return getMode2ItemPalette(groupData);
        }

        private ColorInfoTable getMode2ItemType2StopDataPalette(Mode2ItemType2 groupData)
        {
            return getMode2ItemPalette(groupData);
        }

        /// <summary>
        /// ステップ１～maxStepNo の製品色（添え字がステップ番号）
        /// </summary>
        private void getStepColor(Mode2TypeItem item, int maxStepNo, out int[] r, out int[] g, out int[] b)
        {
            r = new int[6];
            g = new int[6];
            b = new int[6];
            for (int stepNo = 1; stepNo <= maxStepNo; stepNo++)
            {
                Color color = item.GetStepColor(stepNo);
                r[stepNo] = color.R;
                g[stepNo] = color.G;
                b[stepNo] = color.B;
            }
        }

        /// <summary>
        /// パレットの色を選ぶ
        /// </summary>
        /// <returns>カラーＩＤ、選ばなかったとき-1</returns>
        private int choosePaletteColor(ColorInfoTable palette)
        {
            using (FrmColorPalette dialog = new FrmColorPalette(palette))
            {
                return (dialog.ShowDialog(this) == DialogResult.OK) ? dialog.ColorID : -1;
            }
        }

        private void btnColorPalette_Click(object sender, EventArgs e)
        {
            setPaletteColor(choosePaletteColor(getCurrentPalette()));
        }

        private void picColorPalette_Click(object sender, EventArgs e)
        {
            btnColorPalette_Click(sender, e);
        }

        /// <summary>
        /// グリッドに塗る色を設定する
        /// </summary>
        private void setPaletteColor(int colorID)
        {
            if (colorID < 0)
            {
                return;
            }
            picColorPalette.BackColor = getCurrentPalette()[colorID].DisplayColor;
            picColorPalette.Tag = colorID;
        }

        /// <summary>
        /// 減色の切換え：グループの色を同じカラーＩＤの他方のパレットの色にする
        /// </summary>
        private void chkUseBligthtnessRedution_CheckedChanged(object sender, EventArgs e)
        {
            Mode2Item group = settingData.Mode2Data.DataList[smartModeDataIndex];
            if (isUpdatingDisplay || (group.UseReduceColorPalette == chkUseBligthtnessRedution.Checked))
            {
                return;
            }
            ColorInfoTable oldPalette = getMode2ItemPalette(group);
            updateSettingParameter();
            ColorInfoTable newPalette = getMode2ItemPalette(group);

            List<Mode2TypeItem> items = new List<Mode2TypeItem>(group.Patterns);
            if (group is Mode2ItemType2)
            {
                items.AddRange(((Mode2ItemType2)group).StopConditionData);
            }
            foreach (Mode2TypeItem item in items)
            {
                for (int stepNo = 1; stepNo <= 5; stepNo++)
                {
                    Color color = item.GetStepColor(stepNo);
                    int colorID = oldPalette.GetColorID(color.R, color.G, color.B);
                    if (colorID >= 0)
                    {
                        item.SetStepColor(stepNo, newPalette[colorID].ProductColor);
                        item.SetDisplayColor(stepNo, newPalette[colorID].DisplayColor.ToArgb());
                    }
                }
            }
            displaySmartModeParameter();
        }

        private void btnColorPaletteSine_Click(object sender, EventArgs e)
        {
            ColorInfoTable palette = colorPaletteManager.GetPalette(radioCycleSpeedSlow.Checked
                                                                    ? ColorPaletteManager.PaletteType.SineCurveSlow
                                                                    : ColorPaletteManager.PaletteType.SineCurveFast);
            int colorID = choosePaletteColor(palette);
            if (colorID >= 0)
            {
                picSineColorPalette.BackColor = palette[colorID].DisplayColor;
                picSineColorPalette.Tag = colorID;
            }
        }

        private void btnGenerateSineData_Click(object sender, EventArgs e)
        {
            stopPreview();
            resetSelectState();
            updateSettingParameter();
            Mode2ItemType2 group = settingData.Mode2Data.DataList[smartModeDataIndex] as Mode2ItemType2;
            Constants.SineCurveCycle cycle = radioCycleSpeedSlow.Checked ? Constants.SineCurveCycle.Slow : Constants.SineCurveCycle.Fast;
            Result result = setSinePattern(group, settingData.StepCount, (int)picSineColorPalette.Tag, cycle);
            if (result.ErrorCode != Result.Code.OK)
            {
                MessageBox.Show(Resources.MsgErr_8, Resources.MsgTitle_6, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            setDisplayColor(group, settingData.StepCount);
            displaySmartModeParameter();
        }

        private void lbSignalModeStep_Click(object sender, EventArgs e)
        {
            ColorInfoTable palette = colorPaletteManager.GetPalette(ColorPaletteManager.PaletteType.Normal);
            int colorID = choosePaletteColor(palette);
            if (colorID >= 0)
            {
                setSignalModeStepColor((Label)sender, palette[colorID]);
            }
        }

        /// <summary>
        /// 信号灯モードのステップ色を設定する
        /// </summary>
        private void setSignalModeStepColor(Label stepLabel, ColorInfo colorInfo)
        {
            int stepNo = Array.IndexOf(getSignalModeStepLabels(), stepLabel) + 1;
            settingData.SignalModeData.SetStepColor(stepNo, colorInfo.ProductColor);
            stepLabel.BackColor = colorInfo.DisplayColor;
        }
        #endregion

        #region 共通設定・タブ
        private void comboSmartMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            int mode2Type = comboSmartMode.SelectedIndex + 1;
            if (isUpdatingDisplay || (mode2Type == settingData.Mode2Data.Mode2Type))
            {
                return;
            }
            stopPreview();
            resetSelectState();
            settingData.Mode2Data.Mode2Type = mode2Type;
            settingData.Mode2Data.CreateGroups();
            smartModeDataIndex = 0;
            smartModeCycleDataIndex = 0;
            selectedGridType = SelectedGridType.Pattern;
            setSmartModeTypeLayout();
            displaySmartModeParameter();
        }

        private void comboStepCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isUpdatingDisplay)
            {
                return;
            }
            stopPreview();
            updateSettingParameter();
            settingData.StepCount = comboStepCount.SelectedIndex + 1;
            displaySettingData();
        }

        private void tabControlModeSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            resetSelectState();
            stopPreview();
            stopProductPreview();
            updateSettingParameter();
        }
        #endregion
    }
}
