namespace MelvoZaUpdater
{
    partial class Updates
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Updates));
            this.labelCurrent = new System.Windows.Forms.Label();
            this.labelNewest = new System.Windows.Forms.Label();
            this.labelResult = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelCurrent
            // 
            this.labelCurrent.Location = new System.Drawing.Point(12, 12);
            this.labelCurrent.Name = "labelCurrent";
            this.labelCurrent.Size = new System.Drawing.Size(336, 20);
            this.labelCurrent.TabIndex = 0;
            // 
            // labelNewest
            // 
            this.labelNewest.Location = new System.Drawing.Point(12, 38);
            this.labelNewest.Name = "labelNewest";
            this.labelNewest.Size = new System.Drawing.Size(336, 20);
            this.labelNewest.TabIndex = 1;
            // 
            // labelResult
            // 
            this.labelResult.Location = new System.Drawing.Point(12, 64);
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(336, 40);
            this.labelResult.TabIndex = 2;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(273, 112);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 26);
            this.buttonOK.TabIndex = 3;
            resources.ApplyResources(this.buttonOK, "buttonOK");
            // 
            // Updates
            // 
            this.AcceptButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(360, 150);
            this.Controls.Add(this.labelCurrent);
            this.Controls.Add(this.labelNewest);
            this.Controls.Add(this.labelResult);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Updates";
            this.ShowInTaskbar = false;
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.Updates_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelCurrent;
        private System.Windows.Forms.Label labelNewest;
        private System.Windows.Forms.Label labelResult;
        private System.Windows.Forms.Button buttonOK;
    }
}
