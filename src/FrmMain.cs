/*
 * Implements clipboard-style copy, cut and paste of cells and whole columns between the pattern
 * grid and the stop-pattern grid, inserting and deleting columns in the Mode2 data lists,
 * resetting colour data, building sine-curve colour patterns, and sending preview commands through
 * usbWriter. gridKeyDown is the entry point. Ctrl+C or Ctrl+X records the source grid in
 * editingGridType and calls a copy or cut method that stores the selection and sets selectState. A
 * later Ctrl+V dispatches on selectState to pasteGridCel or pasteGridCol, which read from the
 * recorded source and write into the grid that received the key. Insert and delete edit
 * settingData rather than the grid, keeping each list the same length by removing or appending at
 * its tail, and then redraw through displaySmartModeParameter.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.IO.Ports;
using System.Threading;

using LADataEditor.Device;
using LADataEditor.Utility;
using LADataEditor.Data;
using LADataEditor.Properties;
using Simulation;

using EDITORforLA.Setting;
using EDITORforLA.Control;



namespace LADataEditor
{
	public partial class FrmMain : Form
	{
		/// <summary>
		/// グリッドの特定セルに対してコピー・ペースト処理を行う。
		/// </summary>
		/// <param name="dgv">対象となるグリッド</param>
		private void pasteGridCel(DataGridView dgv)
		{
			//アクティブ（フォーカス）になっているセルのインデックス
			int colorDataRowKind = dgv.CurrentCell.RowIndex;		//色データ選択中の行
			int settingColDispIndex = dgv.CurrentCell.ColumnIndex;	//色データ選択中の列


			//貼り付け先の列がビット有効化かどうかを確かめて、貼り付け可能かどうかを決める。
			bool pasteColValid;			//有効ビットがTrueかFalseか。
			// Row 0 of the target grid holds the column's enable bit. The cast assumes that cell
			// always holds a bool.
			pasteColValid = (bool)dgv[settingColDispIndex, 0].Value;

			// A disabled column accepts a paste only into row 0, its enable bit. This lets the
			// column be re-enabled first and then filled with colour or setting data.
			if ((!pasteColValid) && (colorDataRowKind != 0))
			{
				//無効列かつ、貼り付け先が無効列へのペーストのとき。
				//貼り付け不可。
				return;
			}

			//貼り付け元の行位置、列位置
			int pasteFromRowPosition = 0;
			int pasteFromColPosition = 0;

			// The source grid comes from editingGridType, which gridKeyDown set when the copy or
			// cut key was pressed. It can therefore differ from dgv, the grid being pasted into.
			DataGridView gridObj = null;

			if (SelectedGridType.Pattern == editingGridType)
			{
				gridObj = dataGridPattern;
			}
			else if (SelectedGridType.Stop == editingGridType)
			{
				gridObj = dataGridStopPattern;
			}
			else
			{
				//何もしない
				return;
			}
			

			// If the state is neither cell copy nor cell cut, nothing is pasted, but pending edits
			// are still committed and both grids redrawn.
			if ((FrmMain.SelectState.CellCopy == selectState) | (FrmMain.SelectState.CellCut == selectState))
			{
				//　切り取り元のセル番号位置を調査する
				pasteFromRowPosition = selectGridCell[0].RowIndex;
				pasteFromColPosition = selectGridCell[0].ColumnIndex;

				// Non-colour setting rows copy only the cell Value, and only from the same row of
				// the source. Rows 1 to 5 are colour rows: any colour row can be pasted into any
				// other, and the copy carries BackColor and Tag but not Value. For example,
				// copying row 2 into row 4 succeeds, while copying row 2 into the SineWave row
				// returns early.
				switch (colorDataRowKind)
				{
					case (int)ColumnGridSettingValueIndex.EnableBit:
					case (int)ColumnGridSettingValueIndex.SineWave:
					case (int)ColumnGridSettingValueIndex.RepeatCnt:
					case (int)ColumnGridSettingValueIndex.StepCnt:
					case (int)ColumnGridSettingValueIndex.Fade:
						//色データ以外の設定値のペースト

						//　行位置が同じでない場合は切り取りできない。
						if (pasteFromRowPosition != colorDataRowKind)
						{
							//機能停止
							return;
						}

						if ((colorDataRowKind == (int)ColumnGridSettingValueIndex.EnableBit) & (settingColDispIndex == (int)ColumnGridSettingValueIndex.EnableBit))
						{
							//機能停止
							return;
						}

						dgv[settingColDispIndex, colorDataRowKind].Value = gridObj[pasteFromColPosition, pasteFromRowPosition].Value;
						break;
					case 1:
					case 2:
					case 3:
					case 4:
					case 5:
						//色データペースト

						//　貼り付け元が色データの行でない場合は貼り付けできない。
						if ((pasteFromRowPosition < 1) || (5 < pasteFromRowPosition))
						{
							return;
						}

						// Both the displayed colour and the Tag are copied, because the Tag holds
						// the palette value that other code reads back from colour cells.
						dgv[settingColDispIndex, colorDataRowKind].Style.BackColor = gridObj[pasteFromColPosition, pasteFromRowPosition].Style.BackColor;
						dgv[settingColDispIndex, colorDataRowKind].Tag = gridObj[pasteFromColPosition, pasteFromRowPosition].Tag;
						break;
					default:
						//機能停止
						return;
				}
			}

			// Both grids are committed and refreshed because the source and target grids may be
			// different.
			dataGridPattern.EndEdit();
			dataGridStopPattern.EndEdit();
			dataGridPattern.Refresh();
			dataGridStopPattern.Refresh();
			return;
		}


		/// <summary>
		/// グリッド選択列を切り取るための準備をする。
		/// </summary>
		/// <remarks>
		/// 列単位で切り取りする。ペーストの時に位置の入れ替えを実施する。
		/// </remarks>
		/// <param name="dgv">対象列が含まれるグリッド</param>
		private void cutGridCol(DataGridView dgv)
		{
			//５２３・５２３ＢＳ用の停止パターンに含まれる列であれば切り取れない。
			if (selectedGridType == SelectedGridType.Stop)
			{
				return;
			}

			// Column 0 cannot be cut. pasteGridCol applies the same rule to the target, refusing
			// to move a cut column onto column 0.
			if (dgv.CurrentCell.ColumnIndex == 0)
			{
				return;
			}

			// Any earlier copy or cut is cleared and its timer stopped before the new one is
			// recorded. Cutting only marks the columns; nothing moves until pasteGridCol runs.
			resetSelectState();

			// Only the selection collection is stored. The paste methods read just
			// selectGridCols[0], so when several columns are selected only that first entry is
			// used.
			selectGridCols = dgv.SelectedColumns;
			selectState = FrmMain.SelectState.ColCut;

			timerSelectGrid.Start();
		}

		/// <summary>
		/// グリッド選択列のコピー準備をする。
		/// </summary>
		/// <param name="dgv">対象列が含まれるグリッド</param>
		private void copyGridCol(DataGridView dgv)
		{
			// Unlike cutGridCol, copying has no stop-grid or column-0 restriction.
			resetSelectState();

			selectGridCols = dgv.SelectedColumns;
			selectState = FrmMain.SelectState.ColCopy;

			timerSelectGrid.Start();
		}

		/// <summary>
		/// グリッド選択列を貼り付ける。
		/// </summary>
		/// <param name="dgv">対象列が含まれるグリッド</param>
		private void pasteGridCol(DataGridView dgv)
		{
			if ((dgv.CurrentCell.ColumnIndex == 0) && (selectState == FrmMain.SelectState.ColCut))
			{
				//１列目を移動させることは禁止
				return;
			}

			//グリッドパターン用とグリッド停止パターン用のイベントハンドラを削除する。
			dataGridPattern.CellValueChanged -= new DataGridViewCellEventHandler(dataGridPattern_CellValueChanged);
			// The handlers are detached so that the programmatic writes below do not run per-cell
			// change handling. Every return after this point has to re-add both handlers, as the
			// two early returns further down do.
			dataGridStopPattern.CellValueChanged -= new DataGridViewCellEventHandler(dataGridStopPattern_CellValueChanged);




			int settingColDispIndex = dgv.CurrentCell.ColumnIndex;			//色データ選択中の列

			if (FrmMain.SelectState.ColCopy == selectState)
			{
				//paste先は無効にならない。
				//色設定はコピーをする

				//ペースト元のグリッド情報
				DataGridView gridObj = null;
				// gridObj is the source grid recorded when the copy key was pressed. It stays null
				// if editingGridType is neither value.
				if (editingGridType == SelectedGridType.Pattern)
				{
					gridObj = dataGridPattern;
				}
				else if (editingGridType == SelectedGridType.Stop)
				{
					gridObj = dataGridStopPattern;
				}

				// Walks every setting row of the source column. The Tag is always copied, rows 6
				// to 9 copy Value, row 0 copies Value only under the checks below, and all other
				// rows copy BackColor.
				for (int index = 0; index < DataGridInfo.ColumnSettingsCount; index++)
				{
					//色は除くとして。（値を参照したい場翔もあるので、色パレットのTagは取り出しておく）
					dgv[settingColDispIndex, index].Tag = gridObj[selectGridCols[0].Index, index].Tag;

					switch (index)
					{
						case 0:
							//添え字入か停止パターン表示中だったら何もしない。
							if (selectedGridType == SelectedGridType.Stop)
							{
								// continue moves on to the next row. The Tag was already copied
								// above, but the enable bit Value is left as it was.
								continue;
							}
							// The enable bit of target column 0 is never overwritten by a column
							// paste.
							if(settingColDispIndex == 0)
							{
								continue;
							}
							dgv[settingColDispIndex, index].Value = gridObj[selectGridCols[0].Index, index].Value;
							break;
						case 6:
						case 7:
						case 8:
						case 9:
							dgv[settingColDispIndex, index].Value = gridObj[selectGridCols[0].Index, index].Value;
							break;
						default:
							dgv[settingColDispIndex, index].Style.BackColor = gridObj[selectGridCols[0].Index, index].Style.BackColor;
							break;
					}
				}
			}
			else if (FrmMain.SelectState.ColCut == selectState)
			{
				//切り取りの場合は、列の位置を入れ替える

				//切り取り先が停止パターンで切り取り元がパターンの場合は切り取ったらダメ
				if (editingGridType == SelectedGridType.Stop && selectedGridType == SelectedGridType.Pattern)
				{
					// A cut from the pattern grid into the stop grid is refused. The handlers are
					// restored before returning, and the cut state stays active.
					dataGridPattern.CellValueChanged += new DataGridViewCellEventHandler(dataGridPattern_CellValueChanged);
					dataGridStopPattern.CellValueChanged += new DataGridViewCellEventHandler(dataGridStopPattern_CellValueChanged);
					return;
				}

				//編集中のグリッド情報
				DataGridView gridObj = null;
				if (editingGridType == SelectedGridType.Pattern)
				{
					gridObj = dataGridPattern;
				}
				else if (editingGridType == SelectedGridType.Stop)
				{
					gridObj = dataGridStopPattern;
				}
				//各列選択中の場合
				if (selectedGridType == SelectedGridType.Pattern)
				{




					//いま何番目の列がcaptされているかを調べておく。
					int capSelectedColumnIndex = selectGridCols[0].Index;

					//ペーストをする列のディスプレイ列位置
					int pastedSelectingColumnIndex = settingColDispIndex;



					//退避用の値を準備する
					object[] evacuationArray = new object[DataGridInfo.ColumnSettingsCount];
					object[] evacuationArrayTag = new object[DataGridInfo.ColumnSettingsCount];
					Color[] evacuationArrayColor = new Color[DataGridInfo.ColumnSettingsCount];

					// The cut column is saved in full before shifting, because when dgv and
					// gridObj are the same grid the shift overwrites it.
					for (int index = 0; index < DataGridInfo.ColumnSettingsCount; index++)
					{
						//退避
						evacuationArray[index] = gridObj[capSelectedColumnIndex, index].Value;
						evacuationArrayTag[index] = gridObj[capSelectedColumnIndex, index].Tag;
						evacuationArrayColor[index] = gridObj[capSelectedColumnIndex, index].Style.BackColor;
					}

					// Moving right, columns from the cut position up to one before the target take
					// the contents of their right-hand neighbour, and the saved column lands just
					// before the target. With cut 2 and target 5, columns 2, 3 and 4 receive old
					// columns 3, 4 and 5, then column 4 is replaced by the saved column, leaving
					// 2=old3, 3=old4, 4=cut, 5=old5.
					if (capSelectedColumnIndex < pastedSelectingColumnIndex)
					{
						//選択位置が小さい場合は右に移動させる。

						//確実に退避して、右にバッファをシフトさせる。


						//シフトをさせる

						for (int sftIdx = capSelectedColumnIndex; sftIdx < pastedSelectingColumnIndex; sftIdx++)
						{
							// Ascending order reads each source column before it is overwritten.
							// Non-colour rows move Value, colour rows move BackColor, and every
							// row moves its Tag.
							for (int ngeIdx = 0; ngeIdx < DataGridInfo.ColumnSettingsCount; ngeIdx++)
							{
								dgv[sftIdx, ngeIdx].Tag = gridObj[sftIdx + 1, ngeIdx].Tag;
								switch (ngeIdx)
								{
									case (int)ColumnGridSettingValueIndex.EnableBit:
									case (int)ColumnGridSettingValueIndex.SineWave:
									case (int)ColumnGridSettingValueIndex.RepeatCnt:
									case (int)ColumnGridSettingValueIndex.StepCnt:
									case (int)ColumnGridSettingValueIndex.Fade:
										//上記の部分は色データでは無い情報なので、文字表示情報を移動する。
										dgv[sftIdx, ngeIdx].Value = gridObj[sftIdx + 1, ngeIdx].Value;
										break;
									default:
										//色情報を移動する。
										dgv[sftIdx, ngeIdx].Style.BackColor = gridObj[sftIdx + 1, ngeIdx].Style.BackColor;
										break;
								}
							}
						}

						//退避分を新しい位置に配置する
						for (int ngeIdx = 0; ngeIdx < DataGridInfo.ColumnSettingsCount; ngeIdx++)
						{
							dgv[pastedSelectingColumnIndex - 1, ngeIdx].Value = evacuationArray[ngeIdx];
							dgv[pastedSelectingColumnIndex - 1, ngeIdx].Tag = evacuationArrayTag[ngeIdx];
							dgv[pastedSelectingColumnIndex - 1, ngeIdx].Style.BackColor = evacuationArrayColor[ngeIdx];
						}
					}
					else if (capSelectedColumnIndex > pastedSelectingColumnIndex)
					{
						//選択位置が大きい場合は左に移動させる。

						//確実に退避して、左にバッファをシフトさせる。

						//シフトをさせる

						for (int sftIdx = capSelectedColumnIndex; pastedSelectingColumnIndex < sftIdx; sftIdx--)
						{
							// Descending order is needed here for the same reason: each left-hand
							// neighbour is read before it is overwritten.
							for (int ngeIdx = 0; ngeIdx < DataGridInfo.ColumnSettingsCount; ngeIdx++)
							{
								dgv[sftIdx, ngeIdx].Tag = gridObj[sftIdx - 1, ngeIdx].Tag;
								switch (ngeIdx)
								{
									case (int)ColumnGridSettingValueIndex.EnableBit:
									case (int)ColumnGridSettingValueIndex.SineWave:
									case (int)ColumnGridSettingValueIndex.RepeatCnt:
									case (int)ColumnGridSettingValueIndex.StepCnt:
									case (int)ColumnGridSettingValueIndex.Fade:
										//上記の部分は色データでは無い情報なので、文字表示情報を移動する。
										dgv[sftIdx, ngeIdx].Value = gridObj[sftIdx - 1, ngeIdx].Value;
										break;
									default:
										dgv[sftIdx, ngeIdx].Style.BackColor = gridObj[sftIdx - 1, ngeIdx].Style.BackColor;
										break;
								}
							}
						}

						//退避分を新しい位置に配置する
						for (int ngeIdx = 0; ngeIdx < DataGridInfo.ColumnSettingsCount; ngeIdx++)
						{

							// Moving left, the saved column goes exactly at the target. With cut 5
							// and target 2, columns 5, 4 and 3 receive old columns 4, 3 and 2,
							// then column 2 receives the cut column, leaving 2=cut, 3=old2,
							// 4=old3, 5=old4.
							dgv[pastedSelectingColumnIndex, ngeIdx].Value = evacuationArray[ngeIdx];
							dgv[pastedSelectingColumnIndex, ngeIdx].Tag = evacuationArrayTag[ngeIdx];
							dgv[pastedSelectingColumnIndex, ngeIdx].Style.BackColor = evacuationArrayColor[ngeIdx];
						}
					}
					else
					{
						//ペースト先とクリップ位置は同じなので、なにもしない。
						dataGridPattern.CellValueChanged += new DataGridViewCellEventHandler(dataGridPattern_CellValueChanged);
						dataGridStopPattern.CellValueChanged += new DataGridViewCellEventHandler(dataGridStopPattern_CellValueChanged);
						return;
					}

				}
				else if (selectedGridType == SelectedGridType.Stop)
				{
					//停止パターンで、ＬＡから切り取った場合　パターンにコピーされているので、貼り付け先が有効なら、切り取りを適用する。
					//はりつけ先も無効だと、無効な情報をコピーするから、自動的に有効となる内容だけをコピーする。
					//もし、切り取り元(コピー元)が無効なら、無効なものが貼り付けられることになる。考えてみれば仕方がない。

					for (int index = 0; index < DataGridInfo.ColumnSettingsCount; index++)
					{
						//色は除くとして。
						dgv[settingColDispIndex, index].Tag = gridObj[selectGridCols[0].Index, index].Tag;

						// For a stop-grid cut, the data is copied into the target without removing
						// or shifting anything in the source, so it behaves like a copy. Row 0 is
						// always skipped in this branch.
						switch (index)
						{
							case 0:
								//添え字入か停止パターン表示中だったら何もしない。
								if (selectedGridType == SelectedGridType.Stop)
								{
									continue;
								}
								dgv[settingColDispIndex, index].Value = gridObj[selectGridCols[0].Index, index].Value;
								break;
							case 6:
							case 7:
							case 8:
							case 9:
								dgv[settingColDispIndex, index].Value = gridObj[selectGridCols[0].Index, index].Value;
								break;
							default:
								dgv[settingColDispIndex, index].Style.BackColor = gridObj[selectGridCols[0].Index, index].Style.BackColor;
								break;
						}
					}
				}
			}

			// A column cut is one-shot and is cleared after pasting. A column copy stays active,
			// so the same column can be pasted repeatedly.
			if (selectState == FrmMain.SelectState.ColCut)
			{
				//選択状態をリセットする。
				selectState = FrmMain.SelectState.None;
				timerSelectGrid.Stop();
			}

			dataGridPattern.EndEdit();
			dataGridStopPattern.EndEdit();
			dataGridPattern.Refresh();
			dataGridStopPattern.Refresh();

			// These run after the grids are committed and refreshed, so they see the pasted cells.
			setSmartModeGridEditEnable();
			setPreviewPicColor();

			//グリッドパターン用とグリッド停止パターン用のイベントハンドラを再度追加する。
			dataGridPattern.CellValueChanged += new DataGridViewCellEventHandler(dataGridPattern_CellValueChanged);
			dataGridStopPattern.CellValueChanged += new DataGridViewCellEventHandler(dataGridStopPattern_CellValueChanged);
		}


		/// <summary>
		/// グリッド操作状態をリセットする。
		/// </summary>
		/// <remarks>
		/// セレクト状態をNoneにして、タイマーを停止させて、パターン用グリッドと停止パターン用グリッドの表示をリセットします。
		/// </remarks>
		private void resetSelectState()
		{
			//グリッド列選択状態を初期化する。
			selectState = FrmMain.SelectState.None;
			timerSelectGrid.Stop();

			//グリッド部分の表示色も戻しておく(色をＮｏｎｅ状態に戻しておく)
			dataGridPattern.Refresh();
			dataGridStopPattern.Refresh();
		}


		/// <summary>
		/// 現在選択中の列位置に、空の列を１列追加する。
		/// </summary>
		private void insertGridCol()
		{
			updateSettingParameter();
			selectState = FrmMain.SelectState.None;

			// The list keeps a fixed length: its last element is dropped and a new one is inserted
			// at the current column. With 8 columns and column 3 selected, the item at index 7 is
			// removed, a new item goes in at index 3, and the count stays 8. Mode types other than
			// 2 and 3 leave the list unchanged.
			switch (settingData.Mode2Data.Mode2Type)
			{
				case 2:
					//配列末尾の要素を消して、任意箇所への挿入を行う。
					((Mode2ItemType2)(settingData.Mode2Data.DataList[smartModeDataIndex])).DataList.RemoveAt(dataGridPattern.ColumnCount - 1);

					// The new item is marked in use, and its display labels are looked up from the
					// ConstantList tables using the item's own default _val indexes.
					Mode2Type2Item insertDataType2 = new Mode2Type2Item();
					insertDataType2.DataUse = true;
					insertDataType2.BlinkCycle_label = ConstantList.BlinkingCycle2[insertDataType2.BlinkCycle_val].Label;
					insertDataType2.Buzzer_label = ConstantList.BuzzerList[insertDataType2.Buzzer_val].Label;
					insertDataType2.AddonPow_label = ConstantList.LightingAddonPowerList[insertDataType2.AddonPow_val].Label;

					((Mode2ItemType2)(settingData.Mode2Data.DataList[smartModeDataIndex])).ChildDataInsert(dataGridPattern.CurrentCell.ColumnIndex, insertDataType2);

					break;
				case 3:
					//配列末尾の要素を消して、任意箇所への挿入を行う。
					((Mode2ItemType3)(settingData.Mode2Data.DataList[smartModeDataIndex])).DataList.RemoveAt(dataGridPattern.ColumnCount - 1);

					Mode2Type3Item insertDataType3 = new Mode2Type3Item();
					insertDataType3.DataUse = true;
					insertDataType3.BlinkCycle_label = ConstantList.BlinkingCycle2[insertDataType3.BlinkCycle_val].Label;
					insertDataType3.Buzzer_label = ConstantList.BuzzerList[insertDataType3.Buzzer_val].Label;
					insertDataType3.AddonPow_label = ConstantList.LightingAddonPowerList[insertDataType3.AddonPow_val].Label;

					((Mode2ItemType3)(settingData.Mode2Data.DataList[smartModeDataIndex])).ChildDataInsert(dataGridPattern.CurrentCell.ColumnIndex, insertDataType3);
					break;
				default:
					//何もしない。
					break;
			}

			// The grid is redrawn from settingData, so the inserted column appears only through
			// this call.
			displaySmartModeParameter();

			dataGridPattern.EndEdit();
			dataGridPattern.Refresh();

			setPreviewPicColor();
		}
		
		/// <summary>
		/// 現在選択中の列位置に、選択済みの列位置の列情報を上書きする。
		/// </summary>
		private void insertCopyGridCol()
		{
			updateSettingParameter();
			//挿入位置を確かめておいて
			int iPastePositionColumnIndex = dataGridPattern.CurrentCell.ColumnIndex;

			//コピー元の。
			int iCopyPositionColumnIndex = selectGridCols[0].Index;

			// The last grid column cannot be used as a copy source. With 10 columns, copying from
			// index 9 shows an error and changes nothing.
			if (iCopyPositionColumnIndex >= (dataGridPattern.Columns.Count - 1))
			{
				//点滅用中間セルをコピーの標的にすることを禁止する。
				MessageBox.Show(Resources.MsgErr_20, Resources.MsgTitle_10, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}


			// The blank column is inserted exactly as in insertGridCol. There is no default case,
			// so other mode types leave the list unchanged.
			switch (settingData.Mode2Data.Mode2Type)
			{
				case 2:
					//新規行作成
					//配列末尾の要素を消して、任意箇所への挿入を行う。
					Mode2Type2Item insertData = new Mode2Type2Item();
					((Mode2ItemType2)(settingData.Mode2Data.DataList[smartModeDataIndex])).DataList.RemoveAt(dataGridPattern.ColumnCount - 1);

					insertData.DataUse = true;
					insertData.BlinkCycle_label = ConstantList.BlinkingCycle2[insertData.BlinkCycle_val].Label;
					insertData.Buzzer_label = ConstantList.BuzzerList[insertData.Buzzer_val].Label;
					insertData.AddonPow_label = ConstantList.LightingAddonPowerList[insertData.AddonPow_val].Label;

					((Mode2ItemType2)(settingData.Mode2Data.DataList[smartModeDataIndex])).ChildDataInsert(dataGridPattern.CurrentCell.ColumnIndex, insertData);

					break;

				case 3:
					//新規行作成
					//配列末尾の要素を消して、任意箇所への挿入を行う。
					Mode2Type3Item insertDataType3 = new Mode2Type3Item();
					((Mode2ItemType3)(settingData.Mode2Data.DataList[smartModeDataIndex])).DataList.RemoveAt(dataGridPattern.ColumnCount - 1);

					insertDataType3.DataUse = true;
					insertDataType3.BlinkCycle_label = ConstantList.BlinkingCycle2[insertDataType3.BlinkCycle_val].Label;
					insertDataType3.Buzzer_label = ConstantList.BuzzerList[insertDataType3.Buzzer_val].Label;
					insertDataType3.AddonPow_label = ConstantList.LightingAddonPowerList[insertDataType3.AddonPow_val].Label;

					((Mode2ItemType3)(settingData.Mode2Data.DataList[smartModeDataIndex])).ChildDataInsert(dataGridPattern.CurrentCell.ColumnIndex, insertDataType3);
					break;
			}

			displaySmartModeParameter();

			dataGridPattern.EndEdit();
			dataGridPattern.Refresh();

			// The insert shifts every column at or after the insert position one step right, so
			// the copy source is adjusted to match. With copy 3 and paste 2, the source is now
			// column 4. With copy 1 and paste 2, it stays column 1.
			if (iCopyPositionColumnIndex >= iPastePositionColumnIndex)
			{
				iCopyPositionColumnIndex += 1;
			}

			if (FrmMain.SelectState.ColCopy == selectState)
			{
				//スマートモード内で列のコピーペーストが発生した場合は、文字列も中身も更新する。
				//グリッドパターン用とグリッド停止パターン用のイベントハンドラを削除する。
				dataGridPattern.CellValueChanged -= new DataGridViewCellEventHandler(dataGridPattern_CellValueChanged);
				dataGridStopPattern.CellValueChanged -= new DataGridViewCellEventHandler(dataGridStopPattern_CellValueChanged);

				DataGridView gridObj = null;
				if (editingGridType== SelectedGridType.Pattern)
				{
					gridObj = dataGridPattern;
				}
				else if (editingGridType == SelectedGridType.Stop)
				{
					gridObj = dataGridStopPattern;
				}

				// Row 0 is forced to enabled, and rows 6 to 9 copy Value. The continue in those
				// cases skips the Tag copy below, so only colour rows receive both BackColor and
				// Tag.
				for (int index = 0; index < DataGridInfo.ColumnSettingsCount; index++)
				{
					switch (index)
					{
						case 0:
							// The target is always dataGridPattern, even when the source grid is
							// the stop grid.
							dataGridPattern[iPastePositionColumnIndex, index].Value = true;
							continue;
						case 6:
						case 7:
						case 8:
						case 9:
							dataGridPattern[iPastePositionColumnIndex, index].Value = gridObj[iCopyPositionColumnIndex, index].Value;
							continue;
						default:
							dataGridPattern[iPastePositionColumnIndex, index].Style.BackColor = gridObj[iCopyPositionColumnIndex, index].Style.BackColor;
							break;
					}

					dataGridPattern[iPastePositionColumnIndex, index].Tag = gridObj[iCopyPositionColumnIndex, index].Tag;
				}


				//グリッドパターン用とグリッド停止パターン用のイベントハンドラを再度追加する。
				dataGridPattern.CellValueChanged += new DataGridViewCellEventHandler(dataGridPattern_CellValueChanged);
				dataGridStopPattern.CellValueChanged += new DataGridViewCellEventHandler(dataGridStopPattern_CellValueChanged);
			}

			//グリッド操作状態をNoneにリセット
			selectState = FrmMain.SelectState.None;

			dataGridPattern.EndEdit();
			dataGridPattern.Refresh();



			// The current pattern index follows the cursor, and the label shows it 1-based: column
			// 0 displays as 1.
			smartModeCycleDataIndex = dataGridPattern.CurrentCell.ColumnIndex;
			lbPatternNo.Text = (smartModeCycleDataIndex + 1).ToString();


			setPreviewPicColor();
		}

		/// <summary>
		/// 選択中の列を削除する。
		/// </summary>
		private void deleteGridCol()
		{
			// Any pending copy or cut is dropped. releaseCopyStatus only changes the state and
			// does not stop timerSelectGrid.
			releaseCopyStatus();
			updateSettingParameter();
			
			// Column 0 may be deleted only if column 1 is enabled, since column 1 moves into first
			// place. Otherwise an error message is shown and nothing is deleted.
			if (dataGridPattern.CurrentCell.ColumnIndex == 0)
			{
				//削除対象が最初の列なので、次の列の有効ビットを確認する。
				bool nextEnableBitdata = (bool)dataGridPattern[dataGridPattern.CurrentCell.ColumnIndex + 1, 0].Value;
				if (!nextEnableBitdata)
				{
					MessageBox.Show(Resources.MsgErr_19, Resources.MsgTitle_8, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
			}
			
			// The list length is kept constant in the opposite way to insertion. With 8 items and
			// column 3 selected, an unused item is appended to make 9, then index 3 is removed,
			// leaving 8 with the blank item at the end.
			switch (settingData.Mode2Data.Mode2Type)
			{
				case 2:
					//配列末尾に要素を追加して、任意箇所の要素を削除する。
					Mode2Type2Item addevacuatedDataType2 = new Mode2Type2Item();
					addevacuatedDataType2.DataUse = false;
					addevacuatedDataType2.BlinkCycle_label = ConstantList.BlinkingCycle2[addevacuatedDataType2.BlinkCycle_val].Label;
					addevacuatedDataType2.Buzzer_label = ConstantList.BuzzerList[addevacuatedDataType2.Buzzer_val].Label;
					addevacuatedDataType2.AddonPow_label = ConstantList.LightingAddonPowerList[addevacuatedDataType2.AddonPow_val].Label;

					((Mode2ItemType2)(settingData.Mode2Data.DataList[smartModeDataIndex])).DataList.Add(addevacuatedDataType2);


					((Mode2ItemType2)(settingData.Mode2Data.DataList[smartModeDataIndex])).ChildDataRemoveAt(dataGridPattern.CurrentCell.ColumnIndex);
					break;
				// Every mode type other than 2 goes through this branch and is handled as type 3
				// data.
				default:
					//配列末尾に要素を追加して、任意箇所の要素を削除する。
					Mode2Type3Item addevacuatedDataType3 = new Mode2Type3Item();
					addevacuatedDataType3.DataUse = false;
					addevacuatedDataType3.BlinkCycle_label = ConstantList.BlinkingCycle2[addevacuatedDataType3.BlinkCycle_val].Label;
					addevacuatedDataType3.Buzzer_label = ConstantList.BuzzerList[addevacuatedDataType3.Buzzer_val].Label;
					addevacuatedDataType3.AddonPow_label = ConstantList.LightingAddonPowerList[addevacuatedDataType3.AddonPow_val].Label;


					((Mode2ItemType3)(settingData.Mode2Data.DataList[smartModeDataIndex])).DataList.Add(addevacuatedDataType3);

					((Mode2ItemType3)(settingData.Mode2Data.DataList[smartModeDataIndex])).ChildDataRemoveAt(dataGridPattern.CurrentCell.ColumnIndex);
					break;
			}

			displaySmartModeParameter();

			dataGridPattern.EndEdit();
			dataGridPattern.Refresh();

			setPreviewPicColor();
		}



		#region
		#region イベント
		/// <summary>
		/// グリッド内でキー入力を検出すると、検出したキーに応じた処理をする。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gridKeyDown(object sender, KeyEventArgs e)
		{
			// This handler is wired to both grids, and the sender identifies which one received
			// the key.
			DataGridView dgv = (DataGridView)sender;

			// Escape only clears the state. It neither stops the timer nor refreshes the grids,
			// and the checks below still run.
			if (e.KeyCode == Keys.Escape)
			{
				//シーケンス中にESCキーが押されたらシーケンスを抜ける
				selectState = FrmMain.SelectState.None;
			}

			if (e.Control & (e.KeyCode == Keys.C))
			{
				//コピー状態にセット
				if (dgv.Name == dataGridPattern.Name)
				{
					// The source grid is identified by comparing control names with
					// dataGridPattern. Any other grid counts as the stop grid.
					editingGridType = FrmMain.SelectedGridType.Pattern;
				}
				else 
				{ 
					editingGridType = FrmMain.SelectedGridType.Stop; 
				}

				// The grid's selection mode decides between a cell copy and a column copy. In any
				// other mode, only editingGridType changes.
				if (DataGridViewSelectionMode.CellSelect == dgv.SelectionMode)
				{
					copyGridCel(dgv);
				}
				else if(DataGridViewSelectionMode.FullColumnSelect == dgv.SelectionMode)
				{
					copyGridCol(dgv);
				}
			}

			if (e.Control & (e.KeyCode == Keys.X))
			{
				//カット状態にセット
				if (dgv.Name == dataGridPattern.Name)
				{
					editingGridType = FrmMain.SelectedGridType.Pattern;
				}
				else
				{
					editingGridType = FrmMain.SelectedGridType.Stop;
				}

				if (DataGridViewSelectionMode.CellSelect == dgv.SelectionMode)
				{
					cutGridCel(dgv);
				}
				else if (DataGridViewSelectionMode.FullColumnSelect == dgv.SelectionMode)
				{
					cutGridCol(dgv);
				}
			}

			if (e.Control & (e.KeyCode == Keys.V))
			{
				//貼付け
				// Monoではキー入力でセルの編集が始まるので、先に編集を終えてから貼り付ける
				dgv.EndEdit();
				// The key's grid is the paste target. The source grid comes from the
				// editingGridType recorded by the earlier copy or cut.
				if (selectState == FrmMain.SelectState.CellCopy || selectState == FrmMain.SelectState.CellCut )
				{
					pasteGridCel(dgv);
				}
				else if (selectState == FrmMain.SelectState.ColCopy || selectState == FrmMain.SelectState.ColCut)
				{
					pasteGridCol(dgv);
				}
			}
		}
		#endregion


		/// <summary>
		/// グリッドのコピー状態を解除する。
		/// </summary>
		private void releaseCopyStatus()
		{
            // Unlike resetSelectState, this neither stops timerSelectGrid nor refreshes the grids.
            selectState = FrmMain.SelectState.None;
		}
		#endregion


      #region 点滅配色制御



		#region スマート設定モード
		/// <summary>
		/// 設定グリッド・正弦波設定を初期値に戻す。
		/// </summary>
		private void initiaizeSmartColorData()
		{
			// Only the entry at smartModeDataIndex is reset, and only the brightness of its five
			// steps is zeroed. Type 2 also clears its sine colour ID and cycle and zeroes its
			// stop-condition items. Other mode types skip the data reset, but the previews below
			// are still reset.
			switch (settingData.Mode2Data.Mode2Type)
			{
				case 1:
					Mode2ItemType1 dataItemType1 = settingData.Mode2Data.DataList[smartModeDataIndex] as Mode2ItemType1;
					dataItemType1.DataItem.Step5BrightR_val  = 0;
					dataItemType1.DataItem.Step5BrightG_val  = 0;
					dataItemType1.DataItem.Step5BrightB_val  = 0;
					dataItemType1.DataItem.Step4BrightR_val  = 0;
					dataItemType1.DataItem.Step4BrightG_val  = 0;
					dataItemType1.DataItem.Step4BrightB_val  = 0;
					dataItemType1.DataItem.Step3BrightR_val  = 0;
					dataItemType1.DataItem.Step3BrightG_val  = 0;
					dataItemType1.DataItem.Step3BrightB_val  = 0;
					dataItemType1.DataItem.Step2BrightR_val  = 0;
					dataItemType1.DataItem.Step2BrightG_val  = 0;
					dataItemType1.DataItem.Step2BrightB_val  = 0;
					dataItemType1.DataItem.Step1BrightR_val  = 0;
					dataItemType1.DataItem.Step1BrightG_val  = 0;
					dataItemType1.DataItem.Step1BrightB_val  = 0;
					break;
				case 2:
					Mode2ItemType2 dataItemType2 = settingData.Mode2Data.DataList[smartModeDataIndex] as Mode2ItemType2;
					
					//正弦波設定
					dataItemType2.SineCurveColorID = -1;
					dataItemType2.SineCurveCycle = Constants.SineCurveCycle.None;

					for (int colIdx = 0; colIdx < dataItemType2.DataList.Count; colIdx++)
					{
						dataItemType2.DataList[colIdx].Step5BrightR_val  = 0;
						dataItemType2.DataList[colIdx].Step5BrightG_val  = 0;
						dataItemType2.DataList[colIdx].Step5BrightB_val  = 0;
						dataItemType2.DataList[colIdx].Step4BrightR_val  = 0;
						dataItemType2.DataList[colIdx].Step4BrightG_val  = 0;
						dataItemType2.DataList[colIdx].Step4BrightB_val  = 0;
						dataItemType2.DataList[colIdx].Step3BrightR_val  = 0;
						dataItemType2.DataList[colIdx].Step3BrightG_val  = 0;
						dataItemType2.DataList[colIdx].Step3BrightB_val  = 0;
						dataItemType2.DataList[colIdx].Step2BrightR_val  = 0;
						dataItemType2.DataList[colIdx].Step2BrightG_val  = 0;
						dataItemType2.DataList[colIdx].Step2BrightB_val  = 0;
						dataItemType2.DataList[colIdx].Step1BrightR_val  = 0;
						dataItemType2.DataList[colIdx].Step1BrightG_val  = 0;
						dataItemType2.DataList[colIdx].Step1BrightB_val  = 0;
					}


					for (int stopIdx = 0; stopIdx < dataItemType2.StopConditionData.Count; stopIdx++)
					{
						Mode2Type2Item stopPattern = dataItemType2.StopConditionData[stopIdx];

						stopPattern.Step5BrightR_val  = 0;
						stopPattern.Step5BrightG_val  = 0;
						stopPattern.Step5BrightB_val  = 0;
						stopPattern.Step4BrightR_val  = 0;
						stopPattern.Step4BrightG_val  = 0;
						stopPattern.Step4BrightB_val  = 0;
						stopPattern.Step3BrightR_val  = 0;
						stopPattern.Step3BrightG_val  = 0;
						stopPattern.Step3BrightB_val  = 0;
						stopPattern.Step2BrightR_val  = 0;
						stopPattern.Step2BrightG_val  = 0;
						stopPattern.Step2BrightB_val  = 0;
						stopPattern.Step1BrightR_val  = 0;
						stopPattern.Step1BrightG_val  = 0;
						stopPattern.Step1BrightB_val  = 0;
					}
					break;
				case 3:
					Mode2ItemType3 dataItemType3 = settingData.Mode2Data.DataList[smartModeDataIndex] as Mode2ItemType3;
					
					for (int colIdx = 0; colIdx < dataItemType3.DataList.Count; colIdx++)
					{
						Mode2Type3Item patternData = dataItemType3.DataList[colIdx];
						
						patternData.Step5BrightR_val  = 0;
						patternData.Step5BrightG_val  = 0;
						patternData.Step5BrightB_val  = 0;
						patternData.Step4BrightR_val  = 0;
						patternData.Step4BrightG_val  = 0;
						patternData.Step4BrightB_val  = 0;
						patternData.Step3BrightR_val  = 0;
						patternData.Step3BrightG_val  = 0;
						patternData.Step3BrightB_val  = 0;
						patternData.Step2BrightR_val  = 0;
						patternData.Step2BrightG_val  = 0;
						patternData.Step2BrightB_val  = 0;
						patternData.Step1BrightR_val  = 0;
						patternData.Step1BrightG_val  = 0;
						patternData.Step1BrightB_val  = 0;
					}
					break;
				default:
					//何もしない
					break;
			}


			//色選択用のプレビューを変更する。
			picColorPalette.BackColor = ColorInfo.BlankColor;
			picColorPalette.Tag = ColorInfo.BlankColorID;

			ColorInfoTable targetColorInfoTable = null;

			// The sine preview follows the slow or fast radio button and shows the first key the
			// palette table yields. An empty table makes First throw InvalidOperationException.
			if (radioCycleSpeedSlow.Checked)
			{
				targetColorInfoTable = colorPaletteManager.GetPalette(ColorPaletteManager.PaletteType.SineCurveSlow);
			}
			else
			{
				targetColorInfoTable = colorPaletteManager.GetPalette(ColorPaletteManager.PaletteType.SineCurveFast);
			}

            int iDefaultKey = targetColorInfoTable.Keys.First();
            picSineColorPalette.BackColor = targetColorInfoTable[iDefaultKey].DisplayColor;
            picSineColorPalette.Tag = iDefaultKey;
		}


		/// <summary>
		/// カラーパターンの正弦波情報をもとに、カラー情報を更新する。
		/// </summary>
		/// <param name="groupData">変更対象カラーパターンデータ</param>
		/// <param name="maxStepCount">変更後のカラー情報で光らせる最大ステップ数</param>
		/// <param name="colorID">カラーパターンが用意している正弦波グループＩＤ</param>
		/// <param name="cycle">カラーパターンが用意している正弦波グループの変化速度</param>
		protected Result setSinePattern(Mode2ItemType2 groupData, int maxStepCount, int colorID, Constants.SineCurveCycle cycle)
		{
            // The Result code tells the two failures apart. Detail 1 means groupData was null.
            // Detail 2 means colorID was not found in the chosen palette, in which case groupData
            // has not been changed yet.
            if (groupData == null)
            {
                return new Result(Result.Code.InvalidArgument, 1);
            }

			SineCurveColorTable currentSineColorTable = null;
			int lightSineLightTime = 0;
			// The light time follows the cycle: Slow uses the TenMilliSecond value, and every
			// other cycle, including None, uses OneMilliSecond with the fast palette.
			if (cycle == Constants.SineCurveCycle.Slow)
			{
				currentSineColorTable = colorPaletteManager.GetSlowSineCurvePalette(colorID);
				lightSineLightTime = (int)Constants.LightTime.TenMilliSecond;			//500マイクロについてはツールが使われないので、対象外とする。
			}
			else
			{
				currentSineColorTable = colorPaletteManager.GetFastSineCurvePalette(colorID);
				lightSineLightTime = (int)Constants.LightTime.OneMilliSecond;			//500マイクロについてはツールが使われないので、対象外とする。
			}

			if (currentSineColorTable == null)
			{
                return new Result(Result.Code.InvalidArgument, 2);
			}
			

			// The sine assignment is stored on the group before its items are filled in.
			groupData.SineCurveColorID = colorID;
			groupData.SineCurveCycle = cycle;

			// These arrays are indexed by step number 1 to 5, so index 0 is never read. They are
			// reused across every palette entry.
			int[] evacuatedRGbStepArrayR = new int[6];
			int[] evacuatedRGbStepArrayG = new int[6];
			int[] evacuatedRGbStepArrayB = new int[6];

			//正弦波のグループ数分、カラーパターン情報を作る。
			for (int index = 0; index < currentSineColorTable.Count; index++)
			{
				Mode2Type2Item colorPatternItem = null;

				// Existing items are reused in order, and missing ones are appended. Items beyond
				// the palette's count are left untouched.
				if (index < groupData.DataList.Count)
				{
					//既存のカラーパターン要素を使う。
					colorPatternItem = groupData.DataList[index];
				}
				else
				{
					//カラーパターンの要素が足りなかった場合は、要素を追加する。
					colorPatternItem = new Mode2Type2Item();
					groupData.DataList.Add(colorPatternItem);
				}

				//カラーパターンの指定サイズから目標光らせ色を退避
				Color targetColor = currentSineColorTable[index + 1].ProductColor;
				// The palette table is keyed from 1, so list item 0 takes key 1 and item n takes
				// key n+1.
				int stepcnt = maxStepCount;
				// Steps maxStepCount down to 1 get the target colour and the steps above stay
				// blank. With maxStepCount 2, steps 2 and 1 are lit and steps 5 to 3 are blank.
				// With 0, all five steps are blank. Values above 5 throw
				// IndexOutOfRangeException.
				for (int setEvacuateBuffIdx = maxStepCount; setEvacuateBuffIdx >= 1; setEvacuateBuffIdx--)
				{
					evacuatedRGbStepArrayR[stepcnt] = targetColor.R;
					evacuatedRGbStepArrayG[stepcnt] = targetColor.G;
					evacuatedRGbStepArrayB[stepcnt] = targetColor.B;

					stepcnt--;
				}

				//それ以上ステップがないならば、Blankで埋める。
				for (int setBlankBuffIdx = stepcnt; setBlankBuffIdx >= 1; setBlankBuffIdx--)
				{
					evacuatedRGbStepArrayR[setBlankBuffIdx] = ColorInfo.BlankColor.R;
					evacuatedRGbStepArrayG[setBlankBuffIdx] = ColorInfo.BlankColor.G;
					evacuatedRGbStepArrayB[setBlankBuffIdx] = ColorInfo.BlankColor.B;
				}


				//カラーマトリクス実施(おそらく目的の順番で配色されると思うが微妙・・・。)
				for (int StepTargetRatrial = 5; 0 < StepTargetRatrial; StepTargetRatrial--)
				{
					// Copies array slot n into the Step n fields. Only values 5 to 1 occur, so the
					// default case is never reached.
					switch (StepTargetRatrial)
					{
						case 5:
							colorPatternItem.Step5BrightR_val = evacuatedRGbStepArrayR[StepTargetRatrial];
							colorPatternItem.Step5BrightG_val = evacuatedRGbStepArrayG[StepTargetRatrial];
							colorPatternItem.Step5BrightB_val = evacuatedRGbStepArrayB[StepTargetRatrial];
							break;
						case 4:
							colorPatternItem.Step4BrightR_val = evacuatedRGbStepArrayR[StepTargetRatrial];
							colorPatternItem.Step4BrightG_val = evacuatedRGbStepArrayG[StepTargetRatrial];
							colorPatternItem.Step4BrightB_val = evacuatedRGbStepArrayB[StepTargetRatrial];
							break;
						case 3:
							colorPatternItem.Step3BrightR_val = evacuatedRGbStepArrayR[StepTargetRatrial];
							colorPatternItem.Step3BrightG_val = evacuatedRGbStepArrayG[StepTargetRatrial];
							colorPatternItem.Step3BrightB_val = evacuatedRGbStepArrayB[StepTargetRatrial];
							break;
						case 2:
							colorPatternItem.Step2BrightR_val = evacuatedRGbStepArrayR[StepTargetRatrial];
							colorPatternItem.Step2BrightG_val = evacuatedRGbStepArrayG[StepTargetRatrial];
							colorPatternItem.Step2BrightB_val = evacuatedRGbStepArrayB[StepTargetRatrial];
							break;
						case 1:
							colorPatternItem.Step1BrightR_val = evacuatedRGbStepArrayR[StepTargetRatrial];
							colorPatternItem.Step1BrightG_val = evacuatedRGbStepArrayG[StepTargetRatrial];
							colorPatternItem.Step1BrightB_val = evacuatedRGbStepArrayB[StepTargetRatrial];
							break;
						default:
							break;
					}
				}

				//点灯時間
				colorPatternItem.LightTimeNum_val = lightSineLightTime;

				//データを利用するということで
				colorPatternItem.DataUse = true;
			}
			// The group is marked in use once every palette entry has been written.
			groupData.DataUse = true;

            return Result.OK;
		}
		#endregion
       #endregion



		#region データプレビュー用シミュレーション
		/// <summary>
		/// プレビュー描画指示命令をＬＡに送信する。（引数ありの場合）
		/// </summary>
		/// <param name="kind"></param>
		/// <param name="isAutoTriggerInput"></param>
		private void sendPreviewRequestCommand(FlashWriterUSB.SendKind kind, bool isAutoTriggerInput)
		{
            int iPattern = smartModeDataIndex;
            // Only a Preview for mode type 3 sends -1 instead of the current pattern index. Every
            // other kind or mode sends smartModeDataIndex.
            if ((settingData.Mode2Data.Mode2Type == 3) && (kind == FlashWriterUSB.SendKind.Preview))
            {
                //シーケンスシュミレートモード
                iPattern = -1;
            }

            // The stored flag is sent as it is now and then inverted when isAutoTriggerInput is
            // true, so successive auto-trigger requests alternate. Starting from false, the first
            // sends false and the next sends true.
            usbWriter.SendPreviewRequest(kind, isAutoTriggerInputData, isAutoTriggerInput, iPattern, false);

			if (isAutoTriggerInput)
			{
				isAutoTriggerInputData = !isAutoTriggerInputData;
			}
		}

		/// <summary>
		/// プレビュー描画指示命令をＬＡに送信する。（引数ありの場合）
		/// </summary>
		/// <param name="kind"></param>
		/// <param name="isAutoTriggerInput"></param>
		private void sendPreviewRequestCommand(FlashWriterUSB.SendKind kind, bool isAutoTriggerInput, bool isOperationEnd)
		{
			// Unlike the other overload, this one always sends smartModeDataIndex and passes the
			// operation-end flag through.
			usbWriter.SendPreviewRequest(kind, isAutoTriggerInputData, isAutoTriggerInput, smartModeDataIndex, isOperationEnd);

			if (isAutoTriggerInput)
			{
				isAutoTriggerInputData = !isAutoTriggerInputData;
			}
		}
		

		/// <summary>
		/// シミュレーションコマンドの状態を変更
		/// LA用
		/// </summary>
		private void changeSimulationContorolLA()
		{
			// PLAY and STOP set the three preview buttons to opposite states. The two transfer
			// buttons are changed only while isLAFirmConnecting is true, and any other command
			// changes nothing.
			if (simCommandLA == SimulationCommand.PLAY)
			{
                btnPPPlayback.Enabled = false;
                btnPPClearInput.Enabled = true;
                btnPPOtherInput.Enabled = true;

                //有線コネクト中のみ、転送が可能。
                if (isLAFirmConnecting)
                {
                    btnSendtoProduct.Enabled = false;
                    btnReceivefromProduct.Enabled = false;
                }
			}
			else if (SimulationCommand.STOP == simCommandLA)
			{
                btnPPPlayback.Enabled = true;
                btnPPClearInput.Enabled = false;
                btnPPOtherInput.Enabled = false;

                //有線コネクト中のみ、転送が可能。
                if (isLAFirmConnecting)
                {
                    btnSendtoProduct.Enabled = true;
                    btnReceivefromProduct.Enabled = true;
                }
			}
		}



		/// <summary>
		/// プレビュー要求中止命令をＬＡに送信する。
		/// </summary>
		private void sendPreviewStopRequestCommand()
		{
			// Nothing is sent before settingData exists. Stop is sent twice: first plain, then
			// with the end flag, 10 ms apart, and the sleep blocks the calling thread. Both calls
			// pass false for auto-trigger, so the alternating flag is not flipped, and neither
			// substitutes -1 because the kind is not Preview.
			if (settingData != null)
			{
				sendPreviewRequestCommand(FlashWriterUSB.SendKind.Stop,false);
				Thread.Sleep(10);

				bool PreviewENDFlg = true;
				sendPreviewRequestCommand(FlashWriterUSB.SendKind.Stop, false, PreviewENDFlg);
			}
		}

		#endregion


	}
}
