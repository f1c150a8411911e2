using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.ChildForms
{
    public partial class Adb_Upgrade : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        public Adb_Upgrade()
        {
            InitializeComponent();
            this.Load += Adb_Upgrade_Load;
        }

        private void Adb_Upgrade_Load(object sender, System.EventArgs e)
        {
            NestedEXE();
        }

        /// <summary>
        /// ADB升级工具
        /// </summary>
        public void NestedEXE()
        {
            AdbHelper.Close();
            EmbeddedExeTool embeddedExe = new EmbeddedExeTool();
            embeddedExe.LoadEXE(this, AdbHelper.GetAdbManageToolPath(), 350);
        }

        /// <summary>
        /// 清理所有使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion


    }
}
