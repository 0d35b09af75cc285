/*
 * Shows a dialog for picking one group out of a count, titled for import or export. The
 * constructor only stores its arguments, and the Load handler fills the list from them. Confirming
 * stores the zero-based choice in GetGroupNo and sets the dialog result to OK.
 */
using LADataEditor.Properties;
using System;
using System.Windows.Forms;

namespace LADataEditor
{
    public partial class FrmSelectGroup : Form
    {
        public enum Kind
        {
            Import,
            Export
        }
        private int groupNo;
        private int groupCount;
        private int selectGroupNo;
        private Kind kind;

        /// <summary>
        /// Holds the confirmed index; stays 0 if the dialog is cancelled.
        /// </summary>
        public int GetGroupNo
        {
            get { return this.groupNo; }
        }

        public FrmSelectGroup(Kind kind, int groupCount, int selectGroupNo)
        {
            InitializeComponent();
            this.kind = kind;
            this.groupCount = groupCount;
            this.selectGroupNo = selectGroupNo;
        }

        private void FrmSelectGroup_Load(object sender, EventArgs e)
        {
            initializeSetting();
            initializeResource();
        }

        private void btnGroupSetting_Click(object sender, EventArgs e)
        {
            groupNo = comboGroupSelect.SelectedIndex;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void initializeSetting()
        {
            if (kind == Kind.Import)
            {
                Text = Resources.App_GroupSelectImport;
            }
            else if (kind == Kind.Export)
            {
                Text = Resources.App_GroupSelectExport;
            }

            for (int i = 0; i < groupCount; i++)
            {
                // Index i displays i+1, so the list shows 1 to groupCount.
                comboGroupSelect.Items.Add(i + 1);
            }
            // selectGroupNo is zero-based and must be below groupCount, or -1 for no selection, or
            // this throws.
            comboGroupSelect.SelectedIndex = selectGroupNo;
        }

        private void initializeResource()
        {
        }
    }
}
