namespace GENOMA.UserInterface
{
    public partial class frmNFe : System.Windows.Forms.Form
    {
        ///<summary>Monta elementos da interface</summary>
        private void InitializeComponentPart9()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();

            ///
            /// btAdicCPFCNPJAutorizado
            ///
            this.btAdicCPFCNPJAutorizado.ImagemInativo = null;
            this.btAdicCPFCNPJAutorizado.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btAdicCPFCNPJAutorizado.Location = new System.Drawing.Point(198, 64);
            this.btAdicCPFCNPJAutorizado.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
            this.btAdicCPFCNPJAutorizado.Name = "btAdicCPFCNPJAutorizado";
            this.btAdicCPFCNPJAutorizado.Size = new System.Drawing.Size(20, 20);
            DevExpress.Utils.SuperToolTip superToolTip327 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem329 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem329 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem329.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.down_seta;
            toolTipTitleItem329.Appearance.Options.UseImage = true;
            toolTipTitleItem329.Image = global::GENOMA.UserInterface.Properties.Resources.down_seta;
            toolTipTitleItem329.Text = "Incluir";
            toolTipItem329.LeftIndent = 6;
            toolTipItem329.Text = "Clique aqui para incluir o CPF ou CNPJ";
            superToolTip327.Items.Add(toolTipTitleItem329);
            superToolTip327.Items.Add(toolTipItem329);
            this.toolTip.SetSuperTip(this.btAdicCPFCNPJAutorizado, superToolTip327);
            this.btAdicCPFCNPJAutorizado.TabIndex = 56;
            this.btAdicCPFCNPJAutorizado.UseVisualStyleBackColor = false;
            this.btAdicCPFCNPJAutorizado.Click += new System.EventHandler(this.btAdicCPFCNPJAutorizado_Click);

            ///
            /// split1
            ///
            this.split1.Dock = System.Windows.Forms.DockStyle.Top;
            this.split1.Location = new System.Drawing.Point(15, 250);
            this.split1.Margin = new System.Windows.Forms.Padding(2);
            this.split1.Name = "split1";
            this.split1.Size = new System.Drawing.Size(743, 5);
            this.split1.TabIndex = 2;
            this.split1.TabStop = false;

            ///
            /// gpInfoComplementar
            ///
            this.gpInfoComplementar.Controls.Add(this.btObs);
            this.gpInfoComplementar.Controls.Add(this.txtInfoComplementar);
            this.gpInfoComplementar.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpInfoComplementar.Location = new System.Drawing.Point(15, 15);
            this.gpInfoComplementar.Margin = new System.Windows.Forms.Padding(2);
            this.gpInfoComplementar.Name = "gpInfoComplementar";
            this.gpInfoComplementar.Size = new System.Drawing.Size(743, 235);
            this.gpInfoComplementar.TabIndex = 1;
            this.gpInfoComplementar.Text = "Informações complementares de interesse do Contribuinte";

            ///
            /// btObs
            ///
            this.btObs.BackColor = System.Drawing.Color.Transparent;
            this.btObs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btObs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btObs.FlatAppearance.BorderSize = 0;
            this.btObs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btObs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.btObs.ForeColor = System.Drawing.Color.Navy;
            this.btObs.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btObs.ImagemClique = null;
            this.btObs.ImagemFundo = null;
            this.btObs.ImagemInativo = null;
            this.btObs.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btObs.Location = new System.Drawing.Point(714, 0);
            this.btObs.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
            this.btObs.Name = "btObs";
            this.btObs.Size = new System.Drawing.Size(20, 20);
            DevExpress.Utils.SuperToolTip superToolTip328 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem330 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem330 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem330.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem330.Appearance.Options.UseImage = true;
            toolTipTitleItem330.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem330.Text = "Observação";
            toolTipItem330.LeftIndent = 6;
            toolTipItem330.Text = "Clique aqui para selecionar uma observação.";
            superToolTip328.Items.Add(toolTipTitleItem330);
            superToolTip328.Items.Add(toolTipItem330);
            this.toolTip.SetSuperTip(this.btObs, superToolTip328);
            this.btObs.TabIndex = 625;
            this.btObs.UseVisualStyleBackColor = false;
            this.btObs.Click += new System.EventHandler(this.btObs_Click);

            ///
            /// txtInfoComplementar
            ///
            this.txtInfoComplementar.AceitarEditar = true;
            this.txtInfoComplementar.AceitarVazio = true;
            this.txtInfoComplementar.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtInfoComplementar.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtInfoComplementar.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtInfoComplementar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInfoComplementar.DisableCaret = false;
            this.txtInfoComplementar.DisableSelection = false;
            this.txtInfoComplementar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInfoComplementar.EnterToTab = false;
            this.txtInfoComplementar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.txtInfoComplementar.Location = new System.Drawing.Point(2, 22);
            this.txtInfoComplementar.Margin = new System.Windows.Forms.Padding(2);
            this.txtInfoComplementar.MaxLength = 2000;
            this.txtInfoComplementar.Multiline = true;
            this.txtInfoComplementar.Name = "txtInfoComplementar";
            this.txtInfoComplementar.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInfoComplementar.Size = new System.Drawing.Size(739, 211);
            this.txtInfoComplementar.TabIndex = 1;
            this.txtInfoComplementar.TextChanged += new System.EventHandler(this.txtInfoComplementar_TextChanged);

