using System;
using System.Drawing;
using System.Windows.Forms;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class frmNFServico : System.Windows.Forms.Form
    {

        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNFServico));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // txtHEmissao
            // 
            this.txtHEmissao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtHEmissao.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtHEmissao.EnterToTab = true;
            this.txtHEmissao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHEmissao.Location = new System.Drawing.Point(295, 166);
            this.txtHEmissao.MostrarSegundos = true;
            this.txtHEmissao.Name = "txtHEmissao";
            this.txtHEmissao.Size = new System.Drawing.Size(75, 21);
            this.txtHEmissao.TabIndex = 6;
            this.txtHEmissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cboTipoRecolhimento
            // 
            this.cboTipoRecolhimento.AceitarIndiceZero = true;
            this.cboTipoRecolhimento.AceitarVazio = false;
            this.cboTipoRecolhimento.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTipoRecolhimento.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboTipoRecolhimento.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTipoRecolhimento.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTipoRecolhimento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoRecolhimento.EnterToTab = true;
            this.cboTipoRecolhimento.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipoRecolhimento.FormattingEnabled = true;
            this.cboTipoRecolhimento.Items.AddRange(new object[] {
            "A RECOLHER",
            "RETIDO"});
            this.cboTipoRecolhimento.Location = new System.Drawing.Point(498, 220);
            this.cboTipoRecolhimento.Name = "cboTipoRecolhimento";
            this.cboTipoRecolhimento.Size = new System.Drawing.Size(220, 21);
            this.cboTipoRecolhimento.TabIndex = 11;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(378, 223);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(114, 13);
            this.label70.TabIndex = 630;
            this.label70.Text = "Tipo de Recolhimento:";
            // 
            // btAlterarNatOpe
            // 
            this.btAlterarNatOpe.BackColor = System.Drawing.Color.Transparent;
            this.btAlterarNatOpe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAlterarNatOpe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAlterarNatOpe.FlatAppearance.BorderSize = 0;
            this.btAlterarNatOpe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAlterarNatOpe.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAlterarNatOpe.ForeColor = System.Drawing.Color.Navy;
            this.btAlterarNatOpe.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.btAlterarNatOpe.ImagemClique = null;
            this.btAlterarNatOpe.ImagemFundo = null;
            this.btAlterarNatOpe.ImagemInativo = null;
            this.btAlterarNatOpe.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btAlterarNatOpe.ImagemMouse")));
            this.btAlterarNatOpe.Location = new System.Drawing.Point(718, 193);
            this.btAlterarNatOpe.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAlterarNatOpe.Name = "btAlterarNatOpe";
            this.btAlterarNatOpe.Size = new System.Drawing.Size(21, 21);
            this.btAlterarNatOpe.TabIndex = 628;
            this.btAlterarNatOpe.UseVisualStyleBackColor = false;
            this.btAlterarNatOpe.Click += new System.EventHandler(this.btAlterarNatOpe_Click);
            // 
            // btNumeroNF
            // 
            this.btNumeroNF.BackColor = System.Drawing.Color.Transparent;
            this.btNumeroNF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btNumeroNF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btNumeroNF.FlatAppearance.BorderSize = 0;
            this.btNumeroNF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btNumeroNF.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btNumeroNF.ForeColor = System.Drawing.Color.Navy;
            this.btNumeroNF.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            this.btNumeroNF.ImagemClique = null;
            this.btNumeroNF.ImagemFundo = null;
            this.btNumeroNF.ImagemInativo = null;
            this.btNumeroNF.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btNumeroNF.Location = new System.Drawing.Point(195, 32);
            this.btNumeroNF.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btNumeroNF.Name = "btNumeroNF";
            this.btNumeroNF.Size = new System.Drawing.Size(21, 21);
            this.btNumeroNF.TabIndex = 55;
            this.btNumeroNF.UseVisualStyleBackColor = false;
            this.btNumeroNF.Visible = false;
            this.btNumeroNF.Click += new System.EventHandler(this.btNumeroNF_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(557, 169);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 13);
            this.label10.TabIndex = 54;
            this.label10.Text = "Hora da Saída:";
            // 
            // txtSerie
            //
            this.txtSerie.AceitarVazio = false;
            this.txtSerie.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSerie.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtSerie.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtSerie.DisableCaret = false;
            this.txtSerie.DisableSelection = false;
            this.txtSerie.EnterToTab = true;
            this.txtSerie.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerie.Location = new System.Drawing.Point(120, 59);
            this.txtSerie.MaxLength = 3;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.QuantDigitos = 3;
            this.txtSerie.Size = new System.Drawing.Size(75, 21);
            this.txtSerie.TabIndex = 2;
            this.txtSerie.Text = "001";
            this.txtSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSerie.Leave += new System.EventHandler(this.VerExistNF_Leave);
            // 
            // lblSerieNota
            // 
            this.lblSerieNota.AutoSize = true;
            this.lblSerieNota.Location = new System.Drawing.Point(80, 62);
            this.lblSerieNota.Name = "lblSerieNota";
            this.lblSerieNota.Size = new System.Drawing.Size(34, 13);
            this.lblSerieNota.TabIndex = 11;
            this.lblSerieNota.Text = "Série:";
            // 
            // cboUFIESubstituto
            // 
            this.cboUFIESubstituto.AceitarIndiceZero = true;
            this.cboUFIESubstituto.AceitarVazio = true;
            this.cboUFIESubstituto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboUFIESubstituto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboUFIESubstituto.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboUFIESubstituto.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboUFIESubstituto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUFIESubstituto.EnterToTab = true;
            this.cboUFIESubstituto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUFIESubstituto.FormattingEnabled = true;
            this.cboUFIESubstituto.Location = new System.Drawing.Point(120, 274);
            this.cboUFIESubstituto.Name = "cboUFIESubstituto";
            this.cboUFIESubstituto.Size = new System.Drawing.Size(42, 21);
            this.cboUFIESubstituto.TabIndex = 14;
            this.cboUFIESubstituto.SelectionChangeCommitted += new System.EventHandler(this.cboUFIESubstituto_SelectionChangeCommitted);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(44, 277);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(70, 13);
            this.label20.TabIndex = 53;
            this.label20.Text = "IE Substituto:";
            // 
            // txtIESubstituto
            // 
            this.txtIESubstituto.AceitarVazio = true;
            this.txtIESubstituto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtIESubstituto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtIESubstituto.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtIESubstituto.EnterToTab = true;
            this.txtIESubstituto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIESubstituto.Location = new System.Drawing.Point(168, 274);
            this.txtIESubstituto.Name = "txtIESubstituto";
            this.txtIESubstituto.Size = new System.Drawing.Size(112, 21);
            this.txtIESubstituto.TabIndex = 15;
            this.txtIESubstituto.UF = null;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(42, 442);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(72, 13);
            this.label13.TabIndex = 51;
            this.label13.Text = "Responsável:";
            // 
            // cboResponsavel
            // 
            this.cboResponsavel.AceitarIndiceZero = true;
            this.cboResponsavel.AceitarVazio = true;
            this.cboResponsavel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboResponsavel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboResponsavel.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboResponsavel.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboResponsavel.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboResponsavel.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboResponsavel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboResponsavel.EnterToTab = true;
            this.cboResponsavel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboResponsavel.FormattingEnabled = true;
            this.cboResponsavel.Location = new System.Drawing.Point(120, 439);
            this.cboResponsavel.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cboResponsavel.Name = "cboResponsavel";
            this.cboResponsavel.Size = new System.Drawing.Size(598, 21);
            this.cboResponsavel.TabIndex = 17;
            // 
            // txtNumNF
            // 
            this.txtNumNF.AceitarVazio = true;
            this.txtNumNF.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNumNF.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtNumNF.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtNumNF.DisableCaret = false;
            this.txtNumNF.DisableSelection = false;
            this.txtNumNF.EnterToTab = true;
            this.txtNumNF.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumNF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtNumNF.Location = new System.Drawing.Point(120, 32);
            this.txtNumNF.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtNumNF.MaxLength = 9;
            this.txtNumNF.Name = "txtNumNF";
            this.txtNumNF.QuantDigitos = 9;
            this.txtNumNF.Size = new System.Drawing.Size(75, 21);
            this.txtNumNF.TabIndex = 1;
            this.txtNumNF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNumNF.Leave += new System.EventHandler(this.VerExistNF_Leave);
            // 
            // txtHSaida
            // 
            this.txtHSaida.AceitarEditar = true;
            this.txtHSaida.AceitarVazio = true;
            this.txtHSaida.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtHSaida.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtHSaida.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtHSaida.EnterToTab = true;
            this.txtHSaida.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHSaida.Location = new System.Drawing.Point(643, 166);
            this.txtHSaida.MostrarSegundos = true;
            this.txtHSaida.Name = "txtHSaida";
            this.txtHSaida.Size = new System.Drawing.Size(75, 21);
            this.txtHSaida.TabIndex = 8;
            this.txtHSaida.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblNumeroNota
            // 
            this.lblNumeroNota.AutoSize = true;
            this.lblNumeroNota.Location = new System.Drawing.Point(26, 35);
            this.lblNumeroNota.Name = "lblNumeroNota";
            this.lblNumeroNota.Size = new System.Drawing.Size(88, 13);
            this.lblNumeroNota.TabIndex = 10;
            this.lblNumeroNota.Text = "Número da Nota:";
            // 
            // txtDSaida
            // 
            this.txtDSaida.AceitarEditar = true;
            this.txtDSaida.AceitarVazio = false;
            this.txtDSaida.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDSaida.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDSaida.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDSaida.CharacterCasing = CharacterCasing.Upper;
            this.txtDSaida.EnterToTab = true;
            this.txtDSaida.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDSaida.Location = new System.Drawing.Point(468, 166);
            this.txtDSaida.MaxLength = 10;
            this.txtDSaida.Name = "txtDSaida";
            this.txtDSaida.Size = new System.Drawing.Size(75, 21);
            this.txtDSaida.TabIndex = 7;
            this.txtDSaida.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDSaida.Valor = new System.DateTime(((long)(0)));
            this.txtDSaida.ValorNullable = null;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(382, 169);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 42;
            this.label1.Text = "Data da Saída:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(21, 250);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(93, 13);
            this.label9.TabIndex = 25;
            this.label9.Text = "Forma de Pagam.:";
            // 
            // txtDEmissao
            // 
            this.txtDEmissao.AceitarEditar = true;
            this.txtDEmissao.AceitarVazio = false;
            this.txtDEmissao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDEmissao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDEmissao.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDEmissao.EnterToTab = true;
            this.txtDEmissao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDEmissao.Location = new System.Drawing.Point(120, 166);
            this.txtDEmissao.MaxLength = 10;
            this.txtDEmissao.Name = "txtDEmissao";
            this.txtDEmissao.Size = new System.Drawing.Size(75, 21);
            this.txtDEmissao.TabIndex = 5;
            this.txtDEmissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDEmissao.Valor = new System.DateTime(((long)(0)));
            this.txtDEmissao.ValorNullable = null;
            // 
            // cboFormaPagto
            // 
            this.cboFormaPagto.AceitarIndiceZero = true;
            this.cboFormaPagto.AceitarVazio = false;
            this.cboFormaPagto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboFormaPagto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboFormaPagto.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboFormaPagto.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboFormaPagto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFormaPagto.EnterToTab = true;
            this.cboFormaPagto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFormaPagto.FormattingEnabled = true;
            this.cboFormaPagto.Items.AddRange(new object[] {
            "0 - PAGAMENTO À VISTA",
            "1 - PAGAMENTO À PRAZO",
            "2 - OUTROS"});
            this.cboFormaPagto.Location = new System.Drawing.Point(120, 247);
            this.cboFormaPagto.Name = "cboFormaPagto";
            this.cboFormaPagto.Size = new System.Drawing.Size(220, 21);
            this.cboFormaPagto.TabIndex = 12;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(396, 250);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(96, 13);
            this.label8.TabIndex = 23;
            this.label8.Text = "Tipo da Operação:";
            // 
            // cboFinalidade
            // 
            this.cboFinalidade.AceitarIndiceZero = true;
            this.cboFinalidade.AceitarVazio = false;
            this.cboFinalidade.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboFinalidade.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboFinalidade.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboFinalidade.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboFinalidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFinalidade.EnterToTab = true;
            this.cboFinalidade.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFinalidade.FormattingEnabled = true;
            this.cboFinalidade.Items.AddRange(new object[] {
            "1 - NORMAL",
            "2 - COMPLEMENTAR",
            "3 - AJUSTE"});
            this.cboFinalidade.Location = new System.Drawing.Point(120, 220);
            this.cboFinalidade.Name = "cboFinalidade";
            this.cboFinalidade.Size = new System.Drawing.Size(220, 21);
            this.cboFinalidade.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(61, 196);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 13);
            this.label7.TabIndex = 22;
            this.label7.Text = "Natureza:";
            // 
            // cboNatureza
            // 
            this.cboNatureza.AceitarIndiceZero = true;
            this.cboNatureza.AceitarVazio = true;
            this.cboNatureza.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboNatureza.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboNatureza.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboNatureza.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboNatureza.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboNatureza.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboNatureza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNatureza.EnterToTab = true;
            this.cboNatureza.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboNatureza.FormattingEnabled = true;
            this.cboNatureza.Location = new System.Drawing.Point(120, 193);
            this.cboNatureza.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cboNatureza.MaxLength = 60;
            this.cboNatureza.Name = "cboNatureza";
            this.cboNatureza.Size = new System.Drawing.Size(598, 21);
            this.cboNatureza.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(56, 223);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 21;
            this.label6.Text = "Finalidade:";
            // 
            // cboTipoOperacao
            // 
            this.cboTipoOperacao.AceitarIndiceZero = true;
            this.cboTipoOperacao.AceitarVazio = false;
            this.cboTipoOperacao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTipoOperacao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboTipoOperacao.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTipoOperacao.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTipoOperacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoOperacao.EnterToTab = true;
            this.cboTipoOperacao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipoOperacao.FormattingEnabled = true;
            this.cboTipoOperacao.Items.AddRange(new object[] {
            "0 - ENTRADA",
            "1 - SAÍDA"});
            this.cboTipoOperacao.Location = new System.Drawing.Point(498, 247);
            this.cboTipoOperacao.Name = "cboTipoOperacao";
            this.cboTipoOperacao.Size = new System.Drawing.Size(220, 21);
            this.cboTipoOperacao.TabIndex = 13;
            this.cboTipoOperacao.SelectedIndexChanged += new System.EventHandler(this.cboTipoOperacao_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 169);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "Data de Emissão:";
            // 
            // pnNotaExistente
            // 
            this.pnNotaExistente.BackColor = System.Drawing.Color.White;
            this.pnNotaExistente.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnNotaExistente.BorderColor = System.Drawing.Color.Empty;
            this.pnNotaExistente.Controls.Add(this.label79);
            this.pnNotaExistente.Controls.Add(this.btExibirDadosNF);
            this.pnNotaExistente.Curvature = 4;
            this.pnNotaExistente.GradientMode = zFerramentas.LinearGradientMode.Horizontal;
            this.pnNotaExistente.Location = new System.Drawing.Point(108, 31);
            this.pnNotaExistente.Name = "pnNotaExistente";
            this.pnNotaExistente.Padding = new System.Windows.Forms.Padding(5, 14, 14, 14);
            this.pnNotaExistente.Size = new System.Drawing.Size(610, 51);
            this.pnNotaExistente.TabIndex = 45;
            this.pnNotaExistente.TextPanel = null;
            this.pnNotaExistente.Visible = false;
            // 
            // label79
            // 
            this.label79.Dock = System.Windows.Forms.DockStyle.Right;
            this.label79.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label79.ForeColor = System.Drawing.Color.Black;
            this.label79.Location = new System.Drawing.Point(166, 14);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(342, 23);
            this.label79.TabIndex = 3;
            this.label79.Text = "Já existe uma nota fiscal cadastrada com os dados informados.";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btExibirDadosNF
            // 
            this.btExibirDadosNF.Dock = System.Windows.Forms.DockStyle.Right;
            this.btExibirDadosNF.Location = new System.Drawing.Point(508, 14);
            this.btExibirDadosNF.Name = "btExibirDadosNF";
            this.btExibirDadosNF.Size = new System.Drawing.Size(88, 23);
            this.btExibirDadosNF.TabIndex = 1;
            this.btExibirDadosNF.Text = "E&xibir dados";
            this.btExibirDadosNF.Click += new System.EventHandler(this.btExibirDadosNF_Click);
            // 
            // tpServicos
            // 
            this.tpServicos.Controls.Add(this.pagina2);
            this.tpServicos.Name = "tpServicos";
            this.tpServicos.Padding = new System.Windows.Forms.Padding(2);
            this.tpServicos.Size = new System.Drawing.Size(771, 477);
            this.tpServicos.Text = "Serviços";
            // 
            // pagina2
            // 
            this.pagina2.Controls.Add(this.dgvItens);
            this.pagina2.Controls.Add(this.labelControl3);
            this.pagina2.Controls.Add(this.panel3);
            this.pagina2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagina2.Location = new System.Drawing.Point(2, 2);
            this.pagina2.Name = "pagina2";
            this.pagina2.Size = new System.Drawing.Size(767, 473);
            this.pagina2.TabIndex = 0;
            // 
            // dgvItens
            // 
            this.dgvItens.AllowUserToAddRows = false;
            this.dgvItens.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvItens.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItens.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvItens.BackgroundColor = System.Drawing.Color.White;
            this.dgvItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIDDFiscalItem,
            this.colTipo,
            this.colIDItem,
            this.colEAN,
            this.colDescricao,
            this.colNCM,
            this.colCFOP,
            this.colCST,
            this.colAliqtICMS,
            this.colMedida,
            this.colQuantidade,
            this.colPrecoUnitario,
            this.colPrecoTotal,
            this.colDesconto,
            this.colTotalFinal,
            this.colIDCodBarras,
            this.colValor_II,
            this.colvTotTrib,
            this.xcolAcrescimoTotal,
            this.colCSTPIS,
            this.colAliqPIS,
            this.colCSTCOFINS,
            this.colAliqCOFINS,
            this.colAliqtISS});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItens.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItens.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvItens.Location = new System.Drawing.Point(0, 0);
            this.dgvItens.Name = "dgvItens";
            this.dgvItens.ReadOnly = true;
            this.dgvItens.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvItens.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItens.Size = new System.Drawing.Size(767, 437);
            this.dgvItens.TabIndex = 0;
            // 
            // colIDDFiscalItem
            // 
            this.colIDDFiscalItem.DataPropertyName = "idDFiscalItem";
            this.colIDDFiscalItem.HeaderText = "idDFiscalItem";
            this.colIDDFiscalItem.Name = "colIDDFiscalItem";
            this.colIDDFiscalItem.ReadOnly = true;
            this.colIDDFiscalItem.Visible = false;
            this.colIDDFiscalItem.Width = 76;
            // 
            // colTipo
            // 
            this.colTipo.DataPropertyName = "tipo";
            this.colTipo.HeaderText = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.ReadOnly = true;
            this.colTipo.Visible = false;
            this.colTipo.Width = 33;
            // 
            // colIDItem
            // 
            this.colIDItem.DataPropertyName = "idItem";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "0000000000000";
            this.colIDItem.DefaultCellStyle = dataGridViewCellStyle5;
            this.colIDItem.HeaderText = "Código";
            this.colIDItem.Name = "colIDItem";
            this.colIDItem.ReadOnly = true;
            this.colIDItem.Width = 65;
            // 
            // colEAN
            // 
            this.colEAN.DataPropertyName = "EANComercial";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colEAN.DefaultCellStyle = dataGridViewCellStyle6;
            this.colEAN.HeaderText = "Cód. Barras";
            this.colEAN.Name = "colEAN";
            this.colEAN.ReadOnly = true;
            this.colEAN.Visible = false;
            this.colEAN.Width = 89;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.Width = 78;
            // 
            // colNCM
            // 
            this.colNCM.DataPropertyName = "ncm";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colNCM.DefaultCellStyle = dataGridViewCellStyle7;
            this.colNCM.HeaderText = "NCM";
            this.colNCM.Name = "colNCM";
            this.colNCM.ReadOnly = true;
            this.colNCM.Visible = false;
            this.colNCM.Width = 54;
            // 
            // colCFOP
            // 
            this.colCFOP.DataPropertyName = "cfop";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCFOP.DefaultCellStyle = dataGridViewCellStyle8;
            this.colCFOP.HeaderText = "CFOP";
            this.colCFOP.MaxInputLength = 4;
            this.colCFOP.Name = "colCFOP";
            this.colCFOP.ReadOnly = true;
            this.colCFOP.Width = 59;
            // 
            // colCST
            // 
            this.colCST.DataPropertyName = "CST";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCST.DefaultCellStyle = dataGridViewCellStyle9;
            this.colCST.HeaderText = "CST ICMS";
            this.colCST.Name = "colCST";
            this.colCST.ReadOnly = true;
            this.colCST.Visible = false;
            this.colCST.Width = 79;
            // 
            // colAliqtICMS
            // 
            this.colAliqtICMS.DataPropertyName = "ALIQT_ICMS";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "P2";
            this.colAliqtICMS.DefaultCellStyle = dataGridViewCellStyle10;
            this.colAliqtICMS.HeaderText = "Aliq. ICMS";
            this.colAliqtICMS.Name = "colAliqtICMS";
            this.colAliqtICMS.ReadOnly = true;
            this.colAliqtICMS.Visible = false;
            this.colAliqtICMS.Width = 81;
            // 
            // colMedida
            // 
            this.colMedida.DataPropertyName = "UnidComercial";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colMedida.DefaultCellStyle = dataGridViewCellStyle11;
            this.colMedida.HeaderText = "U.M.";
            this.colMedida.Name = "colMedida";
            this.colMedida.ReadOnly = true;
            this.colMedida.Visible = false;
            this.colMedida.Width = 55;
            // 
            // colQuantidade
            // 
            this.colQuantidade.DataPropertyName = "QtdeComercial";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colQuantidade.DefaultCellStyle = dataGridViewCellStyle12;
            this.colQuantidade.HeaderText = "Quantidade";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.ReadOnly = true;
            this.colQuantidade.Width = 88;
            // 
            // colPrecoUnitario
            // 
            this.colPrecoUnitario.DataPropertyName = "VUnitComercial";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.colPrecoUnitario.DefaultCellStyle = dataGridViewCellStyle13;
            this.colPrecoUnitario.HeaderText = "Preço unitário";
            this.colPrecoUnitario.Name = "colPrecoUnitario";
            this.colPrecoUnitario.ReadOnly = true;
            this.colPrecoUnitario.Width = 98;
            // 
            // colPrecoTotal
            // 
            this.colPrecoTotal.DataPropertyName = "SubTotal";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.colPrecoTotal.DefaultCellStyle = dataGridViewCellStyle14;
            this.colPrecoTotal.HeaderText = "Preço total";
            this.colPrecoTotal.Name = "colPrecoTotal";
            this.colPrecoTotal.ReadOnly = true;
            this.colPrecoTotal.Width = 84;
            // 
            // colDesconto
            // 
            this.colDesconto.DataPropertyName = "DescontoTotal";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.colDesconto.DefaultCellStyle = dataGridViewCellStyle15;
            this.colDesconto.HeaderText = "Desconto";
            this.colDesconto.Name = "colDesconto";
            this.colDesconto.ReadOnly = true;
            this.colDesconto.Width = 77;
            // 
            // colTotalFinal
            // 
            this.colTotalFinal.DataPropertyName = "Total";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.colTotalFinal.DefaultCellStyle = dataGridViewCellStyle16;
            this.colTotalFinal.HeaderText = "Total final";
            this.colTotalFinal.Name = "colTotalFinal";
            this.colTotalFinal.ReadOnly = true;
            this.colTotalFinal.Width = 79;
            // 
            // colIDCodBarras
            // 
            this.colIDCodBarras.DataPropertyName = "idCodBarras";
            this.colIDCodBarras.HeaderText = "idCodBarras";
            this.colIDCodBarras.Name = "colIDCodBarras";
            this.colIDCodBarras.ReadOnly = true;
            this.colIDCodBarras.Visible = false;
            this.colIDCodBarras.Width = 90;
            // 
            // colValor_II
            // 
            this.colValor_II.DataPropertyName = "Valor_II";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.colValor_II.DefaultCellStyle = dataGridViewCellStyle17;
            this.colValor_II.HeaderText = "Valor do II";
            this.colValor_II.Name = "colValor_II";
            this.colValor_II.ReadOnly = true;
            this.colValor_II.Visible = false;
            this.colValor_II.Width = 82;
            // 
            // colvTotTrib
            // 
            this.colvTotTrib.DataPropertyName = "vTotTrib";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.colvTotTrib.DefaultCellStyle = dataGridViewCellStyle18;
            this.colvTotTrib.HeaderText = "Tot. Trib.";
            this.colvTotTrib.Name = "colvTotTrib";
            this.colvTotTrib.ReadOnly = true;
            this.colvTotTrib.Width = 77;
            // 
            // xcolAcrescimoTotal
            // 
            this.xcolAcrescimoTotal.DataPropertyName = "AcrescimoTotal";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            this.xcolAcrescimoTotal.DefaultCellStyle = dataGridViewCellStyle19;
            this.xcolAcrescimoTotal.HeaderText = "AcrescimoTotal";
            this.xcolAcrescimoTotal.Name = "xcolAcrescimoTotal";
            this.xcolAcrescimoTotal.ReadOnly = true;
            this.xcolAcrescimoTotal.Visible = false;
            this.xcolAcrescimoTotal.Width = 104;
            // 
            // colCSTPIS
            // 
            this.colCSTPIS.DataPropertyName = "SITTRIBPIS";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.Format = "00";
            this.colCSTPIS.DefaultCellStyle = dataGridViewCellStyle20;
            this.colCSTPIS.HeaderText = "CST PIS";
            this.colCSTPIS.Name = "colCSTPIS";
            this.colCSTPIS.ReadOnly = true;
            this.colCSTPIS.Width = 70;
            // 
            // colAliqPIS
            // 
            this.colAliqPIS.DataPropertyName = "PISAliquota_P";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "P2";
            this.colAliqPIS.DefaultCellStyle = dataGridViewCellStyle21;
            this.colAliqPIS.HeaderText = "Aliq. PIS";
            this.colAliqPIS.Name = "colAliqPIS";
            this.colAliqPIS.ReadOnly = true;
            this.colAliqPIS.Width = 72;
            // 
            // colCSTCOFINS
            // 
            this.colCSTCOFINS.DataPropertyName = "SITTRIBCOFINS";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.Format = "00";
            this.colCSTCOFINS.DefaultCellStyle = dataGridViewCellStyle22;
            this.colCSTCOFINS.HeaderText = "CST COFINS";
            this.colCSTCOFINS.Name = "colCSTCOFINS";
            this.colCSTCOFINS.ReadOnly = true;
            this.colCSTCOFINS.Width = 92;
            // 
            // colAliqCOFINS
            // 
            this.colAliqCOFINS.DataPropertyName = "COFINSAliquota_P";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "P2";
            this.colAliqCOFINS.DefaultCellStyle = dataGridViewCellStyle23;
            this.colAliqCOFINS.HeaderText = "Aliq. COFINS";
            this.colAliqCOFINS.Name = "colAliqCOFINS";
            this.colAliqCOFINS.ReadOnly = true;
            this.colAliqCOFINS.Width = 94;
            // 
            // colAliqtISS
            // 
            this.colAliqtISS.DataPropertyName = "ALIQT_ISS";
            this.colAliqtISS.HeaderText = "AliqtISS";
            this.colAliqtISS.Name = "colAliqtISS";
            this.colAliqtISS.ReadOnly = true;
            this.colAliqtISS.Visible = false;
            this.colAliqtISS.Width = 69;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl3.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(0, 437);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.labelControl3.Size = new System.Drawing.Size(767, 5);
            this.labelControl3.TabIndex = 633;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btExcluirItem);
            this.panel3.Controls.Add(this.btAlterarItem);
            this.panel3.Controls.Add(this.btIncluirItem);
            this.panel3.Controls.Add(this.label30);
            this.panel3.Controls.Add(this.lblTotalN);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 442);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(4);
            this.panel3.Size = new System.Drawing.Size(767, 31);
            this.panel3.TabIndex = 634;
            // 
            // btExcluirItem
            // 
            this.btExcluirItem.Image = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.btExcluirItem.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btExcluirItem.Location = new System.Drawing.Point(144, 4);
            this.btExcluirItem.Name = "btExcluirItem";
            this.btExcluirItem.Size = new System.Drawing.Size(64, 23);
            this.btExcluirItem.TabIndex = 2;
            this.btExcluirItem.Text = "&Excluir";
            this.btExcluirItem.Click += new System.EventHandler(this.btExcluirItem_Click);
            // 
            // btAlterarItem
            // 
            this.btAlterarItem.Image = global::GENOMA.UserInterface.Properties.Resources.table_edit;
            this.btAlterarItem.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btAlterarItem.Location = new System.Drawing.Point(74, 4);
            this.btAlterarItem.Name = "btAlterarItem";
            this.btAlterarItem.Size = new System.Drawing.Size(64, 23);
            this.btAlterarItem.TabIndex = 1;
            this.btAlterarItem.Text = "&Alterar";
            this.btAlterarItem.Click += new System.EventHandler(this.btAlterarItem_Click);
            // 
            // btIncluirItem
            // 
            this.btIncluirItem.Dock = System.Windows.Forms.DockStyle.Left;
            this.btIncluirItem.Image = global::GENOMA.UserInterface.Properties.Resources.table_add1;
            this.btIncluirItem.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btIncluirItem.Location = new System.Drawing.Point(4, 4);
            this.btIncluirItem.Name = "btIncluirItem";
            this.btIncluirItem.Size = new System.Drawing.Size(64, 23);
            this.btIncluirItem.TabIndex = 0;
            this.btIncluirItem.Text = "&Incluir";
            this.btIncluirItem.Click += new System.EventHandler(this.btIncluirItem_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Dock = System.Windows.Forms.DockStyle.Right;
            this.label30.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label30.Location = new System.Drawing.Point(696, 4);
            this.label30.Name = "label30";
            this.label30.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label30.Size = new System.Drawing.Size(36, 23);
            this.label30.TabIndex = 4;
            this.label30.Text = "Total:";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalN
            // 
            this.lblTotalN.AutoSize = true;
            this.lblTotalN.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalN.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotalN.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotalN.Location = new System.Drawing.Point(732, 4);
            this.lblTotalN.Name = "lblTotalN";
            this.lblTotalN.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblTotalN.Size = new System.Drawing.Size(31, 23);
            this.lblTotalN.TabIndex = 5;
            this.lblTotalN.Text = "0,00";
            this.lblTotalN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tpTotais
            // 
            this.tpTotais.Controls.Add(this.tabTotais);
            this.tpTotais.Name = "tpTotais";
            this.tpTotais.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.tpTotais.Size = new System.Drawing.Size(771, 477);
            this.tpTotais.Text = "Totais";
            // 
            // tabTotais
            // 
            this.tabTotais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTotais.Location = new System.Drawing.Point(3, 3);
            this.tabTotais.Name = "tabTotais";
            this.tabTotais.SelectedTabPage = this.tpISSQN;
            this.tabTotais.Size = new System.Drawing.Size(768, 474);
            this.tabTotais.TabIndex = 0;
            this.tabTotais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpISSQN,
            this.tpRetTributos,
            this.tpICMS});
            // 
            // tpISSQN
            // 
            this.tpISSQN.Controls.Add(this.pagina4);
            this.tpISSQN.Name = "tpISSQN";
            this.tpISSQN.Size = new System.Drawing.Size(762, 448);
            this.tpISSQN.Text = "ISSQN";
            // 
            // pagina4
            // 
            this.pagina4.Controls.Add(this.label27);
            this.pagina4.Controls.Add(this.txtAliquotaISS);
            this.pagina4.Controls.Add(this.btCalcularNF2);
            this.pagina4.Controls.Add(this.chkDestacar);
            this.pagina4.Controls.Add(this.chkDeduzir);
            this.pagina4.Controls.Add(this.label25);
            this.pagina4.Controls.Add(this.txtTotServicos);
            this.pagina4.Controls.Add(this.label53);
            this.pagina4.Controls.Add(this.label54);
            this.pagina4.Controls.Add(this.label55);
            this.pagina4.Controls.Add(this.label64);
            this.pagina4.Controls.Add(this.label65);
            this.pagina4.Controls.Add(this.txtTotServNaoTributICMS);
            this.pagina4.Controls.Add(this.txtCOFINSServ);
            this.pagina4.Controls.Add(this.txtPISServ);
            this.pagina4.Controls.Add(this.txtTotISS);
            this.pagina4.Controls.Add(this.txtBaseCalcISS);
            this.pagina4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagina4.Location = new System.Drawing.Point(0, 0);
            this.pagina4.Name = "pagina4";
            this.pagina4.Size = new System.Drawing.Size(762, 448);
            this.pagina4.TabIndex = 56;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(90, 89);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(48, 13);
            this.label27.TabIndex = 60;
            this.label27.Text = "Aliquota:";
            // 
            // txtAliquotaISS
            // 
            this.txtAliquotaISS.AceitarEditar = false;
            this.txtAliquotaISS.AceitarNegativo = false;
            this.txtAliquotaISS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtAliquotaISS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAliquotaISS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAliquotaISS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAliquotaISS.CasasDecimais = ((short)(2));
            this.txtAliquotaISS.EnterToTab = true;
            this.txtAliquotaISS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAliquotaISS.ForeColor = System.Drawing.Color.Black;
            this.txtAliquotaISS.Location = new System.Drawing.Point(144, 86);
            this.txtAliquotaISS.Name = "txtAliquotaISS";
            this.txtAliquotaISS.Porcentagem = true;
            this.txtAliquotaISS.Size = new System.Drawing.Size(100, 21);
            this.txtAliquotaISS.TabIndex = 30;
            this.txtAliquotaISS.Text = "0,00%";
            this.txtAliquotaISS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaISS.UserAlterPercent = false;
            // 
            // btCalcularNF2
            // 
            this.btCalcularNF2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCalcularNF2.Location = new System.Drawing.Point(654, 409);
            this.btCalcularNF2.Name = "btCalcularNF2";
            this.btCalcularNF2.Size = new System.Drawing.Size(88, 23);
            this.btCalcularNF2.TabIndex = 37;
            this.btCalcularNF2.Text = "Calcular";
            this.btCalcularNF2.Click += new System.EventHandler(this.btCalcularNF_Click);
            // 
            // chkDestacar
            // 
            this.chkDestacar.AutoSize = true;
            this.chkDestacar.Location = new System.Drawing.Point(48, 163);
            this.chkDestacar.Name = "chkDestacar";
            this.chkDestacar.Size = new System.Drawing.Size(177, 17);
            this.chkDestacar.TabIndex = 36;
            this.chkDestacar.Text = "Destacar ISS ao imprimir a nota.";
            this.chkDestacar.UseVisualStyleBackColor = true;
            // 
            // chkDeduzir
            // 
            this.chkDeduzir.AutoSize = true;
            this.chkDeduzir.Location = new System.Drawing.Point(48, 140);
            this.chkDeduzir.Name = "chkDeduzir";
            this.chkDeduzir.Size = new System.Drawing.Size(162, 17);
            this.chkDeduzir.TabIndex = 35;
            this.chkDeduzir.Text = "Deduzir ISS do total da nota.";
            this.chkDeduzir.UseVisualStyleBackColor = true;
            this.chkDeduzir.CheckedChanged += new System.EventHandler(this.chkDeduzir_CheckedChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(45, 35);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(93, 13);
            this.label25.TabIndex = 57;
            this.label25.Text = "Total de Serviços:";
            // 
            // txtTotServicos
            // 
            this.txtTotServicos.AceitarEditar = true;
            this.txtTotServicos.AceitarNegativo = false;
            this.txtTotServicos.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotServicos.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotServicos.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTotServicos.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotServicos.CasasDecimais = ((short)(2));
            this.txtTotServicos.EnterToTab = true;
            this.txtTotServicos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotServicos.ForeColor = System.Drawing.Color.Black;
            this.txtTotServicos.Location = new System.Drawing.Point(144, 32);
            this.txtTotServicos.Name = "txtTotServicos";
            this.txtTotServicos.Porcentagem = false;
            this.txtTotServicos.Size = new System.Drawing.Size(100, 21);
            this.txtTotServicos.TabIndex = 28;
            this.txtTotServicos.Text = "0,00";
            this.txtTotServicos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotServicos.UserAlterPercent = false;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(260, 82);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(197, 27);
            this.label53.TabIndex = 55;
            this.label53.Text = "Total dos serviços sob não-incidência ou não tributados pelo ICMS:";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(408, 62);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(49, 13);
            this.label54.TabIndex = 54;
            this.label54.Text = "COFINS:";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(430, 35);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(27, 13);
            this.label55.TabIndex = 53;
            this.label55.Text = "PIS:";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(95, 116);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(43, 13);
            this.label64.TabIndex = 44;
            this.label64.Text = "ISSQN:";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(51, 62);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(87, 13);
            this.label65.TabIndex = 43;
            this.label65.Text = "Base de Cálculo:";
            // 
            // txtTotServNaoTributICMS
            // 
            this.txtTotServNaoTributICMS.AceitarEditar = true;
            this.txtTotServNaoTributICMS.AceitarNegativo = false;
            this.txtTotServNaoTributICMS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotServNaoTributICMS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotServNaoTributICMS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTotServNaoTributICMS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotServNaoTributICMS.CasasDecimais = ((short)(2));
            this.txtTotServNaoTributICMS.EnterToTab = true;
            this.txtTotServNaoTributICMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotServNaoTributICMS.ForeColor = System.Drawing.Color.Black;
            this.txtTotServNaoTributICMS.Location = new System.Drawing.Point(463, 86);
            this.txtTotServNaoTributICMS.Name = "txtTotServNaoTributICMS";
            this.txtTotServNaoTributICMS.Porcentagem = false;
            this.txtTotServNaoTributICMS.Size = new System.Drawing.Size(100, 21);
            this.txtTotServNaoTributICMS.TabIndex = 34;
            this.txtTotServNaoTributICMS.Text = "0,00";
            this.txtTotServNaoTributICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotServNaoTributICMS.UserAlterPercent = false;
            // 
            // txtCOFINSServ
            // 
            this.txtCOFINSServ.AceitarEditar = true;
            this.txtCOFINSServ.AceitarNegativo = false;
        }

    }
}
