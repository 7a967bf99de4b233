namespace GENOMA.UserInterface
{
    partial class frmImprimirEtiqueta
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgvItens;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodBarras;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colObs;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPreco;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidade;
        private System.Windows.Forms.Label lblModelo;
        private zFerramentas.zCaixaCombo cboModelo;
        private System.Windows.Forms.Label lblLinha;
        private System.Windows.Forms.NumericUpDown nudLinha;
        private System.Windows.Forms.Label lblColuna;
        private System.Windows.Forms.NumericUpDown nudColuna;
        private System.Windows.Forms.CheckBox chkDescricao;
        private System.Windows.Forms.CheckBox chkPreco;
        private System.Windows.Forms.CheckBox chkCodBarras;
        private System.Windows.Forms.CheckBox chkReferencia;
        private System.Windows.Forms.CheckBox chkObs;
        private System.Windows.Forms.CheckBox chkData;
        private DevExpress.XtraEditors.SimpleButton btImprimir;
        private DevExpress.XtraEditors.SimpleButton btFechar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgvItens = new System.Windows.Forms.DataGridView();
            this.colCodBarras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colObs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPreco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblModelo = new System.Windows.Forms.Label();
            this.cboModelo = new zFerramentas.zCaixaCombo();
            this.lblLinha = new System.Windows.Forms.Label();
            this.nudLinha = new System.Windows.Forms.NumericUpDown();
            this.lblColuna = new System.Windows.Forms.Label();
            this.nudColuna = new System.Windows.Forms.NumericUpDown();
            this.chkDescricao = new System.Windows.Forms.CheckBox();
            this.chkPreco = new System.Windows.Forms.CheckBox();
            this.chkCodBarras = new System.Windows.Forms.CheckBox();
            this.chkReferencia = new System.Windows.Forms.CheckBox();
            this.chkObs = new System.Windows.Forms.CheckBox();
            this.chkData = new System.Windows.Forms.CheckBox();
            this.btImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLinha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudColuna)).BeginInit();
            this.SuspendLayout();
            //
            // dgvItens
            //
            this.dgvItens.AllowUserToAddRows = false;
            this.dgvItens.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItens.BackgroundColor = System.Drawing.Color.White;
            this.dgvItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colCodBarras, this.colDescricao, this.colReferencia, this.colObs, this.colPreco, this.colQuantidade });
            this.dgvItens.Location = new System.Drawing.Point(12, 12);
            this.dgvItens.Name = "dgvItens";
            this.dgvItens.RowHeadersVisible = false;
            this.dgvItens.Size = new System.Drawing.Size(600, 200);
            this.dgvItens.TabIndex = 0;
            this.colCodBarras.HeaderText = "Código de barras";
            this.colCodBarras.Name = "colCodBarras";
            this.colCodBarras.FillWeight = 90F;
            this.colCodBarras.ReadOnly = true;
            this.colDescricao.HeaderText = "Descrição";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.FillWeight = 200F;
            this.colDescricao.ReadOnly = true;
            this.colReferencia.HeaderText = "Referência";
            this.colReferencia.Name = "colReferencia";
            this.colReferencia.FillWeight = 70F;
            this.colReferencia.ReadOnly = true;
            this.colObs.HeaderText = "Observação";
            this.colObs.Name = "colObs";
            this.colObs.FillWeight = 70F;
            this.colObs.ReadOnly = true;
            this.colPreco.HeaderText = "Preço";
            this.colPreco.Name = "colPreco";
            this.colPreco.FillWeight = 60F;
            this.colPreco.ReadOnly = true;
            this.colPreco.DefaultCellStyle.Format = "N2";
            this.colQuantidade.HeaderText = "Etiquetas";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.FillWeight = 60F;
            this.colQuantidade.ReadOnly = false;
            this.colQuantidade.DefaultCellStyle.Format = "N0";
            //
            // modelo e posição inicial
            //
            this.lblModelo.AutoSize = true;
            this.lblModelo.Location = new System.Drawing.Point(12, 226);
            this.lblModelo.Text = "Modelo:";
            this.cboModelo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModelo.Location = new System.Drawing.Point(65, 223);
            this.cboModelo.Name = "cboModelo";
            this.cboModelo.Size = new System.Drawing.Size(250, 21);
            this.cboModelo.TabIndex = 1;
            this.lblLinha.AutoSize = true;
            this.lblLinha.Location = new System.Drawing.Point(330, 226);
            this.lblLinha.Text = "Iniciar na linha:";
            this.nudLinha.Location = new System.Drawing.Point(420, 223);
            this.nudLinha.Minimum = 1;
            this.nudLinha.Maximum = 100;
            this.nudLinha.Name = "nudLinha";
            this.nudLinha.Size = new System.Drawing.Size(45, 21);
            this.nudLinha.TabIndex = 2;
            this.lblColuna.AutoSize = true;
            this.lblColuna.Location = new System.Drawing.Point(475, 226);
            this.lblColuna.Text = "coluna:";
            this.nudColuna.Location = new System.Drawing.Point(520, 223);
            this.nudColuna.Minimum = 1;
            this.nudColuna.Maximum = 20;
            this.nudColuna.Name = "nudColuna";
            this.nudColuna.Size = new System.Drawing.Size(45, 21);
            this.nudColuna.TabIndex = 3;
            //
            // campos exibidos
            //
            this.chkDescricao.AutoSize = true;
            this.chkDescricao.Checked = true;
            this.chkDescricao.Location = new System.Drawing.Point(12, 262);
            this.chkDescricao.Name = "chkDescricao";
            this.chkDescricao.Text = "Descrição";
            this.Controls.Add(this.chkDescricao);
            this.chkPreco.AutoSize = true;
            this.chkPreco.Checked = true;
            this.chkPreco.Location = new System.Drawing.Point(162, 262);
            this.chkPreco.Name = "chkPreco";
            this.chkPreco.Text = "Preço";
            this.Controls.Add(this.chkPreco);
            this.chkCodBarras.AutoSize = true;
            this.chkCodBarras.Checked = true;
            this.chkCodBarras.Location = new System.Drawing.Point(312, 262);
            this.chkCodBarras.Name = "chkCodBarras";
            this.chkCodBarras.Text = "Código de barras";
            this.Controls.Add(this.chkCodBarras);
            this.chkReferencia.AutoSize = true;
            this.chkReferencia.Checked = false;
            this.chkReferencia.Location = new System.Drawing.Point(12, 284);
            this.chkReferencia.Name = "chkReferencia";
            this.chkReferencia.Text = "Referência";
            this.Controls.Add(this.chkReferencia);
            this.chkObs.AutoSize = true;
            this.chkObs.Checked = false;
            this.chkObs.Location = new System.Drawing.Point(162, 284);
            this.chkObs.Name = "chkObs";
            this.chkObs.Text = "Observação";
            this.Controls.Add(this.chkObs);
            this.chkData.AutoSize = true;
            this.chkData.Checked = false;
            this.chkData.Location = new System.Drawing.Point(312, 284);
            this.chkData.Name = "chkData";
            this.chkData.Text = "Data da impressão";
            this.Controls.Add(this.chkData);
            //
            // botões
            //
            this.btImprimir.Location = new System.Drawing.Point(456, 320);
            this.btImprimir.Name = "btImprimir";
            this.btImprimir.Size = new System.Drawing.Size(75, 25);
            this.btImprimir.Text = "&Imprimir";
            this.btImprimir.Click += new System.EventHandler(this.btImprimir_Click);
            this.btFechar.Location = new System.Drawing.Point(537, 320);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 25);
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            //
            // frmImprimirEtiqueta
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 357);
            this.Controls.Add(this.dgvItens);
            this.Controls.Add(this.lblModelo);
            this.Controls.Add(this.cboModelo);
            this.Controls.Add(this.lblLinha);
            this.Controls.Add(this.nudLinha);
            this.Controls.Add(this.lblColuna);
            this.Controls.Add(this.nudColuna);
            this.Controls.Add(this.btImprimir);
            this.Controls.Add(this.btFechar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImprimirEtiqueta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Imprimir Etiquetas";
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLinha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudColuna)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