            ///
            /// tpSEFAZ
            ///
            this.tpSEFAZ.Controls.Add(this.btSalvarChave);
            this.tpSEFAZ.Controls.Add(this.btAlterarChave);
            this.tpSEFAZ.Controls.Add(this.btEmailCanc);
            this.tpSEFAZ.Controls.Add(this.txtDataAutorizacao);
            this.tpSEFAZ.Controls.Add(this.label105);
            this.tpSEFAZ.Controls.Add(this.btComprovanteCancelamento);
            this.tpSEFAZ.Controls.Add(this.btSalvarProtocolo);
            this.tpSEFAZ.Controls.Add(this.btAlterarProtocolo);
            this.tpSEFAZ.Controls.Add(this.btConsultar);
            this.tpSEFAZ.Controls.Add(this.txtDataCancelamento);
            this.tpSEFAZ.Controls.Add(this.label18);
            this.tpSEFAZ.Controls.Add(this.txtProtocoloCancelamento);
            this.tpSEFAZ.Controls.Add(this.txtProtocoloAutorizacao);
            this.tpSEFAZ.Controls.Add(this.txtVerAplic);
            this.tpSEFAZ.Controls.Add(this.txtLote);
            this.tpSEFAZ.Controls.Add(this.txtChaveAcesso);
            this.tpSEFAZ.Controls.Add(this.lblLote);
            this.tpSEFAZ.Controls.Add(this.lblRecibo);
            this.tpSEFAZ.Controls.Add(this.lblProtocoloC);
            this.tpSEFAZ.Controls.Add(this.lblProtocoloA);
            this.tpSEFAZ.Controls.Add(this.lblChaveAcesso);
            this.tpSEFAZ.Margin = new System.Windows.Forms.Padding(2);
            this.tpSEFAZ.Name = "tpSEFAZ";
            this.tpSEFAZ.Size = new System.Drawing.Size(773, 483);
            this.tpSEFAZ.Text = "Dados da SEFAZ";

            ///
            /// btSalvarChave
            ///
            this.btSalvarChave.BackColor = System.Drawing.Color.Transparent;
            this.btSalvarChave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btSalvarChave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btSalvarChave.Enabled = false;
            this.btSalvarChave.FlatAppearance.BorderSize = 0;
            this.btSalvarChave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSalvarChave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.btSalvarChave.ForeColor = System.Drawing.Color.Navy;
            this.btSalvarChave.Image = global::GENOMA.UserInterface.Properties.Resources.table_save;
            this.btSalvarChave.ImagemClique = null;
            this.btSalvarChave.ImagemFundo = null;
            this.btSalvarChave.ImagemInativo = null;
            this.btSalvarChave.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btSalvarChave.Location = new System.Drawing.Point(463, 49);
            this.btSalvarChave.Margin = new System.Windows.Forms.Padding(2);
            this.btSalvarChave.Name = "btSalvarChave";
            this.btSalvarChave.Size = new System.Drawing.Size(20, 20);
            this.btSalvarChave.TabIndex = 81;
            this.btSalvarChave.UseVisualStyleBackColor = false;
            this.btSalvarChave.Click += new System.EventHandler(this.btSalvarChave_Click);

            ///
            /// btAlterarChave
            ///
            this.btAlterarChave.BackColor = System.Drawing.Color.Transparent;
            this.btAlterarChave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAlterarChave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAlterarChave.FlatAppearance.BorderSize = 0;
            this.btAlterarChave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAlterarChave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.btAlterarChave.ForeColor = System.Drawing.Color.Navy;
            this.btAlterarChave.Image = global::GENOMA.UserInterface.Properties.Resources.table_edit;
            this.btAlterarChave.ImagemClique = null;
            this.btAlterarChave.ImagemFundo = null;
            this.btAlterarChave.ImagemInativo = null;
            this.btAlterarChave.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btAlterarChave.Location = new System.Drawing.Point(436, 49);
            this.btAlterarChave.Margin = new System.Windows.Forms.Padding(2);
            this.btAlterarChave.Name = "btAlterarChave";
            this.btAlterarChave.Size = new System.Drawing.Size(20, 20);
            this.btAlterarChave.TabIndex = 80;
            this.btAlterarChave.UseVisualStyleBackColor = false;
            this.btAlterarChave.Click += new System.EventHandler(this.btAlterarChave_Click);

