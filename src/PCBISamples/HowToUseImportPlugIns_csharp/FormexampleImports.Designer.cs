namespace HowToUseImportPlugIns
{
    partial class FormexampleImports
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


        private System.Windows.Forms.Button buttonGenCad;

        private System.Windows.Forms.Button buttonIPC;
        private System.Windows.Forms.Button buttonIDF;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.buttonGenCad = new System.Windows.Forms.Button();
            this.buttonIPC = new System.Windows.Forms.Button();
            this.buttonIDF = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonGenCad
            // 
            this.buttonGenCad.Location = new System.Drawing.Point(12, 12);
            this.buttonGenCad.Name = "buttonGenCad";
            this.buttonGenCad.Size = new System.Drawing.Size(260, 81);
            this.buttonGenCad.TabIndex = 0;
            this.buttonGenCad.Text = "Load GenCad";
            this.buttonGenCad.UseVisualStyleBackColor = true;
            this.buttonGenCad.Click += new System.EventHandler(this.buttonGenCad_Click);
            // 
            // buttonIPC
            // 
            this.buttonIPC.Location = new System.Drawing.Point(12, 99);
            this.buttonIPC.Name = "buttonIPC";
            this.buttonIPC.Size = new System.Drawing.Size(260, 81);
            this.buttonIPC.TabIndex = 1;
            this.buttonIPC.Text = "Load IPC2581";
            this.buttonIPC.UseVisualStyleBackColor = true;
            this.buttonIPC.Click += new System.EventHandler(this.buttonIPC_Click);
            // 
            // buttonIDF
            // 
            this.buttonIDF.Location = new System.Drawing.Point(12, 187);
            this.buttonIDF.Name = "buttonIDF";
            this.buttonIDF.Size = new System.Drawing.Size(260, 81);
            this.buttonIDF.TabIndex = 2;
            this.buttonIDF.Text = "Load IDF";
            this.buttonIDF.UseVisualStyleBackColor = true;
            this.buttonIDF.Click += new System.EventHandler(this.buttonIDF_Click);
            // 
            // FormexampleImports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 280);
            this.Controls.Add(this.buttonIDF);
            this.Controls.Add(this.buttonIPC);
            this.Controls.Add(this.buttonGenCad);
            this.Name = "FormexampleImports";
            this.Text = "Example Imports";
            this.ResumeLayout(false);

        }

        #endregion

    }
}
