namespace GENOMA.UserInterface
{
    partial class frmNotificacao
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
            this.lblDescricao = new System.Windows.Forms.Label();
            this.txtDescricao = new zFerramentas.zCaixaTexto();
            this.lblDataNotificar = new System.Windows.Forms.Label();
            this.dtpDataNotificar = new System.Windows.Forms.DateTimePicker();
            this.lblObservacoes = new System.Windows.Forms.Label();
            this.txtObservacoes = new System.Windows.Forms.TextBox();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(12, 12);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Text = "Descrição:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(12, 28);
            this.txtDescricao.MaxLength = 100;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(360, 21);
            this.txtDescricao.TabIndex = 0;
            // 
            // lblDataNotificar
            // 
            this.lblDataNotificar.AutoSize = true;
            this.lblDataNotificar.Location = new System.Drawing.Point(12, 56);
            this.lblDataNotificar.Name = "lblDataNotificar";
            this.lblDataNotificar.Text = "Notificar em:";
            // 
            // dtpDataNotificar
            // 
            this.dtpDataNotificar.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpDataNotificar.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataNotificar.Location = new System.Drawing.Point(12, 72);
            this.dtpDataNotificar.Name = "dtpDataNotificar";
            this.dtpDataNotificar.Size = new System.Drawing.Size(150, 21);
            this.dtpDataNotificar.TabIndex = 1;
            // 
            // lblObservacoes
            // 
            this.lblObservacoes.AutoSize = true;
            this.lblObservacoes.Location = new System.Drawing.Point(12, 100);
            this.lblObservacoes.Name = "lblObservacoes";
            this.lblObservacoes.Text = "Observações:";
            // 
            // txtObservacoes
            // 
            this.txtObservacoes.Location = new System.Drawing.Point(12, 116);
            this.txtObservacoes.Multiline = true;
            this.txtObservacoes.Name = "txtObservacoes";
            this.txtObservacoes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacoes.Size = new System.Drawing.Size(360, 90);
            this.txtObservacoes.TabIndex = 2;
            // 
            // btGravar
            // 
            this.btGravar.Location = new System.Drawing.Point(216, 216);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 25);
            this.btGravar.TabIndex = 3;
            this.btGravar.Text = "Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Location = new System.Drawing.Point(297, 216);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 25);
            this.btCancelar.TabIndex = 4;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmNotificacao
            // 
            this.AcceptButton = this.btGravar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 252);
            this.Controls.Add(this.lblDescricao);
            this.Controls.Add(this.txtDescricao);
            this.Controls.Add(this.lblDataNotificar);
            this.Controls.Add(this.dtpDataNotificar);
            this.Controls.Add(this.lblObservacoes);
            this.Controls.Add(this.txtObservacoes);
            this.Controls.Add(this.btGravar);
            this.Controls.Add(this.btCancelar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNotificacao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Notificação";
            this.Shown += new System.EventHandler(this.frmNotificacao_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmNotificacao_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDescricao;
        private zFerramentas.zCaixaTexto txtDescricao;
        private System.Windows.Forms.Label lblDataNotificar;
        private System.Windows.Forms.DateTimePicker dtpDataNotificar;
        private System.Windows.Forms.Label lblObservacoes;
        private System.Windows.Forms.TextBox txtObservacoes;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