            ///
            /// btEmailCanc
            ///
            this.btEmailCanc.BackColor = System.Drawing.Color.Transparent;
            this.btEmailCanc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btEmailCanc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEmailCanc.Enabled = false;
            this.btEmailCanc.FlatAppearance.BorderSize = 0;
            this.btEmailCanc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btEmailCanc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.btEmailCanc.ForeColor = System.Drawing.Color.Navy;
            this.btEmailCanc.Image = global::GENOMA.UserInterface.Properties.Resources.mail_send;
            this.btEmailCanc.ImagemClique = null;
            this.btEmailCanc.ImagemFundo = null;
            this.btEmailCanc.ImagemInativo = null;
            this.btEmailCanc.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btEmailCanc.Location = new System.Drawing.Point(229, 280);
            this.btEmailCanc.Margin = new System.Windows.Forms.Padding(2);
            this.btEmailCanc.Name = "btEmailCanc";
            this.btEmailCanc.Size = new System.Drawing.Size(20, 20);
            DevExpress.Utils.SuperToolTip superToolTip329 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem331 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem331 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem331.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.mail_send;
            toolTipTitleItem331.Appearance.Options.UseImage = true;
            toolTipTitleItem331.Image = global::GENOMA.UserInterface.Properties.Resources.mail_send;
            toolTipTitleItem331.Text = "Email de Cancelamento";
            toolTipItem331.LeftIndent = 6;
            toolTipItem331.Text = "Enviar comprovante de cancelamento por email";
            superToolTip329.Items.Add(toolTipTitleItem331);
            superToolTip329.Items.Add(toolTipItem331);
            this.toolTip.SetSuperTip(this.btEmailCanc, superToolTip329);
            this.btEmailCanc.TabIndex = 85;
            this.btEmailCanc.UseVisualStyleBackColor = false;
            this.btEmailCanc.Click += new System.EventHandler(this.btEmailCanc_Click);

            ///
            /// txtDataAutorizacao
            ///
            this.txtDataAutorizacao.AceitarEditar = false;
            this.txtDataAutorizacao.AceitarVazio = true;
            this.txtDataAutorizacao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataAutorizacao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataAutorizacao.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataAutorizacao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDataAutorizacao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDataAutorizacao.DisableCaret = false;
            this.txtDataAutorizacao.DisableSelection = false;
            this.txtDataAutorizacao.EnterToTab = true;
            this.txtDataAutorizacao.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.txtDataAutorizacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtDataAutorizacao.Location = new System.Drawing.Point(32, 234);
            this.txtDataAutorizacao.Margin = new System.Windows.Forms.Padding(2);
            this.txtDataAutorizacao.Name = "txtDataAutorizacao";
            this.txtDataAutorizacao.Size = new System.Drawing.Size(139, 19);
            this.txtDataAutorizacao.TabIndex = 76;

            ///
            /// label105
            ///
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(29, 218);
            this.label105.Margin = new System.Windows.Forms.Padding(2, 7, 2, 0);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(107, 13);
            this.label105.TabIndex = 83;
            this.label105.Text = "Data da Autorização:";

            ///
            /// btComprovanteCancelamento
            ///
            this.btComprovanteCancelamento.BackColor = System.Drawing.Color.Transparent;
            this.btComprovanteCancelamento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btComprovanteCancelamento.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btComprovanteCancelamento.Enabled = false;
            this.btComprovanteCancelamento.FlatAppearance.BorderSize = 0;
            this.btComprovanteCancelamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btComprovanteCancelamento.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.btComprovanteCancelamento.ForeColor = System.Drawing.Color.Navy;
            this.btComprovanteCancelamento.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            this.btComprovanteCancelamento.ImagemClique = null;
            this.btComprovanteCancelamento.ImagemFundo = null;
            this.btComprovanteCancelamento.ImagemInativo = null;
            this.btComprovanteCancelamento.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btComprovanteCancelamento.Location = new System.Drawing.Point(202, 280);
            this.btComprovanteCancelamento.Margin = new System.Windows.Forms.Padding(2);
            this.btComprovanteCancelamento.Name = "btComprovanteCancelamento";
            this.btComprovanteCancelamento.Size = new System.Drawing.Size(20, 20);
            DevExpress.Utils.SuperToolTip superToolTip330 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem332 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem332 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem332.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            toolTipTitleItem332.Appearance.Options.UseImage = true;
            toolTipTitleItem332.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            toolTipTitleItem332.Text = "Imprimir";
            toolTipItem332.LeftIndent = 6;
            toolTipItem332.Text = "Imprimir comprovante de cancelamento";
            superToolTip330.Items.Add(toolTipTitleItem332);
            superToolTip330.Items.Add(toolTipItem332);
            this.toolTip.SetSuperTip(this.btComprovanteCancelamento, superToolTip330);
            this.btComprovanteCancelamento.TabIndex = 84;
            this.btComprovanteCancelamento.UseVisualStyleBackColor = false;
            this.btComprovanteCancelamento.Click += new System.EventHandler(this.btComprovanteCancelamento_Click);

            ///
            /// btSalvarProtocolo
            ///
            this.btSalvarProtocolo.BackColor = System.Drawing.Color.Transparent;
            this.btSalvarProtocolo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btSalvarProtocolo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btSalvarProtocolo.Enabled = false;
            this.btSalvarProtocolo.FlatAppearance.BorderSize = 0;
            this.btSalvarProtocolo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSalvarProtocolo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.btSalvarProtocolo.ForeColor = System.Drawing.Color.Navy;
            this.btSalvarProtocolo.Image = global::GENOMA.UserInterface.Properties.Resources.table_save;
            this.btSalvarProtocolo.ImagemClique = null;
            this.btSalvarProtocolo.ImagemFundo = null;
            this.btSalvarProtocolo.ImagemInativo = null;
            this.btSalvarProtocolo.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btSalvarProtocolo.Location = new System.Drawing.Point(229, 188);
            this.btSalvarProtocolo.Margin = new System.Windows.Forms.Padding(2);
            this.btSalvarProtocolo.Name = "btSalvarProtocolo";
            this.btSalvarProtocolo.Size = new System.Drawing.Size(20, 20);
            this.btSalvarProtocolo.TabIndex = 83;
            this.btSalvarProtocolo.UseVisualStyleBackColor = false;
            this.btSalvarProtocolo.Click += new System.EventHandler(this.btSalvarProtocolo_Click);

