namespace cahsDESKServer
{
    partial class ProjectInstaller
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.ServiceProcess.ServiceProcessInstaller cashDeskSvrPrInstaller;
        private System.ServiceProcess.ServiceInstaller cashDeskSvrInstaller;

        #region Vom Komponenten-Designer generierter Code

       public ProjectInstaller()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
      
       private void InitializeComponent()
       {
            this.cashDeskSvrPrInstaller = new System.ServiceProcess.ServiceProcessInstaller();
            this.cashDeskSvrInstaller = new System.ServiceProcess.ServiceInstaller();
            // 
            // cashDeksSvrPrInstaller
            // 
            this.cashDeskSvrPrInstaller.Account = System.ServiceProcess.ServiceAccount.LocalService;
            this.cashDeskSvrPrInstaller.Password = null;
            this.cashDeskSvrPrInstaller.Username = null;
            // 
            // cashDeksSvrInstaller
            // 
            this.cashDeskSvrInstaller.Description = "cashDESK Server";
            this.cashDeskSvrInstaller.DisplayName = "cashdesksvr";
            this.cashDeskSvrInstaller.ServiceName = "cashDeskSvr";
            // 
            // ProjectInstaller
            // 
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.cashDeskSvrPrInstaller,
            this.cashDeskSvrInstaller});
       }
        #endregion


    }

   
}
