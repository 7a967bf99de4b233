using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GENOMA.BLL;
using GENOMA.Modelos;
using MontaFiltro;

namespace GENOMA.UserInterface {
    public partial class frmConfiguracao {
        /// <summary>
        /// Top-docked rows inside panel5 stack in reverse order of Controls.Add.
        /// </summary>
        void InitializeComponentPart6() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguracao));

            this.chkNegativoAtendimento.Name = "chkNegativoAtendimento";
            this.chkNegativoAtendimento.Size = new System.Drawing.Size(298, 17);
            this.chkNegativoAtendimento.TabIndex = 10;
            this.chkNegativoAtendimento.Text = "Durante realização de Atendimentos (exceto Orçamentos)";
            this.chkNegativoAtendimento.UseVisualStyleBackColor = true;
            // 
            // chkNegativoDFiscal
            // 
            this.chkNegativoDFiscal.AutoSize = true;
            this.chkNegativoDFiscal.Enabled = false;
            this.chkNegativoDFiscal.Location = new System.Drawing.Point(61, 242);
            this.chkNegativoDFiscal.Name = "chkNegativoDFiscal";
            this.chkNegativoDFiscal.Size = new System.Drawing.Size(218, 17);
            this.chkNegativoDFiscal.TabIndex = 9;
            this.chkNegativoDFiscal.Text = "Durante emissão de Documentos Fiscais";
            this.chkNegativoDFiscal.UseVisualStyleBackColor = true;
            // 
            // chkEstoqueNegativo
            // 
            this.chkEstoqueNegativo.AutoSize = true;
            this.chkEstoqueNegativo.Location = new System.Drawing.Point(35, 219);
            this.chkEstoqueNegativo.Name = "chkEstoqueNegativo";
            this.chkEstoqueNegativo.Size = new System.Drawing.Size(192, 17);
            this.chkEstoqueNegativo.TabIndex = 8;
            this.chkEstoqueNegativo.Text = "Permitir que estoque fique negativo";
            this.chkEstoqueNegativo.UseVisualStyleBackColor = true;
            this.chkEstoqueNegativo.CheckedChanged += new System.EventHandler(this.chkEstoqueNegativo_CheckedChanged);
            #region Padrão para Itens Novos
            this.tpItemNovo.Controls.Add(this.label82);
            this.tpItemNovo.Controls.Add(this.label94);
            this.tpItemNovo.Controls.Add(this.cboCFOP_FE_Padrao);
            this.tpItemNovo.Controls.Add(this.label95);
            this.tpItemNovo.Controls.Add(this.cboCFOP_DE_Padrao);
            this.tpItemNovo.Controls.Add(this.label96);
            this.tpItemNovo.Name = "tpItemNovo";
            this.tpItemNovo.Size = new System.Drawing.Size(731, 452);
            this.tpItemNovo.Text = "Padrão para itens novos";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label82.ForeColor = System.Drawing.Color.DimGray;
            this.label82.Location = new System.Drawing.Point(32, 81);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(421, 16);
            this.label82.TabIndex = 170;
            this.label82.Text = "Código Fiscal de Operações e Prestações - PADRÃO PARA VENDA";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(43, 137);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(82, 13);
            this.label94.TabIndex = 169;
            this.label94.Text = "Fora do Estado:";
            // 
            // cboCFOP_FE_Padrao
            // 
            this.cboCFOP_FE_Padrao.AceitarIndiceZero = true;
            this.cboCFOP_FE_Padrao.AceitarVazio = true;
            this.cboCFOP_FE_Padrao.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCFOP_FE_Padrao.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCFOP_FE_Padrao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboCFOP_FE_Padrao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboCFOP_FE_Padrao.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboCFOP_FE_Padrao.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboCFOP_FE_Padrao.DropDownWidth = 600;
            this.cboCFOP_FE_Padrao.EnterToTab = true;
            this.cboCFOP_FE_Padrao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCFOP_FE_Padrao.Location = new System.Drawing.Point(131, 134);
            this.cboCFOP_FE_Padrao.MaxLength = 4;
            this.cboCFOP_FE_Padrao.Name = "cboCFOP_FE_Padrao";
            this.cboCFOP_FE_Padrao.Size = new System.Drawing.Size(443, 21);
            this.cboCFOP_FE_Padrao.TabIndex = 166;
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(32, 110);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(93, 13);
            this.label95.TabIndex = 168;
            this.label95.Text = "Dentro do Estado:";
            // 
            // cboCFOP_DE_Padrao
            // 
            this.cboCFOP_DE_Padrao.AceitarIndiceZero = true;
            this.cboCFOP_DE_Padrao.AceitarVazio = true;
            this.cboCFOP_DE_Padrao.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCFOP_DE_Padrao.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCFOP_DE_Padrao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboCFOP_DE_Padrao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboCFOP_DE_Padrao.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboCFOP_DE_Padrao.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboCFOP_DE_Padrao.DropDownWidth = 600;
            this.cboCFOP_DE_Padrao.EnterToTab = true;
            this.cboCFOP_DE_Padrao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCFOP_DE_Padrao.Location = new System.Drawing.Point(131, 107);
            this.cboCFOP_DE_Padrao.MaxLength = 4;
            this.cboCFOP_DE_Padrao.Name = "cboCFOP_DE_Padrao";
            this.cboCFOP_DE_Padrao.Size = new System.Drawing.Size(443, 21);
            this.cboCFOP_DE_Padrao.TabIndex = 165;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label96.ForeColor = System.Drawing.Color.Gray;
            this.label96.Location = new System.Drawing.Point(32, 34);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(521, 34);
            this.label96.TabIndex = 167;
            this.label96.Text = "Os CFOP\'s abaixo serão utilizados quando o usuário estiver cadastrando um item nov" +
    "o.\r\nInformação padrão, que poderá ser alterada durante o cadastro.";
            #endregion
            #region ConfCotacao
            this.tpConfCotacao.Controls.Add(this.txtCotacaoTitulo);
            this.tpConfCotacao.Controls.Add(this.label90);
            this.tpConfCotacao.Controls.Add(this.chkExigirAssunto);
            this.tpConfCotacao.Controls.Add(this.cboAtendentePosVenda);
            this.tpConfCotacao.Controls.Add(this.lblAtendentePosVenda);
            this.tpConfCotacao.Controls.Add(this.chkCriarCotacaoAutomatico);
            this.tpConfCotacao.Controls.Add(this.chkImpedirTrocarAtend);
            this.tpConfCotacao.Controls.Add(this.chkBloqTela);
            this.tpConfCotacao.Controls.Add(this.chkBloqConsultaPreco);
            this.tpConfCotacao.Controls.Add(this.chkUtilizaCotacao);
            this.tpConfCotacao.Name = "tpConfCotacao";
            this.tpConfCotacao.Size = new System.Drawing.Size(731, 452);
            this.tpConfCotacao.Text = "Cotações";
            // 
            // txtCotacaoTitulo
            // 
            this.txtCotacaoTitulo.AceitarEditar = true;
            this.txtCotacaoTitulo.AceitarVazio = true;
            this.txtCotacaoTitulo.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCotacaoTitulo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtCotacaoTitulo.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCotacaoTitulo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCotacaoTitulo.DisableCaret = false;
            this.txtCotacaoTitulo.DisableSelection = false;
            this.txtCotacaoTitulo.EnterToTab = true;
            this.txtCotacaoTitulo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCotacaoTitulo.Location = new System.Drawing.Point(58, 76);
            this.txtCotacaoTitulo.MaxLength = 25;
            this.txtCotacaoTitulo.Name = "txtCotacaoTitulo";
            this.txtCotacaoTitulo.Size = new System.Drawing.Size(285, 21);
            this.txtCotacaoTitulo.TabIndex = 1;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(55, 60);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(288, 13);
            this.label90.TabIndex = 108;
            this.label90.Text = "Informe o título que será utilizado na impressão da cotação:";
            // 
            // chkExigirAssunto
            // 
            this.chkExigirAssunto.AutoSize = true;
            this.chkExigirAssunto.Enabled = false;
            this.chkExigirAssunto.Location = new System.Drawing.Point(58, 131);
            this.chkExigirAssunto.Name = "chkExigirAssunto";
            this.chkExigirAssunto.Size = new System.Drawing.Size(356, 17);
            this.chkExigirAssunto.TabIndex = 3;
            this.chkExigirAssunto.Text = "Exigir que o usuário registre um assunto a cada alteração da Cotação.";
            this.chkExigirAssunto.UseVisualStyleBackColor = true;
            // 
            // cboAtendentePosVenda
            // 
            this.cboAtendentePosVenda.AceitarIndiceZero = true;
            this.cboAtendentePosVenda.AceitarVazio = true;
            this.cboAtendentePosVenda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboAtendentePosVenda.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAtendentePosVenda.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAtendentePosVenda.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboAtendentePosVenda.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboAtendentePosVenda.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboAtendentePosVenda.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboAtendentePosVenda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAtendentePosVenda.Enabled = false;
            this.cboAtendentePosVenda.EnterToTab = true;
            this.cboAtendentePosVenda.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAtendentePosVenda.FormattingEnabled = true;
            this.cboAtendentePosVenda.Location = new System.Drawing.Point(80, 242);
            this.cboAtendentePosVenda.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cboAtendentePosVenda.Name = "cboAtendentePosVenda";
            this.cboAtendentePosVenda.Size = new System.Drawing.Size(391, 21);
            this.cboAtendentePosVenda.TabIndex = 7;
            // 
            // lblAtendentePosVenda
            // 
            this.lblAtendentePosVenda.AutoSize = true;
            this.lblAtendentePosVenda.Enabled = false;
            this.lblAtendentePosVenda.Location = new System.Drawing.Point(77, 226);
            this.lblAtendentePosVenda.Name = "lblAtendentePosVenda";
            this.lblAtendentePosVenda.Size = new System.Drawing.Size(203, 13);
            this.lblAtendentePosVenda.TabIndex = 106;
            this.lblAtendentePosVenda.Text = "Selecione o atendente para a pós-venda:";
            // 
            // chkCriarCotacaoAutomatico
            // 
            this.chkCriarCotacaoAutomatico.AutoSize = true;
            this.chkCriarCotacaoAutomatico.Enabled = false;
            this.chkCriarCotacaoAutomatico.Location = new System.Drawing.Point(58, 200);
            this.chkCriarCotacaoAutomatico.Name = "chkCriarCotacaoAutomatico";
            this.chkCriarCotacaoAutomatico.Size = new System.Drawing.Size(439, 17);
            this.chkCriarCotacaoAutomatico.TabIndex = 6;
            this.chkCriarCotacaoAutomatico.Text = "Criar cotação com status pós-venda, sempre que baixar atendimento, automaticament" +
    "e.";
            this.chkCriarCotacaoAutomatico.UseVisualStyleBackColor = true;
            this.chkCriarCotacaoAutomatico.CheckedChanged += new System.EventHandler(this.chkCriarCotacaoAutomatico_CheckedChanged);
            // 
            // chkImpedirTrocarAtend
            // 
            this.chkImpedirTrocarAtend.AutoSize = true;
            this.chkImpedirTrocarAtend.Enabled = false;
            this.chkImpedirTrocarAtend.Location = new System.Drawing.Point(58, 177);
            this.chkImpedirTrocarAtend.Name = "chkImpedirTrocarAtend";
            this.chkImpedirTrocarAtend.Size = new System.Drawing.Size(295, 17);
            this.chkImpedirTrocarAtend.TabIndex = 5;
            this.chkImpedirTrocarAtend.Text = "Bloquear a troca do atendente após a primeira gravação.";
            this.chkImpedirTrocarAtend.UseVisualStyleBackColor = true;
            // 
            // chkBloqTela
            // 
            this.chkBloqTela.AutoSize = true;
            this.chkBloqTela.Enabled = false;
            this.chkBloqTela.Location = new System.Drawing.Point(58, 154);
            this.chkBloqTela.Name = "chkBloqTela";
            this.chkBloqTela.Size = new System.Drawing.Size(275, 17);
            this.chkBloqTela.TabIndex = 4;
            this.chkBloqTela.Text = "Bloquear a tela ao alertar sobre retornos da Cotação.";
            this.chkBloqTela.UseVisualStyleBackColor = true;
            // 
            // chkBloqConsultaPreco
            // 
            this.chkBloqConsultaPreco.AutoSize = true;
            this.chkBloqConsultaPreco.Enabled = false;
            this.chkBloqConsultaPreco.Location = new System.Drawing.Point(58, 108);
            this.chkBloqConsultaPreco.Name = "chkBloqConsultaPreco";
            this.chkBloqConsultaPreco.Size = new System.Drawing.Size(338, 17);
            this.chkBloqConsultaPreco.TabIndex = 2;
            this.chkBloqConsultaPreco.Text = "Obrigar os atendentes a consultar estoque somente pela Cotação.";
            this.chkBloqConsultaPreco.UseVisualStyleBackColor = true;
            // 
            // chkUtilizaCotacao
            // 
            this.chkUtilizaCotacao.AutoSize = true;
            this.chkUtilizaCotacao.Location = new System.Drawing.Point(35, 35);
            this.chkUtilizaCotacao.Name = "chkUtilizaCotacao";
            this.chkUtilizaCotacao.Size = new System.Drawing.Size(154, 17);
            this.chkUtilizaCotacao.TabIndex = 0;
            this.chkUtilizaCotacao.Text = "Utiliza Controle de Cotação";
            this.chkUtilizaCotacao.UseVisualStyleBackColor = true;
            this.chkUtilizaCotacao.CheckedChanged += new System.EventHandler(this.chkUtilizaCotacao_CheckedChanged);
            #endregion
            #region ICMS
            this.tpICMS.Controls.Add(this.label27);
            this.tpICMS.Controls.Add(this.panel5);
            this.tpICMS.Controls.Add(this.txtAACC);
            this.tpICMS.Controls.Add(this.cboTabelaA);
            this.tpICMS.Controls.Add(this.label74);
            this.tpICMS.Controls.Add(this.lblAACC);
            this.tpICMS.Controls.Add(this.optComPartilha);
            this.tpICMS.Controls.Add(this.cboTabelaB);
            this.tpICMS.Controls.Add(this.label75);
            this.tpICMS.Controls.Add(this.optICMSSTDevido);
            this.tpICMS.Name = "tpICMS";
            this.tpICMS.Padding = new System.Windows.Forms.Padding(24);
            this.tpICMS.Size = new System.Drawing.Size(731, 452);
            this.tpICMS.Text = "ICMS";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Dock = System.Windows.Forms.DockStyle.Top;
            this.label27.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Gray;
            this.label27.Location = new System.Drawing.Point(24, 24);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(657, 34);
            this.label27.TabIndex = 156;
            this.label27.Text = resources.GetString("label27.Text");
            // 
            // panel5
            //             
            panel5.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            panel5.AutoScroll = true;
            panel5.Controls.Add(this.pnl_UFICMSSTDO);
            panel5.Controls.Add(this.pnl_PRBCICMSST);
            panel5.Controls.Add(this.pnl_AICMSST);
            panel5.Controls.Add(this.pnl_PMVAICMSST);
            panel5.Controls.Add(this.pnl_MDBCICMSST);
            panel5.Controls.Add(this.pnl_MDICMS);
            panel5.Controls.Add(this.pnl_PBCOP);
            panel5.Controls.Add(this.pnl_PRBCICMS);
            panel5.Controls.Add(this.pnl_AICMS);
            panel5.Controls.Add(this.pnl_MDBCICMS);
            panel5.Location = new System.Drawing.Point(24, 190);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(683, 210);
            panel5.TabIndex = 69;
                        #region Header e Footer UFICMSST
                        this.pnl_UFICMSSTDO.BackColor = System.Drawing.Color.Transparent;
                    this.pnl_UFICMSSTDO.BackColor2 = System.Drawing.Color.Lavender;
                    this.pnl_UFICMSSTDO.Controls.Add(this.label63);
                    this.pnl_UFICMSSTDO.Controls.Add(this.cboUFDevido);
                    this.pnl_UFICMSSTDO.Dock = System.Windows.Forms.DockStyle.Top;
                    this.pnl_UFICMSSTDO.GradientMode = zFerramentas.LinearGradientMode.Vertical;
                    this.pnl_UFICMSSTDO.Location = new System.Drawing.Point(0, 189);
                    this.pnl_UFICMSSTDO.Name = "pnl_UFICMSSTDO";
                    this.pnl_UFICMSSTDO.Size = new System.Drawing.Size(683, 21);
                    this.pnl_UFICMSSTDO.TabIndex = 4;
                    this.pnl_UFICMSSTDO.Tag = "TN";
                    this.pnl_UFICMSSTDO.TextPanel = null;
                        //
                        // label63
                        //
                        this.label63.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.label63.Location = new System.Drawing.Point(0, 0);
                        this.label63.Name = "label63";
                        this.label63.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
                        this.label63.Size = new System.Drawing.Size(335, 21);
                        this.label63.TabIndex = 0;
                        this.label63.Text = "UF do ICMS ST devido na operação:";
                        this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        //
                        // cboUFDevido
                        //
                        this.cboUFDevido.AceitarIndiceZero = true;
                        this.cboUFDevido.AceitarVazio = false;
                        this.cboUFDevido.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
                        this.cboUFDevido.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
                        this.cboUFDevido.BackColorAoSair = System.Drawing.Color.Empty;
                        this.cboUFDevido.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
                        this.cboUFDevido.Dock = System.Windows.Forms.DockStyle.Right;
                        this.cboUFDevido.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                        this.cboUFDevido.EnterToTab = true;
                        this.cboUFDevido.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.cboUFDevido.FormattingEnabled = true;
                        this.cboUFDevido.Location = new System.Drawing.Point(335, 0);
                        this.cboUFDevido.Name = "cboUFDevido";
                        this.cboUFDevido.Size = new System.Drawing.Size(348, 21);
                        this.cboUFDevido.TabIndex = 1;
                        #endregion
                        #region Header e Footer PRBCICMS ST
                        this.pnl_PRBCICMSST.BackColor = System.Drawing.Color.Transparent;
                    this.pnl_PRBCICMSST.BackColor2 = System.Drawing.Color.Gold;
                    this.pnl_PRBCICMSST.Controls.Add(this.label65);
                    this.pnl_PRBCICMSST.Controls.Add(this.txtRedBCICMSST);
                    this.pnl_PRBCICMSST.Dock = System.Windows.Forms.DockStyle.Top;
                    this.pnl_PRBCICMSST.GradientMode = zFerramentas.LinearGradientMode.Vertical;
                    this.pnl_PRBCICMSST.Location = new System.Drawing.Point(0, 168);
                    this.pnl_PRBCICMSST.Name = "pnl_PRBCICMSST";
                    this.pnl_PRBCICMSST.Size = new System.Drawing.Size(683, 21);
                    this.pnl_PRBCICMSST.TabIndex = 2;
                    this.pnl_PRBCICMSST.Tag = "TN";
                    this.pnl_PRBCICMSST.TextPanel = null;
                        //
                        // label65
                        //
                        this.label65.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.label65.Location = new System.Drawing.Point(0, 0);
                        this.label65.Name = "label65";
                        this.label65.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
                        this.label65.Size = new System.Drawing.Size(335, 21);
                        this.label65.TabIndex = 0;
                        this.label65.Text = "% de redução da BC ICMS ST:";
                        this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        //
                        // txtRedBCICMSST
                        //
                        this.txtRedBCICMSST.AceitarEditar = true;
                        this.txtRedBCICMSST.AceitarNegativo = false;
                        this.txtRedBCICMSST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
                        this.txtRedBCICMSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
                        this.txtRedBCICMSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
                        this.txtRedBCICMSST.BackColorAoSair = System.Drawing.Color.Empty;
                        this.txtRedBCICMSST.CasasDecimais = ((short)(2));
                        this.txtRedBCICMSST.Dock = System.Windows.Forms.DockStyle.Right;
                        this.txtRedBCICMSST.EnterToTab = true;
                        this.txtRedBCICMSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.txtRedBCICMSST.ForeColor = System.Drawing.Color.Black;
                        this.txtRedBCICMSST.Location = new System.Drawing.Point(335, 0);
                        this.txtRedBCICMSST.Name = "txtRedBCICMSST";
                        this.txtRedBCICMSST.Porcentagem = true;
                        this.txtRedBCICMSST.Size = new System.Drawing.Size(348, 21);
                        this.txtRedBCICMSST.TabIndex = 1;
                        this.txtRedBCICMSST.Text = "0,00%";
                        this.txtRedBCICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        this.txtRedBCICMSST.UserAlterPercent = false;
                        #endregion
                        #region Header e Footer AICMSST
                        this.pnl_AICMSST.BackColor = System.Drawing.Color.Transparent;
                    this.pnl_AICMSST.BackColor2 = System.Drawing.Color.Gold;
                    this.pnl_AICMSST.Controls.Add(this.label66);
                    this.pnl_AICMSST.Controls.Add(this.txtAliquotaICMSST);
                    this.pnl_AICMSST.Dock = System.Windows.Forms.DockStyle.Top;
                    this.pnl_AICMSST.GradientMode = zFerramentas.LinearGradientMode.Vertical;
                    this.pnl_AICMSST.Location = new System.Drawing.Point(0, 147);
                    this.pnl_AICMSST.Name = "pnl_AICMSST";
                    this.pnl_AICMSST.Size = new System.Drawing.Size(683, 21);
                    this.pnl_AICMSST.TabIndex = 1;
                    this.pnl_AICMSST.Tag = "TN";
                    this.pnl_AICMSST.TextPanel = null;
                        //
                        // label66
                        //
                        this.label66.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.label66.Location = new System.Drawing.Point(0, 0);
                        this.label66.Name = "label66";
                        this.label66.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
                        this.label66.Size = new System.Drawing.Size(335, 21);
                        this.label66.TabIndex = 2;
                        this.label66.Text = "Alíquota do ICMS ST:";
                        this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        //
                        // txtAliquotaICMSST
                        //
                        this.txtAliquotaICMSST.AceitarEditar = true;
                        this.txtAliquotaICMSST.AceitarNegativo = false;
                        this.txtAliquotaICMSST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
                        this.txtAliquotaICMSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
                        this.txtAliquotaICMSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
                        this.txtAliquotaICMSST.BackColorAoSair = System.Drawing.Color.Empty;
                        this.txtAliquotaICMSST.CasasDecimais = ((short)(2));
                        this.txtAliquotaICMSST.Dock = System.Windows.Forms.DockStyle.Right;
                        this.txtAliquotaICMSST.EnterToTab = true;
                        this.txtAliquotaICMSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.txtAliquotaICMSST.ForeColor = System.Drawing.Color.Black;
                        this.txtAliquotaICMSST.Location = new System.Drawing.Point(335, 0);
                        this.txtAliquotaICMSST.Name = "txtAliquotaICMSST";
                        this.txtAliquotaICMSST.Porcentagem = true;
                        this.txtAliquotaICMSST.Size = new System.Drawing.Size(348, 21);
                        this.txtAliquotaICMSST.TabIndex = 1;
                        this.txtAliquotaICMSST.Text = "0,00%";
                        this.txtAliquotaICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        this.txtAliquotaICMSST.UserAlterPercent = false;
                        #endregion
                        #region Header e Footer PMVAICMSST
                        this.pnl_PMVAICMSST.BackColor = System.Drawing.Color.Transparent;
                    this.pnl_PMVAICMSST.BackColor2 = System.Drawing.Color.Gold;
                    this.pnl_PMVAICMSST.Controls.Add(this.label64);
                    this.pnl_PMVAICMSST.Controls.Add(this.txtMargValICMSST);
                    this.pnl_PMVAICMSST.Dock = System.Windows.Forms.DockStyle.Top;
                    this.pnl_PMVAICMSST.GradientMode = zFerramentas.LinearGradientMode.Vertical;
                    this.pnl_PMVAICMSST.Location = new System.Drawing.Point(0, 126);
                    this.pnl_PMVAICMSST.Name = "pnl_PMVAICMSST";
                    this.pnl_PMVAICMSST.Size = new System.Drawing.Size(683, 21);
                    this.pnl_PMVAICMSST.TabIndex = 3;
                    this.pnl_PMVAICMSST.Tag = "TN";
                    this.pnl_PMVAICMSST.TextPanel = null;
                        //
                        // label64
                        //
                        this.label64.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.label64.Location = new System.Drawing.Point(0, 0);
                        this.label64.Name = "label64";
                        this.label64.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
                        this.label64.Size = new System.Drawing.Size(335, 21);
                        this.label64.TabIndex = 0;
                        this.label64.Text = "% da margem de valor adic. ICMS ST:";
                        this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        //
                        // txtMargValICMSST
                        //
                        this.txtMargValICMSST.AceitarEditar = true;
                        this.txtMargValICMSST.AceitarNegativo = false;
                        this.txtMargValICMSST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
                        this.txtMargValICMSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
                        this.txtMargValICMSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
                        this.txtMargValICMSST.BackColorAoSair = System.Drawing.Color.Empty;
                        this.txtMargValICMSST.CasasDecimais = ((short)(2));
                        this.txtMargValICMSST.Dock = System.Windows.Forms.DockStyle.Right;
                        this.txtMargValICMSST.EnterToTab = true;
                        this.txtMargValICMSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.txtMargValICMSST.ForeColor = System.Drawing.Color.Black;
                        this.txtMargValICMSST.Location = new System.Drawing.Point(335, 0);
                        this.txtMargValICMSST.Name = "txtMargValICMSST";
                        this.txtMargValICMSST.Porcentagem = true;
                        this.txtMargValICMSST.Size = new System.Drawing.Size(348, 21);
                        this.txtMargValICMSST.TabIndex = 1;
                        this.txtMargValICMSST.Text = "0,00%";
                        this.txtMargValICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        this.txtMargValICMSST.UserAlterPercent = false;
                        #endregion
                        #region Header e Footer MDBCICMSST
                        this.pnl_MDBCICMSST.BackColor = System.Drawing.Color.Transparent;
                    this.pnl_MDBCICMSST.BackColor2 = System.Drawing.Color.Gold;
                    this.pnl_MDBCICMSST.Controls.Add(this.label68);
                    this.pnl_MDBCICMSST.Controls.Add(this.cboModDetBCICMSST);
                    this.pnl_MDBCICMSST.Dock = System.Windows.Forms.DockStyle.Top;
                    this.pnl_MDBCICMSST.GradientMode = zFerramentas.LinearGradientMode.Vertical;
                    this.pnl_MDBCICMSST.Location = new System.Drawing.Point(0, 105);
                    this.pnl_MDBCICMSST.Name = "pnl_MDBCICMSST";
                    this.pnl_MDBCICMSST.Size = new System.Drawing.Size(683, 21);
                    this.pnl_MDBCICMSST.TabIndex = 7;
                    this.pnl_MDBCICMSST.Tag = "TN";
                    this.pnl_MDBCICMSST.TextPanel = null;
                        //
                        // label68
                        //
                        this.label68.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.label68.Location = new System.Drawing.Point(0, 0);
                        this.label68.Name = "label68";
                        this.label68.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
                        this.label68.Size = new System.Drawing.Size(335, 21);
                        this.label68.TabIndex = 0;
                        this.label68.Text = "Modalidade de determinação da BC ICMS ST:";
                        this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        //
                        // cboModDetBCICMSST
                        //
                        this.cboModDetBCICMSST.AceitarIndiceZero = true;
                        this.cboModDetBCICMSST.AceitarVazio = false;
                        this.cboModDetBCICMSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
                        this.cboModDetBCICMSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
                        this.cboModDetBCICMSST.BackColorAoSair = System.Drawing.Color.Empty;
                        this.cboModDetBCICMSST.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
                        this.cboModDetBCICMSST.Dock = System.Windows.Forms.DockStyle.Right;
                        this.cboModDetBCICMSST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                        this.cboModDetBCICMSST.EnterToTab = true;
                        this.cboModDetBCICMSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.cboModDetBCICMSST.FormattingEnabled = true;
                        this.cboModDetBCICMSST.Items.AddRange(new object[] {"0 - Preço Tabelado ou Máximo Sugerido",
									"1 - Lista Negativa (valor)",
									"2 - Lista Positiva (valor)",
									"3 - Lista Neutra (valor)",
									"4 - Margem Valor Agregado (%)",
									"5 - Pauta (valor)"});
                        this.cboModDetBCICMSST.Location = new System.Drawing.Point(335, 0);
                        this.cboModDetBCICMSST.Name = "cboModDetBCICMSST";
                        this.cboModDetBCICMSST.Size = new System.Drawing.Size(348, 21);
                        this.cboModDetBCICMSST.TabIndex = 1;
                        #endregion
                        #region Header e Footer MDICMS
                        this.pnl_MDICMS.BackColor = System.Drawing.Color.Transparent;
                    this.pnl_MDICMS.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
                    this.pnl_MDICMS.Controls.Add(this.label69);
                    this.pnl_MDICMS.Controls.Add(this.cboModDesICMS);
                    this.pnl_MDICMS.Dock = System.Windows.Forms.DockStyle.Top;
                    this.pnl_MDICMS.GradientMode = zFerramentas.LinearGradientMode.Vertical;
                    this.pnl_MDICMS.Location = new System.Drawing.Point(0, 84);
                    this.pnl_MDICMS.Name = "pnl_MDICMS";
                    this.pnl_MDICMS.Size = new System.Drawing.Size(683, 21);
                    this.pnl_MDICMS.TabIndex = 5;
                    this.pnl_MDICMS.Tag = "TN";
                    this.pnl_MDICMS.TextPanel = null;
                        //
                        // label69
                        //
                        this.label69.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.label69.Location = new System.Drawing.Point(0, 0);
                        this.label69.Name = "label69";
                        this.label69.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
                        this.label69.Size = new System.Drawing.Size(335, 21);
                        this.label69.TabIndex = 0;
                        this.label69.Text = "Motivo da desoneração do ICMS:";
                        this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        //
                        // cboModDesICMS
                        //
                        this.cboModDesICMS.AceitarIndiceZero = true;
                        this.cboModDesICMS.AceitarVazio = false;
                        this.cboModDesICMS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
                        this.cboModDesICMS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
                        this.cboModDesICMS.BackColorAoSair = System.Drawing.Color.Empty;
                        this.cboModDesICMS.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
                        this.cboModDesICMS.Dock = System.Windows.Forms.DockStyle.Right;
                        this.cboModDesICMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                        this.cboModDesICMS.EnterToTab = true;
                        this.cboModDesICMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.cboModDesICMS.FormattingEnabled = true;
                        this.cboModDesICMS.Items.AddRange(new object[] {"0 - (Selecione)",
									"1 - Táxi",
									"2 - Deficiente Físico",
									"3 - Produtor Agropecuário",
									"4 - Frotista/Locadora",
									"5 - Diplomático/Consular",
									"6 - Utilitários e Motocicletas da Amazônia Ocidental e Áreas de Livre Comércio",
									"7 - SUFRAMA",
									"9 - Outros"});
                        this.cboModDesICMS.Location = new System.Drawing.Point(335, 0);
                        this.cboModDesICMS.Name = "cboModDesICMS";
                        this.cboModDesICMS.Size = new System.Drawing.Size(348, 21);
                        this.cboModDesICMS.TabIndex = 1;
                        #endregion
                        #region Header e Footer PBCOP
                        this.pnl_PBCOP.BackColor = System.Drawing.Color.Transparent;
                    this.pnl_PBCOP.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
                    this.pnl_PBCOP.Controls.Add(this.label70);
                    this.pnl_PBCOP.Controls.Add(this.txtBCOpeProp);
                    this.pnl_PBCOP.Dock = System.Windows.Forms.DockStyle.Top;
                    this.pnl_PBCOP.GradientMode = zFerramentas.LinearGradientMode.Vertical;
                    this.pnl_PBCOP.Location = new System.Drawing.Point(0, 63);
                    this.pnl_PBCOP.Name = "pnl_PBCOP";
                    this.pnl_PBCOP.Size = new System.Drawing.Size(683, 21);
                    this.pnl_PBCOP.TabIndex = 4;
                    this.pnl_PBCOP.Tag = "TN";
                    this.pnl_PBCOP.TextPanel = null;
                        //
                        // label70
                        //
                        this.label70.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.label70.Location = new System.Drawing.Point(0, 0);
                        this.label70.Name = "label70";
                        this.label70.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
                        this.label70.Size = new System.Drawing.Size(335, 21);
                        this.label70.TabIndex = 0;
                        this.label70.Text = "% da BC da operação própria:";
                        this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        //
                        // txtBCOpeProp
                        //
                        this.txtBCOpeProp.AceitarEditar = true;
                        this.txtBCOpeProp.AceitarNegativo = false;
                        this.txtBCOpeProp.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
                        this.txtBCOpeProp.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
                        this.txtBCOpeProp.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
                        this.txtBCOpeProp.BackColorAoSair = System.Drawing.Color.Empty;
                        this.txtBCOpeProp.CasasDecimais = ((short)(2));
                        this.txtBCOpeProp.Dock = System.Windows.Forms.DockStyle.Right;
                        this.txtBCOpeProp.EnterToTab = true;
                        this.txtBCOpeProp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.txtBCOpeProp.ForeColor = System.Drawing.Color.Black;
                        this.txtBCOpeProp.Location = new System.Drawing.Point(335, 0);
                        this.txtBCOpeProp.Name = "txtBCOpeProp";
                        this.txtBCOpeProp.Porcentagem = true;
                        this.txtBCOpeProp.Size = new System.Drawing.Size(348, 21);
                        this.txtBCOpeProp.TabIndex = 1;
                        this.txtBCOpeProp.Text = "0,00%";
                        this.txtBCOpeProp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        this.txtBCOpeProp.UserAlterPercent = false;
                        #endregion
                        #region Header e Footer PRBCICMS
                        this.pnl_PRBCICMS.BackColor = System.Drawing.Color.Transparent;
                    this.pnl_PRBCICMS.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
                    this.pnl_PRBCICMS.Controls.Add(this.label71);
                    this.pnl_PRBCICMS.Controls.Add(this.txtRedBCICMS);
                    this.pnl_PRBCICMS.Dock = System.Windows.Forms.DockStyle.Top;
                    this.pnl_PRBCICMS.GradientMode = zFerramentas.LinearGradientMode.Vertical;
                    this.pnl_PRBCICMS.Location = new System.Drawing.Point(0, 42);
                    this.pnl_PRBCICMS.Name = "pnl_PRBCICMS";
                    this.pnl_PRBCICMS.Size = new System.Drawing.Size(683, 21);
                    this.pnl_PRBCICMS.TabIndex = 3;
                    this.pnl_PRBCICMS.Tag = "TN";
                    this.pnl_PRBCICMS.TextPanel = null;
                        //
                        // label71
                        //
                        this.label71.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.label71.Location = new System.Drawing.Point(0, 0);
                        this.label71.Name = "label71";
                        this.label71.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
                        this.label71.Size = new System.Drawing.Size(335, 21);
                        this.label71.TabIndex = 0;
                        this.label71.Text = "% de redução da BC ICMS:";
                        this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        //
                        // txtRedBCICMS
                        //
                        this.txtRedBCICMS.AceitarEditar = true;
                        this.txtRedBCICMS.AceitarNegativo = false;
                        this.txtRedBCICMS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
                        this.txtRedBCICMS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
                        this.txtRedBCICMS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
                        this.txtRedBCICMS.BackColorAoSair = System.Drawing.Color.Empty;
                        this.txtRedBCICMS.CasasDecimais = ((short)(2));
                        this.txtRedBCICMS.Dock = System.Windows.Forms.DockStyle.Right;
                        this.txtRedBCICMS.EnterToTab = true;
                        this.txtRedBCICMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.txtRedBCICMS.ForeColor = System.Drawing.Color.Black;
                        this.txtRedBCICMS.Location = new System.Drawing.Point(335, 0);
                        this.txtRedBCICMS.Name = "txtRedBCICMS";
                        this.txtRedBCICMS.Porcentagem = true;
                        this.txtRedBCICMS.Size = new System.Drawing.Size(348, 21);
                        this.txtRedBCICMS.TabIndex = 1;
                        this.txtRedBCICMS.Text = "0,00%";
                        this.txtRedBCICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        this.txtRedBCICMS.UserAlterPercent = false;
                        #endregion
                        #region Header e Footer AICMS
                        this.pnl_AICMS.BackColor = System.Drawing.Color.Transparent;
                    this.pnl_AICMS.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
                    this.pnl_AICMS.Controls.Add(this.label72);
                    this.pnl_AICMS.Controls.Add(this.txtAliquotaICMS);
                    this.pnl_AICMS.Dock = System.Windows.Forms.DockStyle.Top;
                    this.pnl_AICMS.GradientMode = zFerramentas.LinearGradientMode.Vertical;
                    this.pnl_AICMS.Location = new System.Drawing.Point(0, 21);
                    this.pnl_AICMS.Name = "pnl_AICMS";
                    this.pnl_AICMS.Size = new System.Drawing.Size(683, 21);
                    this.pnl_AICMS.TabIndex = 2;
                    this.pnl_AICMS.Tag = "TN";
                    this.pnl_AICMS.TextPanel = null;
                        //
                        // label72
                        //
                        this.label72.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.label72.Location = new System.Drawing.Point(0, 0);
                        this.label72.Name = "label72";
                        this.label72.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
                        this.label72.Size = new System.Drawing.Size(335, 21);
                        this.label72.TabIndex = 0;
                        this.label72.Text = "Alíquota do ICMS:";
                        this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        //
                        // txtAliquotaICMS
                        //
                        this.txtAliquotaICMS.AceitarEditar = true;
                        this.txtAliquotaICMS.AceitarNegativo = false;
                        this.txtAliquotaICMS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
                        this.txtAliquotaICMS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
                        this.txtAliquotaICMS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
                        this.txtAliquotaICMS.BackColorAoSair = System.Drawing.Color.Empty;
                        this.txtAliquotaICMS.CasasDecimais = ((short)(2));
                        this.txtAliquotaICMS.Dock = System.Windows.Forms.DockStyle.Right;
                        this.txtAliquotaICMS.EnterToTab = true;
                        this.txtAliquotaICMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.txtAliquotaICMS.ForeColor = System.Drawing.Color.Black;
                        this.txtAliquotaICMS.Location = new System.Drawing.Point(335, 0);
                        this.txtAliquotaICMS.Name = "txtAliquotaICMS";
                        this.txtAliquotaICMS.Porcentagem = true;
                        this.txtAliquotaICMS.Size = new System.Drawing.Size(348, 21);
                        this.txtAliquotaICMS.TabIndex = 1;
                        this.txtAliquotaICMS.Text = "0,00%";
                        this.txtAliquotaICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        this.txtAliquotaICMS.UserAlterPercent = false;
                        #endregion
                        #region Header e Footer MDBCICMS
                        this.pnl_MDBCICMS.BackColor = System.Drawing.Color.Transparent;
                    this.pnl_MDBCICMS.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
                    this.pnl_MDBCICMS.Controls.Add(this.label73);
                    this.pnl_MDBCICMS.Controls.Add(this.cboModDetBCICMS);
                    this.pnl_MDBCICMS.Dock = System.Windows.Forms.DockStyle.Top;
                    this.pnl_MDBCICMS.GradientMode = zFerramentas.LinearGradientMode.Vertical;
                    this.pnl_MDBCICMS.Location = new System.Drawing.Point(0, 0);
                    this.pnl_MDBCICMS.Name = "pnl_MDBCICMS";
                    this.pnl_MDBCICMS.Size = new System.Drawing.Size(683, 21);
                    this.pnl_MDBCICMS.TabIndex = 1;
                    this.pnl_MDBCICMS.Tag = "TN";
                    this.pnl_MDBCICMS.TextPanel = null;
                        //
                        // label73
                        //
                        this.label73.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.label73.Location = new System.Drawing.Point(0, 0);
                        this.label73.Margin = new System.Windows.Forms.Padding(3);
                        this.label73.Name = "label73";
                        this.label73.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
                        this.label73.Size = new System.Drawing.Size(335, 21);
                        this.label73.TabIndex = 0;
                        this.label73.Text = "Modalidade de determinação da BC ICMS:";
                        this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        //
                        // cboModDetBCICMS
                        //
                        this.cboModDetBCICMS.AceitarIndiceZero = true;
                        this.cboModDetBCICMS.AceitarVazio = false;
                        this.cboModDetBCICMS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
                        this.cboModDetBCICMS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
                        this.cboModDetBCICMS.BackColorAoSair = System.Drawing.Color.Empty;
                        this.cboModDetBCICMS.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
                        this.cboModDetBCICMS.Dock = System.Windows.Forms.DockStyle.Right;
                        this.cboModDetBCICMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                        this.cboModDetBCICMS.EnterToTab = true;
                        this.cboModDetBCICMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.cboModDetBCICMS.FormattingEnabled = true;
                        this.cboModDetBCICMS.Items.AddRange(new object[] {"0 - Margem Valor Agregado (%)",
									"1 - Pauta (Valor)",
									"2 - Preço Tabelado Máximo (valor)",
									"3 - Valor da Operação"});
                        this.cboModDetBCICMS.Location = new System.Drawing.Point(335, 0);
                        this.cboModDetBCICMS.Name = "cboModDetBCICMS";
                        this.cboModDetBCICMS.Size = new System.Drawing.Size(348, 21);
                        this.cboModDetBCICMS.TabIndex = 1;
                        #endregion
            // 
            // txtAACC
            // 
            this.txtAACC.AceitarEditar = true;
            this.txtAACC.AceitarNegativo = false;
            this.txtAACC.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtAACC.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAACC.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAACC.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAACC.CasasDecimais = ((short)(2));
            this.txtAACC.Enabled = false;
            this.txtAACC.EnterToTab = true;
            this.txtAACC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAACC.ForeColor = System.Drawing.Color.Black;
            this.txtAACC.Location = new System.Drawing.Point(591, 150);
            this.txtAACC.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtAACC.Name = "txtAACC";
            this.txtAACC.Porcentagem = true;
            this.txtAACC.Size = new System.Drawing.Size(113, 21);
            this.txtAACC.TabIndex = 68;
            this.txtAACC.Text = "0,00%";
            this.txtAACC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAACC.UserAlterPercent = false;
            // 
            // cboTabelaA
            // 
            this.cboTabelaA.AceitarIndiceZero = true;
            this.cboTabelaA.AceitarVazio = false;
            this.cboTabelaA.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTabelaA.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboTabelaA.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTabelaA.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTabelaA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTabelaA.DropDownWidth = 273;
            this.cboTabelaA.EnterToTab = true;
            this.cboTabelaA.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTabelaA.FormattingEnabled = true;
            this.cboTabelaA.Location = new System.Drawing.Point(128, 73);
            this.cboTabelaA.Name = "cboTabelaA";
            this.cboTabelaA.Size = new System.Drawing.Size(579, 21);
            this.cboTabelaA.TabIndex = 61;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(27, 103);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(95, 13);
            this.label74.TabIndex = 64;
            this.label74.Text = "Situação tributária:";
            // 
            // lblAACC
            // 
            this.lblAACC.AutoSize = true;
            this.lblAACC.Enabled = false;
            this.lblAACC.Location = new System.Drawing.Point(507, 131);
            this.lblAACC.Margin = new System.Windows.Forms.Padding(3);
            this.lblAACC.Name = "lblAACC";
            this.lblAACC.Size = new System.Drawing.Size(197, 13);
            this.lblAACC.TabIndex = 67;
            this.lblAACC.Text = "Alíquota aplicável de cálculo do crédito:";
            this.lblAACC.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // optComPartilha
            // 
            this.optComPartilha.AutoSize = true;
            this.optComPartilha.Enabled = false;
            this.optComPartilha.Location = new System.Drawing.Point(30, 130);
            this.optComPartilha.Name = "optComPartilha";
            this.optComPartilha.Size = new System.Drawing.Size(439, 17);
            this.optComPartilha.TabIndex = 65;
            this.optComPartilha.Text = "Com partilha do ICMS entre UF de origem e UF de destino ou UF definida na legisla" +
    "ção.";
            this.optComPartilha.UseVisualStyleBackColor = true;
            this.optComPartilha.CheckedChanged += new System.EventHandler(this.optComPartilha_CheckedChanged);
            // 
            // cboTabelaB
            // 
            this.cboTabelaB.AceitarIndiceZero = true;
            this.cboTabelaB.AceitarVazio = false;
            this.cboTabelaB.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTabelaB.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboTabelaB.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTabelaB.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTabelaB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTabelaB.DropDownWidth = 700;
            this.cboTabelaB.EnterToTab = true;
            this.cboTabelaB.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTabelaB.FormattingEnabled = true;
            this.cboTabelaB.Location = new System.Drawing.Point(128, 100);
            this.cboTabelaB.Name = "cboTabelaB";
            this.cboTabelaB.Size = new System.Drawing.Size(579, 21);
            this.cboTabelaB.TabIndex = 62;
            this.cboTabelaB.SelectedIndexChanged += new System.EventHandler(this.cboTabelaB_SelectedIndexChanged);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(79, 76);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(43, 13);
            this.label75.TabIndex = 63;
            this.label75.Text = "Origem:";
            // 
            // optICMSSTDevido
            // 
            this.optICMSSTDevido.Enabled = false;
            this.optICMSSTDevido.Location = new System.Drawing.Point(30, 150);
            this.optICMSSTDevido.Name = "optICMSSTDevido";
            this.optICMSSTDevido.Size = new System.Drawing.Size(439, 34);
            this.optICMSSTDevido.TabIndex = 66;
            this.optICMSSTDevido.Text = "ICMS ST devido para a UF de destino, nas operações interestaduais de produtos que" +
    " tiveram retenção antecipada de ICMS por ST na UF do remetente.";
            this.optICMSSTDevido.UseVisualStyleBackColor = true;
            this.optICMSSTDevido.CheckedChanged += new System.EventHandler(this.optICMSSTDevido_CheckedChanged);
            #endregion
            #region ISSQN
            this.tpISSQN.Controls.Add(this.lblISSQN);
            this.tpISSQN.Controls.Add(this.txtISSQN);
            this.tpISSQN.Controls.Add(this.label49);
            this.tpISSQN.Name = "tpISSQN";
            this.tpISSQN.Padding = new System.Windows.Forms.Padding(24);
            this.tpISSQN.Size = new System.Drawing.Size(731, 452);
            this.tpISSQN.Text = "ISSQN";
            // 
            // lblISSQN
            // 
            this.lblISSQN.AutoSize = true;
            this.lblISSQN.Location = new System.Drawing.Point(32, 90);
            this.lblISSQN.Name = "lblISSQN";
            this.lblISSQN.Size = new System.Drawing.Size(112, 13);
            this.lblISSQN.TabIndex = 141;
            this.lblISSQN.Text = "Percentual de ISSQN:";
            // 
            // txtISSQN
            // 
            this.txtISSQN.AceitarEditar = true;
            this.txtISSQN.AceitarNegativo = true;
            this.txtISSQN.BackColorAoDesativarEdicao = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtISSQN.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtISSQN.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.txtISSQN.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtISSQN.CasasDecimais = ((short)(4));
            this.txtISSQN.EnterToTab = true;
            this.txtISSQN.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtISSQN.ForeColor = System.Drawing.Color.Black;
            this.txtISSQN.Location = new System.Drawing.Point(150, 87);
            this.txtISSQN.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtISSQN.Name = "txtISSQN";
            this.txtISSQN.Porcentagem = true;
            this.txtISSQN.Size = new System.Drawing.Size(72, 21);
            this.txtISSQN.TabIndex = 140;
            this.txtISSQN.Text = "0,0000%";
            this.txtISSQN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtISSQN.UserAlterPercent = false;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Dock = System.Windows.Forms.DockStyle.Top;
            this.label49.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.ForeColor = System.Drawing.Color.Gray;
            this.label49.Location = new System.Drawing.Point(24, 24);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(450, 34);
            this.label49.TabIndex = 139;
            this.label49.Text = "Informe aqui o \"Imposto Sobre Serviço de Qualquer Natureza\"\r\nque deverá ser desta" +
    "cado quando na emissão de Notas Fiscais de Serviços";
            #endregion
            #region RELATORIOS
            this.tpRelatorios.Controls.Add(this.txtRelatDiasDocFiscais);
            this.tpRelatorios.Controls.Add(this.txtRelatDiasLancamentos);
            this.tpRelatorios.Controls.Add(this.txtRelatDiasAtendimentos);
            this.tpRelatorios.Controls.Add(this.label54);
            this.tpRelatorios.Controls.Add(this.label52);
            this.tpRelatorios.Controls.Add(this.label51);
            #endregion
        }

    }
}