            ///
            /// btAlterarProtocolo
            ///
            this.btAlterarProtocolo.BackColor = System.Drawing.Color.Transparent;
            this.btAlterarProtocolo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAlterarProtocolo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAlterarProtocolo.FlatAppearance.BorderSize = 0;
            this.btAlterarProtocolo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAlterarProtocolo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.btAlterarProtocolo.ForeColor = System.Drawing.Color.Navy;
            this.btAlterarProtocolo.Image = global::GENOMA.UserInterface.Properties.Resources.table_edit;
            this.btAlterarProtocolo.ImagemClique = null;
            this.btAlterarProtocolo.ImagemFundo = null;
            this.btAlterarProtocolo.ImagemInativo = null;
            this.btAlterarProtocolo.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btAlterarProtocolo.Location = new System.Drawing.Point(202, 188);
            this.btAlterarProtocolo.Margin = new System.Windows.Forms.Padding(2);
            this.btAlterarProtocolo.Name = "btAlterarProtocolo";
            this.btAlterarProtocolo.Size = new System.Drawing.Size(20, 20);
            this.btAlterarProtocolo.TabIndex = 82;
            this.btAlterarProtocolo.UseVisualStyleBackColor = false;
            this.btAlterarProtocolo.Click += new System.EventHandler(this.btAlterarProtocolo_Click);

            ///
            /// btConsultar
            ///
            this.btConsultar.BackColor = System.Drawing.Color.Transparent;
            this.btConsultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btConsultar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btConsultar.FlatAppearance.BorderSize = 0;
            this.btConsultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btConsultar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.btConsultar.ForeColor = System.Drawing.Color.Navy;
            this.btConsultar.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btConsultar.ImagemClique = null;
            this.btConsultar.ImagemFundo = null;
            this.btConsultar.ImagemInativo = null;
            this.btConsultar.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btConsultar.Location = new System.Drawing.Point(409, 49);
            this.btConsultar.Margin = new System.Windows.Forms.Padding(2);
            this.btConsultar.Name = "btConsultar";
            this.btConsultar.Size = new System.Drawing.Size(20, 20);
            this.btConsultar.TabIndex = 79;
            this.btConsultar.UseVisualStyleBackColor = false;
            this.btConsultar.Click += new System.EventHandler(this.btConsultar_Click);

            ///
            /// txtDataCancelamento
            ///
            this.txtDataCancelamento.AceitarEditar = false;
            this.txtDataCancelamento.AceitarVazio = true;
            this.txtDataCancelamento.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataCancelamento.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataCancelamento.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataCancelamento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDataCancelamento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDataCancelamento.DisableCaret = false;
            this.txtDataCancelamento.DisableSelection = false;
            this.txtDataCancelamento.EnterToTab = true;
            this.txtDataCancelamento.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.txtDataCancelamento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtDataCancelamento.Location = new System.Drawing.Point(32, 326);
            this.txtDataCancelamento.Margin = new System.Windows.Forms.Padding(2);
            this.txtDataCancelamento.Name = "txtDataCancelamento";
            this.txtDataCancelamento.Size = new System.Drawing.Size(139, 19);
            this.txtDataCancelamento.TabIndex = 78;
            this.txtDataCancelamento.TextChanged += new System.EventHandler(this.txtDadosSEFAZ_TextChanged);

