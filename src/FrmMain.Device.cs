using System;
using System.IO;
using System.Windows.Forms;

using CommonRunctions;
using LADataEditor.Data;
using LADataEditor.Device;
using LADataEditor.Properties;
using Simulation;

namespace LADataEditor
{
    /// <summary>
    /// 製品との接続・送信・受信・製品でのプレビュー
    /// </summary>
    public partial class FrmMain : Form
    {
        #region 接続
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if ((m.Msg == (int)WM.WM_DEVICECHANGE) && (usbWriter != null))
            {
                switch ((DBT)m.WParam.ToInt32())
                {
                    case DBT.DBT_DEVICEARRIVAL:
                        if (!isLAFirmConnecting)
                        {
                            connectDevice();
                        }
                        break;
                    case DBT.DBT_DEVICEREMOVECOMPLETE:
                        if (isLAFirmConnecting && !usbWriter.IsDevicePresent())
                        {
                            disconnectDevice();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 未接続なら接続を試み、接続中なら製品が外れていないか確かめる
        /// </summary>
        private void timerLowScan_Tick(object sender, EventArgs e)
        {
            if (!isLAFirmConnecting)
            {
                connectDevice();
            }
            else if (!usbWriter.IsConnected || !usbWriter.IsDevicePresent())
            {
                disconnectDevice();
            }
        }

        private void connectDevice()
        {
            if (usbWriter.Connect())
            {
                setConnectionStatus(true);
            }
        }

        private void disconnectDevice()
        {
            usbWriter.Close();
            setConnectionStatus(false);
        }

        /// <summary>
        /// 接続状態を表示し、送信・受信・製品プレビューを接続中だけ使えるようにする
        /// </summary>
        private void setConnectionStatus(bool isConnected)
        {
            isLAFirmConnecting = isConnected;
            modelNameLabel.Text = isConnected ? usbWriter.ModelName : string.Empty;
            versionNoLabel.Text = isConnected ? usbWriter.FirmwareVersion : string.Empty;
            btnSendtoProduct.Enabled = isConnected;
            btnReceivefromProduct.Enabled = isConnected;
            toolStripMenuItemSendtoProduct.Enabled = isConnected;
            toolStripMenuItemReceivefromProduct.Enabled = isConnected;
            groupPreviewProduct.Enabled = isConnected;
            simCommandLA = SimulationCommand.STOP;
            changeSimulationContorolLA();
        }
        #endregion

        #region 送信・受信
        private void btnSendtoProduct_Click(object sender, EventArgs e)
        {
            stopProductPreview();
            if (sendSettingData() && isLAFirmConnecting)
            {
                MessageBox.Show(Resources.MsgInfo_1, Resources.MsgTitle_5, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void toolStripMenuItemSendtoProduct_Click(object sender, EventArgs e)
        {
            if (btnSendtoProduct.Enabled)
            {
                btnSendtoProduct_Click(sender, e);
            }
        }

        /// <summary>
        /// データチェックの後、データファイルと同じ内容を製品へ送る
        /// </summary>
        private bool sendSettingData()
        {
            stopPreview();
            if (!checkSettingData(Resources.MsgTitle_5))
            {
                return false;
            }
            int changeGrpIndex;
            int changePtnIndex;
            if (!checkDefaultStatus(out changeGrpIndex, out changePtnIndex))
            {
                MessageBox.Show(string.Format(Resources.MsgErr_6, changeGrpIndex + 1, changePtnIndex + 1)
                                , Resources.MsgTitle_5, MessageBoxButtons.OK, MessageBoxIcon.Error);
                selectGroupPattern(changeGrpIndex, changePtnIndex);
                return false;
            }

            byte[] data;
            using (MemoryStream stream = new MemoryStream())
            {
                new XmlControl().Save(settingData, stream);
                data = stream.ToArray();
            }
            progressStatusLabel.Text = Resources.App_Sending;
            Result result = usbWriter.WriteData(data, showProgress);
            return checkTransferResult(result, Resources.MsgTitle_5);
        }

        private void btnReceivefromProduct_Click(object sender, EventArgs e)
        {
            stopProductPreview();
            progressStatusLabel.Text = Resources.App_Receiving;
            byte[] data;
            Result result = usbWriter.ReadData(out data, showProgress);
            if (!checkTransferResult(result, Resources.MsgTitle_7))
            {
                return;
            }
            SettingData received = null;
            try
            {
                received = new XmlControl().Load<SettingData>(new MemoryStream(data));
            }
            catch (InvalidOperationException)
            {
                received = null;
            }
            if (!isValidSettingData(received))
            {
                MessageBox.Show(Resources.MsgErr_1, Resources.MsgTitle_7, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            setSettingData(received);
            MessageBox.Show(Resources.MsgInfo_2, Resources.MsgTitle_7, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void toolStripMenuItemReceivefromProduct_Click(object sender, EventArgs e)
        {
            if (btnReceivefromProduct.Enabled)
            {
                btnReceivefromProduct_Click(sender, e);
            }
        }

        private void showProgress(int count, int total)
        {
            progressBarStatus.Maximum = Math.Max(total, 1);
            progressBarStatus.Value = Math.Min(count, progressBarStatus.Maximum);
            progressBarStatus.Update();
        }

        /// <summary>
        /// 転送の後始末。失敗はエラーメッセージを出し、外れた製品は切断する。
        /// </summary>
        private bool checkTransferResult(Result result, string title)
        {
            progressBarStatus.Value = 0;
            progressStatusLabel.Text = string.Empty;
            if (result.ErrorCode == Result.Code.OK)
            {
                return true;
            }
            if (!usbWriter.IsConnected)
            {
                disconnectDevice();
            }
            MessageBox.Show(Resources.MsgErr_7, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
        #endregion

        #region 製品でのプレビュー
        private void btnPPPlayback_Click(object sender, EventArgs e)
        {
            if (!sendSettingData())
            {
                return;
            }
            sendPreviewRequestCommand(FlashWriterUSB.SendKind.Preview, false);
            simCommandLA = SimulationCommand.PLAY;
            changeSimulationContorolLA();
        }

        /// <summary>
        /// クリア入力：製品のグループを終える
        /// </summary>
        private void btnPPClearInput_Click(object sender, EventArgs e)
        {
            sendPreviewRequestCommand(FlashWriterUSB.SendKind.Stop, false);
        }

        /// <summary>
        /// その他入力：自動トリガ入力を送る
        /// </summary>
        private void btnPPOtherInput_Click(object sender, EventArgs e)
        {
            sendPreviewRequestCommand(FlashWriterUSB.SendKind.Preview, true);
        }

        /// <summary>
        /// 製品でのプレビュー中なら止める
        /// </summary>
        private void stopProductPreview()
        {
            if (simCommandLA == SimulationCommand.PLAY)
            {
                sendPreviewStopRequestCommand();
                simCommandLA = SimulationCommand.STOP;
                changeSimulationContorolLA();
            }
        }
        #endregion
    }
}
