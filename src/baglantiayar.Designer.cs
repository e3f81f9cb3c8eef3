namespace MustahsilOdeme
{
    partial class baglantiayar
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
            this.kaydetbutton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // kaydetbutton
            // 
            this.kaydetbutton.Location = new System.Drawing.Point(311, 440);
            this.kaydetbutton.Name = "kaydetbutton";
            this.kaydetbutton.Size = new System.Drawing.Size(119, 33);
            this.kaydetbutton.Text = "Kaydet";
            this.kaydetbutton.Click += new System.EventHandler(this.kaydetbutton_Click);
            // 
            // baglantiayar
            // 
            this.ClientSize = new System.Drawing.Size(445, 485);
            this.Controls.Add(this.kaydetbutton);
            this.Name = "baglantiayar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ayarlar";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton kaydetbutton;
    }
}