            ///
            /// label18
            ///
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(29, 310);
            this.label18.Margin = new System.Windows.Forms.Padding(2, 7, 2, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(119, 13);
            this.label18.TabIndex = 77;
            this.label18.Text = "Data do Cancelamento:";

            ///
            /// txtProtocoloCancelamento
            ///
            this.txtProtocoloCancelamento.AceitarEditar = false;
            this.txtProtocoloCancelamento.AceitarVazio = true;
            this.txtProtocoloCancelamento.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtProtocoloCancelamento.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtProtocoloCancelamento.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtProtocoloCancelamento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProtocoloCancelamento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProtocoloCancelamento.DisableCaret = false;
            this.txtProtocoloCancelamento.DisableSelection = false;
            this.txtProtocoloCancelamento.EnterToTab = true;
            this.txtProtocoloCancelamento.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.txtProtocoloCancelamento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtProtocoloCancelamento.Location = new System.Drawing.Point(32, 280);
            this.txtProtocoloCancelamento.Margin = new System.Windows.Forms.Padding(2);
            this.txtProtocoloCancelamento.MaxLength = 20;
            this.txtProtocoloCancelamento.Name = "txtProtocoloCancelamento";
            this.txtProtocoloCancelamento.Size = new System.Drawing.Size(166, 19);
            this.txtProtocoloCancelamento.TabIndex = 77;
            this.txtProtocoloCancelamento.TextChanged += new System.EventHandler(this.txtDadosSEFAZ_TextChanged);

            ///
            /// txtProtocoloAutorizacao
            ///
            this.txtProtocoloAutorizacao.AceitarEditar = false;
            this.txtProtocoloAutorizacao.AceitarVazio = true;
            this.txtProtocoloAutorizacao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtProtocoloAutorizacao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtProtocoloAutorizacao.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtProtocoloAutorizacao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProtocoloAutorizacao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProtocoloAutorizacao.DisableCaret = false;
            this.txtProtocoloAutorizacao.DisableSelection = false;
            this.txtProtocoloAutorizacao.EnterToTab = true;
            this.txtProtocoloAutorizacao.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.txtProtocoloAutorizacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtProtocoloAutorizacao.Location = new System.Drawing.Point(32, 188);
            this.txtProtocoloAutorizacao.Margin = new System.Windows.Forms.Padding(2);
            this.txtProtocoloAutorizacao.MaxLength = 20;
            this.txtProtocoloAutorizacao.Name = "txtProtocoloAutorizacao";
            this.txtProtocoloAutorizacao.Size = new System.Drawing.Size(166, 19);
            this.txtProtocoloAutorizacao.TabIndex = 75;
            this.txtProtocoloAutorizacao.TextChanged += new System.EventHandler(this.txtDadosSEFAZ_TextChanged);

            ///
            /// txtVerAplic
            ///
            this.txtVerAplic.AceitarEditar = false;
            this.txtVerAplic.AceitarVazio = true;
            this.txtVerAplic.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtVerAplic.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtVerAplic.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtVerAplic.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtVerAplic.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVerAplic.DisableCaret = false;
            this.txtVerAplic.DisableSelection = false;
            this.txtVerAplic.EnterToTab = true;
            this.txtVerAplic.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.txtVerAplic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtVerAplic.Location = new System.Drawing.Point(32, 142);
            this.txtVerAplic.Margin = new System.Windows.Forms.Padding(2);
            this.txtVerAplic.Name = "txtVerAplic";
            this.txtVerAplic.Size = new System.Drawing.Size(139, 19);
            this.txtVerAplic.TabIndex = 74;
            this.txtVerAplic.TextChanged += new System.EventHandler(this.txtDadosSEFAZ_TextChanged);

            ///
            /// txtLote
            ///
            this.txtLote.AceitarEditar = false;
            this.txtLote.AceitarVazio = true;
            this.txtLote.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtLote.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtLote.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtLote.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLote.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLote.DisableCaret = false;
            this.txtLote.DisableSelection = false;
            this.txtLote.EnterToTab = true;
            this.txtLote.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.txtLote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtLote.Location = new System.Drawing.Point(32, 96);
            this.txtLote.Margin = new System.Windows.Forms.Padding(2);
            this.txtLote.Name = "txtLote";
            this.txtLote.Size = new System.Drawing.Size(139, 19);
            this.txtLote.TabIndex = 73;
            this.txtLote.TextChanged += new System.EventHandler(this.txtDadosSEFAZ_TextChanged);

            ///
            /// txtChaveAcesso
            ///
            this.txtChaveAcesso.AceitarEditar = false;
            this.txtChaveAcesso.AceitarVazio = true;
            this.txtChaveAcesso.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtChaveAcesso.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtChaveAcesso.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtChaveAcesso.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtChaveAcesso.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChaveAcesso.DisableCaret = false;
            this.txtChaveAcesso.DisableSelection = false;
            this.txtChaveAcesso.EnterToTab = true;
            this.txtChaveAcesso.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.txtChaveAcesso.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtChaveAcesso.Location = new System.Drawing.Point(32, 50);
            this.txtChaveAcesso.Margin = new System.Windows.Forms.Padding(2);
            this.txtChaveAcesso.Name = "txtChaveAcesso";
            this.txtChaveAcesso.Size = new System.Drawing.Size(370, 19);
            this.txtChaveAcesso.TabIndex = 72;
            this.txtChaveAcesso.TextChanged += new System.EventHandler(this.txtDadosSEFAZ_TextChanged);

            ///
            /// lblLote
            ///
            this.lblLote.AutoSize = true;
            this.lblLote.Location = new System.Drawing.Point(29, 80);
            this.lblLote.Margin = new System.Windows.Forms.Padding(2, 7, 2, 0);
            this.lblLote.Name = "lblLote";
            this.lblLote.Size = new System.Drawing.Size(86, 13);
            this.lblLote.TabIndex = 70;
            this.lblLote.Text = "Número do Lote:";

            ///
            /// lblRecibo
            ///
            this.lblRecibo.AutoSize = true;
            this.lblRecibo.Location = new System.Drawing.Point(29, 126);
            this.lblRecibo.Margin = new System.Windows.Forms.Padding(2, 7, 2, 0);
            this.lblRecibo.Name = "lblRecibo";
            this.lblRecibo.Size = new System.Drawing.Size(159, 13);
            this.lblRecibo.TabIndex = 68;
            this.lblRecibo.Text = "Versão da aplicação da SEFAZ:";

            ///
            /// lblProtocoloC
            ///
            this.lblProtocoloC.AutoSize = true;
            this.lblProtocoloC.Location = new System.Drawing.Point(29, 264);
            this.lblProtocoloC.Margin = new System.Windows.Forms.Padding(2, 7, 2, 0);
            this.lblProtocoloC.Name = "lblProtocoloC";
            this.lblProtocoloC.Size = new System.Drawing.Size(141, 13);
            this.lblProtocoloC.TabIndex = 66;
            this.lblProtocoloC.Text = "Protocolo de Cancelamento:";

            ///
            /// lblProtocoloA
            ///
            this.lblProtocoloA.AutoSize = true;
            this.lblProtocoloA.Location = new System.Drawing.Point(29, 172);
            this.lblProtocoloA.Margin = new System.Windows.Forms.Padding(2, 7, 2, 0);
            this.lblProtocoloA.Name = "lblProtocoloA";
            this.lblProtocoloA.Size = new System.Drawing.Size(129, 13);
            this.lblProtocoloA.TabIndex = 64;
            this.lblProtocoloA.Text = "Protocolo de Autorização:";

            ///
            /// lblChaveAcesso
            ///
            this.lblChaveAcesso.AutoSize = true;
            this.lblChaveAcesso.Location = new System.Drawing.Point(29, 34);
            this.lblChaveAcesso.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblChaveAcesso.Name = "lblChaveAcesso";
            this.lblChaveAcesso.Size = new System.Drawing.Size(94, 13);
            this.lblChaveAcesso.TabIndex = 62;
            this.lblChaveAcesso.Text = "Chave de Acesso:";

            ///
            /// tpCCe
            ///
            this.tpCCe.Controls.Add(this.dgvCCe);
            this.tpCCe.Controls.Add(this.labelControl2);
            this.tpCCe.Controls.Add(this.panel7);
            this.tpCCe.Margin = new System.Windows.Forms.Padding(2);
            this.tpCCe.Name = "tpCCe";
            this.tpCCe.Padding = new System.Windows.Forms.Padding(1);
            this.tpCCe.PageVisible = false;
            this.tpCCe.Size = new System.Drawing.Size(773, 483);
            this.tpCCe.Text = "Carta de Correção Eletrônica (CCe)";

            ///
            /// dgvCCe
            ///
            this.dgvCCe.AllowUserToAddRows = false;
            this.dgvCCe.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvCCe.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCCe.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvCCe.BackgroundColor = System.Drawing.Color.White;
            this.dgvCCe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCCe.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCCe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCCe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCCeIdDFiscal,
            this.colCCeSeq,
            this.colCCeProtocolo,
            this.colCCeDhRegistro,
            this.colCCeDhEmissao,
            this.colCCeMensagem,
            this.xcolArquivoXML});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCCe.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCCe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCCe.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvCCe.Location = new System.Drawing.Point(1, 1);
            this.dgvCCe.Margin = new System.Windows.Forms.Padding(2);
            this.dgvCCe.Name = "dgvCCe";
            this.dgvCCe.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCCe.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvCCe.RowHeadersVisible = false;
            this.dgvCCe.RowHeadersWidth = 61;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            this.dgvCCe.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvCCe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCCe.Size = new System.Drawing.Size(771, 447);
            this.dgvCCe.TabIndex = 1;

