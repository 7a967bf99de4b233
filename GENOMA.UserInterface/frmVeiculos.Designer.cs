namespace GENOMA.UserInterface
{
    partial class frmVeiculos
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
            this.label1 = new System.Windows.Forms.Label();
            this.pnLocalizar = new System.Windows.Forms.Panel();
            this.lblLocalizar = new System.Windows.Forms.Label();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            this.dgvVeiculos = new zFerramentas.zGrade();
            this.colPlaca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMarca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModelo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFrota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gpDados = new DevExpress.XtraEditors.GroupControl();
            this.lblPlaca = new System.Windows.Forms.Label();
            this.txtPlaca = new zFerramentas.zCaixaTexto();
            this.lblMarca = new System.Windows.Forms.Label();
            this.cboMarca = new zFerramentas.zCaixaCombo();
            this.lblModelo = new System.Windows.Forms.Label();
            this.cboModelo = new zFerramentas.zCaixaCombo();
            this.lblAno = new System.Windows.Forms.Label();
            this.txtAno = new zFerramentas.zCaixaNumeros();
            this.txtAnoModelo = new zFerramentas.zCaixaNumeros();
            this.lblCor = new System.Windows.Forms.Label();
            this.txtCor = new zFerramentas.zCaixaTexto();
            this.lblFrota = new System.Windows.Forms.Label();
            this.txtFrota = new zFerramentas.zCaixaTexto();
            this.lblChassi = new System.Windows.Forms.Label();
            this.txtChassi = new zFerramentas.zCaixaTexto();
            this.lblRenavam = new System.Windows.Forms.Label();
            this.txtRenavam = new zFerramentas.zCaixaTexto();
            this.lblMunicipio = new System.Windows.Forms.Label();
            this.txtMunicipio = new zFerramentas.zCaixaTexto();
            this.lblUF = new System.Windows.Forms.Label();
            this.txtUF = new zFerramentas.zCaixaTexto();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.btNovo = new DevExpress.XtraEditors.SimpleButton();
            this.btAlterar = new DevExpress.XtraEditors.SimpleButton();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.pnLocalizar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVeiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).BeginInit();
            this.gpDados.SuspendLayout();
            this.pnBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(600, 42);
            this.label1.Text = "Veículos";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnLocalizar
            // 
            this.pnLocalizar.Controls.Add(this.lblLocalizar);
            this.pnLocalizar.Controls.Add(this.txtLocalizar);
            this.pnLocalizar.Controls.Add(this.lblQtdRegistros);
            this.pnLocalizar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnLocalizar.Name = "pnLocalizar";
            this.pnLocalizar.Size = new System.Drawing.Size(600, 34);
            // 
            // lblLocalizar
            // 
            this.lblLocalizar.AutoSize = true;
            this.lblLocalizar.Location = new System.Drawing.Point(9, 11);
            this.lblLocalizar.Name = "lblLocalizar";
            this.lblLocalizar.Text = "Localizar:";
            // 
            // txtLocalizar
            // 
            this.txtLocalizar.AceitarVazio = true;
            this.txtLocalizar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalizar.Location = new System.Drawing.Point(70, 8);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(220, 21);
            this.txtLocalizar.TabIndex = 0;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // lblQtdRegistros
            // 
            this.lblQtdRegistros.AutoSize = true;
            this.lblQtdRegistros.ForeColor = System.Drawing.Color.Gray;
            this.lblQtdRegistros.Location = new System.Drawing.Point(298, 11);
            this.lblQtdRegistros.Name = "lblQtdRegistros";
            // 
            // dgvVeiculos
            // 
            this.dgvVeiculos.AllowUserToAddRows = false;
            this.dgvVeiculos.AllowUserToDeleteRows = false;
            this.dgvVeiculos.AutoGenerateColumns = false;
            this.dgvVeiculos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvVeiculos.BackgroundColor = System.Drawing.Color.White;
            this.dgvVeiculos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvVeiculos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPlaca,
            this.colMarca,
            this.colModelo,
            this.colAno,
            this.colCor,
            this.colFrota});
            this.dgvVeiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvVeiculos.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvVeiculos.MultiSelect = false;
            this.dgvVeiculos.Name = "dgvVeiculos";
            this.dgvVeiculos.ReadOnly = true;
            this.dgvVeiculos.RowHeadersVisible = false;
            this.dgvVeiculos.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvVeiculos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVeiculos.TabIndex = 1;
            this.dgvVeiculos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVeiculos_CellDoubleClick);
            // 
            // colPlaca
            // 
            this.colPlaca.DataPropertyName = "Placa";
            this.colPlaca.FillWeight = 60F;
            this.colPlaca.HeaderText = "Placa";
            this.colPlaca.Name = "colPlaca";
            // 
            // colMarca
            // 
            this.colMarca.DataPropertyName = "Marca";
            this.colMarca.FillWeight = 80F;
            this.colMarca.HeaderText = "Marca";
            this.colMarca.Name = "colMarca";
            // 
            // colModelo
            // 
            this.colModelo.DataPropertyName = "Modelo";
            this.colModelo.FillWeight = 100F;
            this.colModelo.HeaderText = "Modelo";
            this.colModelo.Name = "colModelo";
            // 
            // colAno
            // 
            this.colAno.DataPropertyName = "Ano";
            this.colAno.FillWeight = 50F;
            this.colAno.HeaderText = "Ano";
            this.colAno.Name = "colAno";
            // 
            // colCor
            // 
            this.colCor.DataPropertyName = "Cor";
            this.colCor.FillWeight = 60F;
            this.colCor.HeaderText = "Cor";
            this.colCor.Name = "colCor";
            // 
            // colFrota
            // 
            this.colFrota.DataPropertyName = "Frota";
            this.colFrota.FillWeight = 50F;
            this.colFrota.HeaderText = "Frota";
            this.colFrota.Name = "colFrota";
            // 
            // gpDados
            // 
            this.gpDados.Controls.Add(this.lblPlaca);
            this.gpDados.Controls.Add(this.txtPlaca);
            this.gpDados.Controls.Add(this.lblMarca);
            this.gpDados.Controls.Add(this.cboMarca);
            this.gpDados.Controls.Add(this.lblModelo);
            this.gpDados.Controls.Add(this.cboModelo);
            this.gpDados.Controls.Add(this.lblAno);
            this.gpDados.Controls.Add(this.txtAno);
            this.gpDados.Controls.Add(this.txtAnoModelo);
            this.gpDados.Controls.Add(this.lblCor);
            this.gpDados.Controls.Add(this.txtCor);
            this.gpDados.Controls.Add(this.lblFrota);
            this.gpDados.Controls.Add(this.txtFrota);
            this.gpDados.Controls.Add(this.lblChassi);
            this.gpDados.Controls.Add(this.txtChassi);
            this.gpDados.Controls.Add(this.lblRenavam);
            this.gpDados.Controls.Add(this.txtRenavam);
            this.gpDados.Controls.Add(this.lblMunicipio);
            this.gpDados.Controls.Add(this.txtMunicipio);
            this.gpDados.Controls.Add(this.lblUF);
            this.gpDados.Controls.Add(this.txtUF);
            this.gpDados.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpDados.Name = "gpDados";
            this.gpDados.Size = new System.Drawing.Size(600, 144);
            this.gpDados.Text = "Novo veículo";
            // 
            // lblPlaca
            // 
            this.lblPlaca.AutoSize = true;
            this.lblPlaca.Location = new System.Drawing.Point(12, 34);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Text = "Placa:";
            // 
            // txtPlaca
            // 
            this.txtPlaca.AceitarVazio = true;
            this.txtPlaca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPlaca.Location = new System.Drawing.Point(80, 31);
            this.txtPlaca.MaxLength = 7;
            this.txtPlaca.Name = "txtPlaca";
            this.txtPlaca.Size = new System.Drawing.Size(80, 21);
            this.txtPlaca.TabIndex = 2;
            // 
            // lblMarca
            // 
            this.lblMarca.AutoSize = true;
            this.lblMarca.Location = new System.Drawing.Point(170, 34);
            this.lblMarca.Name = "lblMarca";
            this.lblMarca.Text = "Marca:";
            // 
            // cboMarca
            // 
            this.cboMarca.AceitarVazio = true;
            this.cboMarca.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboMarca.Location = new System.Drawing.Point(210, 31);
            this.cboMarca.Name = "cboMarca";
            this.cboMarca.Size = new System.Drawing.Size(165, 21);
            this.cboMarca.TabIndex = 3;
            this.cboMarca.TextChanged += new System.EventHandler(this.cboMarca_TextChanged);
            // 
            // lblModelo
            // 
            this.lblModelo.AutoSize = true;
            this.lblModelo.Location = new System.Drawing.Point(385, 34);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Text = "Modelo:";
            // 
            // cboModelo
            // 
            this.cboModelo.AceitarVazio = true;
            this.cboModelo.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboModelo.Location = new System.Drawing.Point(440, 31);
            this.cboModelo.Name = "cboModelo";
            this.cboModelo.Size = new System.Drawing.Size(150, 21);
            this.cboModelo.TabIndex = 4;
            // 
            // lblAno
            // 
            this.lblAno.AutoSize = true;
            this.lblAno.Location = new System.Drawing.Point(12, 61);
            this.lblAno.Name = "lblAno";
            this.lblAno.Text = "Ano/Modelo:";
            // 
            // txtAno
            // 
            this.txtAno.AceitarVazio = true;
            this.txtAno.Location = new System.Drawing.Point(80, 58);
            this.txtAno.MaxLength = 4;
            this.txtAno.Name = "txtAno";
            this.txtAno.Size = new System.Drawing.Size(40, 21);
            this.txtAno.TabIndex = 5;
            // 
            // txtAnoModelo
            // 
            this.txtAnoModelo.AceitarVazio = true;
            this.txtAnoModelo.Location = new System.Drawing.Point(123, 58);
            this.txtAnoModelo.MaxLength = 4;
            this.txtAnoModelo.Name = "txtAnoModelo";
            this.txtAnoModelo.Size = new System.Drawing.Size(40, 21);
            this.txtAnoModelo.TabIndex = 6;
            // 
            // lblCor
            // 
            this.lblCor.AutoSize = true;
            this.lblCor.Location = new System.Drawing.Point(170, 61);
            this.lblCor.Name = "lblCor";
            this.lblCor.Text = "Cor:";
            // 
            // txtCor
            // 
            this.txtCor.AceitarVazio = true;
            this.txtCor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCor.Location = new System.Drawing.Point(210, 58);
            this.txtCor.MaxLength = 30;
            this.txtCor.Name = "txtCor";
            this.txtCor.Size = new System.Drawing.Size(165, 21);
            this.txtCor.TabIndex = 7;
            // 
            // lblFrota
            // 
            this.lblFrota.AutoSize = true;
            this.lblFrota.Location = new System.Drawing.Point(385, 61);
            this.lblFrota.Name = "lblFrota";
            this.lblFrota.Text = "Frota:";
            // 
            // txtFrota
            // 
            this.txtFrota.AceitarVazio = true;
            this.txtFrota.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFrota.Location = new System.Drawing.Point(440, 58);
            this.txtFrota.MaxLength = 20;
            this.txtFrota.Name = "txtFrota";
            this.txtFrota.Size = new System.Drawing.Size(150, 21);
            this.txtFrota.TabIndex = 8;
            // 
            // lblChassi
            // 
            this.lblChassi.AutoSize = true;
            this.lblChassi.Location = new System.Drawing.Point(12, 88);
            this.lblChassi.Name = "lblChassi";
            this.lblChassi.Text = "Chassi:";
            // 
            // txtChassi
            // 
            this.txtChassi.AceitarVazio = true;
            this.txtChassi.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChassi.Location = new System.Drawing.Point(80, 85);
            this.txtChassi.MaxLength = 17;
            this.txtChassi.Name = "txtChassi";
            this.txtChassi.Size = new System.Drawing.Size(285, 21);
            this.txtChassi.TabIndex = 9;
            // 
            // lblRenavam
            // 
            this.lblRenavam.AutoSize = true;
            this.lblRenavam.Location = new System.Drawing.Point(385, 88);
            this.lblRenavam.Name = "lblRenavam";
            this.lblRenavam.Text = "Renavam:";
            // 
            // txtRenavam
            // 
            this.txtRenavam.AceitarVazio = true;
            this.txtRenavam.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRenavam.Location = new System.Drawing.Point(440, 85);
            this.txtRenavam.MaxLength = 11;
            this.txtRenavam.Name = "txtRenavam";
            this.txtRenavam.Size = new System.Drawing.Size(150, 21);
            this.txtRenavam.TabIndex = 10;
            // 
            // lblMunicipio
            // 
            this.lblMunicipio.AutoSize = true;
            this.lblMunicipio.Location = new System.Drawing.Point(12, 115);
            this.lblMunicipio.Name = "lblMunicipio";
            this.lblMunicipio.Text = "Município:";
            // 
            // txtMunicipio
            // 
            this.txtMunicipio.AceitarVazio = true;
            this.txtMunicipio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMunicipio.Location = new System.Drawing.Point(80, 112);
            this.txtMunicipio.MaxLength = 50;
            this.txtMunicipio.Name = "txtMunicipio";
            this.txtMunicipio.Size = new System.Drawing.Size(285, 21);
            this.txtMunicipio.TabIndex = 11;
            // 
            // lblUF
            // 
            this.lblUF.AutoSize = true;
            this.lblUF.Location = new System.Drawing.Point(385, 115);
            this.lblUF.Name = "lblUF";
            this.lblUF.Text = "UF:";
            // 
            // txtUF
            // 
            this.txtUF.AceitarVazio = true;
            this.txtUF.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUF.Location = new System.Drawing.Point(440, 112);
            this.txtUF.MaxLength = 2;
            this.txtUF.Name = "txtUF";
            this.txtUF.Size = new System.Drawing.Size(35, 21);
            this.txtUF.TabIndex = 12;
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.btNovo);
            this.pnBotoes.Controls.Add(this.btAlterar);
            this.pnBotoes.Controls.Add(this.btGravar);
            this.pnBotoes.Controls.Add(this.btExcluir);
            this.pnBotoes.Controls.Add(this.btFechar);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(600, 42);
            // 
            // btNovo
            // 
            this.btNovo.Location = new System.Drawing.Point(25, 9);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new System.Drawing.Size(75, 23);
            this.btNovo.TabIndex = 13;
            this.btNovo.Text = "&Novo";
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            // 
            // btAlterar
            // 
            this.btAlterar.Location = new System.Drawing.Point(106, 9);
            this.btAlterar.Name = "btAlterar";
            this.btAlterar.Size = new System.Drawing.Size(75, 23);
            this.btAlterar.TabIndex = 14;
            this.btAlterar.Text = "&Alterar";
            this.btAlterar.Click += new System.EventHandler(this.btAlterar_Click);
            // 
            // btGravar
            // 
            this.btGravar.Location = new System.Drawing.Point(187, 9);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 23);
            this.btGravar.TabIndex = 15;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btExcluir
            // 
            this.btExcluir.Location = new System.Drawing.Point(268, 9);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(75, 23);
            this.btExcluir.TabIndex = 16;
            this.btExcluir.Text = "&Excluir";
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            // 
            // btFechar
            // 
            this.btFechar.Location = new System.Drawing.Point(349, 9);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 23);
            this.btFechar.TabIndex = 17;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // frmVeiculos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 520);
            this.Controls.Add(this.dgvVeiculos);
            this.Controls.Add(this.gpDados);
            this.Controls.Add(this.pnLocalizar);
            this.Controls.Add(this.pnBotoes);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVeiculos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Veículos";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmVeiculos_HelpButtonClicked);
            this.pnLocalizar.ResumeLayout(false);
            this.pnLocalizar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVeiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).EndInit();
            this.gpDados.ResumeLayout(false);
            this.gpDados.PerformLayout();
            this.pnBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnLocalizar;
        private System.Windows.Forms.Label lblLocalizar;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private System.Windows.Forms.Label lblQtdRegistros;
        private zFerramentas.zGrade dgvVeiculos;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPlaca;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMarca;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModelo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAno;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFrota;
        private DevExpress.XtraEditors.GroupControl gpDados;
        private System.Windows.Forms.Label lblPlaca;
        private zFerramentas.zCaixaTexto txtPlaca;
        private System.Windows.Forms.Label lblMarca;
        private zFerramentas.zCaixaCombo cboMarca;
        private System.Windows.Forms.Label lblModelo;
        private zFerramentas.zCaixaCombo cboModelo;
        private System.Windows.Forms.Label lblAno;
        private zFerramentas.zCaixaNumeros txtAno;
        private zFerramentas.zCaixaNumeros txtAnoModelo;
        private System.Windows.Forms.Label lblCor;
        private zFerramentas.zCaixaTexto txtCor;
        private System.Windows.Forms.Label lblFrota;
        private zFerramentas.zCaixaTexto txtFrota;
        private System.Windows.Forms.Label lblChassi;
        private zFerramentas.zCaixaTexto txtChassi;
        private System.Windows.Forms.Label lblRenavam;
        private zFerramentas.zCaixaTexto txtRenavam;
        private System.Windows.Forms.Label lblMunicipio;
        private zFerramentas.zCaixaTexto txtMunicipio;
        private System.Windows.Forms.Label lblUF;
        private zFerramentas.zCaixaTexto txtUF;
        private System.Windows.Forms.Panel pnBotoes;
        private DevExpress.XtraEditors.SimpleButton btNovo;
        private DevExpress.XtraEditors.SimpleButton btAlterar;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btExcluir;
        private DevExpress.XtraEditors.SimpleButton btFechar;
    }
}
