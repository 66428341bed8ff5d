namespace CreazioneOfferta
{
    partial class visualizzaRicette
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

        private void InitializeComponent()
        {
            this.vb1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // vb1
            // 
            this.vb1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vb1.Location = new System.Drawing.Point(0, 0);
            this.vb1.MinimumSize = new System.Drawing.Size(20, 20);
            this.vb1.Name = "vb1";
            this.vb1.Size = new System.Drawing.Size(1112, 500);
            this.vb1.TabIndex = 1;
            this.vb1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.vb1_DocumentCompleted_1);
            // 
            // visualizzaRicette
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1112, 500);
            this.Controls.Add(this.vb1);
            this.Name = "visualizzaRicette";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "visualizzazione Ricette";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.visualizzaRicette_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.WebBrowser vb1;
    }
}