            ///
            /// colCCeIdDFiscal
            ///
            this.colCCeIdDFiscal.DataPropertyName = "idDFiscal";
            this.colCCeIdDFiscal.HeaderText = "idDFiscal";
            this.colCCeIdDFiscal.MinimumWidth = 7;
            this.colCCeIdDFiscal.Name = "colCCeIdDFiscal";
            this.colCCeIdDFiscal.ReadOnly = true;
            this.colCCeIdDFiscal.Visible = false;
            this.colCCeIdDFiscal.Width = 54;

            ///
            /// colCCeSeq
            ///
            this.colCCeSeq.DataPropertyName = "Sequencia";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCCeSeq.DefaultCellStyle = dataGridViewCellStyle6;
            this.colCCeSeq.HeaderText = "Sequência";
            this.colCCeSeq.MinimumWidth = 7;
            this.colCCeSeq.Name = "colCCeSeq";
            this.colCCeSeq.ReadOnly = true;
            this.colCCeSeq.Width = 81;

            ///
            /// colCCeProtocolo
            ///
            this.colCCeProtocolo.DataPropertyName = "Protocolo";
            this.colCCeProtocolo.HeaderText = "Protocolo";
            this.colCCeProtocolo.MinimumWidth = 7;
            this.colCCeProtocolo.Name = "colCCeProtocolo";
            this.colCCeProtocolo.ReadOnly = true;
            this.colCCeProtocolo.Width = 77;

            ///
            /// colCCeDhRegistro
            ///
            this.colCCeDhRegistro.DataPropertyName = "dhRegEvento";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "G";
            this.colCCeDhRegistro.DefaultCellStyle = dataGridViewCellStyle7;
            this.colCCeDhRegistro.HeaderText = "Data e hora do registro";
            this.colCCeDhRegistro.MinimumWidth = 7;
            this.colCCeDhRegistro.Name = "colCCeDhRegistro";
            this.colCCeDhRegistro.ReadOnly = true;
            this.colCCeDhRegistro.Width = 98;

