namespace GENOMA.UserPreVenda
{
    partial class frmPreVendaListar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static System.Windows.Forms.DataGridViewTextBoxColumn Coluna(string propriedade, string titulo, int largura, string formato = null)
        {
            var coluna = new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = propriedade, HeaderText = titulo, Width = largura };
            if (formato != null)
            {
                coluna.DefaultCellStyle.Format = formato;
                coluna.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            }
            return coluna;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.dtpInicio = new System.Windows.Forms.DateTimePicker();
            this.lblAte = new System.Windows.Forms.Label();
            this.dtpFim = new System.Windows.Forms.DateTimePicker();
            this.btListar = new DevExpress.XtraEditors.SimpleButton();
            this.dgvPreVendas = new System.Windows.Forms.DataGridView();
            this.dgvItens = new System.Windows.Forms.DataGridView();
            this.btImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btSair = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblPeriodo.Location = new System.Drawing.Point(12, 16);
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Text = "Abertura de:";
            this.dtpInicio.Location = new System.Drawing.Point(90, 12);
            this.dtpInicio.Size = new System.Drawing.Size(100, 21);
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicio.Name = "dtpInicio";
            this.lblAte.Location = new System.Drawing.Point(200, 16);
            this.lblAte.AutoSize = true;
            this.lblAte.Name = "lblAte";
            this.lblAte.Text = "até:";
            this.dtpFim.Location = new System.Drawing.Point(232, 12);
            this.dtpFim.Size = new System.Drawing.Size(100, 21);
            this.dtpFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFim.Name = "dtpFim";
            this.btListar.Location = new System.Drawing.Point(344, 9);
            this.btListar.Size = new System.Drawing.Size(90, 28);
            this.btListar.Name = "btListar";
            this.btListar.Text = "&Listar";
            this.btListar.Click += new System.EventHandler(this.btListar_Click);
            this.dgvPreVendas.Location = new System.Drawing.Point(12, 46);
            this.dgvPreVendas.Size = new System.Drawing.Size(776, 250);
            this.dgvPreVendas.Name = "dgvPreVendas";
            this.dgvPreVendas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvPreVendas.AutoGenerateColumns = false;
            this.dgvPreVendas.ReadOnly = true;
            this.dgvPreVendas.AllowUserToAddRows = false;
            this.dgvPreVendas.AllowUserToDeleteRows = false;
            this.dgvPreVendas.MultiSelect = false;
            this.dgvPreVendas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPreVendas.RowHeadersVisible = false;
            this.dgvPreVendas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Coluna("Numero", "Número", 80), Coluna("Abertura", "Abertura", 130), Coluna("Nome", "Cliente", 300), Coluna("Situacao", "Situação", 90), Coluna("idAtendimento", "Atendimento", 80), Coluna("Total", "Total", 90, "N2") });
            this.dgvPreVendas.SelectionChanged += new System.EventHandler(this.dgvPreVendas_SelectionChanged);
            this.dgvItens.Location = new System.Drawing.Point(12, 304);
            this.dgvItens.Size = new System.Drawing.Size(776, 200);
            this.dgvItens.Name = "dgvItens";
            this.dgvItens.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvItens.AutoGenerateColumns = false;
            this.dgvItens.ReadOnly = true;
            this.dgvItens.AllowUserToAddRows = false;
            this.dgvItens.AllowUserToDeleteRows = false;
            this.dgvItens.RowHeadersVisible = false;
            this.dgvItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Coluna("idPreVendaItem", "Item", 40), Coluna("idItem", "Código", 70), Coluna("Descricao", "Descrição", 250), Coluna("Quantidade", "Qtde", 70, "N3"), Coluna("ValorUnitario", "Unitário", 80, "N2"), Coluna("DescontoTotal", "Desconto", 70, "N2"), Coluna("AcrescimoTotal", "Acréscimo", 70, "N2"), Coluna("Total", "Total", 80, "N2"), new System.Windows.Forms.DataGridViewCheckBoxColumn { DataPropertyName = "Cancelado", HeaderText = "Canc.", Width = 40 } });
            this.btImprimir.Location = new System.Drawing.Point(502, 514);
            this.btImprimir.Size = new System.Drawing.Size(90, 30);
            this.btImprimir.Name = "btImprimir";
            this.btImprimir.Text = "&Imprimir";
            this.btImprimir.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btImprimir.Click += new System.EventHandler(this.btImprimir_Click);
            this.btCancelar.Location = new System.Drawing.Point(600, 514);
            this.btCancelar.Size = new System.Drawing.Size(90, 30);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            this.btSair.Location = new System.Drawing.Point(698, 514);
            this.btSair.Size = new System.Drawing.Size(90, 30);
            this.btSair.Name = "btSair";
            this.btSair.Text = "&Sair";
            this.btSair.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btSair.Click += new System.EventHandler(this.btSair_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.btSair, this.btCancelar, this.btImprimir, this.dgvItens, this.dgvPreVendas, this.btListar, this.dtpFim, this.lblAte, this.dtpInicio, this.lblPeriodo });
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 556);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.CancelButton = this.btSair;
            this.Name = "frmPreVendaListar";
            this.Text = "Pré-vendas";
            this.Shown += new System.EventHandler(this.frmPreVendaListar_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblPeriodo;
        private System.Windows.Forms.DateTimePicker dtpInicio;
        private System.Windows.Forms.Label lblAte;
        private System.Windows.Forms.DateTimePicker dtpFim;
        private DevExpress.XtraEditors.SimpleButton btListar;
        private System.Windows.Forms.DataGridView dgvPreVendas;
        private System.Windows.Forms.DataGridView dgvItens;
        private DevExpress.XtraEditors.SimpleButton btImprimir;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
        private DevExpress.XtraEditors.SimpleButton btSair;
    }
}
