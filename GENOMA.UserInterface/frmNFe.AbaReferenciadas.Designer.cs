using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class frmNFe
    {
        /// <summary>
        /// A parte do Designer entre as partes 9 e 11: o resto da aba de notas referenciadas, a aba das observações do contribuinte e o
        /// menu (Opções, cujos itens viram os botões da barra, e Ferramentas).
        /// </summary>
        private void InitializeComponentPart10()
        {
            // 
            // Notas referenciadas: a lista, os botões e os campos de cada tipo de documento
            // 
            this.lblRefNF_Modelo.Name = "lblRefNF_Modelo";
            this.lblRefNF_Modelo.Text = "Modelo:";
            this.txtRefNF_Modelo.Location = new Point(169, 250);
            this.txtRefNF_Modelo.MaxLength = 2;
            this.txtRefNF_Modelo.Name = "txtRefNF_Modelo";
            this.txtRefNF_Modelo.Size = new Size(39, 20);
            this.txtRefNF_Modelo.TabIndex = 7;
            this.lblRefNF_AnoMes.AutoSize = true;
            this.lblRefNF_AnoMes.Location = new Point(110, 227);
            this.lblRefNF_AnoMes.Name = "lblRefNF_AnoMes";
            this.lblRefNF_AnoMes.Text = "Ano/Mês:";
            this.txtRefNF_AnoMes.Location = new Point(169, 224);
            this.txtRefNF_AnoMes.MaxLength = 4;
            this.txtRefNF_AnoMes.Name = "txtRefNF_AnoMes";
            this.txtRefNF_AnoMes.Size = new Size(39, 20);
            this.txtRefNF_AnoMes.TabIndex = 6;
            this.lblRefNF_UF.AutoSize = true;
            this.lblRefNF_UF.Location = new Point(142, 331);
            this.lblRefNF_UF.Name = "lblRefNF_UF";
            this.lblRefNF_UF.Text = "UF:";
            this.cboRefNF_UF.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboRefNF_UF.Location = new Point(169, 328);
            this.cboRefNF_UF.Name = "cboRefNF_UF";
            this.cboRefNF_UF.Size = new Size(200, 21);
            this.cboRefNF_UF.TabIndex = 10;
            this.lblRefNF_CPFCNPJ.AutoSize = true;
            this.lblRefNF_CPFCNPJ.Location = new Point(104, 357);
            this.lblRefNF_CPFCNPJ.Name = "lblRefNF_CPFCNPJ";
            this.lblRefNF_CPFCNPJ.Text = "CPF/CNPJ:";
            this.txtRefNF_CPFCNPJ.Location = new Point(169, 354);
            this.txtRefNF_CPFCNPJ.Name = "txtRefNF_CPFCNPJ";
            this.txtRefNF_CPFCNPJ.Size = new Size(130, 20);
            this.txtRefNF_CPFCNPJ.TabIndex = 11;
            this.lblRefNF_IE.AutoSize = true;
            this.lblRefNF_IE.Location = new Point(312, 357);
            this.lblRefNF_IE.Name = "lblRefNF_IE";
            this.lblRefNF_IE.Text = "IE:";
            this.txtRefNF_IE.Location = new Point(334, 354);
            this.txtRefNF_IE.Name = "txtRefNF_IE";
            this.txtRefNF_IE.Size = new Size(120, 20);
            this.txtRefNF_IE.TabIndex = 12;
            this.chkRefNF_IEIsento.AutoSize = true;
            this.chkRefNF_IEIsento.Location = new Point(462, 356);
            this.chkRefNF_IEIsento.Name = "chkRefNF_IEIsento";
            this.chkRefNF_IEIsento.Text = "Isento";
            this.chkRefNF_IEIsento.TabIndex = 13;
            this.lblRefNF_ChaveNFe.AutoSize = true;
            this.lblRefNF_ChaveNFe.Location = new Point(70, 227);
            this.lblRefNF_ChaveNFe.Name = "lblRefNF_ChaveNFe";
            this.lblRefNF_ChaveNFe.Text = "Chave de acesso:";
            this.txtRefNF_ChaveNFe.Location = new Point(169, 224);
            this.txtRefNF_ChaveNFe.MaxLength = 54;
            this.txtRefNF_ChaveNFe.Name = "txtRefNF_ChaveNFe";
            this.txtRefNF_ChaveNFe.Size = new Size(320, 20);
            this.txtRefNF_ChaveNFe.TabIndex = 5;
            this.label98.AutoSize = true;
            this.label98.ForeColor = Color.FromArgb(88, 88, 88);
            this.label98.Location = new Point(495, 227);
            this.label98.Name = "label98";
            this.label98.Text = "→ 44 dígitos";
            this.label106.AutoSize = true;
            this.label106.Location = new Point(64, 200);
            this.label106.Name = "label106";
            this.label106.Text = "Tipo do documento:";
            this.cboRefNF_TipoDoc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboRefNF_TipoDoc.Items.AddRange(new object[] { "NF-e / NFC-e (chave de acesso)", "NF modelo 1/1A", "NF de produtor rural" });
            this.cboRefNF_TipoDoc.Location = new Point(169, 197);
            this.cboRefNF_TipoDoc.Name = "cboRefNF_TipoDoc";
            this.cboRefNF_TipoDoc.Size = new Size(285, 21);
            this.cboRefNF_TipoDoc.TabIndex = 4;
            this.cboRefNF_TipoDoc.SelectedIndexChanged += new System.EventHandler(this.cboRefNF_TipoDoc_SelectedIndexChanged);
            this.panelControl4.Controls.Add(this.dgvRefNF);
            this.panelControl4.Location = new Point(18, 18);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new Size(737, 140);
            this.dgvRefNF.AllowUserToAddRows = false;
            this.dgvRefNF.AllowUserToDeleteRows = false;
            this.dgvRefNF.AutoGenerateColumns = false;
            this.dgvRefNF.BackgroundColor = Color.White;
            this.dgvRefNF.BorderStyle = BorderStyle.None;
            this.colIdDFiscalSeq.DataPropertyName = "idDFiscalSeq";
            this.colIdDFiscalSeq.HeaderText = "Seq.";
            this.colIdDFiscalSeq.Name = "colIdDFiscalSeq";
            this.colIdDFiscalSeq.Width = 50;
            this.colDadosRefNF.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colDadosRefNF.DataPropertyName = "Dados";
            this.colDadosRefNF.HeaderText = "Documento referenciado";
            this.colDadosRefNF.Name = "colDadosRefNF";
            this.dgvRefNF.Columns.AddRange(new DataGridViewColumn[] { this.colIdDFiscalSeq, this.colDadosRefNF });
            this.dgvRefNF.Dock = DockStyle.Fill;
            this.dgvRefNF.Name = "dgvRefNF";
            this.dgvRefNF.ReadOnly = true;
            this.dgvRefNF.RowHeadersVisible = false;
            this.dgvRefNF.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvRefNF.DoubleClick += new System.EventHandler(this.btRefNF_Alterar_Click);
            BotaoRefNF(this.btRefNF_Novo, "btRefNF_Novo", "Nova", Properties.Resources.table_add, 18, this.btRefNF_Novo_Click);
            BotaoRefNF(this.btRefNF_Alterar, "btRefNF_Alterar", "Alterar", Properties.Resources.table_edit, 100, this.btRefNF_Alterar_Click);
            BotaoRefNF(this.btRefNF_Excluir, "btRefNF_Excluir", "Excluir", Properties.Resources.table_delete, 182, this.btRefNF_Excluir_Click);
            // 
            // tpObsCont: observações do contribuinte (campo e texto)
            // 
            this.tpObsCont.Controls.Add(this.pagina12);
            this.tpObsCont.Name = "tpObsCont";
            this.tpObsCont.Text = "Obs. Contribuinte";
            this.pagina12.Controls.AddRange(new Control[] { this.panelControl5, this.label113, this.txtObsCampo, this.label115, this.txtObsTexto, this.label116,
                this.btObsNova, this.btObsAlterar, this.btObsExcluir, this.btObsGravar });
            this.pagina12.Dock = DockStyle.Fill;
            this.pagina12.Name = "pagina12";
            this.panelControl5.Controls.Add(this.dgvObs);
            this.panelControl5.Location = new Point(18, 18);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new Size(737, 220);
            this.xcolidDFiscal.DataPropertyName = "idDFiscal";
            this.xcolidDFiscal.Name = "xcolidDFiscal";
            this.xcolidDFiscal.Visible = false;
            this.colIdDFiscalObs.DataPropertyName = "idDFiscalObs";
            this.colIdDFiscalObs.HeaderText = "Seq.";
            this.colIdDFiscalObs.Name = "colIdDFiscalObs";
            this.colIdDFiscalObs.Width = 50;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "xCampo";
            this.dataGridViewTextBoxColumn1.HeaderText = "Campo";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 160;
            this.dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "xTexto";
            this.dataGridViewTextBoxColumn2.HeaderText = "Texto";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dgvObs.AllowUserToAddRows = false;
            this.dgvObs.AllowUserToDeleteRows = false;
            this.dgvObs.AutoGenerateColumns = false;
            this.dgvObs.BackgroundColor = Color.White;
            this.dgvObs.BorderStyle = BorderStyle.None;
            this.dgvObs.Columns.AddRange(new DataGridViewColumn[] { this.xcolidDFiscal, this.colIdDFiscalObs, this.dataGridViewTextBoxColumn1, this.dataGridViewTextBoxColumn2 });
            this.dgvObs.Dock = DockStyle.Fill;
            this.dgvObs.Name = "dgvObs";
            this.dgvObs.ReadOnly = true;
            this.dgvObs.RowHeadersVisible = false;
            this.dgvObs.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvObs.DoubleClick += new System.EventHandler(this.btObsAlterar_Click);
            this.label113.AutoSize = true;
            this.label113.Location = new Point(18, 250);
            this.label113.Name = "label113";
            this.label113.Text = "Campo:";
            this.txtObsCampo.Location = new Point(70, 247);
            this.txtObsCampo.MaxLength = 20;
            this.txtObsCampo.Name = "txtObsCampo";
            this.txtObsCampo.Size = new Size(200, 20);
            this.txtObsCampo.TabIndex = 1;
            this.label115.AutoSize = true;
            this.label115.Location = new Point(18, 276);
            this.label115.Name = "label115";
            this.label115.Text = "Texto:";
            this.txtObsTexto.Location = new Point(70, 273);
            this.txtObsTexto.MaxLength = 60;
            this.txtObsTexto.Name = "txtObsTexto";
            this.txtObsTexto.Size = new Size(685, 20);
            this.txtObsTexto.TabIndex = 2;
            this.label116.AutoSize = true;
            this.label116.ForeColor = Color.FromArgb(88, 88, 88);
            this.label116.Location = new Point(276, 250);
            this.label116.Name = "label116";
            this.label116.Text = "→ campo de uso livre do contribuinte (obsCont)";
            BotaoRefNF(this.btObsNova, "btObsNova", "Nova", Properties.Resources.table_add, 70, this.btObsNova_Click);
            BotaoRefNF(this.btObsAlterar, "btObsAlterar", "Alterar", Properties.Resources.table_edit, 152, this.btObsAlterar_Click);
            BotaoRefNF(this.btObsExcluir, "btObsExcluir", "Excluir", Properties.Resources.table_delete, 234, this.btObsExcluir_Click);
            BotaoRefNF(this.btObsGravar, "btObsGravar", "Gravar", Properties.Resources.table_save, 316, this.btObsGravar_Click);
            foreach (var botao in new[] { this.btObsNova, this.btObsAlterar, this.btObsExcluir, this.btObsGravar })
                botao.Top = 303;
            // 
            // imageList1, toolTip
            // 
            this.imageList1.ColorDepth = ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new Size(16, 16);
            this.imageList1.TransparentColor = Color.Transparent;
            // 
            // msMenu: Opções e Ferramentas
            // 
            this.msMenu.BackColor = Color.White;
            this.msMenu.Dock = DockStyle.Fill;
            this.msMenu.Items.AddRange(new ToolStripItem[] { this.mnuOpcoes, this.mnuFerramentas });
            this.msMenu.Name = "msMenu";
            this.msMenu.Text = "menuStrip1";
            this.mnuOpcoes.DropDownItems.AddRange(new ToolStripItem[] {
                this.mnuNovo, this.mnuImpAtend, this.mnuGravar, this.mnuAlterar, this.mnuOpcoesDivisor2,
                this.mnuEnviarNotaSefaz, this.mnuImprimirDANFE, this.mnuGerarBoleto, this.mnuImpDuplicatas, this.toolStripSeparator5,
                this.mnuEnviarEmail, this.mnuEnviarWhats, this.mnuOpcoesDivisor3, this.mnuConsultaSituacao, this.mnuCancelarNFe,
                this.mnuOpcoesDivisor4, this.mnuFechar });
            this.mnuOpcoes.Name = "mnuOpcoes";
            this.mnuOpcoes.Text = "&Opções";
            ItemMenu(this.mnuNovo, "mnuNovo", "Nova NF-e...", Properties.Resources.add, Keys.Control | Keys.N, this.mnuNovo_Click);
            ItemMenu(this.mnuImpAtend, "mnuImpAtend", "Importar atendimentos...", Properties.Resources.Atendimento, Keys.Control | Keys.I, this.mnuImpAtend_Click);
            ItemMenu(this.mnuGravar, "mnuGravar", "Gravar...", Properties.Resources.disk, Keys.Control | Keys.S, this.mnuGravar_Click);
            ItemMenu(this.mnuAlterar, "mnuAlterar", "Alterar...", Properties.Resources.alterar, Keys.F2, this.mnuAlterar_Click);
            ItemMenu(this.mnuEnviarNotaSefaz, "mnuEnviarNotaSefaz", "Enviar para SEFAZ...", Properties.Resources.world_go, Keys.F3, this.mnuEnviarNotaSefaz_Click);
            ItemMenu(this.mnuImprimirDANFE, "mnuImprimirDANFE", "Imprimir DANFe...", Properties.Resources.printer, Keys.F8, this.mnuImprimirDANFE_Click);
            ItemMenu(this.mnuGerarBoleto, "mnuGerarBoleto", "Gerar boletos...", Properties.Resources.bank, Keys.F6, this.mnuGerarBoleto_Click);
            ItemMenu(this.mnuImpDuplicatas, "mnuImpDuplicatas", "Imprimir duplicatas...", Properties.Resources.printerCobranca, Keys.F7, this.mnuImpDuplicatas_Click);
            ItemMenu(this.mnuEnviarEmail, "mnuEnviarEmail", "Enviar por email...", Properties.Resources.mail_send, Keys.F9, this.mnuEnviarEmail_Click);
            ItemMenu(this.mnuEnviarWhats, "mnuEnviarWhats", "Enviar por WhatsApp...", Properties.Resources.whatsapp_16, Keys.F10, this.mnuEnviarWhats_Click);
            ItemMenu(this.mnuConsultaSituacao, "mnuConsultaSituacao", "Consultar situação na SEFAZ...", Properties.Resources.Alert_02, Keys.F11, this.mnuConsultaSituacao_Click);
            ItemMenu(this.mnuCancelarNFe, "mnuCancelarNFe", "Cancelar NF-e...", Properties.Resources.delete_16x, Keys.F12, this.mnuCancelarNFe_Click);
            ItemMenu(this.mnuFechar, "mnuFechar", "Fechar", Properties.Resources.fechar, Keys.Control | Keys.F4, this.mnuFechar_Click);
            this.mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.mnuOpcoesDivisor3.Name = "mnuOpcoesDivisor3";
            this.mnuOpcoesDivisor4.Name = "mnuOpcoesDivisor4";
            this.mnuFerramentas.DropDownItems.AddRange(new ToolStripItem[] {
                this.mnuCCe, this.mnuMDFe, this.toolStripSeparator1, this.mnuSalvarXML, this.mnuVisualizarDANFe, this.mnuGerarDANFe,
                this.mnuInutilizarNumeracao, this.mnuConsultarSEFAZ, this.mnuFerramentasDivisor1, this.mnuHP, this.toolStripSeparator4,
                this.mnuEditarXML, this.mnuCertificadoDigital });
            this.mnuFerramentas.Name = "mnuFerramentas";
            this.mnuFerramentas.Text = "&Ferramentas";
            ItemMenu(this.mnuCCe, "mnuCCe", "Carta de Correção Eletrônica...", Properties.Resources.texto, Keys.None, this.mnuCCe_Click);
            this.mnuCCe.Enabled = false;
            ItemMenu(this.mnuMDFe, "mnuMDFe", "Gerar MDF-e...", Properties.Resources.caminhao2, Keys.None, this.mnuMDFe_Click);
            this.mnuMDFe.Enabled = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
        }

        private static void BotaoRefNF(DevExpress.XtraEditors.SimpleButton botao, string nome, string texto, Image imagem, int x, System.EventHandler clique)
        {
            botao.Image = imagem;
            botao.Location = new Point(x, 162);
            botao.Name = nome;
            botao.Size = new Size(78, 22);
            botao.Text = texto;
            botao.Click += clique;
        }

        private static void ItemMenu(ToolStripMenuItem item, string nome, string texto, Image imagem, Keys atalho, System.EventHandler clique)
        {
            item.Image = imagem;
            item.ImageScaling = ToolStripItemImageScaling.None;
            item.Name = nome;
            item.ShortcutKeys = atalho;
            item.Text = texto;
            if (clique != null) item.Click += clique;
        }
    }
}
