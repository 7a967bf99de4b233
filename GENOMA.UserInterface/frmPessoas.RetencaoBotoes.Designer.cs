using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class frmPessoas
    {
        /// <summary>
        /// Fifth part of InitializeComponent: the rest of the withholding tab, the button bar with record navigation, the header with the
        /// registration dates, the form itself and the closing of the layouts the first part opened.
        /// </summary>
        private void InitializeComponentPart5()
        {
            // tpRetemTributos: percentages for goods (NF-e) and services (NFS-e), texts added to each note, F600
            this.tpRetemTributos.Controls.Add(this.txtPercRetCOFINS_servico);
            this.tpRetemTributos.Controls.Add(this.txtPercRetIRRF_servico);
            this.tpRetemTributos.Controls.Add(this.txtPercRetCSLL_servico);
            this.tpRetemTributos.Controls.Add(this.txtPercRetPIS_servico);
            this.tpRetemTributos.Controls.Add(this.txtPercRetCOFINS);
            this.tpRetemTributos.Controls.Add(this.txtPercRetIRRF);
            this.tpRetemTributos.Controls.Add(this.txtPercRetCSLL);
            this.tpRetemTributos.Controls.Add(this.txtPercRetPIS);
            this.tpRetemTributos.Controls.Add(this.label58);
            this.tpRetemTributos.Controls.Add(this.label60);
            this.tpRetemTributos.Controls.Add(this.label61);
            this.tpRetemTributos.Controls.Add(this.label64);
            this.tpRetemTributos.Controls.Add(this.gpInfoComplementarNFe);
            this.tpRetemTributos.Controls.Add(this.groupControl4);
            this.tpRetemTributos.Controls.Add(this.gpF600);
            this.tpRetemTributos.Name = "tpRetemTributos";
            this.tpRetemTributos.PageVisible = false;
            this.tpRetemTributos.Size = new Size(971, 522);
            this.tpRetemTributos.Text = "Retenção de Tributos";
            Label[] rotulos = { this.label61, this.label60, this.label41, this.label42, this.label43, this.label67, this.label58, this.label64 };
            string[] textos = { "Produtos (NF-e)", "Serviços (NFS-e)", "PIS (%):", "COFINS (%):", "CSLL (%):", "IRRF (%):", "INSS (%):", "→ Percentuais retidos nos documentos fiscais emitidos para este cliente." };
            Point[] posicoes = { new Point(150, 24), new Point(270, 24), new Point(60, 47), new Point(60, 74), new Point(60, 101), new Point(60, 128), new Point(60, 155), new Point(30, 185) };
            for (int i = 0; i < rotulos.Length; i++)
            {
                rotulos[i].AutoSize = true;
                rotulos[i].Location = posicoes[i];
                rotulos[i].Text = textos[i];
            }
            zFerramentas.zCaixaValores[] produtos = { this.txtPercRetPIS, this.txtPercRetCOFINS, this.txtPercRetCSLL, this.txtPercRetIRRF, this.txtPercRetINSS };
            zFerramentas.zCaixaValores[] servicos = { this.txtPercRetPIS_servico, this.txtPercRetCOFINS_servico, this.txtPercRetCSLL_servico, this.txtPercRetIRRF_servico, this.txtPercRetINSS_servico };
            for (int i = 0; i < produtos.Length; i++)
            {
                foreach (zFerramentas.zCaixaValores caixa in new[] { produtos[i], servicos[i] })
                {
                    caixa.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
                    caixa.CasasDecimais = 2;
                    caixa.EnterToTab = true;
                    caixa.Porcentagem = true;
                    caixa.Size = new Size(100, 21);
                    caixa.TabIndex = i * 2 + (caixa == produtos[i] ? 0 : 1);
                    caixa.Text = "0,00%";
                    caixa.TextAlign = HorizontalAlignment.Right;
                }
                produtos[i].Location = new Point(150, 44 + 27 * i);
                servicos[i].Location = new Point(270, 44 + 27 * i);
            }
            this.gpInfoComplementarNFe.Controls.Add(this.txtInfComplementarNFe);
            this.gpInfoComplementarNFe.Location = new Point(400, 20);
            this.gpInfoComplementarNFe.Name = "gpInfoComplementarNFe";
            this.gpInfoComplementarNFe.Size = new Size(550, 80);
            this.gpInfoComplementarNFe.TabIndex = 10;
            this.gpInfoComplementarNFe.Text = "Informação complementar da NF-e:";
            this.groupControl4.Controls.Add(this.txtInfComplementarNFSe);
            this.groupControl4.Location = new Point(400, 106);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new Size(550, 80);
            this.groupControl4.TabIndex = 11;
            this.groupControl4.Text = "Informação complementar da NFS-e:";
            foreach (zFerramentas.zCaixaTexto txt in new[] { this.txtInfComplementarNFe, this.txtInfComplementarNFSe })
            {
                txt.AceitarEditar = true;
                txt.AceitarVazio = true;
                txt.BorderStyle = BorderStyle.None;
                txt.Dock = DockStyle.Fill;
                txt.Multiline = true;
                txt.ScrollBars = ScrollBars.Vertical;
            }
            this.gpF600.Controls.Add(this.cboIND_NAT_RET);
            this.gpF600.Controls.Add(this.cboIND_NAT_REC);
            this.gpF600.Controls.Add(this.cboIND_DEC);
            this.gpF600.Controls.Add(this.txtCOD_REC);
            this.gpF600.Controls.Add(this.label32);
            this.gpF600.Controls.Add(this.label35);
            this.gpF600.Controls.Add(this.label37);
            this.gpF600.Controls.Add(this.label40);
            this.gpF600.Location = new Point(30, 220);
            this.gpF600.Name = "gpF600";
            this.gpF600.Size = new Size(920, 150);
            this.gpF600.TabIndex = 12;
            this.gpF600.Text = "Detalhes para preenchimento do SPED Contribuições - Registro F600: Contribuição Retida na Fonte";
            this.cboIND_NAT_RET.Items.AddRange(new object[] {
            "01 - Retenção por Órgãos, Autarquias e Fundações Federais",
            "02 - Retenção por outras Entidades da Administração Pública Federal",
            "03 - Retenção por Pessoas Jurídicas de Direito Privado",
            "04 - Recolhimento por Sociedade Cooperativa",
            "05 - Retenção por Fabricante de Máquinas e Veículos",
            "99 - Outras Retenções"});
            this.cboIND_NAT_REC.Items.AddRange(new object[] {
            "0 - Receita de Natureza Não Cumulativa",
            "1 - Receita de Natureza Cumulativa"});
            this.cboIND_DEC.Items.AddRange(new object[] {
            "0 - Beneficiária da Retenção/Recolhimento",
            "1 - Responsável pelo Recolhimento"});
            zFerramentas.zCaixaCombo[] combos = { this.cboIND_NAT_RET, this.cboIND_NAT_REC, this.cboIND_DEC };
            Label[] rotulosF600 = { this.label32, this.label35, this.label37, this.label40 };
            string[] textosF600 = { "Indicador de Natureza da Retenção na Fonte:", "Indicador da Natureza da Receita:", "Indicador da condição da pessoa jurídica declarante:", "Código da Receita:" };
            for (int i = 0; i < rotulosF600.Length; i++)
            {
                rotulosF600[i].AutoSize = true;
                rotulosF600[i].Location = new Point(20, 41 + 27 * i);
                rotulosF600[i].Text = textosF600[i];
                if (i < combos.Length)
                {
                    combos[i].DropDownStyle = ComboBoxStyle.DropDownList;
                    combos[i].Location = new Point(296, 38 + 27 * i);
                    combos[i].Name = i == 0 ? "cboIND_NAT_RET" : i == 1 ? "cboIND_NAT_REC" : "cboIND_DEC";
                    combos[i].Size = new Size(400, 21);
                    combos[i].TabIndex = i;
                }
            }
            this.txtCOD_REC.Location = new Point(296, 119);
            this.txtCOD_REC.MaxLength = 6;
            this.txtCOD_REC.Size = new Size(90, 21);
            this.txtCOD_REC.TabIndex = 3;

            // panel1: the button bar
            this.panel1.Controls.Add(this.pnNavegacao);
            this.panel1.Controls.Add(this.btImprimir);
            this.panel1.Controls.Add(this.btNovo);
            this.panel1.Controls.Add(this.btGravar);
            this.panel1.Controls.Add(this.btExcluir);
            this.panel1.Controls.Add(this.btFechar);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(5, 553);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(977, 44);
            this.panel1.TabIndex = 1;
            DevExpress.XtraEditors.SimpleButton[] botoes = { this.btImprimir, this.btNovo, this.btGravar, this.btExcluir, this.btFechar };
            string[] nomes = { "btImprimir", "btNovo", "btGravar", "btExcluir", "btFechar" };
            string[] legendas = { "&Imprimir", "&Novo", "&Gravar", "&Excluir", "&Fechar" };
            System.EventHandler[] cliques = { this.btImprimir_Click, this.btNovo_Click, this.btGravar_Click, this.btExcluir_Click, this.btFechar_Click };
            for (int i = 0; i < botoes.Length; i++)
            {
                botoes[i].Anchor = AnchorStyles.Top | AnchorStyles.Right;
                botoes[i].Location = new Point(569 + 81 * i, 10);
                botoes[i].Name = nomes[i];
                botoes[i].Size = new Size(75, 23);
                botoes[i].TabIndex = 30 + i;
                botoes[i].Text = legendas[i];
                botoes[i].Click += cliques[i];
            }
            this.pnNavegacao.Controls.Add(this.lblRegistro);
            this.pnNavegacao.Controls.Add(this.btAnterior);
            this.pnNavegacao.Controls.Add(this.btPrimeiro);
            this.pnNavegacao.Controls.Add(this.btProximo);
            this.pnNavegacao.Controls.Add(this.btUltimo);
            this.pnNavegacao.Controls.Add(this.zBotao1);
            this.pnNavegacao.Dock = DockStyle.Left;
            this.pnNavegacao.Name = "pnNavegacao";
            this.pnNavegacao.Padding = new Padding(7);
            this.pnNavegacao.Size = new Size(241, 44);
            this.pnNavegacao.TabIndex = 39;
            this.pnNavegacao.Visible = false;
            this.lblRegistro.Dock = DockStyle.Fill;
            this.lblRegistro.Font = new Font("Calibri", 8.25F);
            this.lblRegistro.ForeColor = Color.DimGray;
            this.lblRegistro.Name = "lblRegistro";
            this.lblRegistro.Text = "registros";
            this.lblRegistro.TextAlign = ContentAlignment.MiddleCenter;
            zFerramentas.zBotao[] navegacao = { this.btPrimeiro, this.btAnterior, this.btProximo, this.btUltimo };
            Image[] imagens = { Properties.Resources.control_start_blue, Properties.Resources.control_rewind_blue, Properties.Resources.control_fastforward_blue, Properties.Resources.control_end_blue };
            System.EventHandler[] navegar = { this.btPrimeiro_Click, this.btAnterior_Click, this.btProximo_Click, this.btUltimo_Click };
            for (int i = 0; i < navegacao.Length; i++)
            {
                navegacao[i].BackColor = Color.Transparent;
                navegacao[i].Cursor = Cursors.Hand;
                navegacao[i].Dock = i < 2 ? DockStyle.Left : DockStyle.Right;
                navegacao[i].FlatAppearance.BorderSize = 0;
                navegacao[i].FlatStyle = FlatStyle.Flat;
                navegacao[i].Image = imagens[i];
                navegacao[i].Name = new[] { "btPrimeiro", "btAnterior", "btProximo", "btUltimo" }[i];
                navegacao[i].Size = new Size(28, 28);
                navegacao[i].TabIndex = 40 + i;
                navegacao[i].UseVisualStyleBackColor = false;
                navegacao[i].Click += navegar[i];
            }
            this.zBotao1.Name = "zBotao1";
            this.zBotao1.Visible = false;

            // pnCabecalho: title and the registration/update dates
            this.pnCabecalho.BackColor = Color.White;
            this.pnCabecalho.Controls.Add(this.lblTitulo);
            this.pnCabecalho.Controls.Add(this.pnCadastro);
            this.pnCabecalho.Controls.Add(this.pnAtualizacao);
            this.pnCabecalho.Dock = DockStyle.Top;
            this.pnCabecalho.Name = "pnCabecalho";
            this.pnCabecalho.Size = new Size(984, 42);
            this.pnCabecalho.TabIndex = 5;
            this.lblTitulo.Dock = DockStyle.Fill;
            this.lblTitulo.Font = new Font("Calibri", 15.75F);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new Padding(8, 0, 0, 0);
            this.lblTitulo.Text = "Cadastro de Pessoa";
            this.lblTitulo.TextAlign = ContentAlignment.MiddleLeft;
            foreach (var (painel, rotulo, valor, texto) in new[] { (this.pnCadastro, this.lblCadastro1, this.lblCadastro2, "Data de Cadastro"), (this.pnAtualizacao, this.lblAtualizacao1, this.lblAtualizacao2, "Última Atualização") })
            {
                painel.Controls.Add(valor);
                painel.Controls.Add(rotulo);
                painel.Dock = DockStyle.Right;
                painel.Size = new Size(140, 42);
                painel.Visible = false;
                rotulo.Dock = DockStyle.Top;
                rotulo.Font = new Font("Calibri", 9.75F, FontStyle.Bold);
                rotulo.Size = new Size(140, 21);
                rotulo.Text = texto;
                rotulo.TextAlign = ContentAlignment.BottomCenter;
                valor.Dock = DockStyle.Fill;
                valor.Font = new Font("Calibri", 9.75F);
                valor.Text = "...";
                valor.TextAlign = ContentAlignment.TopCenter;
            }

            // eProvider
            this.eProvider.ContainerControl = this;

            // frmPessoas
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 639);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pnCabecalho);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPessoas";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "GENOMA Empresarial";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmPessoas_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmPessoas_Shown);

            // closes what the first part opened
            foreach (System.ComponentModel.ISupportInitialize c in new object[] { this.panelControl1, this.tabPessoa, this.groupControl1, this.groupControl2, this.gpEnderecos,
                this.gpImagem, this.pcImagem, this.tabComplementares, this.gpAcesso, this.gpVeiculos, this.dgvVeiculos, this.groupControl3, this.dgvItens, this.groupControl4,
                this.gpInfoComplementarNFe, this.gpF600, this.eProvider })
                c.EndInit();
            foreach (Control c in new Control[] { this.panelControl1, this.tabPessoa, this.tabPrincipal, this.groupControl1, this.groupControl2, this.gpEnderecos, this.panel2,
                this.pnJuridica, this.pnFisica, this.gpImagem, this.panel4, this.tpComplementos, this.tabComplementares, this.tpEmpregoRenda, this.tpSocios, this.panel13,
                this.tpRefComercial, this.panel5, this.tpRefPessoais, this.panel9, this.tpBancarios, this.panel11, this.tpInfoComplOutras, this.tabSituacao,
                this.pnExclusivoCliente, this.tabFuncionario, this.gpAcesso, this.pnAcesso, this.tabContabilista, this.tpTransportador, this.gpVeiculos, this.panel3,
                this.tpItens, this.pnItensExclusivos, this.groupControl3, this.panel16, this.tpRetemTributos, this.groupControl4, this.gpInfoComplementarNFe, this.gpF600,
                this.panel1, this.pnNavegacao, this.pnCabecalho, this.pnCadastro, this.pnAtualizacao, this })
            {
                c.ResumeLayout(false);
                c.PerformLayout();
            }
        }
    }
}
