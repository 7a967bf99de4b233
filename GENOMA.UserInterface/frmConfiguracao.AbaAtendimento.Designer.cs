using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using GENOMA.BLL;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class frmConfiguracao : Form
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguracao));
            //
            // txtGFCheque
            //
            this.txtGFCheque.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGFCheque.Location = new System.Drawing.Point(186, 89);
            this.txtGFCheque.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtGFCheque.Name = "txtGFCheque";
            this.txtGFCheque.Size = new System.Drawing.Size(489, 21);
            this.txtGFCheque.TabIndex = 121;
            //
            // txtGFDinheiro
            //
            this.txtGFDinheiro.AceitarEditar = false;
            this.txtGFDinheiro.AceitarVazio = false;
            this.txtGFDinheiro.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtGFDinheiro.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtGFDinheiro.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtGFDinheiro.DisableCaret = false;
            this.txtGFDinheiro.DisableSelection = false;
            this.txtGFDinheiro.EnterToTab = true;
            this.txtGFDinheiro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGFDinheiro.Location = new System.Drawing.Point(186, 35);
            this.txtGFDinheiro.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtGFDinheiro.Name = "txtGFDinheiro";
            this.txtGFDinheiro.Size = new System.Drawing.Size(489, 21);
            this.txtGFDinheiro.TabIndex = 119;
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(35, 228);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(145, 13);
            this.label7.TabIndex = 118;
            this.label7.Text = "Pagamento para Fornecedor:";
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(70, 201);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 13);
            this.label8.TabIndex = 117;
            this.label8.Text = "Devolução de venda:";
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(134, 147);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 13);
            this.label5.TabIndex = 116;
            this.label5.Text = "Carteira:";
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(139, 120);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 13);
            this.label6.TabIndex = 115;
            this.label6.Text = "Cartão:";
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(133, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 114;
            this.label4.Text = "Cheque:";
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(131, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 113;
            this.label3.Text = "Dinheiro:";
            //
            // tpContaCaixa
            //
            this.tpContaCaixa.Controls.Add(this.btAlterarContaCaixaPadrao);
            this.tpContaCaixa.Controls.Add(this.cboContaCaixaPadrao);
            this.tpContaCaixa.Controls.Add(this.label16);
            this.tpContaCaixa.Controls.Add(this.label15);
            this.tpContaCaixa.Name = "tpContaCaixa";
            this.tpContaCaixa.Padding = new System.Windows.Forms.Padding(24);
            this.tpContaCaixa.Size = new System.Drawing.Size(731, 452);
            this.tpContaCaixa.Text = "Livro Caixa Padrão";
            //
            // btAlterarContaCaixaPadrao
            //
            this.btAlterarContaCaixaPadrao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAlterarContaCaixaPadrao.BackColor = System.Drawing.Color.Transparent;
            this.btAlterarContaCaixaPadrao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAlterarContaCaixaPadrao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAlterarContaCaixaPadrao.FlatAppearance.BorderSize = 0;
            this.btAlterarContaCaixaPadrao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAlterarContaCaixaPadrao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAlterarContaCaixaPadrao.ForeColor = System.Drawing.Color.Navy;
            this.btAlterarContaCaixaPadrao.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.btAlterarContaCaixaPadrao.ImagemClique = null;
            this.btAlterarContaCaixaPadrao.ImagemFundo = null;
            this.btAlterarContaCaixaPadrao.ImagemInativo = null;
            this.btAlterarContaCaixaPadrao.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btAlterarContaCaixaPadrao.ImagemMouse")));
            this.btAlterarContaCaixaPadrao.Location = new System.Drawing.Point(380, 101);
            this.btAlterarContaCaixaPadrao.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAlterarContaCaixaPadrao.Name = "btAlterarContaCaixaPadrao";
            this.btAlterarContaCaixaPadrao.Size = new System.Drawing.Size(21, 21);
            this.btAlterarContaCaixaPadrao.TabIndex = 1;
            this.btAlterarContaCaixaPadrao.UseVisualStyleBackColor = false;
            this.btAlterarContaCaixaPadrao.Click += new System.EventHandler(this.btAlterarContaCaixaPadrao_Click);
            //
            // cboContaCaixaPadrao
            //
            this.cboContaCaixaPadrao.AceitarIndiceZero = true;
            this.cboContaCaixaPadrao.AceitarVazio = false;
            this.cboContaCaixaPadrao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboContaCaixaPadrao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboContaCaixaPadrao.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboContaCaixaPadrao.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboContaCaixaPadrao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboContaCaixaPadrao.EnterToTab = true;
            this.cboContaCaixaPadrao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboContaCaixaPadrao.FormattingEnabled = true;
            this.cboContaCaixaPadrao.Location = new System.Drawing.Point(38, 101);
            this.cboContaCaixaPadrao.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cboContaCaixaPadrao.Name = "cboContaCaixaPadrao";
            this.cboContaCaixaPadrao.Size = new System.Drawing.Size(342, 21);
            this.cboContaCaixaPadrao.TabIndex = 0;
            //
            // label16
            //
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(35, 85);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(162, 13);
            this.label16.TabIndex = 139;
            this.label16.Text = "Selecione a conta Caixa Padrão:";
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Top;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Gray;
            this.label15.Location = new System.Drawing.Point(24, 24);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(382, 34);
            this.label15.TabIndex = 137;
            this.label15.Text = "O sistema permite cadastrar várias contas do tipo caixa.\r\nPorém, apenas uma será" +
    " considerada como Livro Caixa Padrão.";
            //
            // tpAtendimento
            //
            this.tpAtendimento.Controls.Add(this.tabAtendimentos);
            this.tpAtendimento.Name = "tpAtendimento";
            this.tpAtendimento.Padding = new System.Windows.Forms.Padding(16);
            this.tpAtendimento.Size = new System.Drawing.Size(731, 452);
            this.tpAtendimento.Text = "Atendimentos";
            //
            // tabAtendimentos
            //
            this.tabAtendimentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAtendimentos.Location = new System.Drawing.Point(16, 16);
            this.tabAtendimentos.Name = "tabAtendimentos";
            this.tabAtendimentos.SelectedTabPage = this.tpAtendimentoConfiguracoes;
            this.tabAtendimentos.Size = new System.Drawing.Size(699, 420);
            this.tabAtendimentos.TabIndex = 604;
            this.tabAtendimentos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpAtendimentoConfiguracoes,
            this.tpAtendimentoImpressao,
            this.tpAtendimentoPermissoes,
            this.tpConsultaCNPJ});
            //
            // tpAtendimentoConfiguracoes
            //
            this.tpAtendimentoConfiguracoes.Controls.Add(this.chkUsaConsultaPlaca);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.chkIdentAtend);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.chkRetiraMaterial);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.chkExibirCodBarraConfItens);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.chkNFCeERP);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.chkInfoPagtos);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.cboTipoEntregaPadrao);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.label101);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.chkRegistrarEntrega);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.chkDescServ);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.chkPossuiBalanca);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.chkConfItens);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.chkORSeparado);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.cboCustoNegociacao);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.cboInfoEtiqBalanca);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.label45);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.label39);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.chkClassificacao);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.btAlterarConsumidor);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.cboConsumidor);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.label14);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.chkClienteConsumidorAutomatico);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.cboAtendSize);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.label85);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.chkPrestaServico);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.cboTipoAtendimento);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.label13);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.chkAtendFlutuante);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.chkExigirInfTecnico);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.chkAutoCentro);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.label78);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.chkGarantiaGeraFinanc);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.txtAtendAlertDias);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.chkTecnicoParcipaProduto);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.chkAtendAlertDias);
            this.tpAtendimentoConfiguracoes.Controls.Add(this.chkAtendParcial);
            this.tpAtendimentoConfiguracoes.Name = "tpAtendimentoConfiguracoes";
            this.tpAtendimentoConfiguracoes.Padding = new System.Windows.Forms.Padding(16);
            this.tpAtendimentoConfiguracoes.Size = new System.Drawing.Size(693, 394);
            this.tpAtendimentoConfiguracoes.Text = "Configuração";
            //
            // chkUsaConsultaPlaca
            //
            this.chkUsaConsultaPlaca.AutoSize = true;
            this.chkUsaConsultaPlaca.Enabled = false;
            this.chkUsaConsultaPlaca.Location = new System.Drawing.Point(19, 233);
            this.chkUsaConsultaPlaca.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.chkUsaConsultaPlaca.Name = "chkUsaConsultaPlaca";
            this.chkUsaConsultaPlaca.Size = new System.Drawing.Size(148, 17);
            this.chkUsaConsultaPlaca.TabIndex = 10;
            this.chkUsaConsultaPlaca.Text = "Utilizar consulta por Placa";
            this.chkUsaConsultaPlaca.UseVisualStyleBackColor = true;
            //
            // chkIdentAtend
            //
            this.chkIdentAtend.AutoSize = true;
            this.chkIdentAtend.Location = new System.Drawing.Point(339, 157);
            this.chkIdentAtend.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.chkIdentAtend.Name = "chkIdentAtend";
            this.chkIdentAtend.Size = new System.Drawing.Size(232, 17);
            this.chkIdentAtend.TabIndex = 18;
            this.chkIdentAtend.Text = "Solicitar identificação do cliente consumidor";
            this.chkIdentAtend.UseVisualStyleBackColor = true;
            //
            // chkRetiraMaterial
            //
            this.chkRetiraMaterial.AutoSize = true;
            this.chkRetiraMaterial.Location = new System.Drawing.Point(339, 354);
            this.chkRetiraMaterial.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.chkRetiraMaterial.Name = "chkRetiraMaterial";
            this.chkRetiraMaterial.Size = new System.Drawing.Size(214, 17);
            this.chkRetiraMaterial.TabIndex = 27;
            this.chkRetiraMaterial.Text = "Imprimir controle de retirada de materiais";
            this.chkRetiraMaterial.UseVisualStyleBackColor = true;
            //
            // chkExibirCodBarraConfItens
            //
            this.chkExibirCodBarraConfItens.AutoSize = true;
            this.chkExibirCodBarraConfItens.Location = new System.Drawing.Point(339, 259);
            this.chkExibirCodBarraConfItens.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.chkExibirCodBarraConfItens.Name = "chkExibirCodBarraConfItens";
            this.chkExibirCodBarraConfItens.Size = new System.Drawing.Size(299, 17);
            this.chkExibirCodBarraConfItens.TabIndex = 22;
            this.chkExibirCodBarraConfItens.Text = "Exibir coluna \"Código de Barras\" na conferência dos itens";
            this.chkExibirCodBarraConfItens.UseVisualStyleBackColor = true;
            //
            // chkNFCeERP
            //
            this.chkNFCeERP.AutoSize = true;
            this.chkNFCeERP.Location = new System.Drawing.Point(339, 335);
            this.chkNFCeERP.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.chkNFCeERP.Name = "chkNFCeERP";
            this.chkNFCeERP.Size = new System.Drawing.Size(250, 17);
            this.chkNFCeERP.TabIndex = 26;
            this.chkNFCeERP.Text = "Concluir atendimento com NFC-e direto no ERP";
            this.chkNFCeERP.UseVisualStyleBackColor = true;
            //
            // chkInfoPagtos
            //
            this.chkInfoPagtos.AutoSize = true;
            this.chkInfoPagtos.Location = new System.Drawing.Point(339, 316);
            this.chkInfoPagtos.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.chkInfoPagtos.Name = "chkInfoPagtos";
            this.chkInfoPagtos.Size = new System.Drawing.Size(125, 17);
            this.chkInfoPagtos.TabIndex = 25;
            this.chkInfoPagtos.Text = "Informar pagamentos";
            this.chkInfoPagtos.UseVisualStyleBackColor = true;
            //
            // cboTipoEntregaPadrao
            //
            this.cboTipoEntregaPadrao.AceitarIndiceZero = true;
            this.cboTipoEntregaPadrao.AceitarVazio = false;
            this.cboTipoEntregaPadrao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTipoEntregaPadrao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboTipoEntregaPadrao.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTipoEntregaPadrao.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTipoEntregaPadrao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoEntregaPadrao.EnterToTab = true;
            this.cboTipoEntregaPadrao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipoEntregaPadrao.FormattingEnabled = true;
            this.cboTipoEntregaPadrao.Items.AddRange(new object[] {
            "RETIRADA IMEDIATA",
            "RETIRADA FUTURA",
            "ENTREGAR"});
            this.cboTipoEntregaPadrao.Location = new System.Drawing.Point(446, 75);
            this.cboTipoEntregaPadrao.Name = "cboTipoEntregaPadrao";
            this.cboTipoEntregaPadrao.Size = new System.Drawing.Size(207, 21);
            this.cboTipoEntregaPadrao.TabIndex = 3;
            //
            // label101
            //
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(446, 59);
            this.label101.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(121, 13);
            this.label101.TabIndex = 109;
            this.label101.Text = "Tipo de entrega padrão:";
            //
            // chkRegistrarEntrega
            //
            this.chkRegistrarEntrega.AutoSize = true;
            this.chkRegistrarEntrega.Location = new System.Drawing.Point(339, 297);
            this.chkRegistrarEntrega.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.chkRegistrarEntrega.Name = "chkRegistrarEntrega";
            this.chkRegistrarEntrega.Size = new System.Drawing.Size(249, 17);
            this.chkRegistrarEntrega.TabIndex = 24;
            this.chkRegistrarEntrega.Text = "Marcar atendimento como entregue ao concluir";
            this.chkRegistrarEntrega.UseVisualStyleBackColor = true;
            //
            // chkDescServ
            //
            this.chkDescServ.AutoSize = true;
            this.chkDescServ.Enabled = false;
            this.chkDescServ.Location = new System.Drawing.Point(19, 252);
            this.chkDescServ.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.chkDescServ.Name = "chkDescServ";
            this.chkDescServ.Size = new System.Drawing.Size(212, 17);
            this.chkDescServ.TabIndex = 11;
            this.chkDescServ.Text = "Ativar desconto/acréscimo em serviços";
            this.chkDescServ.UseVisualStyleBackColor = true;
            //
            // chkPossuiBalanca
            //
            this.chkPossuiBalanca.AutoSize = true;
            this.chkPossuiBalanca.Location = new System.Drawing.Point(339, 278);
            this.chkPossuiBalanca.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.chkPossuiBalanca.Name = "chkPossuiBalanca";
            this.chkPossuiBalanca.Size = new System.Drawing.Size(99, 17);
            this.chkPossuiBalanca.TabIndex = 23;
            this.chkPossuiBalanca.Text = "Possui Balança";
            this.chkPossuiBalanca.UseVisualStyleBackColor = true;
            //
            // chkConfItens
            //
            this.chkConfItens.AutoSize = true;
            this.chkConfItens.Location = new System.Drawing.Point(339, 227);
            this.chkConfItens.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.chkConfItens.Name = "chkConfItens";
            this.chkConfItens.Size = new System.Drawing.Size(231, 30);
            this.chkConfItens.TabIndex = 21;
            this.chkConfItens.Text = "Fazer conferência dos itens na tela de PDV\r\npara itens com retirada imediata";
            this.chkConfItens.UseVisualStyleBackColor = true;
            //
            // chkORSeparado
            //
            this.chkORSeparado.AutoSize = true;
            this.chkORSeparado.Location = new System.Drawing.Point(339, 208);
            this.chkORSeparado.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.chkORSeparado.Name = "chkORSeparado";
            this.chkORSeparado.Size = new System.Drawing.Size(249, 17);
            this.chkORSeparado.TabIndex = 20;
            this.chkORSeparado.Text = "Exibir o tipo \"Orçamento\" em relatório separado";
            this.chkORSeparado.UseVisualStyleBackColor = true;
            //
            // cboCustoNegociacao
            //
            this.cboCustoNegociacao.AceitarIndiceZero = true;
            this.cboCustoNegociacao.AceitarVazio = false;
            this.cboCustoNegociacao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboCustoNegociacao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboCustoNegociacao.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboCustoNegociacao.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboCustoNegociacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCustoNegociacao.EnterToTab = true;
            this.cboCustoNegociacao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCustoNegociacao.FormattingEnabled = true;
            this.cboCustoNegociacao.Items.AddRange(new object[] {
            "CUSTO DA ÚLTIMA AQUISIÇÃO",
            "CUSTO MÉDIO DO ESTOQUE"});
            this.cboCustoNegociacao.Location = new System.Drawing.Point(339, 120);
            this.cboCustoNegociacao.Name = "cboCustoNegociacao";
            this.cboCustoNegociacao.Size = new System.Drawing.Size(314, 21);
            this.cboCustoNegociacao.TabIndex = 5;
            //
            // cboInfoEtiqBalanca
            //
            this.cboInfoEtiqBalanca.AceitarIndiceZero = true;
            this.cboInfoEtiqBalanca.AceitarVazio = false;
            this.cboInfoEtiqBalanca.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboInfoEtiqBalanca.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboInfoEtiqBalanca.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboInfoEtiqBalanca.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboInfoEtiqBalanca.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInfoEtiqBalanca.EnterToTab = true;
            this.cboInfoEtiqBalanca.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboInfoEtiqBalanca.FormattingEnabled = true;
            this.cboInfoEtiqBalanca.Items.AddRange(new object[] {
            "PREÇO A SER COBRADO",
            "PESO (QUANTIDADE)"});
            this.cboInfoEtiqBalanca.Location = new System.Drawing.Point(19, 120);
            this.cboInfoEtiqBalanca.Name = "cboInfoEtiqBalanca";
            this.cboInfoEtiqBalanca.Size = new System.Drawing.Size(314, 21);
            this.cboInfoEtiqBalanca.TabIndex = 4;
            //
            // label45
            //
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(339, 104);
            this.label45.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(242, 13);
            this.label45.TabIndex = 107;
            this.label45.Text = "Custo a ser utilizado no cálculo de \"Negociação\":";
            //
            // label39
            //
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(19, 104);
            this.label39.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(258, 13);
            this.label39.TabIndex = 104;
            this.label39.Text = "Informação impressa na etiqueta emitida por balança:";
            //
            // chkClassificacao
            //
            this.chkClassificacao.AutoSize = true;
            this.chkClassificacao.Location = new System.Drawing.Point(19, 157);
            this.chkClassificacao.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.chkClassificacao.Name = "chkClassificacao";
            this.chkClassificacao.Size = new System.Drawing.Size(202, 17);
            this.chkClassificacao.TabIndex = 6;
            this.chkClassificacao.Text = "Utilizar classificação de atendimentos";
            this.chkClassificacao.UseVisualStyleBackColor = true;
            //
            // btAlterarConsumidor
            //
            this.btAlterarConsumidor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAlterarConsumidor.BackColor = System.Drawing.Color.Transparent;
            this.btAlterarConsumidor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAlterarConsumidor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAlterarConsumidor.FlatAppearance.BorderSize = 0;
            this.btAlterarConsumidor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAlterarConsumidor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAlterarConsumidor.ForeColor = System.Drawing.Color.Navy;
            this.btAlterarConsumidor.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.btAlterarConsumidor.ImagemClique = null;
            this.btAlterarConsumidor.ImagemFundo = null;
            this.btAlterarConsumidor.ImagemInativo = null;
            this.btAlterarConsumidor.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btAlterarConsumidor.ImagemMouse")));
            this.btAlterarConsumidor.Location = new System.Drawing.Point(636, 32);
            this.btAlterarConsumidor.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAlterarConsumidor.Name = "btAlterarConsumidor";
            this.btAlterarConsumidor.Size = new System.Drawing.Size(21, 21);
            this.btAlterarConsumidor.TabIndex = 14;
            this.btAlterarConsumidor.UseVisualStyleBackColor = false;
            this.btAlterarConsumidor.Click += new System.EventHandler(this.btAlterarConsumidor_Click);
            //
            // cboConsumidor
            //
            this.cboConsumidor.AceitarIndiceZero = true;
            this.cboConsumidor.AceitarVazio = true;
            this.cboConsumidor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboConsumidor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboConsumidor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboConsumidor.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboConsumidor.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboConsumidor.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboConsumidor.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboConsumidor.EnterToTab = true;
            this.cboConsumidor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboConsumidor.FormattingEnabled = true;
            this.cboConsumidor.Location = new System.Drawing.Point(19, 32);
            this.cboConsumidor.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cboConsumidor.Name = "cboConsumidor";
            this.cboConsumidor.Size = new System.Drawing.Size(617, 21);
            this.cboConsumidor.TabIndex = 0;
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(19, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(394, 13);
            this.label14.TabIndex = 103;
            this.label14.Text = "Selecione o cliente que será usado como CONSUMIDOR, quando não informado:";
            //
            // chkClienteConsumidorAutomatico
            //
            this.chkClienteConsumidorAutomatico.AutoSize = true;
            this.chkClienteConsumidorAutomatico.Location = new System.Drawing.Point(339, 176);
            this.chkClienteConsumidorAutomatico.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.chkClienteConsumidorAutomatico.Name = "chkClienteConsumidorAutomatico";
            this.chkClienteConsumidorAutomatico.Size = new System.Drawing.Size(260, 30);
            this.chkClienteConsumidorAutomatico.TabIndex = 19;
            this.chkClienteConsumidorAutomatico.Text = "Selecionar automaticamente o cliente consumidor\r\npara novos atendimentos";
            this.chkClienteConsumidorAutomatico.UseVisualStyleBackColor = true;
            //
            // cboAtendSize
            //
            this.cboAtendSize.AceitarIndiceZero = true;
            this.cboAtendSize.AceitarVazio = false;
            this.cboAtendSize.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboAtendSize.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboAtendSize.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboAtendSize.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboAtendSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAtendSize.EnterToTab = true;
            this.cboAtendSize.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAtendSize.FormattingEnabled = true;
            this.cboAtendSize.Items.AddRange(new object[] {
            "PEQUENA",
            "GRANDE",
            "AJUSTAR DE ACORDO COM O MONITOR"});
            this.cboAtendSize.Location = new System.Drawing.Point(232, 75);
            this.cboAtendSize.Name = "cboAtendSize";
            this.cboAtendSize.Size = new System.Drawing.Size(208, 21);
            this.cboAtendSize.TabIndex = 2;
            //
            // label85
            //
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(232, 59);
            this.label85.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(166, 13);
            this.label85.TabIndex = 100;
            this.label85.Text = "Tamanho da tela de atendimento:";
            //
            // chkPrestaServico
            //
            this.chkPrestaServico.AutoSize = true;
            this.chkPrestaServico.Location = new System.Drawing.Point(19, 195);
            this.chkPrestaServico.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.chkPrestaServico.Name = "chkPrestaServico";
            this.chkPrestaServico.Size = new System.Drawing.Size(224, 17);
            this.chkPrestaServico.TabIndex = 8;
            this.chkPrestaServico.Text = "Ativar recursos para prestador de serviços";
            this.chkPrestaServico.UseVisualStyleBackColor = true;
            this.chkPrestaServico.CheckedChanged += new System.EventHandler(this.chkPrestaServico_CheckedChanged);
            //
            // cboTipoAtendimento
            //
            this.cboTipoAtendimento.AceitarIndiceZero = true;
            this.cboTipoAtendimento.AceitarVazio = false;
            this.cboTipoAtendimento.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTipoAtendimento.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboTipoAtendimento.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTipoAtendimento.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTipoAtendimento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoAtendimento.EnterToTab = true;
            this.cboTipoAtendimento.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipoAtendimento.FormattingEnabled = true;
            this.cboTipoAtendimento.Items.AddRange(new object[] {
            "ORÇAMENTO",
            "ORDEM DE SERVIÇO",
            "PEDIDO"});
            this.cboTipoAtendimento.Location = new System.Drawing.Point(19, 75);
            this.cboTipoAtendimento.Name = "cboTipoAtendimento";
            this.cboTipoAtendimento.Size = new System.Drawing.Size(207, 21);
            this.cboTipoAtendimento.TabIndex = 1;
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(19, 59);
            this.label13.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(189, 13);
            this.label13.TabIndex = 77;
            this.label13.Text = "Tipo padrão para novos atendimentos:";
            //
            // chkAtendFlutuante
            //
            this.chkAtendFlutuante.AutoSize = true;
            this.chkAtendFlutuante.Location = new System.Drawing.Point(19, 176);
            this.chkAtendFlutuante.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.chkAtendFlutuante.Name = "chkAtendFlutuante";
            this.chkAtendFlutuante.Size = new System.Drawing.Size(233, 17);
            this.chkAtendFlutuante.TabIndex = 7;
            this.chkAtendFlutuante.Text = "Abrir tela de atendimento em modo flutuante";
            this.chkAtendFlutuante.UseVisualStyleBackColor = true;
            //
            // chkExigirInfTecnico
            //
            this.chkExigirInfTecnico.AutoSize = true;
            this.chkExigirInfTecnico.Location = new System.Drawing.Point(19, 360);
            this.chkExigirInfTecnico.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.chkExigirInfTecnico.Name = "chkExigirInfTecnico";
            this.chkExigirInfTecnico.Size = new System.Drawing.Size(284, 17);
            this.chkExigirInfTecnico.TabIndex = 17;
            this.chkExigirInfTecnico.Text = "Exigir informar ao menos um técnico ao lançar serviços";
            this.chkExigirInfTecnico.UseVisualStyleBackColor = true;
            //
            // chkAutoCentro
            //
            this.chkAutoCentro.AutoSize = true;
            this.chkAutoCentro.Enabled = false;
            this.chkAutoCentro.Location = new System.Drawing.Point(19, 214);
            this.chkAutoCentro.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.chkAutoCentro.Name = "chkAutoCentro";
            this.chkAutoCentro.Size = new System.Drawing.Size(208, 17);
            this.chkAutoCentro.TabIndex = 9;
            this.chkAutoCentro.Text = "Ativar recursos para centro automotivo";
            this.chkAutoCentro.UseVisualStyleBackColor = true;
            this.chkAutoCentro.CheckedChanged += new System.EventHandler(this.chkAutoCentro_CheckedChanged);
            //
            // label78
            //
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(218, 343);
            this.label78.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(29, 13);
            this.label78.TabIndex = 96;
            this.label78.Text = "dias.";
            //
            // chkGarantiaGeraFinanc
            //
            this.chkGarantiaGeraFinanc.AutoSize = true;
            this.chkGarantiaGeraFinanc.Location = new System.Drawing.Point(19, 271);
            this.chkGarantiaGeraFinanc.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.chkGarantiaGeraFinanc.Name = "chkGarantiaGeraFinanc";
            this.chkGarantiaGeraFinanc.Size = new System.Drawing.Size(226, 17);
            this.chkGarantiaGeraFinanc.TabIndex = 12;
            this.chkGarantiaGeraFinanc.Text = "Gerar dados financeiros no tipo \"Garantia\"";
            this.chkGarantiaGeraFinanc.UseVisualStyleBackColor = true;
            //
            // txtAtendAlertDias
            //
            this.txtAtendAlertDias.AceitarVazio = true;
            this.txtAtendAlertDias.BackColor = System.Drawing.Color.LightCyan;
            this.txtAtendAlertDias.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAtendAlertDias.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAtendAlertDias.BackColorAoSair = System.Drawing.Color.LightCyan;
            this.txtAtendAlertDias.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAtendAlertDias.DisableCaret = false;
            this.txtAtendAlertDias.DisableSelection = false;
            this.txtAtendAlertDias.Enabled = false;
            this.txtAtendAlertDias.EnterToTab = true;
            this.txtAtendAlertDias.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAtendAlertDias.Location = new System.Drawing.Point(176, 343);
            this.txtAtendAlertDias.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.txtAtendAlertDias.MaxLength = 4;
            this.txtAtendAlertDias.Name = "txtAtendAlertDias";
            this.txtAtendAlertDias.QuantDigitos = 4;
            this.txtAtendAlertDias.Size = new System.Drawing.Size(39, 14);
            this.txtAtendAlertDias.TabIndex = 16;
            this.txtAtendAlertDias.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAtendAlertDias.TextChanged += new System.EventHandler(this.txtAtendAlertDias_TextChanged);
            //
            // chkTecnicoParcipaProduto
            //
            this.chkTecnicoParcipaProduto.AutoSize = true;
            this.chkTecnicoParcipaProduto.Location = new System.Drawing.Point(19, 309);
            this.chkTecnicoParcipaProduto.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.chkTecnicoParcipaProduto.Name = "chkTecnicoParcipaProduto";
            this.chkTecnicoParcipaProduto.Size = new System.Drawing.Size(231, 17);
            this.chkTecnicoParcipaProduto.TabIndex = 14;
            this.chkTecnicoParcipaProduto.Text = "Técnico participa da comissão em produtos";
            this.chkTecnicoParcipaProduto.UseVisualStyleBackColor = true;
            //
            // chkAtendAlertDias
            //
            this.chkAtendAlertDias.AutoSize = true;
            this.chkAtendAlertDias.Location = new System.Drawing.Point(19, 328);
            this.chkAtendAlertDias.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.chkAtendAlertDias.Name = "chkAtendAlertDias";
            this.chkAtendAlertDias.Size = new System.Drawing.Size(252, 30);
            this.chkAtendAlertDias.TabIndex = 15;
            this.chkAtendAlertDias.Text = "Exibir alerta quando existir atendimentos abertos\r\ne não finalizados há mais de";
            this.chkAtendAlertDias.UseVisualStyleBackColor = true;
            this.chkAtendAlertDias.CheckedChanged += new System.EventHandler(this.chkAtendAlertDias_CheckedChanged);
            //
            // chkAtendParcial
            //
            this.chkAtendParcial.AutoSize = true;
            this.chkAtendParcial.Location = new System.Drawing.Point(19, 290);
            this.chkAtendParcial.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.chkAtendParcial.Name = "chkAtendParcial";
            this.chkAtendParcial.Size = new System.Drawing.Size(238, 17);
            this.chkAtendParcial.TabIndex = 13;
            this.chkAtendParcial.Text = "Gerenciar realização parcial de atendimentos";
            this.chkAtendParcial.UseVisualStyleBackColor = true;
            //
            // tpAtendimentoImpressao
            //
            this.tpAtendimentoImpressao.Controls.Add(this.chkImpAtendAuto);
            this.tpAtendimentoImpressao.Controls.Add(this.chkAtendFixaCanhoto);
            this.tpAtendimentoImpressao.Controls.Add(this.chkImpQtdEstoque);
            this.tpAtendimentoImpressao.Controls.Add(this.chkImpMarca);
            this.tpAtendimentoImpressao.Controls.Add(this.label86);
            this.tpAtendimentoImpressao.Controls.Add(this.chkImpFormaPagto);
            this.tpAtendimentoImpressao.Controls.Add(this.chkImpEspacoAssinatura);
            this.tpAtendimentoImpressao.Controls.Add(this.cboModeloMiniImpressora);
            this.tpAtendimentoImpressao.Controls.Add(this.lblModeloMiniImpressora);
            this.tpAtendimentoImpressao.Controls.Add(this.label84);
            this.tpAtendimentoImpressao.Controls.Add(this.label83);
            this.tpAtendimentoImpressao.Controls.Add(this.chkOcultarAcrescimo);
            this.tpAtendimentoImpressao.Controls.Add(this.chkOcultarDesconto);
            this.tpAtendimentoImpressao.Controls.Add(this.cboTamanhoFonte);
            this.tpAtendimentoImpressao.Controls.Add(this.chkImpNCM);
            this.tpAtendimentoImpressao.Controls.Add(this.chkLinhaAssinatura);
            this.tpAtendimentoImpressao.Controls.Add(this.label76);
            this.tpAtendimentoImpressao.Controls.Add(this.label67);
            this.tpAtendimentoImpressao.Controls.Add(this.chkMiniImpressora);
            this.tpAtendimentoImpressao.Controls.Add(this.cboAtendPrimColItens);
            this.tpAtendimentoImpressao.Controls.Add(this.label38);
            this.tpAtendimentoImpressao.Controls.Add(this.label77);
            this.tpAtendimentoImpressao.Controls.Add(this.txtImpressoraMatricial);
            this.tpAtendimentoImpressao.Controls.Add(this.chkZerarDesconto);
            this.tpAtendimentoImpressao.Controls.Add(this.label25);
            this.tpAtendimentoImpressao.Controls.Add(this.chkZerarAcrescimo);
            this.tpAtendimentoImpressao.Controls.Add(this.txtAutoInfo);
            this.tpAtendimentoImpressao.Controls.Add(this.label26);
            this.tpAtendimentoImpressao.Name = "tpAtendimentoImpressao";
            this.tpAtendimentoImpressao.Padding = new System.Windows.Forms.Padding(16);
            this.tpAtendimentoImpressao.Size = new System.Drawing.Size(693, 394);
            this.tpAtendimentoImpressao.Text = "Impressão";
            //
            // chkImpAtendAuto
            //
            this.chkImpAtendAuto.AutoSize = true;
            this.chkImpAtendAuto.Location = new System.Drawing.Point(19, 363);
            this.chkImpAtendAuto.Margin = new System.Windows.Forms.Padding(0);
            this.chkImpAtendAuto.Name = "chkImpAtendAuto";
            this.chkImpAtendAuto.Size = new System.Drawing.Size(331, 17);
            this.chkImpAtendAuto.TabIndex = 17;
            this.chkImpAtendAuto.Text = "Imprimir atendimento automaticamente após faturamento no ERP";
            this.chkImpAtendAuto.UseVisualStyleBackColor = true;
            //
            // chkAtendFixaCanhoto
            //
            this.chkAtendFixaCanhoto.AutoSize = true;
            this.chkAtendFixaCanhoto.Location = new System.Drawing.Point(19, 344);
            this.chkAtendFixaCanhoto.Margin = new System.Windows.Forms.Padding(0);
            this.chkAtendFixaCanhoto.Name = "chkAtendFixaCanhoto";
            this.chkAtendFixaCanhoto.Size = new System.Drawing.Size(195, 17);
            this.chkAtendFixaCanhoto.TabIndex = 16;
            this.chkAtendFixaCanhoto.Text = "Fixar canhoto para aceite do cliente";
            this.chkAtendFixaCanhoto.UseVisualStyleBackColor = true;
            //
            // chkImpQtdEstoque
            //
            this.chkImpQtdEstoque.AutoSize = true;
            this.chkImpQtdEstoque.Location = new System.Drawing.Point(19, 325);
            this.chkImpQtdEstoque.Margin = new System.Windows.Forms.Padding(0);
            this.chkImpQtdEstoque.Name = "chkImpQtdEstoque";
            this.chkImpQtdEstoque.Size = new System.Drawing.Size(315, 17);
            this.chkImpQtdEstoque.TabIndex = 15;
            this.chkImpQtdEstoque.Text = "Imprimir coluna com a quantidade em estoque para cada item";
            this.chkImpQtdEstoque.UseVisualStyleBackColor = true;
            //
            // chkImpMarca
            //
            this.chkImpMarca.AutoSize = true;
            this.chkImpMarca.Location = new System.Drawing.Point(19, 306);
            this.chkImpMarca.Margin = new System.Windows.Forms.Padding(0);
            this.chkImpMarca.Name = "chkImpMarca";
            this.chkImpMarca.Size = new System.Drawing.Size(268, 17);
            this.chkImpMarca.TabIndex = 14;
            this.chkImpMarca.Text = "Imprimir coluna \"MARCA\" nos itens do atendimento";
            this.chkImpMarca.UseVisualStyleBackColor = true;
            //
            // label86
            //
            this.label86.AutoSize = true;
            this.label86.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label86.Location = new System.Drawing.Point(287, 307);
            this.label86.Margin = new System.Windows.Forms.Padding(0);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(189, 13);
            this.label86.TabIndex = 99;
            this.label86.Text = "(somente para impressão não matricial)";
            //
            // chkImpFormaPagto
            //
            this.chkImpFormaPagto.AutoSize = true;
            this.chkImpFormaPagto.Enabled = false;
            this.chkImpFormaPagto.Location = new System.Drawing.Point(491, 173);
            this.chkImpFormaPagto.Margin = new System.Windows.Forms.Padding(0);
            this.chkImpFormaPagto.Name = "chkImpFormaPagto";
            this.chkImpFormaPagto.Size = new System.Drawing.Size(161, 17);
            this.chkImpFormaPagto.TabIndex = 7;
            this.chkImpFormaPagto.Text = "Imprimir forma de pagamento";
            this.chkImpFormaPagto.UseVisualStyleBackColor = true;
            //
            // chkImpEspacoAssinatura
            //
            this.chkImpEspacoAssinatura.AutoSize = true;
            this.chkImpEspacoAssinatura.Enabled = false;
            this.chkImpEspacoAssinatura.Location = new System.Drawing.Point(265, 173);
            this.chkImpEspacoAssinatura.Margin = new System.Windows.Forms.Padding(0);
            this.chkImpEspacoAssinatura.Name = "chkImpEspacoAssinatura";
            this.chkImpEspacoAssinatura.Size = new System.Drawing.Size(223, 17);
            this.chkImpEspacoAssinatura.TabIndex = 6;
            this.chkImpEspacoAssinatura.Text = "Imprimir espaço para assinatura do cliente";
            this.chkImpEspacoAssinatura.UseVisualStyleBackColor = true;
            //
            // cboModeloMiniImpressora
            //
            this.cboModeloMiniImpressora.AceitarIndiceZero = true;
            this.cboModeloMiniImpressora.AceitarVazio = false;
            this.cboModeloMiniImpressora.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboModeloMiniImpressora.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboModeloMiniImpressora.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboModeloMiniImpressora.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboModeloMiniImpressora.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModeloMiniImpressora.Enabled = false;
            this.cboModeloMiniImpressora.EnterToTab = true;
            this.cboModeloMiniImpressora.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboModeloMiniImpressora.FormattingEnabled = true;
            this.cboModeloMiniImpressora.Items.AddRange(new object[] {
            "(Não usará mini impressora)",
            "00 - BEMATECH MP20TH/MP2000CI/MP2000TH/MP2100TH",
            "01 - BEMATECH MP20CI/MP20MI/MP20S",
            "02 - BEMATECH Blocos térmicos (com comunicação serial DTR/DSR)",
            "03 - BEMATECH Bloco 112mm",
            "04 - BEMATECH ThermalKiosk",
            "05 - BEMATECH MP4000TH",
            "07 - BEMATECH MP4200TH",
            "08 - BEMATECH MP2500TH",
            "09 - BEMATECH MP2800TH",
            "90 - EPSON TM-T20",
            "91 - ELGIN i7 ou i9",
            "92 - JETWAY JP-800",
            "-- - OUTRA MINI IMPRESSORA NÃO LISTADA ACIMA"});
            this.cboModeloMiniImpressora.Location = new System.Drawing.Point(341, 78);
            this.cboModeloMiniImpressora.Name = "cboModeloMiniImpressora";
            this.cboModeloMiniImpressora.Size = new System.Drawing.Size(316, 21);
            this.cboModeloMiniImpressora.TabIndex = 3;
            //
            // lblModeloMiniImpressora
            //
            this.lblModeloMiniImpressora.AutoSize = true;
            this.lblModeloMiniImpressora.Enabled = false;
            this.lblModeloMiniImpressora.Location = new System.Drawing.Point(341, 62);
            this.lblModeloMiniImpressora.Name = "lblModeloMiniImpressora";
            this.lblModeloMiniImpressora.Size = new System.Drawing.Size(241, 13);
            this.lblModeloMiniImpressora.TabIndex = 97;
            this.lblModeloMiniImpressora.Text = "Modelo da impressora não fiscal (mini impressora):";
            //
            // label84
            //
            this.label84.AutoSize = true;
            this.label84.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label84.Location = new System.Drawing.Point(360, 269);
            this.label84.Margin = new System.Windows.Forms.Padding(0);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(189, 13);
            this.label84.TabIndex = 95;
            this.label84.Text = "(somente para impressão não matricial)";
            //
            // label83
            //
            this.label83.AutoSize = true;
            this.label83.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label83.Location = new System.Drawing.Point(373, 231);
            this.label83.Margin = new System.Windows.Forms.Padding(0);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(189, 13);
            this.label83.TabIndex = 94;
            this.label83.Text = "(somente para impressão não matricial)";
            //
            // chkOcultarAcrescimo
            //
            this.chkOcultarAcrescimo.AutoSize = true;
            this.chkOcultarAcrescimo.Enabled = false;
            this.chkOcultarAcrescimo.Location = new System.Drawing.Point(19, 230);
            this.chkOcultarAcrescimo.Margin = new System.Windows.Forms.Padding(0);
            this.chkOcultarAcrescimo.Name = "chkOcultarAcrescimo";
            this.chkOcultarAcrescimo.Size = new System.Drawing.Size(354, 17);
            this.chkOcultarAcrescimo.TabIndex = 10;
            this.chkOcultarAcrescimo.Text = "Ocultar a coluna de acréscimos durante a impressão de atendimentos";
            this.chkOcultarAcrescimo.UseVisualStyleBackColor = true;
            //
            // chkOcultarDesconto
            //
            this.chkOcultarDesconto.AutoSize = true;
            this.chkOcultarDesconto.Enabled = false;
            this.chkOcultarDesconto.Location = new System.Drawing.Point(19, 268);
            this.chkOcultarDesconto.Margin = new System.Windows.Forms.Padding(0);
            this.chkOcultarDesconto.Name = "chkOcultarDesconto";
            this.chkOcultarDesconto.Size = new System.Drawing.Size(341, 17);
            this.chkOcultarDesconto.TabIndex = 12;
            this.chkOcultarDesconto.Text = "Ocultar coluna de descontos durante a impressão de atendimentos";
            this.chkOcultarDesconto.UseVisualStyleBackColor = true;
            //
            // cboTamanhoFonte
            //
            this.cboTamanhoFonte.AceitarIndiceZero = true;
            this.cboTamanhoFonte.AceitarVazio = false;
            this.cboTamanhoFonte.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTamanhoFonte.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboTamanhoFonte.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTamanhoFonte.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTamanhoFonte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTamanhoFonte.EnterToTab = true;
            this.cboTamanhoFonte.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTamanhoFonte.FormattingEnabled = true;
            this.cboTamanhoFonte.Items.AddRange(new object[] {
            "PEQUENO",
            "MÉDIO",
            "GRANDE"});
            this.cboTamanhoFonte.Location = new System.Drawing.Point(341, 35);
            this.cboTamanhoFonte.Name = "cboTamanhoFonte";
            this.cboTamanhoFonte.Size = new System.Drawing.Size(316, 21);
            this.cboTamanhoFonte.TabIndex = 1;
            //
            // chkImpNCM
            //
            this.chkImpNCM.AutoSize = true;
            this.chkImpNCM.Location = new System.Drawing.Point(19, 287);
            this.chkImpNCM.Margin = new System.Windows.Forms.Padding(0);
            this.chkImpNCM.Name = "chkImpNCM";
            this.chkImpNCM.Size = new System.Drawing.Size(281, 17);
            this.chkImpNCM.TabIndex = 13;
            this.chkImpNCM.Text = "Imprimir coluna \"NCM/NBS\" nos itens do atendimento";
            this.chkImpNCM.UseVisualStyleBackColor = true;
            //
            // chkLinhaAssinatura
            //
            this.chkLinhaAssinatura.AutoSize = true;
            this.chkLinhaAssinatura.Location = new System.Drawing.Point(19, 192);
            this.chkLinhaAssinatura.Margin = new System.Windows.Forms.Padding(0);
            this.chkLinhaAssinatura.Name = "chkLinhaAssinatura";
            this.chkLinhaAssinatura.Size = new System.Drawing.Size(210, 17);
            this.chkLinhaAssinatura.TabIndex = 8;
            this.chkLinhaAssinatura.Text = "Imprimir linha para assinatura do cliente";
            this.chkLinhaAssinatura.UseVisualStyleBackColor = true;
            //
            // label76
            //
            this.label76.AutoSize = true;
            this.label76.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label76.Location = new System.Drawing.Point(300, 288);
            this.label76.Margin = new System.Windows.Forms.Padding(0);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(189, 13);
            this.label76.TabIndex = 91;
            this.label76.Text = "(somente para impressão não matricial)";
            //
            // label67
            //
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(341, 19);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(282, 13);
            this.label67.TabIndex = 90;
            this.label67.Text = "Tamanho das letras durante a impressão de atendimentos:";
            //
            // chkMiniImpressora
            //
            this.chkMiniImpressora.AutoSize = true;
            this.chkMiniImpressora.Location = new System.Drawing.Point(19, 173);
            this.chkMiniImpressora.Margin = new System.Windows.Forms.Padding(0);
            this.chkMiniImpressora.Name = "chkMiniImpressora";
            this.chkMiniImpressora.Size = new System.Drawing.Size(243, 17);
            this.chkMiniImpressora.TabIndex = 5;
            this.chkMiniImpressora.Text = "Utilizar impressora Não Fiscal (mini impressora)";
            this.chkMiniImpressora.UseVisualStyleBackColor = true;
            this.chkMiniImpressora.CheckedChanged += new System.EventHandler(this.chkMiniImpressora_CheckedChanged);
            //
            // cboAtendPrimColItens
            //
            this.cboAtendPrimColItens.AceitarIndiceZero = true;
            this.cboAtendPrimColItens.AceitarVazio = false;
            this.cboAtendPrimColItens.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboAtendPrimColItens.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboAtendPrimColItens.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboAtendPrimColItens.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboAtendPrimColItens.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAtendPrimColItens.EnterToTab = true;
            this.cboAtendPrimColItens.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAtendPrimColItens.FormattingEnabled = true;
            this.cboAtendPrimColItens.Items.AddRange(new object[] {
            "CÓDIGO AUXILIAR",
            "CÓDIGO DE BARRAS",
            "CÓDIGO INTERNO DO SISTEMA",
            "NÚMERO SEQUENCIAL DO ITEM",
            "REFERÊNCIA",
            "SKU"});
            this.cboAtendPrimColItens.Location = new System.Drawing.Point(19, 35);
            this.cboAtendPrimColItens.Name = "cboAtendPrimColItens";
            this.cboAtendPrimColItens.Size = new System.Drawing.Size(316, 21);
            this.cboAtendPrimColItens.TabIndex = 0;
            //
            // label38
            //
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(19, 62);
        }
    }
}