            ///
            /// colCCeDhEmissao
            ///
            this.colCCeDhEmissao.DataPropertyName = "Emissao";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "G";
            dataGridViewCellStyle8.NullValue = null;
            this.colCCeDhEmissao.DefaultCellStyle = dataGridViewCellStyle8;
            this.colCCeDhEmissao.HeaderText = "Data e hora da emissão";
            this.colCCeDhEmissao.MinimumWidth = 7;
            this.colCCeDhEmissao.Name = "colCCeDhEmissao";
            this.colCCeDhEmissao.ReadOnly = true;
            this.colCCeDhEmissao.Width = 98;

            ///
            /// colCCeMensagem
            ///
            this.colCCeMensagem.DataPropertyName = "Correcao";
            this.colCCeMensagem.HeaderText = "Mensagem da Correção";
            this.colCCeMensagem.MinimumWidth = 7;
            this.colCCeMensagem.Name = "colCCeMensagem";
            this.colCCeMensagem.ReadOnly = true;
            this.colCCeMensagem.Width = 93;

            ///
            /// xcolArquivoXML
            ///
            this.xcolArquivoXML.DataPropertyName = "ArquivoXML";
            this.xcolArquivoXML.HeaderText = "ArquivoXML";
            this.xcolArquivoXML.Name = "xcolArquivoXML";
            this.xcolArquivoXML.ReadOnly = true;
            this.xcolArquivoXML.Visible = false;
            this.xcolArquivoXML.Width = 88;

            ///
            /// labelControl2
            ///
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl2.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.labelControl2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(1, 448);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.labelControl2.Size = new System.Drawing.Size(771, 4);
            this.labelControl2.TabIndex = 635;

            ///
            /// panel7
            ///
            this.panel7.Controls.Add(this.btEnviarCCeEmail);
            this.panel7.Controls.Add(this.btImprimir);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(1, 452);
            this.panel7.Margin = new System.Windows.Forms.Padding(2);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(3);
            this.panel7.Size = new System.Drawing.Size(771, 30);
            this.panel7.TabIndex = 636;

            ///
            /// btEnviarCCeEmail
            ///
            this.btEnviarCCeEmail.Image = global::GENOMA.UserInterface.Properties.Resources.mail_send;
            this.btEnviarCCeEmail.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.btEnviarCCeEmail.Location = new System.Drawing.Point(145, 3);
            this.btEnviarCCeEmail.Margin = new System.Windows.Forms.Padding(2);
            this.btEnviarCCeEmail.Name = "btEnviarCCeEmail";
            this.btEnviarCCeEmail.Size = new System.Drawing.Size(135, 22);
            this.btEnviarCCeEmail.TabIndex = 1;
            this.btEnviarCCeEmail.Text = "&Enviar CCe por email";
            this.btEnviarCCeEmail.Click += new System.EventHandler(this.btEnviarCCeEmail_Click);

            ///
            /// btImprimir
            ///
            this.btImprimir.Dock = System.Windows.Forms.DockStyle.Left;
            this.btImprimir.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            this.btImprimir.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.btImprimir.Location = new System.Drawing.Point(3, 3);
            this.btImprimir.Margin = new System.Windows.Forms.Padding(2);
            this.btImprimir.Name = "btImprimir";
            this.btImprimir.Size = new System.Drawing.Size(135, 24);
            this.btImprimir.TabIndex = 0;
            this.btImprimir.Text = "&Imprimir CC-e";
            this.btImprimir.Click += new System.EventHandler(this.btImprimir_Click);

            ///
            /// tpNFReferenciada
            ///
            this.tpNFReferenciada.Controls.Add(this.pagina11);
            this.tpNFReferenciada.Margin = new System.Windows.Forms.Padding(2);
            this.tpNFReferenciada.Name = "tpNFReferenciada";
            this.tpNFReferenciada.Size = new System.Drawing.Size(773, 483);
            this.tpNFReferenciada.Text = "NF Referenciada";

