namespace SmartLauncher
{
    partial class ConfigDialog
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.btOK = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.chkHideWhenMinimized = new System.Windows.Forms.CheckBox();
            this.chkConfirmExit = new System.Windows.Forms.CheckBox();
            this.chkGroupApplications = new System.Windows.Forms.CheckBox();
            this.chkAutomaticBackup = new System.Windows.Forms.CheckBox();
            this.chkUpdatedOnStart = new System.Windows.Forms.CheckBox();
            this.chkUpdateOnLaunch = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(146, 139);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 0;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(227, 139);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 1;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // chkHideWhenMinimized
            // 
            this.chkHideWhenMinimized.AutoSize = true;
            this.chkHideWhenMinimized.Location = new System.Drawing.Point(11, 11);
            this.chkHideWhenMinimized.Margin = new System.Windows.Forms.Padding(2);
            this.chkHideWhenMinimized.Name = "chkHideWhenMinimized";
            this.chkHideWhenMinimized.Size = new System.Drawing.Size(203, 17);
            this.chkHideWhenMinimized.TabIndex = 2;
            this.chkHideWhenMinimized.Text = "Put in the system tray when minimized";
            this.chkHideWhenMinimized.UseVisualStyleBackColor = true;
            // 
            // chkConfirmExit
            // 
            this.chkConfirmExit.AutoSize = true;
            this.chkConfirmExit.Location = new System.Drawing.Point(11, 32);
            this.chkConfirmExit.Margin = new System.Windows.Forms.Padding(2);
            this.chkConfirmExit.Name = "chkConfirmExit";
            this.chkConfirmExit.Size = new System.Drawing.Size(267, 17);
            this.chkConfirmExit.TabIndex = 3;
            this.chkConfirmExit.Text = "Request confirmation before closing the application";
            this.chkConfirmExit.UseVisualStyleBackColor = true;
            // 
            // chkGroupApplications
            // 
            this.chkGroupApplications.AutoSize = true;
            this.chkGroupApplications.Location = new System.Drawing.Point(11, 53);
            this.chkGroupApplications.Margin = new System.Windows.Forms.Padding(2);
            this.chkGroupApplications.Name = "chkGroupApplications";
            this.chkGroupApplications.Size = new System.Drawing.Size(114, 17);
            this.chkGroupApplications.TabIndex = 4;
            this.chkGroupApplications.Text = "Group applications";
            this.chkGroupApplications.UseVisualStyleBackColor = true;
            // 
            // chkAutomaticBackup
            // 
            this.chkAutomaticBackup.AutoSize = true;
            this.chkAutomaticBackup.Location = new System.Drawing.Point(11, 74);
            this.chkAutomaticBackup.Margin = new System.Windows.Forms.Padding(2);
            this.chkAutomaticBackup.Name = "chkAutomaticBackup";
            this.chkAutomaticBackup.Size = new System.Drawing.Size(274, 17);
            this.chkAutomaticBackup.TabIndex = 5;
            this.chkAutomaticBackup.Text = "Automatically backup local repository before updates";
            this.chkAutomaticBackup.ThreeState = true;
            this.chkAutomaticBackup.UseVisualStyleBackColor = true;
            // 
            // chkUpdatedOnStart
            // 
            this.chkUpdatedOnStart.AutoSize = true;
            this.chkUpdatedOnStart.Location = new System.Drawing.Point(11, 95);
            this.chkUpdatedOnStart.Margin = new System.Windows.Forms.Padding(2);
            this.chkUpdatedOnStart.Name = "chkUpdatedOnStart";
            this.chkUpdatedOnStart.Size = new System.Drawing.Size(156, 17);
            this.chkUpdatedOnStart.TabIndex = 6;
            this.chkUpdatedOnStart.Text = "Update repository at startup";
            this.chkUpdatedOnStart.UseVisualStyleBackColor = true;
            // 
            // chkUpdateOnLaunch
            // 
            this.chkUpdateOnLaunch.AutoSize = true;
            this.chkUpdateOnLaunch.Location = new System.Drawing.Point(11, 116);
            this.chkUpdateOnLaunch.Margin = new System.Windows.Forms.Padding(2);
            this.chkUpdateOnLaunch.Name = "chkUpdateOnLaunch";
            this.chkUpdateOnLaunch.Size = new System.Drawing.Size(281, 17);
            this.chkUpdateOnLaunch.TabIndex = 7;
            this.chkUpdateOnLaunch.Text = "Update repository on every application launch (slower)";
            this.chkUpdateOnLaunch.UseVisualStyleBackColor = true;
            // 
            // ConfigDialog
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(314, 174);
            this.Controls.Add(this.chkUpdateOnLaunch);
            this.Controls.Add(this.chkUpdatedOnStart);
            this.Controls.Add(this.chkAutomaticBackup);
            this.Controls.Add(this.chkGroupApplications);
            this.Controls.Add(this.chkConfirmExit);
            this.Controls.Add(this.chkHideWhenMinimized);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Application options";
            this.Load += new System.EventHandler(this.ConfigDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.CheckBox chkHideWhenMinimized;
        private System.Windows.Forms.CheckBox chkConfirmExit;
        private System.Windows.Forms.CheckBox chkGroupApplications;
        private System.Windows.Forms.CheckBox chkAutomaticBackup;
        private System.Windows.Forms.CheckBox chkUpdatedOnStart;
        private System.Windows.Forms.CheckBox chkUpdateOnLaunch;

    }
}
