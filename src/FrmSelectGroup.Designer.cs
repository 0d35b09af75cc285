namespace LADataEditor
{
    partial class FrmSelectGroup
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectGroup));
            this.lbSelectGroup = new System.Windows.Forms.Label();
            this.comboGroupSelect = new System.Windows.Forms.ComboBox();
            this.btnGroupSetting = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbSelectGroup
            // 
            resources.ApplyResources(this.lbSelectGroup, "lbSelectGroup");
            this.lbSelectGroup.ImageKey = LADataEditor.Properties.Resources.MsgErr_16;
            this.lbSelectGroup.Name = "lbSelectGroup";
            // 
            // comboGroupSelect
            // 
            resources.ApplyResources(this.comboGroupSelect, "comboGroupSelect");
            this.comboGroupSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboGroupSelect.FormattingEnabled = true;
            this.comboGroupSelect.Name = "comboGroupSelect";
            // 
            // btnGroupSetting
            // 
            resources.ApplyResources(this.btnGroupSetting, "btnGroupSetting");
            this.btnGroupSetting.ImageKey = LADataEditor.Properties.Resources.MsgErr_16;
            this.btnGroupSetting.Name = "btnGroupSetting";
            this.btnGroupSetting.UseVisualStyleBackColor = true;
            this.btnGroupSetting.Click += new System.EventHandler(this.btnGroupSetting_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.ImageKey = LADataEditor.Properties.Resources.MsgErr_16;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmSelectGroup
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnGroupSetting);
            this.Controls.Add(this.comboGroupSelect);
            this.Controls.Add(this.lbSelectGroup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectGroup";
            this.Load += new System.EventHandler(this.FrmSelectGroup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbSelectGroup;
        private System.Windows.Forms.ComboBox comboGroupSelect;
        private System.Windows.Forms.Button btnGroupSetting;
        private System.Windows.Forms.Button btnCancel;
    }
}
