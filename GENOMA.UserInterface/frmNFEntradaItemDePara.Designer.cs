namespace GENOMA.UserInterface
{
    partial class frmNFEntradaItemDePara
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.DataGridView dgvItens;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodForn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricaoForn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.FlowLayoutPanel pnBotoes;
        private DevExpress.XtraEditors.SimpleButton btIdentificar;
        private DevExpress.XtraEditors.SimpleButton btConcluir;
        private DevExpress.XtraEditors.SimpleButton btCancelar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblInfo = new System.Windows.Forms.Label();
            this.dgvItens = new System.Windows.Forms.DataGridView();
            this.colCodForn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricaoForn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIDItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.btIdentificar = new DevExpress.XtraEditors.SimpleButton();
            this.btConcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).BeginInit();
            this.pnBotoes.SuspendLayout();
            this.SuspendLayout();
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Padding = new System.Windows.Forms.Padding(8, 8, 8, 0);
            this.lblInfo.Size = new System.Drawing.Size(760, 28);
            this.lblInfo.Text = "Identifique cada item do fornecedor com um item do cadastro (duplo clique ou \"Identificar item\").";
            this.dgvItens.AllowUserToAddRows = false;
            this.dgvItens.AllowUserToDeleteRows = false;
            this.dgvItens.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItens.BackgroundColor = System.Drawing.Color.White;
            this.dgvItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colCodForn, this.colDescricaoForn, this.colQuantidade, this.colUnidade, this.colIDItem, this.colDescricao });
            this.dgvItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItens.MultiSelect = false;
            this.dgvItens.Name = "dgvItens";
            this.dgvItens.ReadOnly = true;
            this.dgvItens.RowHeadersVisible = false;
            this.dgvItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItens.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItens_CellDoubleClick);
            this.colCodForn.HeaderText = "Cód. Fornecedor";
            this.colCodForn.Name = "colCodForn";
            this.colCodForn.FillWeight = 60;
            this.colDescricaoForn.HeaderText = "Descrição no fornecedor";
            this.colDescricaoForn.Name = "colDescricaoForn";
            this.colDescricaoForn.FillWeight = 140;
            this.colQuantidade.HeaderText = "Quantidade";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.FillWeight = 50;
            this.colQuantidade.DefaultCellStyle.Format = "N3";
            this.colQuantidade.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colUnidade.HeaderText = "Un.";
            this.colUnidade.Name = "colUnidade";
            this.colUnidade.FillWeight = 30;
            this.colIDItem.HeaderText = "Código";
            this.colIDItem.Name = "colIDItem";
            this.colIDItem.FillWeight = 40;
            this.colDescricao.HeaderText = "Item do cadastro";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.FillWeight = 140;
            this.pnBotoes.Controls.Add(this.btCancelar);
            this.pnBotoes.Controls.Add(this.btConcluir);
            this.pnBotoes.Controls.Add(this.btIdentificar);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(760, 36);
            this.btIdentificar.Name = "btIdentificar";
            this.btIdentificar.Size = new System.Drawing.Size(110, 25);
            this.btIdentificar.Text = "&Identificar item";
            this.btIdentificar.Click += new System.EventHandler(this.btIdentificar_Click);
            this.btConcluir.Name = "btConcluir";
            this.btConcluir.Size = new System.Drawing.Size(90, 25);
            this.btConcluir.Text = "&Concluir";
            this.btConcluir.Click += new System.EventHandler(this.btConcluir_Click);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(90, 25);
            this.btCancelar.Text = "C&ancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 400);
            this.Controls.Add(this.dgvItens);
            this.Controls.Add(this.pnBotoes);
            this.Controls.Add(this.lblInfo);
            this.MinimizeBox = false;
            this.Name = "frmNFEntradaItemDePara";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Identificar Itens do XML";
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).EndInit();
            this.pnBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
