namespace GENOMA.UserInterface
{
    partial class frmNFFDisponibilizar
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgvItens;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colMarcado;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidDFiscalItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataDisponivel;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgvItens = new System.Windows.Forms.DataGridView();
            this.colMarcado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colidDFiscalItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataDisponivel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).BeginInit();
            this.SuspendLayout();
            this.dgvItens.AllowUserToAddRows = false;
            this.dgvItens.AllowUserToDeleteRows = false;
            this.dgvItens.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItens.BackgroundColor = System.Drawing.Color.White;
            this.dgvItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colMarcado, this.colidDFiscalItem, this.colidItem, this.colDescricao, this.colDataDisponivel });
            this.dgvItens.Location = new System.Drawing.Point(12, 12);
            this.dgvItens.Name = "dgvItens";
            this.dgvItens.RowHeadersVisible = false;
            this.dgvItens.Size = new System.Drawing.Size(560, 250);
            this.dgvItens.TabIndex = 0;
            this.colMarcado.FillWeight = 25F;
            this.colMarcado.HeaderText = "Disponível";
            this.colMarcado.Name = "colMarcado";
            this.colidDFiscalItem.FillWeight = 20F;
            this.colidDFiscalItem.HeaderText = "Item";
            this.colidDFiscalItem.Name = "colidDFiscalItem";
            this.colidDFiscalItem.ReadOnly = true;
            this.colidItem.FillWeight = 35F;
            this.colidItem.HeaderText = "Código";
            this.colidItem.Name = "colidItem";
            this.colidItem.ReadOnly = true;
            this.colDescricao.HeaderText = "Descrição";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDataDisponivel.FillWeight = 45F;
            this.colDataDisponivel.HeaderText = "Disponível em";
            this.colDataDisponivel.Name = "colDataDisponivel";
            this.colDataDisponivel.ReadOnly = true;
            this.btGravar.Location = new System.Drawing.Point(416, 272);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 25);
            this.btGravar.TabIndex = 1;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            this.btCancelar.Location = new System.Drawing.Point(497, 272);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 25);
            this.btCancelar.TabIndex = 2;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(584, 309);
            this.Controls.Add(this.dgvItens);
            this.Controls.Add(this.btGravar);
            this.Controls.Add(this.btCancelar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNFFDisponibilizar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Disponibilizar Itens no Estoque";
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
