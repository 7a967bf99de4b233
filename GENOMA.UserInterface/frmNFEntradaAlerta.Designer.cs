namespace GENOMA.UserInterface
{
    partial class frmNFEntradaAlerta
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblChave;
        private System.Windows.Forms.Label lblMensagem;
        private System.Windows.Forms.FlowLayoutPanel pnBotoes;
        private DevExpress.XtraEditors.SimpleButton btOK;
        private DevExpress.XtraEditors.SimpleButton btSim;
        private DevExpress.XtraEditors.SimpleButton btNao;
        private DevExpress.XtraEditors.SimpleButton btVerXML;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblChave = new System.Windows.Forms.Label();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.pnBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.btOK = new DevExpress.XtraEditors.SimpleButton();
            this.btSim = new DevExpress.XtraEditors.SimpleButton();
            this.btNao = new DevExpress.XtraEditors.SimpleButton();
            this.btVerXML = new DevExpress.XtraEditors.SimpleButton();
            this.pnBotoes.SuspendLayout();
            this.SuspendLayout();
            this.lblChave.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblChave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblChave.Name = "lblChave";
            this.lblChave.Padding = new System.Windows.Forms.Padding(8, 8, 8, 0);
            this.lblChave.Size = new System.Drawing.Size(480, 26);
            this.lblMensagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Padding = new System.Windows.Forms.Padding(8);
            this.pnBotoes.Controls.Add(this.btVerXML);
            this.pnBotoes.Controls.Add(this.btNao);
            this.pnBotoes.Controls.Add(this.btSim);
            this.pnBotoes.Controls.Add(this.btOK);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(480, 36);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(80, 25);
            this.btOK.Text = "&OK";
            this.btOK.Click += new System.EventHandler(this.btNao_Click);
            this.btSim.Name = "btSim";
            this.btSim.Size = new System.Drawing.Size(80, 25);
            this.btSim.Text = "&Sim";
            this.btSim.Click += new System.EventHandler(this.btSim_Click);
            this.btNao.Name = "btNao";
            this.btNao.Size = new System.Drawing.Size(80, 25);
            this.btNao.Text = "&Não";
            this.btNao.Click += new System.EventHandler(this.btNao_Click);
            this.btVerXML.Name = "btVerXML";
            this.btVerXML.Size = new System.Drawing.Size(80, 25);
            this.btVerXML.Text = "Ver &XML";
            this.btVerXML.Click += new System.EventHandler(this.btVerXML_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 260);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.pnBotoes);
            this.Controls.Add(this.lblChave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNFEntradaAlerta";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Atenção...";
            this.pnBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
