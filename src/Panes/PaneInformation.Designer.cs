namespace SmartLauncher.Panes
{
    partial class PaneInformation
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.paneCaption = new WinAppCS.PaneCaption();
            this.panelInfo = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblCmdLine = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblMachine = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblLocalRepository = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblRemoteRepository = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelInfo.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // paneCaption
            // 
            this.paneCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.paneCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paneCaption.Location = new System.Drawing.Point(0, 0);
            this.paneCaption.Name = "paneCaption";
            this.paneCaption.Size = new System.Drawing.Size(200, 23);
            this.paneCaption.TabIndex = 0;
            // panelInfo
            // 
            this.panelInfo.AutoScroll = true;
            this.panelInfo.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panelInfo.Controls.Add(this.panel2);
            this.panelInfo.Controls.Add(this.label2);
            this.panelInfo.Controls.Add(this.panel3);
            this.panelInfo.Controls.Add(this.label1);
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInfo.Location = new System.Drawing.Point(0, 23);
            this.panelInfo.MinimumSize = new System.Drawing.Size(200, 2);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(200, 456);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(237)))), ((int)(((byte)(114)))));
            this.panel2.Controls.Add(this.lblCmdLine);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.lblMachine);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.lblUser);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.lblLocalRepository);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 23);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.panel2.Size = new System.Drawing.Size(198, 372);
            this.panel2.TabIndex = 9;
            // 
            // lblCmdLine
            // 
            this.lblCmdLine.AutoSize = true;
            this.lblCmdLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCmdLine.Location = new System.Drawing.Point(0, 107);
            this.lblCmdLine.MaximumSize = new System.Drawing.Size(190, 0);
            this.lblCmdLine.Name = "lblCmdLine";
            this.lblCmdLine.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCmdLine.Size = new System.Drawing.Size(26, 13);
            this.lblCmdLine.TabIndex = 9;
            this.lblCmdLine.Text = "dir";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(0, 90);
            this.label7.Name = "label7";
            this.label7.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.label7.Size = new System.Drawing.Size(156, 17);
            this.label7.TabIndex = 8;
            this.label7.Text = "Command Line Arguments:";
            // 
            // lblMachine
            // 
            this.lblMachine.AutoSize = true;
            this.lblMachine.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMachine.Location = new System.Drawing.Point(0, 77);
            this.lblMachine.MaximumSize = new System.Drawing.Size(190, 0);
            this.lblMachine.Name = "lblMachine";
            this.lblMachine.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMachine.Size = new System.Drawing.Size(26, 13);
            this.lblMachine.TabIndex = 7;
            this.lblMachine.Text = "dir";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Top;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(0, 60);
            this.label8.Name = "label8";
            this.label8.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.label8.Size = new System.Drawing.Size(59, 17);
            this.label8.TabIndex = 6;
            this.label8.Text = "Machine:";
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblUser.Location = new System.Drawing.Point(0, 47);
            this.lblUser.MaximumSize = new System.Drawing.Size(190, 0);
            this.lblUser.Name = "lblUser";
            this.lblUser.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUser.Size = new System.Drawing.Size(26, 13);
            this.lblUser.TabIndex = 5;
            this.lblUser.Text = "dir";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(0, 30);
            this.label6.Name = "label6";
            this.label6.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.label6.Size = new System.Drawing.Size(37, 17);
            this.label6.TabIndex = 4;
            this.label6.Text = "User:";
            // 
            // lblLocalRepository
            // 
            this.lblLocalRepository.AutoSize = true;
            this.lblLocalRepository.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLocalRepository.Location = new System.Drawing.Point(0, 17);
            this.lblLocalRepository.MaximumSize = new System.Drawing.Size(190, 0);
            this.lblLocalRepository.Name = "lblLocalRepository";
            this.lblLocalRepository.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLocalRepository.Size = new System.Drawing.Size(26, 13);
            this.lblLocalRepository.TabIndex = 3;
            this.lblLocalRepository.Text = "dir";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(0, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Repository:";
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Image = global::SmartLauncher.Properties.Resources.background2;
            this.label2.Location = new System.Drawing.Point(0, 395);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(198, 23);
            this.label2.TabIndex = 8;
            this.label2.Text = "Server Information";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(237)))), ((int)(((byte)(114)))));
            this.panel3.Controls.Add(this.lblRemoteRepository);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 418);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.panel3.Size = new System.Drawing.Size(198, 61);
            this.panel3.TabIndex = 7;
            // 
            // lblRemoteRepository
            // 
            this.lblRemoteRepository.AutoSize = true;
            this.lblRemoteRepository.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblRemoteRepository.Location = new System.Drawing.Point(0, 17);
            this.lblRemoteRepository.MaximumSize = new System.Drawing.Size(190, 0);
            this.lblRemoteRepository.Name = "lblRemoteRepository";
            this.lblRemoteRepository.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRemoteRepository.Size = new System.Drawing.Size(26, 13);
            this.lblRemoteRepository.TabIndex = 1;
            this.lblRemoteRepository.Text = "dir";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(0, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Repository:";
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Image = global::SmartLauncher.Properties.Resources.background2;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(198, 23);
            this.label1.TabIndex = 1;
            this.label1.Text = "Workstation Information";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myStatusbar
            // 
            // 
            // PaneInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelInfo);
            this.Controls.Add(this.paneCaption);
            this.Name = "PaneInformation";
            this.Size = new System.Drawing.Size(200, 479);
            this.Load += new System.EventHandler(this.PaneInformation_Load);
            this.panelInfo.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private WinAppCS.PaneCaption paneCaption;
        private System.Windows.Forms.Panel panelInfo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblRemoteRepository;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblLocalRepository;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblMachine;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblCmdLine;
        private System.Windows.Forms.Label label7;
    }
}
