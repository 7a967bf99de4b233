using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Utils;
using GENOMA.UserInterface.Properties;

namespace GENOMA.UserInterface {

    public partial class frmAtendimento2 : Form {

        #region Inicialização do formulário

        private void InitializeComponentPart2() {
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            SuperToolTip superToolTip3 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
            ToolTipItem toolTipItem3 = new ToolTipItem();
            SuperToolTip superToolTip4 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
            ToolTipItem toolTipItem4 = new ToolTipItem();
            SuperToolTip superToolTip5 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem5 = new ToolTipTitleItem();
            ToolTipItem toolTipItem5 = new ToolTipItem();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            SuperToolTip superToolTip6 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem6 = new ToolTipTitleItem();
            ToolTipItem toolTipItem6 = new ToolTipItem();
            SuperToolTip superToolTip7 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem7 = new ToolTipTitleItem();
            ToolTipItem toolTipItem7 = new ToolTipItem();
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.seta_esquerda;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserInterface.Properties.Resources.seta_esquerda;
            toolTipTitleItem1.Text = "Tabela de Preço";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para selecionar uma tabela de preço.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTip.SetSuperTip(this.btSelTabPreco, superToolTip1);
            this.btSelTabPreco.TabIndex = 647;
            this.toolTip.SetTitle(this.btSelTabPreco, "Importar quantidade de Romaneio.");
            this.btSelTabPreco.UseVisualStyleBackColor = false;
            this.btSelTabPreco.Click += new System.EventHandler(this.btSelTabPreco_Click);
            // 
            // lblTabelaPreco
            // 
            this.toolTip.SetAllowHtmlText(this.lblTabelaPreco, DevExpress.Utils.DefaultBoolean.Default);
            this.lblTabelaPreco.AutoSize = true;
            this.lblTabelaPreco.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTabelaPreco.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTabelaPreco.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabelaPreco.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (32)))), ((int) (((byte) (32)))), ((int) (((byte) (32)))));
            this.lblTabelaPreco.Location = new System.Drawing.Point(378, 0);
            this.lblTabelaPreco.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this.lblTabelaPreco.Name = "lblTabelaPreco";
            this.lblTabelaPreco.Size = new System.Drawing.Size(16, 13);
            toolTipTitleItem2.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.seta_esquerda;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = global::GENOMA.UserInterface.Properties.Resources.seta_esquerda;
            toolTipTitleItem2.Text = "Tabela de Preço";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Clique aqui para selecionar uma tabela de preço.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.toolTip.SetSuperTip(this.lblTabelaPreco, superToolTip2);
            this.lblTabelaPreco.TabIndex = 9;
            this.lblTabelaPreco.Text = "...";
            this.lblTabelaPreco.Click += new System.EventHandler(this.lblTabelaPreco_Click);
            // 
            // label32
            // 
            this.toolTip.SetAllowHtmlText(this.label32, DevExpress.Utils.DefaultBoolean.Default);
            this.label32.AutoSize = true;
            this.label32.Dock = System.Windows.Forms.DockStyle.Left;
            this.label32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.label32.Location = new System.Drawing.Point(305, 0);
            this.label32.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(73, 13);
            this.label32.TabIndex = 8;
            this.label32.Text = "Tabela preço:";
            // 
            // lblDataAtualizacao
            // 
            this.toolTip.SetAllowHtmlText(this.lblDataAtualizacao, DevExpress.Utils.DefaultBoolean.Default);
            this.lblDataAtualizacao.AutoSize = true;
            this.lblDataAtualizacao.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDataAtualizacao.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataAtualizacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblDataAtualizacao.Location = new System.Drawing.Point(289, 0);
            this.lblDataAtualizacao.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this.lblDataAtualizacao.Name = "lblDataAtualizacao";
            this.lblDataAtualizacao.Size = new System.Drawing.Size(16, 13);
            this.lblDataAtualizacao.TabIndex = 5;
            this.lblDataAtualizacao.Text = "...";
            // 
            // label20
            // 
            this.toolTip.SetAllowHtmlText(this.label20, DevExpress.Utils.DefaultBoolean.Default);
            this.label20.AutoSize = true;
            this.label20.Dock = System.Windows.Forms.DockStyle.Left;
            this.label20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.label20.Location = new System.Drawing.Point(224, 0);
            this.label20.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 13);
            this.label20.TabIndex = 6;
            this.label20.Text = "Atualização:";
            // 
            // lblCPFCNPJ
            // 
            this.toolTip.SetAllowHtmlText(this.lblCPFCNPJ, DevExpress.Utils.DefaultBoolean.Default);
            this.lblCPFCNPJ.AutoSize = true;
            this.lblCPFCNPJ.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCPFCNPJ.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCPFCNPJ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblCPFCNPJ.Location = new System.Drawing.Point(208, 0);
            this.lblCPFCNPJ.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this.lblCPFCNPJ.Name = "lblCPFCNPJ";
            this.lblCPFCNPJ.Size = new System.Drawing.Size(16, 13);
            this.lblCPFCNPJ.TabIndex = 7;
            this.lblCPFCNPJ.Text = "...";
            // 
            // label22
            // 
            this.toolTip.SetAllowHtmlText(this.label22, DevExpress.Utils.DefaultBoolean.Default);
            this.label22.AutoSize = true;
            this.label22.Dock = System.Windows.Forms.DockStyle.Left;
            this.label22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.label22.Location = new System.Drawing.Point(146, 0);
            this.label22.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(62, 13);
            this.label22.TabIndex = 4;
            this.label22.Text = "CPF/CNPJ:";
            // 
            // lblIdentificacao
            // 
            this.toolTip.SetAllowHtmlText(this.lblIdentificacao, DevExpress.Utils.DefaultBoolean.Default);
            this.lblIdentificacao.AutoSize = true;
            this.lblIdentificacao.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblIdentificacao.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdentificacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblIdentificacao.Location = new System.Drawing.Point(130, 0);
            this.lblIdentificacao.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this.lblIdentificacao.Name = "lblIdentificacao";
            this.lblIdentificacao.Size = new System.Drawing.Size(16, 13);
            this.lblIdentificacao.TabIndex = 3;
            this.lblIdentificacao.Text = "...";
            // 
            // label17
            // 
            this.toolTip.SetAllowHtmlText(this.label17, DevExpress.Utils.DefaultBoolean.Default);
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Left;
            this.label17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.label17.Location = new System.Drawing.Point(59, 0);
            this.label17.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(71, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = "Identificação:";
            // 
            // lblCodigo
            // 
            this.toolTip.SetAllowHtmlText(this.lblCodigo, DevExpress.Utils.DefaultBoolean.Default);
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCodigo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblCodigo.Location = new System.Drawing.Point(43, 0);
            this.lblCodigo.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(16, 13);
            this.lblCodigo.TabIndex = 1;
            this.lblCodigo.Text = "...";
            // 
            // label1
            // 
            this.toolTip.SetAllowHtmlText(this.label1, DevExpress.Utils.DefaultBoolean.Default);
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Código:";
            // 
            // btLocalizarPessoa
            // 
            this.toolTip.SetAllowHtmlText(this.btLocalizarPessoa, DevExpress.Utils.DefaultBoolean.Default);
            this.btLocalizarPessoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btLocalizarPessoa.BackColor = System.Drawing.Color.Transparent;
            this.btLocalizarPessoa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btLocalizarPessoa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLocalizarPessoa.FlatAppearance.BorderSize = 0;
            this.btLocalizarPessoa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLocalizarPessoa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLocalizarPessoa.ForeColor = System.Drawing.Color.Navy;
            this.btLocalizarPessoa.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btLocalizarPessoa.ImagemClique = null;
            this.btLocalizarPessoa.ImagemFundo = null;
            this.btLocalizarPessoa.ImagemInativo = null;
            this.btLocalizarPessoa.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btLocalizarPessoa.Location = new System.Drawing.Point(911, 8);
            this.btLocalizarPessoa.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btLocalizarPessoa.Name = "btLocalizarPessoa";
            this.btLocalizarPessoa.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem3.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem3.Text = "Localizar pessoa...";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Clique aqui para buscar pessoas com mais detalhes.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.toolTip.SetSuperTip(this.btLocalizarPessoa, superToolTip3);
            this.btLocalizarPessoa.TabIndex = 626;
            this.btLocalizarPessoa.UseVisualStyleBackColor = false;
            this.btLocalizarPessoa.Click += new System.EventHandler(this.btLocalizarPessoa_Click);
            // 
            // txtPessoa
            // 
            this.txtPessoa.AceitarEditar = true;
            this.txtPessoa.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtPessoa, DevExpress.Utils.DefaultBoolean.Default);
            this.txtPessoa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPessoa.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPessoa.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPessoa.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPessoa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPessoa.DisableCaret = false;
            this.txtPessoa.DisableSelection = false;
            this.txtPessoa.EnterToTab = false;
            this.txtPessoa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPessoa.Location = new System.Drawing.Point(99, 8);
            this.txtPessoa.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.txtPessoa.MaxLength = 200;
            this.txtPessoa.Name = "txtPessoa";
            this.txtPessoa.Size = new System.Drawing.Size(813, 21);
            this.txtPessoa.TabIndex = 624;
            this.txtPessoa.Click += new System.EventHandler(this.txtPessoa_Click);
            this.txtPessoa.TextChanged += new System.EventHandler(this.txtPessoa_TextChanged);
            this.txtPessoa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPessoa_KeyDown);
            this.txtPessoa.Leave += new System.EventHandler(this.txtPessoa_Leave);
            // 
            // btAlterarCliente
            // 
            this.toolTip.SetAllowHtmlText(this.btAlterarCliente, DevExpress.Utils.DefaultBoolean.Default);
            this.btAlterarCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAlterarCliente.BackColor = System.Drawing.Color.Transparent;
            this.btAlterarCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAlterarCliente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAlterarCliente.FlatAppearance.BorderSize = 0;
            this.btAlterarCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAlterarCliente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAlterarCliente.ForeColor = System.Drawing.Color.Navy;
            this.btAlterarCliente.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.btAlterarCliente.ImagemClique = null;
            this.btAlterarCliente.ImagemFundo = null;
            this.btAlterarCliente.ImagemInativo = null;
            this.btAlterarCliente.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btAlterarCliente.Location = new System.Drawing.Point(911, 31);
            this.btAlterarCliente.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAlterarCliente.Name = "btAlterarCliente";
            this.btAlterarCliente.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem4.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            toolTipTitleItem4.Appearance.Options.UseImage = true;
            toolTipTitleItem4.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            toolTipTitleItem4.Text = "Alterar pessoa...";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Clique aqui para alterar o cadastro da pessoa selecionada.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.toolTip.SetSuperTip(this.btAlterarCliente, superToolTip4);
            this.btAlterarCliente.TabIndex = 15;
            this.btAlterarCliente.UseVisualStyleBackColor = false;
            this.btAlterarCliente.Click += new System.EventHandler(this.btAlterarCliente_Click);
            // 
            // lblDestinatario
            // 
            this.toolTip.SetAllowHtmlText(this.lblDestinatario, DevExpress.Utils.DefaultBoolean.Default);
            this.lblDestinatario.AutoSize = true;
            this.lblDestinatario.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDestinatario.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            this.lblDestinatario.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDestinatario.Location = new System.Drawing.Point(9, 11);
            this.lblDestinatario.Name = "lblDestinatario";
            this.lblDestinatario.Size = new System.Drawing.Size(84, 13);
            toolTipTitleItem5.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            toolTipTitleItem5.Appearance.Options.UseImage = true;
            toolTipTitleItem5.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            toolTipTitleItem5.Text = "Recarregar";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Recarregar a relação de pessoas";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.toolTip.SetSuperTip(this.lblDestinatario, superToolTip5);
            this.lblDestinatario.TabIndex = 47;
            this.lblDestinatario.Text = "      Destinatário:";
            this.lblDestinatario.Click += new System.EventHandler(this.lblDestinatario_Click);
            // 
            // tabDados
            // 
            this.tabDados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabDados.Location = new System.Drawing.Point(3, 92);
            this.tabDados.Name = "tabDados";
            this.tabDados.SelectedTabPage = this.tpItens;
            this.tabDados.Size = new System.Drawing.Size(965, 444);
            this.tabDados.TabIndex = 5;
            this.tabDados.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpItens,
            this.tpItensConsumo,
            this.tpDetalhes,
            this.tpCobranca,
            this.tpFormaPagto,
            this.tpInfoInterna,
            this.tpCondicional,
            this.tpEntrega,
            this.tpPedidoCompra,
            this.tpTransportadora});
            this.tabDados.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabDados_SelectedPageChanged);
            // 
            // tpItens
            // 
            this.tpItens.Controls.Add(this.pnLancaItens);
            this.tpItens.Controls.Add(this.dgvItens);
            this.tpItens.Controls.Add(this.labelControl8);
            this.tpItens.Controls.Add(this.pnBotoesItens);
            this.tpItens.Name = "tpItens";
            this.tpItens.Padding = new System.Windows.Forms.Padding(2);
            this.tpItens.Size = new System.Drawing.Size(959, 418);
            this.tpItens.Text = "Itens do atendimento";
            // 
            // pnLancaItens
            // 
            this.toolTip.SetAllowHtmlText(this.pnLancaItens, DevExpress.Utils.DefaultBoolean.Default);
            this.pnLancaItens.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnLancaItens.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(251)))));
            this.pnLancaItens.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(233)))), ((int)(((byte)(254)))));
            this.pnLancaItens.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.pnLancaItens.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnLancaItens.Controls.Add(this.btNovoItem);
            this.pnLancaItens.Controls.Add(this.dgvRelatSelItensOutroDocumento);
            this.pnLancaItens.Controls.Add(this.txtDescricao);
            this.pnLancaItens.Controls.Add(this.lblAcrescimo);
            this.pnLancaItens.Controls.Add(this.txtAcrescimo);
            this.pnLancaItens.Controls.Add(this.btAdicionar);
            this.pnLancaItens.Controls.Add(this.cboTecnico);
            this.pnLancaItens.Controls.Add(this.lblTecnico);
            this.pnLancaItens.Controls.Add(this.cboAtendente);
            this.pnLancaItens.Controls.Add(this.lblAtendente);
            this.pnLancaItens.Controls.Add(this.btLocalizarItem);
            this.pnLancaItens.Controls.Add(this.lblSubtotal);
            this.pnLancaItens.Controls.Add(this.txtSubtotal);
            this.pnLancaItens.Controls.Add(this.lblDesconto);
            this.pnLancaItens.Controls.Add(this.txtDesconto);
            this.pnLancaItens.Controls.Add(this.lblTotal);
            this.pnLancaItens.Controls.Add(this.lblValorUnitario);
            this.pnLancaItens.Controls.Add(this.lblQuantidade);
            this.pnLancaItens.Controls.Add(this.txtQuantidade);
            this.pnLancaItens.Controls.Add(this.txtTotal);
            this.pnLancaItens.Controls.Add(this.txtValorUnitario);
            this.pnLancaItens.Controls.Add(this.lblDescricao);
            this.pnLancaItens.Curvature = 4;
            this.pnLancaItens.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.pnLancaItens.Location = new System.Drawing.Point(10, 5);
            this.pnLancaItens.Name = "pnLancaItens";
            this.pnLancaItens.Padding = new System.Windows.Forms.Padding(5);
            this.pnLancaItens.Size = new System.Drawing.Size(945, 98);
            this.pnLancaItens.TabIndex = 5;
            this.pnLancaItens.TextPanel = null;
            // 
            // btNovoItem
            // 
            this.toolTip.SetAllowHtmlText(this.btNovoItem, DevExpress.Utils.DefaultBoolean.Default);
            this.btNovoItem.BackColor = System.Drawing.Color.Transparent;
            this.btNovoItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btNovoItem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btNovoItem.FlatAppearance.BorderSize = 0;
            this.btNovoItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btNovoItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btNovoItem.ForeColor = System.Drawing.Color.Navy;
            this.btNovoItem.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            this.btNovoItem.ImagemClique = null;
            this.btNovoItem.ImagemFundo = null;
            this.btNovoItem.ImagemInativo = null;
            this.btNovoItem.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btNovoItem.Location = new System.Drawing.Point(8, 8);
            this.btNovoItem.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btNovoItem.Name = "btNovoItem";
            this.btNovoItem.Size = new System.Drawing.Size(17, 17);
            toolTipTitleItem6.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            toolTipTitleItem6.Appearance.Options.UseImage = true;
            toolTipTitleItem6.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            toolTipTitleItem6.Text = "Cadastrar Item...";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Clique aqui para cadastrar um novo item.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.toolTip.SetSuperTip(this.btNovoItem, superToolTip6);
            this.btNovoItem.TabIndex = 647;
            this.toolTip.SetTitle(this.btNovoItem, "Importar quantidade de Romaneio.");
            this.btNovoItem.UseVisualStyleBackColor = false;
            this.btNovoItem.Click += new System.EventHandler(this.btNovoItem_Click);
            // 
            // dgvRelatSelItensOutroDocumento
            // 
            this.toolTip.SetAllowHtmlText(this.dgvRelatSelItensOutroDocumento, DevExpress.Utils.DefaultBoolean.Default);
            this.dgvRelatSelItensOutroDocumento.AllowUserToAddRows = false;
            this.dgvRelatSelItensOutroDocumento.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvRelatSelItensOutroDocumento.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRelatSelItensOutroDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRelatSelItensOutroDocumento.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatSelItensOutroDocumento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatSelItensOutroDocumento.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelatSelItensOutroDocumento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatSelItensOutroDocumento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIdItem,
            this.xcolIdCodBarras,
            this.idCodigo,
            this.colNCM,
            this.colReferencia,
            this.colDescGenero,
            this.colDescricao,
            this.colInfAdic,
            this.colMarca,
            this.colPrecoUnitario,
            this.colPreco,
            this.colPrecoMinimo,
            this.colDescAutomatico,
            this.colDescMaximo,
            this.colQuantidade,
            this.colQtdAtend,
            this.colQtdPendente,
            this.colQtdDisponivel,
            this.colAplicacao,
            this.xcolBuscaItem,
            this.colLocalItem,
            this.colIdMedida,
            this.xcolInativo,
            this.xcolFracao});
            this.dgvRelatSelItensOutroDocumento.ContextMenuStrip = this.menu;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatSelItensOutroDocumento.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvRelatSelItensOutroDocumento.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatSelItensOutroDocumento.Location = new System.Drawing.Point(8, 50);
            this.dgvRelatSelItensOutroDocumento.MultiSelect = false;
            this.dgvRelatSelItensOutroDocumento.Name = "dgvRelatSelItensOutroDocumento";
            this.dgvRelatSelItensOutroDocumento.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatSelItensOutroDocumento.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvRelatSelItensOutroDocumento.RowHeadersVisible = false;
            this.dgvRelatSelItensOutroDocumento.RowHeadersWidth = 62;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatSelItensOutroDocumento.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvRelatSelItensOutroDocumento.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatSelItensOutroDocumento.Size = new System.Drawing.Size(925, 40);
            this.dgvRelatSelItensOutroDocumento.TabIndex = 645;
            this.dgvRelatSelItensOutroDocumento.Visible = false;
            this.dgvRelatSelItensOutroDocumento.SelectionChanged += new System.EventHandler(this.dgvRelatSelItensOutroDocumento_SelectionChanged);
            this.dgvRelatSelItensOutroDocumento.VisibleChanged += new System.EventHandler(this.dgvRelatSelItensOutroDocumento_VisibleChanged);
            this.dgvRelatSelItensOutroDocumento.DoubleClick += new System.EventHandler(this.dgvRelatSelItensOutroDocumento_DoubleClick);
            this.dgvRelatSelItensOutroDocumento.Enter += new System.EventHandler(this.dgvRelatSelItensOutroDocumento_Enter);
            this.dgvRelatSelItensOutroDocumento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvRelatSelItensOutroDocumento_KeyDown);
            // 
            // colIdItem
            // 
            this.colIdItem.DataPropertyName = "iditem";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "0000000000000";
            this.colIdItem.DefaultCellStyle = dataGridViewCellStyle3;
            this.colIdItem.HeaderText = "Código";
            this.colIdItem.MinimumWidth = 8;
            this.colIdItem.Name = "colIdItem";
            this.colIdItem.ReadOnly = true;
            this.colIdItem.Width = 65;
            // 
            // xcolIdCodBarras
            // 
            this.xcolIdCodBarras.DataPropertyName = "idcodbarras";
            this.xcolIdCodBarras.HeaderText = "idCodBarras";
            this.xcolIdCodBarras.MinimumWidth = 8;
            this.xcolIdCodBarras.Name = "xcolIdCodBarras";
            this.xcolIdCodBarras.ReadOnly = true;
            this.xcolIdCodBarras.Visible = false;
            this.xcolIdCodBarras.Width = 90;
            // 
            // idCodigo
            // 
            this.idCodigo.DataPropertyName = "codigo";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.idCodigo.DefaultCellStyle = dataGridViewCellStyle4;
            this.idCodigo.HeaderText = "Código de barras";
            this.idCodigo.MinimumWidth = 8;
            this.idCodigo.Name = "idCodigo";
            this.idCodigo.ReadOnly = true;
            this.idCodigo.Width = 105;
            // 
            // colNCM
            // 
            this.colNCM.DataPropertyName = "NCM";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "00000000";
            this.colNCM.DefaultCellStyle = dataGridViewCellStyle8;
            this.colNCM.HeaderText = "NCM/NBS";
            this.colNCM.MinimumWidth = 8;
            this.colNCM.Name = "colNCM";
            this.colNCM.ReadOnly = true;
            this.colNCM.Width = 150;
            // 
            // colReferencia
            // 
            this.colReferencia.DataPropertyName = "Referencia";
            this.colReferencia.HeaderText = "Referência";
            this.colReferencia.MinimumWidth = 8;
            this.colReferencia.Name = "colReferencia";
            this.colReferencia.ReadOnly = true;
            this.colReferencia.Width = 150;
            // 
            // colDescGenero
            // 
            this.colDescGenero.DataPropertyName = "DescGenero";
            this.colDescGenero.HeaderText = "Descrição do gênero";
            this.colDescGenero.MinimumWidth = 8;
            this.colDescGenero.Name = "colDescGenero";
            this.colDescGenero.ReadOnly = true;
            this.colDescGenero.Width = 150;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "descricao";
            this.colDescricao.HeaderText = "Descrição do item";
            this.colDescricao.MinimumWidth = 8;
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.Width = 88;
            // 
            // colInfAdic
            // 
            this.colInfAdic.DataPropertyName = "infAdic";
            this.colInfAdic.HeaderText = "Informações adicionais";
            this.colInfAdic.MinimumWidth = 8;
            this.colInfAdic.Name = "colInfAdic";
            this.colInfAdic.ReadOnly = true;
            this.colInfAdic.Width = 150;
            // 
            // colMarca
            // 
            this.colMarca.DataPropertyName = "Marca";
            this.colMarca.HeaderText = "Marca";
            this.colMarca.MinimumWidth = 8;
            this.colMarca.Name = "colMarca";
            this.colMarca.ReadOnly = true;
            this.colMarca.Width = 150;
            // 
            // colPrecoUnitario
            // 
            this.colPrecoUnitario.DataPropertyName = "precounitario";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.colPrecoUnitario.DefaultCellStyle = dataGridViewCellStyle9;
            this.colPrecoUnitario.HeaderText = "Preço unitário";
            this.colPrecoUnitario.MinimumWidth = 8;
            this.colPrecoUnitario.Name = "colPrecoUnitario";
            this.colPrecoUnitario.ReadOnly = true;
            this.colPrecoUnitario.Width = 90;
            // 
            // colPreco
            // 
            this.colPreco.DataPropertyName = "preco";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.colPreco.DefaultCellStyle = dataGridViewCellStyle10;
            this.colPreco.HeaderText = "Preço";
            this.colPreco.MinimumWidth = 8;
            this.colPreco.Name = "colPreco";
            this.colPreco.ReadOnly = true;
            this.colPreco.Width = 59;
            // 
            // colPrecoMinimo
            // 
            this.colPrecoMinimo.DataPropertyName = "precominimo";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.colPrecoMinimo.DefaultCellStyle = dataGridViewCellStyle11;
            this.colPrecoMinimo.HeaderText = "Preço mínimo";
            this.colPrecoMinimo.MinimumWidth = 8;
            this.colPrecoMinimo.Name = "colPrecoMinimo";
            this.colPrecoMinimo.ReadOnly = true;
            this.colPrecoMinimo.Width = 87;
            // 
            // colDescAutomatico
            // 
            this.colDescAutomatico.DataPropertyName = "descontoautomatico";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "P2";
            dataGridViewCellStyle12.NullValue = null;
            this.colDescAutomatico.DefaultCellStyle = dataGridViewCellStyle12;
            this.colDescAutomatico.HeaderText = "Desc. automático";
            this.colDescAutomatico.MinimumWidth = 8;
            this.colDescAutomatico.Name = "colDescAutomatico";
            this.colDescAutomatico.ReadOnly = true;
            this.colDescAutomatico.Width = 105;
            // 
            // colDescMaximo
            // 
            this.colDescMaximo.DataPropertyName = "descontomaximo";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "P2";
            this.colDescMaximo.DefaultCellStyle = dataGridViewCellStyle13;
            this.colDescMaximo.HeaderText = "Desc. máximo";
            this.colDescMaximo.MinimumWidth = 8;
            this.colDescMaximo.Name = "colDescMaximo";
            this.colDescMaximo.ReadOnly = true;
            this.colDescMaximo.Width = 90;
            // 
            // colQuantidade
            // 
            this.colQuantidade.DataPropertyName = "quantidade";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N3";
            this.colQuantidade.DefaultCellStyle = dataGridViewCellStyle14;
            this.colQuantidade.HeaderText = "Quantidade estoque";
            this.colQuantidade.MinimumWidth = 8;
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.ReadOnly = true;
            this.colQuantidade.Width = 88;
            // 
            // colQtdAtend
            // 
            this.colQtdAtend.DataPropertyName = "qtdAtend";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N3";
            this.colQtdAtend.DefaultCellStyle = dataGridViewCellStyle15;
            this.colQtdAtend.HeaderText = "Quantidade atendimento";
            this.colQtdAtend.MinimumWidth = 8;
            this.colQtdAtend.Name = "colQtdAtend";
            this.colQtdAtend.ReadOnly = true;
            this.colQtdAtend.Width = 150;
            // 
            // colQtdPendente
            // 
            this.colQtdPendente.DataPropertyName = "QtdPendente";
            this.colQtdPendente.HeaderText = "Quantidade pendente de entrada";
            this.colQtdPendente.MinimumWidth = 8;
            this.colQtdPendente.Name = "colQtdPendente";
            this.colQtdPendente.ReadOnly = true;
            this.colQtdPendente.Width = 150;
            // 
            // colQtdDisponivel
            // 
            this.colQtdDisponivel.DataPropertyName = "QtdDisponivel";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N3";
            this.colQtdDisponivel.DefaultCellStyle = dataGridViewCellStyle16;
            this.colQtdDisponivel.HeaderText = "Quantidade disponível";
            this.colQtdDisponivel.MinimumWidth = 8;
            this.colQtdDisponivel.Name = "colQtdDisponivel";
            this.colQtdDisponivel.ReadOnly = true;
            this.colQtdDisponivel.Width = 150;
            // 
            // colAplicacao
            // 
            this.colAplicacao.DataPropertyName = "obs";
            this.colAplicacao.HeaderText = "Observação e/ou Aplicação";
            this.colAplicacao.MinimumWidth = 8;
            this.colAplicacao.Name = "colAplicacao";
            this.colAplicacao.ReadOnly = true;
            this.colAplicacao.Width = 150;
            // 
            // xcolBuscaItem
            // 
            this.xcolBuscaItem.DataPropertyName = "busca";
            this.xcolBuscaItem.HeaderText = "Código, Código de Barras e/ou Descrição do item";
            this.xcolBuscaItem.MinimumWidth = 8;
            this.xcolBuscaItem.Name = "xcolBuscaItem";
            this.xcolBuscaItem.ReadOnly = true;
            this.xcolBuscaItem.Visible = false;
            this.xcolBuscaItem.Width = 166;
            // 
            // colLocalItem
            // 
            this.colLocalItem.DataPropertyName = "LocalItem";
            this.colLocalItem.HeaderText = "Localização";
            this.colLocalItem.MinimumWidth = 8;
            this.colLocalItem.Name = "colLocalItem";
            this.colLocalItem.ReadOnly = true;
            this.colLocalItem.Width = 150;
            // 
            // colIdMedida
            // 
            this.colIdMedida.DataPropertyName = "idMedida";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colIdMedida.DefaultCellStyle = dataGridViewCellStyle17;
            this.colIdMedida.HeaderText = "UM";
            this.colIdMedida.MinimumWidth = 8;
            this.colIdMedida.Name = "colIdMedida";
            this.colIdMedida.ReadOnly = true;
            this.colIdMedida.Width = 150;
            // 
            // xcolInativo
            // 
            this.xcolInativo.DataPropertyName = "inativo";
            this.xcolInativo.HeaderText = "Inativo";
            this.xcolInativo.MinimumWidth = 8;
            this.xcolInativo.Name = "xcolInativo";
            this.xcolInativo.ReadOnly = true;
            this.xcolInativo.Visible = false;
            this.xcolInativo.Width = 47;
            // 
            // xcolFracao
            // 
            this.xcolFracao.DataPropertyName = "Fracao";
            this.xcolFracao.HeaderText = "Fracao";
            this.xcolFracao.MinimumWidth = 8;
            this.xcolFracao.Name = "xcolFracao";
            this.xcolFracao.ReadOnly = true;
            this.xcolFracao.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xcolFracao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xcolFracao.Visible = false;
            this.xcolFracao.Width = 150;
            // 
            // menu
            // 
            this.toolTip.SetAllowHtmlText(this.menu, DevExpress.Utils.DefaultBoolean.Default);
            this.menu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAjustarColunasItens,
            this.mnuGerenciarColunasItens,
            this.toolStripSeparator4,
            this.mnuAtualizarListaItens});
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(178, 76);
            // 
            // mnuAjustarColunasItens
            // 
            this.mnuAjustarColunasItens.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunasItens.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuAjustarColunasItens.Name = "mnuAjustarColunasItens";
            this.mnuAjustarColunasItens.Size = new System.Drawing.Size(177, 22);
            this.mnuAjustarColunasItens.Text = "Ajustar colunas";
            this.mnuAjustarColunasItens.Click += new System.EventHandler(this.mnuAjustarColunasItens_Click);
            // 
            // mnuGerenciarColunasItens
            // 
            this.mnuGerenciarColunasItens.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunasItens.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuGerenciarColunasItens.Name = "mnuGerenciarColunasItens";
            this.mnuGerenciarColunasItens.Size = new System.Drawing.Size(177, 22);
            this.mnuGerenciarColunasItens.Text = "Gerenciar colunas...";
            this.mnuGerenciarColunasItens.Click += new System.EventHandler(this.mnuGerenciarColunasItens_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(174, 6);
            // 
            // mnuAtualizarListaItens
            // 
            this.mnuAtualizarListaItens.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            this.mnuAtualizarListaItens.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuAtualizarListaItens.Name = "mnuAtualizarListaItens";
            this.mnuAtualizarListaItens.Size = new System.Drawing.Size(177, 22);
            this.mnuAtualizarListaItens.Text = "Atualizar lista";
            this.mnuAtualizarListaItens.Click += new System.EventHandler(this.mnuAtualizarListaItens_Click);
            // 
            // txtDescricao
            // 
            this.txtDescricao.AceitarEditar = true;
            this.txtDescricao.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtDescricao, DevExpress.Utils.DefaultBoolean.Default);
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDescricao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDescricao.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.DisableCaret = false;
            this.txtDescricao.DisableSelection = false;
            this.txtDescricao.EnterToTab = false;
            this.txtDescricao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescricao.Location = new System.Drawing.Point(8, 27);
            this.txtDescricao.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.txtDescricao.MaxLength = 200;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(425, 21);
            this.txtDescricao.TabIndex = 5;
            this.txtDescricao.TextChanged += new System.EventHandler(this.txtDescricao_TextChanged);
            this.txtDescricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescricao_KeyDown);
            this.txtDescricao.Leave += new System.EventHandler(this.txtDescricao_Leave);
            // 
            // lblAcrescimo
            // 
            this.toolTip.SetAllowHtmlText(this.lblAcrescimo, DevExpress.Utils.DefaultBoolean.Default);
            this.lblAcrescimo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAcrescimo.AutoSize = true;
            this.lblAcrescimo.Location = new System.Drawing.Point(785, 11);
            this.lblAcrescimo.Name = "lblAcrescimo";
            this.lblAcrescimo.Size = new System.Drawing.Size(50, 13);
            this.lblAcrescimo.TabIndex = 642;
            this.lblAcrescimo.Text = "Acré. ($):";
            // 
            // txtAcrescimo
            // 
            this.txtAcrescimo.AceitarEditar = true;
            this.txtAcrescimo.AceitarNegativo = false;
            this.toolTip.SetAllowHtmlText(this.txtAcrescimo, DevExpress.Utils.DefaultBoolean.Default);
            this.txtAcrescimo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAcrescimo.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtAcrescimo.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAcrescimo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAcrescimo.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAcrescimo.CasasDecimais = ((short)(2));
            this.txtAcrescimo.EnterToTab = true;
            this.txtAcrescimo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAcrescimo.ForeColor = System.Drawing.Color.Black;
            this.txtAcrescimo.Location = new System.Drawing.Point(785, 27);
            this.txtAcrescimo.Name = "txtAcrescimo";
            this.txtAcrescimo.Porcentagem = false;
            this.txtAcrescimo.Size = new System.Drawing.Size(60, 21);
            this.txtAcrescimo.TabIndex = 10;
            this.txtAcrescimo.Text = "0,00";
            this.txtAcrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAcrescimo.UserAlterPercent = true;
            this.txtAcrescimo.Enter += new System.EventHandler(this.CaixaValores_Enter);
            this.txtAcrescimo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAcrescimo_KeyPress);
            this.txtAcrescimo.Leave += new System.EventHandler(this.CalcularTotais_Leave);
            // 
            // btAdicionar
            // 
            this.toolTip.SetAllowHtmlText(this.btAdicionar, DevExpress.Utils.DefaultBoolean.Default);
            this.btAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAdicionar.BackColor = System.Drawing.Color.Transparent;
            this.btAdicionar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAdicionar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAdicionar.FlatAppearance.BorderSize = 0;
            this.btAdicionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAdicionar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAdicionar.ForeColor = System.Drawing.Color.Navy;
            this.btAdicionar.Image = global::GENOMA.UserInterface.Properties.Resources.down_seta;
            this.btAdicionar.ImagemClique = null;
            this.btAdicionar.ImagemFundo = null;
            this.btAdicionar.ImagemInativo = null;
            this.btAdicionar.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btAdicionar.Location = new System.Drawing.Point(913, 70);
            this.btAdicionar.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAdicionar.Name = "btAdicionar";
            this.btAdicionar.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem7.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.seta_baixo;
            toolTipTitleItem7.Appearance.Options.UseImage = true;
            toolTipTitleItem7.Image = global::GENOMA.UserInterface.Properties.Resources.seta_baixo;
            toolTipTitleItem7.Text = "Aplicar...";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Clique aqui para adicionar e/ou alterar o item informado.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.toolTip.SetSuperTip(this.btAdicionar, superToolTip7);
            this.btAdicionar.TabIndex = 15;
            this.btAdicionar.UseVisualStyleBackColor = false;
            this.btAdicionar.Click += new System.EventHandler(this.btAdicionar_Click);
            // 
            // cboTecnico
            // 
            this.cboTecnico.AceitarIndiceZero = true;
            this.cboTecnico.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.cboTecnico, DevExpress.Utils.DefaultBoolean.Default);
            this.cboTecnico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTecnico.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTecnico.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTecnico.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTecnico.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboTecnico.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTecnico.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboTecnico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTecnico.EnterToTab = true;
            this.cboTecnico.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTecnico.FormattingEnabled = true;
            this.cboTecnico.Location = new System.Drawing.Point(461, 70);
            this.cboTecnico.Name = "cboTecnico";
            this.cboTecnico.Size = new System.Drawing.Size(446, 21);
            this.cboTecnico.TabIndex = 14;
            this.cboTecnico.Visible = false;
            // 
            // lblTecnico
            // 
            this.toolTip.SetAllowHtmlText(this.lblTecnico, DevExpress.Utils.DefaultBoolean.Default);
            this.lblTecnico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTecnico.AutoSize = true;
            this.lblTecnico.Location = new System.Drawing.Point(461, 54);
            this.lblTecnico.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblTecnico.Name = "lblTecnico";
            this.lblTecnico.Size = new System.Drawing.Size(49, 13);
            this.lblTecnico.TabIndex = 638;
            this.lblTecnico.Text = "Técnico:";
            this.lblTecnico.Visible = false;
            // 
            // cboAtendente
            // 
            this.cboAtendente.AceitarIndiceZero = true;
            this.cboAtendente.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.cboAtendente, DevExpress.Utils.DefaultBoolean.Default);
            this.cboAtendente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboAtendente.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAtendente.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAtendente.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboAtendente.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboAtendente.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboAtendente.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboAtendente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAtendente.EnterToTab = true;
            this.cboAtendente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAtendente.FormattingEnabled = true;
            this.cboAtendente.Location = new System.Drawing.Point(8, 70);
            this.cboAtendente.Name = "cboAtendente";
            this.cboAtendente.Size = new System.Drawing.Size(449, 21);
            this.cboAtendente.TabIndex = 13;
            // 
            // lblAtendente
            // 
            this.toolTip.SetAllowHtmlText(this.lblAtendente, DevExpress.Utils.DefaultBoolean.Default);
            this.lblAtendente.AutoSize = true;
            this.lblAtendente.Location = new System.Drawing.Point(8, 54);
            this.lblAtendente.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblAtendente.Name = "lblAtendente";
            this.lblAtendente.Size = new System.Drawing.Size(59, 13);
            this.lblAtendente.TabIndex = 636;
            this.lblAtendente.Text = "Atendente:";
            // 
            // btLocalizarItem
            // 
            this.toolTip.SetAllowHtmlText(this.btLocalizarItem, DevExpress.Utils.DefaultBoolean.Default);
            this.btLocalizarItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btLocalizarItem.BackColor = System.Drawing.Color.Transparent;
            this.btLocalizarItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        }

        #endregion
    }
}
