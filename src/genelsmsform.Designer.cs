namespace MustahsilOdeme
{
    partial class genelsmsform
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mesajtex = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.numaratex = new DevExpress.XtraEditors.MemoEdit();
            this.gonderbutton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mesajtex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numaratex.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Mesaj:";
            // 
            // mesajtex
            // 
            this.mesajtex.Location = new System.Drawing.Point(12, 32);
            this.mesajtex.Name = "mesajtex";
            this.mesajtex.Size = new System.Drawing.Size(300, 200);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(324, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Telefon Numaraları (Her Satıra Bir):";
            // 
            // numaratex
            // 
            this.numaratex.Location = new System.Drawing.Point(324, 32);
            this.numaratex.Name = "numaratex";
            this.numaratex.Size = new System.Drawing.Size(200, 200);
            // 
            // gonderbutton
            // 
            this.gonderbutton.Location = new System.Drawing.Point(405, 242);
            this.gonderbutton.Name = "gonderbutton";
            this.gonderbutton.Size = new System.Drawing.Size(119, 33);
            this.gonderbutton.Text = "Gönder";
            this.gonderbutton.Click += new System.EventHandler(this.gonderbutton_Click);
            // 
            // genelsmsform
            // 
            this.ClientSize = new System.Drawing.Size(536, 287);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mesajtex);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.numaratex);
            this.Controls.Add(this.gonderbutton);
            this.Name = "genelsmsform";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Text Sms";
            ((System.ComponentModel.ISupportInitialize)(this.mesajtex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numaratex.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit mesajtex;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit numaratex;
        private DevExpress.XtraEditors.SimpleButton gonderbutton;
    }
}
