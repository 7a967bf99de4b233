namespace GENOMA.UserInterface
{
    partial class frmConsultaPreco
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblBusca = new System.Windows.Forms.Label();
            this.txtBusca = new System.Windows.Forms.TextBox();
            this.dgvItens = new System.Windows.Forms.DataGridView();
            this.btAtualizar = new DevExpress.XtraEditors.SimpleButton();
            this.btVender = new DevExpress.XtraEditors.SimpleButton();
            this.btSair = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblBusca.Location = new System.Drawing.Point(12, 16);
            this.lblBusca.Name = "lblBusca";
            this.lblBusca.AutoSize = true;
            this.lblBusca.Text = "Procurar:";
            this.txtBusca.Location = new System.Drawing.Point(72, 12);
            this.txtBusca.Size = new System.Drawing.Size(616, 21);
            this.txtBusca.Name = "txtBusca";
            this.txtBusca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBusca.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtBusca.TextChanged += new System.EventHandler(this.txtBusca_TextChanged);
            this.dgvItens.Location = new System.Drawing.Point(12, 42);
            this.dgvItens.Size = new System.Drawing.Size(676, 346);
            this.dgvItens.Name = "dgvItens";
            this.dgvItens.ReadOnly = true;
            this.dgvItens.AllowUserToAddRows = false;
            this.dgvItens.AllowUserToDeleteRows = false;
            this.dgvItens.MultiSelect = false;
            this.dgvItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItens.RowHeadersVisible = false;
            this.dgvItens.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "Codigo", HeaderText = "Código", Width = 120 }, new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "Descricao", HeaderText = "Descrição", AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill }, new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "idMedida", HeaderText = "Un.", Width = 45 }, new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "Preco", HeaderText = "Preço", Width = 90, DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Format = "N2", Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight } }, new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "QtdDisponivel", HeaderText = "Disponível", Width = 80, DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Format = "N3", Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight } }, new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "LocalItem", HeaderText = "Local", Width = 80 } });
            this.dgvItens.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItens_CellDoubleClick);
            this.btAtualizar.Location = new System.Drawing.Point(360, 398);
            this.btAtualizar.Size = new System.Drawing.Size(110, 30);
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Text = "Atualizar (F5)";
            this.btAtualizar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            this.btVender.Location = new System.Drawing.Point(478, 398);
            this.btVender.Size = new System.Drawing.Size(100, 30);
            this.btVender.Name = "btVender";
            this.btVender.Text = "Vender (F11)";
            this.btVender.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btVender.Click += new System.EventHandler(this.btVender_Click);
            this.btSair.Location = new System.Drawing.Point(586, 398);
            this.btSair.Size = new System.Drawing.Size(100, 30);
            this.btSair.Name = "btSair";
            this.btSair.Text = "Sair (Esc)";
            this.btSair.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btSair.Click += new System.EventHandler(this.btSair_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.btSair, this.btVender, this.btAtualizar, this.dgvItens, this.txtBusca, this.lblBusca });
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 440);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.Name = "frmConsultaPreco";
            this.Text = "Consulta de Preço";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmConsultaPreco_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblBusca;
        private System.Windows.Forms.TextBox txtBusca;
        private System.Windows.Forms.DataGridView dgvItens;
        private DevExpress.XtraEditors.SimpleButton btAtualizar;
        private DevExpress.XtraEditors.SimpleButton btVender;
        private DevExpress.XtraEditors.SimpleButton btSair;
    }
}