            ///
            /// pagina11
            ///
            this.pagina11.Controls.Add(this.btRefNF_Gravar);
            this.pagina11.Controls.Add(this.label99);
            this.pagina11.Controls.Add(this.lblRefNF_NumNF);
            this.pagina11.Controls.Add(this.txtRefNF_NumNF);
            this.pagina11.Controls.Add(this.lblRefNF_Serie);
            this.pagina11.Controls.Add(this.txtRefNF_Serie);
            this.pagina11.Controls.Add(this.lblRefNF_Modelo);
            this.pagina11.Controls.Add(this.txtRefNF_Modelo);
            this.pagina11.Controls.Add(this.lblRefNF_AnoMes);
            this.pagina11.Controls.Add(this.txtRefNF_AnoMes);
            this.pagina11.Controls.Add(this.cboRefNF_UF);
            this.pagina11.Controls.Add(this.lblRefNF_UF);
            this.pagina11.Controls.Add(this.txtRefNF_IE);
            this.pagina11.Controls.Add(this.btRefNF_Excluir);
            this.pagina11.Controls.Add(this.btRefNF_Alterar);
            this.pagina11.Controls.Add(this.btRefNF_Novo);
            this.pagina11.Controls.Add(this.panelControl4);
            this.pagina11.Controls.Add(this.label106);
            this.pagina11.Controls.Add(this.cboRefNF_TipoDoc);
            this.pagina11.Controls.Add(this.txtRefNF_CPFCNPJ);
            this.pagina11.Controls.Add(this.lblRefNF_CPFCNPJ);
            this.pagina11.Controls.Add(this.chkRefNF_IEIsento);
            this.pagina11.Controls.Add(this.label98);
            this.pagina11.Controls.Add(this.txtRefNF_ChaveNFe);
            this.pagina11.Controls.Add(this.lblRefNF_ChaveNFe);
            this.pagina11.Controls.Add(this.lblRefNF_IE);
            this.pagina11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagina11.Location = new System.Drawing.Point(0, 0);
            this.pagina11.Margin = new System.Windows.Forms.Padding(2);
            this.pagina11.Name = "pagina11";
            this.pagina11.Padding = new System.Windows.Forms.Padding(15);
            this.pagina11.Size = new System.Drawing.Size(773, 483);
            this.pagina11.TabIndex = 0;

            ///
            /// btRefNF_Gravar
            ///
            this.btRefNF_Gravar.Image = global::GENOMA.UserInterface.Properties.Resources.table_save;
            this.btRefNF_Gravar.Location = new System.Drawing.Point(239, 397);
            this.btRefNF_Gravar.Margin = new System.Windows.Forms.Padding(2);
            this.btRefNF_Gravar.Name = "btRefNF_Gravar";
            this.btRefNF_Gravar.Size = new System.Drawing.Size(78, 22);
            this.btRefNF_Gravar.TabIndex = 184;
            this.btRefNF_Gravar.Text = "Gravar";
            this.btRefNF_Gravar.Click += new System.EventHandler(this.btRefNF_Gravar_Click);

            ///
            /// label99
            ///
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.label99.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            this.label99.Location = new System.Drawing.Point(215, 227);
            this.label99.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(91, 13);
            this.label99.TabIndex = 183;
            this.label99.Text = "→ Formato AAMM";

            ///
            /// lblRefNF_NumNF
            ///
            this.lblRefNF_NumNF.AutoSize = true;
            this.lblRefNF_NumNF.Location = new System.Drawing.Point(75, 305);
            this.lblRefNF_NumNF.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRefNF_NumNF.Name = "lblRefNF_NumNF";
            this.lblRefNF_NumNF.Size = new System.Drawing.Size(88, 13);
            this.lblRefNF_NumNF.TabIndex = 182;
            this.lblRefNF_NumNF.Text = "Número da Nota:";

            ///
            /// txtRefNF_NumNF
            ///
            this.txtRefNF_NumNF.AceitarVazio = false;
            this.txtRefNF_NumNF.BackColorAoEntrar = System.Drawing.Color.Empty;
            this.txtRefNF_NumNF.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.txtRefNF_NumNF.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtRefNF_NumNF.EnterToTab = true;
            this.txtRefNF_NumNF.Location = new System.Drawing.Point(169, 302);
            this.txtRefNF_NumNF.Margin = new System.Windows.Forms.Padding(2);
            this.txtRefNF_NumNF.MaxLength = 9;
            this.txtRefNF_NumNF.Name = "txtRefNF_NumNF";
            this.txtRefNF_NumNF.Size = new System.Drawing.Size(79, 20);
            this.txtRefNF_NumNF.TabIndex = 9;
            this.txtRefNF_NumNF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            ///
            /// lblRefNF_Serie
            ///
            this.lblRefNF_Serie.AutoSize = true;
            this.lblRefNF_Serie.Location = new System.Drawing.Point(129, 279);
            this.lblRefNF_Serie.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRefNF_Serie.Name = "lblRefNF_Serie";
            this.lblRefNF_Serie.Size = new System.Drawing.Size(34, 13);
            this.lblRefNF_Serie.TabIndex = 180;
            this.lblRefNF_Serie.Text = "Série:";

            ///
            /// txtRefNF_Serie
            ///
            this.txtRefNF_Serie.AceitarVazio = false;
            this.txtRefNF_Serie.BackColorAoEntrar = System.Drawing.Color.Empty;
            this.txtRefNF_Serie.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.txtRefNF_Serie.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtRefNF_Serie.EnterToTab = true;
            this.txtRefNF_Serie.Location = new System.Drawing.Point(169, 276);
            this.txtRefNF_Serie.Margin = new System.Windows.Forms.Padding(2);
            this.txtRefNF_Serie.MaxLength = 3;
            this.txtRefNF_Serie.Name = "txtRefNF_Serie";
            this.txtRefNF_Serie.Size = new System.Drawing.Size(39, 20);
            this.txtRefNF_Serie.TabIndex = 8;
            this.txtRefNF_Serie.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            ///
            /// lblRefNF_Modelo
            ///
            this.lblRefNF_Modelo.AutoSize = true;
            this.lblRefNF_Modelo.Location = new System.Drawing.Point(118, 253);
            this.lblRefNF_Modelo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        }
    }
}
