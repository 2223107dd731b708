/*
 * Shows read-only identifiers of the local machine when the form loads, copying them from
 * RegHistory and RegMachineHelper into text boxes.
 */
using System;
using DevExpress.XtraEditors;

namespace Avatar
{
    /// <summary>
    /// 本机硬件信息
    /// </summary>
    public partial class FrmHardware : XtraForm
    {
        #region 构造方法

        public FrmHardware()
        {
            InitializeComponent();
        }

        #endregion

        #region 实例事件

        private void FrmHardware_Load(object sender, EventArgs e)
        {
            // RegHistory is read only after this call has run, so this call must stay first.
            RegMachineHelper.GetSystemInfo();
            txtSystemName.Text = RegHistory.SystemName;
            txtComputerName.Text = RegHistory.ComputerName;
            txtBaseBoard.Text = RegHistory.BaseBoard;
            txtCPU.Text = RegHistory.CPU;
            txtHardDisk.Text = RegHistory.HardDisk;
            txtUUID.Text = RegMachineHelper.GetUUID();
            txtMachine.Text = RegMachineHelper.GetMachine();
        }

        #endregion
    }
}
