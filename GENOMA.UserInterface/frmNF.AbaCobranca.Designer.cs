namespace GENOMA.UserInterface
{
  public partial class frmNF : System.Windows.Forms.Form
  {
    private void InitializeComponentPart4()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNF));
      DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
      DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
      this.txtNumeracao.DisableSelection = false;
      this.txtNumeracao.EnterToTab = true;
      this.txtNumeracao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtNumeracao.Location = new System.Drawing.Point(144, 105);
      this.txtNumeracao.MaxLength = 60;
      this.txtNumeracao.Name = "txtNumeracao";
      this.txtNumeracao.Size = new System.Drawing.Size(457, 21);
      this.txtNumeracao.TabIndex = 7;
      // 
      // label84
      // 
      this.label84.AutoSize = true;
      this.label84.Location = new System.Drawing.Point(73, 108);
      this.label84.Name = "label84";
      this.label84.Size = new System.Drawing.Size(65, 13);
      this.label84.TabIndex = 6;
      this.label84.Text = "Numeração:";
      // 
      // txtMarca
      // 
      this.txtMarca.AceitarEditar = true;
      this.txtMarca.AceitarVazio = false;
      this.txtMarca.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtMarca.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.txtMarca.BackColorAoSair = System.Drawing.Color.Empty;
      this.txtMarca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtMarca.DisableCaret = false;
      this.txtMarca.DisableSelection = false;
      this.txtMarca.EnterToTab = true;
      this.txtMarca.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtMarca.Location = new System.Drawing.Point(144, 78);
      this.txtMarca.MaxLength = 60;
      this.txtMarca.Name = "txtMarca";
      this.txtMarca.Size = new System.Drawing.Size(457, 21);
      this.txtMarca.TabIndex = 5;
      this.txtMarca.Text = "VARIADA(S)";
      // 
      // label83
      // 
      this.label83.AutoSize = true;
      this.label83.Location = new System.Drawing.Point(98, 81);
      this.label83.Name = "label83";
      this.label83.Size = new System.Drawing.Size(40, 13);
      this.label83.TabIndex = 4;
      this.label83.Text = "Marca:";
      // 
      // txtEspecie
      // 
      this.txtEspecie.AceitarEditar = true;
      this.txtEspecie.AceitarVazio = false;
      this.txtEspecie.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtEspecie.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.txtEspecie.BackColorAoSair = System.Drawing.Color.Empty;
      this.txtEspecie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtEspecie.DisableCaret = false;
      this.txtEspecie.DisableSelection = false;
      this.txtEspecie.EnterToTab = true;
      this.txtEspecie.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtEspecie.Location = new System.Drawing.Point(144, 51);
      this.txtEspecie.MaxLength = 60;
      this.txtEspecie.Name = "txtEspecie";
      this.txtEspecie.Size = new System.Drawing.Size(457, 21);
      this.txtEspecie.TabIndex = 3;
      this.txtEspecie.Text = "VOLUME(S)";
      // 
      // label82
      // 
      this.label82.AutoSize = true;
      this.label82.Location = new System.Drawing.Point(90, 54);
      this.label82.Name = "label82";
      this.label82.Size = new System.Drawing.Size(48, 13);
      this.label82.TabIndex = 2;
      this.label82.Text = "Espécie:";
      // 
      // label74
      // 
      this.label74.AutoSize = true;
      this.label74.Location = new System.Drawing.Point(73, 27);
      this.label74.Name = "label74";
      this.label74.Size = new System.Drawing.Size(65, 13);
      this.label74.TabIndex = 0;
      this.label74.Text = "Quantidade:";
      // 
      // painelFrete
      // 
      this.painelFrete.Controls.Add(this.pnTransportador);
      this.painelFrete.Controls.Add(this.label52);
      this.painelFrete.Controls.Add(this.cboModalidadeFrete);
      this.painelFrete.Dock = System.Windows.Forms.DockStyle.Top;
      this.painelFrete.Location = new System.Drawing.Point(3, 0);
      this.painelFrete.Name = "painelFrete";
      this.painelFrete.Padding = new System.Windows.Forms.Padding(24, 6, 24, 6);
      this.painelFrete.Size = new System.Drawing.Size(768, 130);
      this.painelFrete.TabIndex = 7;
      // 
      // pnTransportador
      // 
      this.pnTransportador.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(251)))));
      this.pnTransportador.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(233)))), ((int)(((byte)(254)))));
      this.pnTransportador.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
      this.pnTransportador.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnTransportador.Controls.Add(this.btTransportadorAtualizar);
      this.pnTransportador.Controls.Add(this.cboTransportador);
      this.pnTransportador.Controls.Add(this.cboTransportadorEndereco);
      this.pnTransportador.Controls.Add(this.label14);
      this.pnTransportador.Controls.Add(this.btTransportadorBuscar);
      this.pnTransportador.Controls.Add(this.label15);
      this.pnTransportador.Curvature = 4;
      this.pnTransportador.GradientMode = zFerramentas.LinearGradientMode.Vertical;
      this.pnTransportador.Location = new System.Drawing.Point(21, 59);
      this.pnTransportador.Name = "pnTransportador";
      this.pnTransportador.Padding = new System.Windows.Forms.Padding(5);
      this.pnTransportador.Size = new System.Drawing.Size(727, 64);
      this.pnTransportador.TabIndex = 47;
      this.pnTransportador.TextPanel = null;
      // 
      // btTransportadorAtualizar
      // 
      this.btTransportadorAtualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btTransportadorAtualizar.BackColor = System.Drawing.Color.Transparent;
      this.btTransportadorAtualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.btTransportadorAtualizar.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btTransportadorAtualizar.FlatAppearance.BorderSize = 0;
      this.btTransportadorAtualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btTransportadorAtualizar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btTransportadorAtualizar.ForeColor = System.Drawing.Color.Navy;
      this.btTransportadorAtualizar.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
      this.btTransportadorAtualizar.ImagemClique = null;
      this.btTransportadorAtualizar.ImagemFundo = null;
      this.btTransportadorAtualizar.ImagemInativo = null;
      this.btTransportadorAtualizar.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btTransportadorAtualizar.ImagemMouse")));
      this.btTransportadorAtualizar.Location = new System.Drawing.Point(701, 35);
      this.btTransportadorAtualizar.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
      this.btTransportadorAtualizar.Name = "btTransportadorAtualizar";
      this.btTransportadorAtualizar.Size = new System.Drawing.Size(18, 21);
      this.btTransportadorAtualizar.TabIndex = 4;
      this.btTransportadorAtualizar.UseVisualStyleBackColor = false;
      this.btTransportadorAtualizar.Click += new System.EventHandler(this.btTransportadorAtualizar_Click);
      // 
      // cboTransportador
      // 
      this.cboTransportador.AceitarIndiceZero = true;
      this.cboTransportador.AceitarVazio = true;
      this.cboTransportador.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.cboTransportador.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cboTransportador.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cboTransportador.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.cboTransportador.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.cboTransportador.BackColorAoSair = System.Drawing.Color.Empty;
      this.cboTransportador.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
      this.cboTransportador.EnterToTab = true;
      this.cboTransportador.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cboTransportador.FormattingEnabled = true;
      this.cboTransportador.Location = new System.Drawing.Point(99, 8);
      this.cboTransportador.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
      this.cboTransportador.Name = "cboTransportador";
      this.cboTransportador.Size = new System.Drawing.Size(602, 21);
      this.cboTransportador.TabIndex = 46;
      // 
      // cboTransportadorEndereco
      // 
      this.cboTransportadorEndereco.AceitarIndiceZero = true;
      this.cboTransportadorEndereco.AceitarVazio = true;
      this.cboTransportadorEndereco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.cboTransportadorEndereco.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cboTransportadorEndereco.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cboTransportadorEndereco.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.cboTransportadorEndereco.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.cboTransportadorEndereco.BackColorAoSair = System.Drawing.Color.Empty;
      this.cboTransportadorEndereco.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
      this.cboTransportadorEndereco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboTransportadorEndereco.EnterToTab = true;
      this.cboTransportadorEndereco.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cboTransportadorEndereco.FormattingEnabled = true;
      this.cboTransportadorEndereco.Location = new System.Drawing.Point(99, 35);
      this.cboTransportadorEndereco.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
      this.cboTransportadorEndereco.Name = "cboTransportadorEndereco";
      this.cboTransportadorEndereco.Size = new System.Drawing.Size(602, 21);
      this.cboTransportadorEndereco.TabIndex = 48;
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.Location = new System.Drawing.Point(37, 38);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(56, 13);
      this.label14.TabIndex = 49;
      this.label14.Text = "Endereço:";
      // 
      // btTransportadorBuscar
      // 
      this.btTransportadorBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btTransportadorBuscar.BackColor = System.Drawing.Color.Transparent;
      this.btTransportadorBuscar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.btTransportadorBuscar.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btTransportadorBuscar.FlatAppearance.BorderSize = 0;
      this.btTransportadorBuscar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btTransportadorBuscar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btTransportadorBuscar.ForeColor = System.Drawing.Color.Navy;
      this.btTransportadorBuscar.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
      this.btTransportadorBuscar.ImagemClique = null;
      this.btTransportadorBuscar.ImagemFundo = null;
      this.btTransportadorBuscar.ImagemInativo = null;
      this.btTransportadorBuscar.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btTransportadorBuscar.ImagemMouse")));
      this.btTransportadorBuscar.Location = new System.Drawing.Point(701, 8);
      this.btTransportadorBuscar.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
      this.btTransportadorBuscar.Name = "btTransportadorBuscar";
      this.btTransportadorBuscar.Size = new System.Drawing.Size(21, 21);
      this.btTransportadorBuscar.TabIndex = 3;
      this.btTransportadorBuscar.UseVisualStyleBackColor = false;
      // 
      // label15
      // 
      this.label15.AutoSize = true;
      this.label15.Location = new System.Drawing.Point(17, 11);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(76, 13);
      this.label15.TabIndex = 47;
      this.label15.Text = "Transportador:";
      // 
      // label52
      // 
      this.label52.AutoSize = true;
      this.label52.Location = new System.Drawing.Point(49, 35);
      this.label52.Name = "label52";
      this.label52.Size = new System.Drawing.Size(65, 13);
      this.label52.TabIndex = 1;
      this.label52.Text = "Modalidade:";
      // 
      // cboModalidadeFrete
      // 
      this.cboModalidadeFrete.AceitarIndiceZero = true;
      this.cboModalidadeFrete.AceitarVazio = false;
      this.cboModalidadeFrete.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.cboModalidadeFrete.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.cboModalidadeFrete.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.cboModalidadeFrete.BackColorAoSair = System.Drawing.Color.Empty;
      this.cboModalidadeFrete.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
      this.cboModalidadeFrete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboModalidadeFrete.EnterToTab = true;
      this.cboModalidadeFrete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cboModalidadeFrete.FormattingEnabled = true;
      this.cboModalidadeFrete.Items.AddRange(new object[] {
            "0 - Por conta do emitente",
            "1 - Por conta do destinatário/remetente",
            "2 - Por conta de terceiros",
            "9 - Sem Frete"});
      this.cboModalidadeFrete.Location = new System.Drawing.Point(120, 32);
      this.cboModalidadeFrete.Name = "cboModalidadeFrete";
      this.cboModalidadeFrete.Size = new System.Drawing.Size(602, 21);
      this.cboModalidadeFrete.TabIndex = 0;
      this.cboModalidadeFrete.SelectedIndexChanged += new System.EventHandler(this.cboModalidadeFrete_SelectedIndexChanged);
      // 
      // tpCobranca
      // 
      this.tpCobranca.Controls.Add(this.gpPagamento);
      this.tpCobranca.Controls.Add(this.gpFatura);
      this.tpCobranca.Controls.Add(this.panel1);
      this.tpCobranca.Name = "tpCobranca";
      this.tpCobranca.Padding = new System.Windows.Forms.Padding(16);
      this.tpCobranca.Size = new System.Drawing.Size(771, 445);
      this.tpCobranca.Text = "Cobrança";
      // 
      // gpPagamento
      // 
      this.gpPagamento.Controls.Add(this.pnDetalhePagto);
      this.gpPagamento.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gpPagamento.Location = new System.Drawing.Point(339, 16);
      this.gpPagamento.Name = "gpPagamento";
      this.gpPagamento.Size = new System.Drawing.Size(416, 413);
      this.gpPagamento.TabIndex = 13;
      this.gpPagamento.Text = "Detalhes sobre o pagamento";
      // 
      // pnDetalhePagto
      // 
      this.pnDetalhePagto.Controls.Add(this.btPagPIX);
      this.pnDetalhePagto.Controls.Add(this.gpPagamentos);
      this.pnDetalhePagto.Controls.Add(this.panel11);
      this.pnDetalhePagto.Controls.Add(this.gpTotais);
      this.pnDetalhePagto.Controls.Add(this.btDinheiro);
      this.pnDetalhePagto.Controls.Add(this.btCarteira);
      this.pnDetalhePagto.Controls.Add(this.btCheque);
      this.pnDetalhePagto.Controls.Add(this.btCartao);
      this.pnDetalhePagto.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnDetalhePagto.Location = new System.Drawing.Point(2, 22);
      this.pnDetalhePagto.Name = "pnDetalhePagto";
      this.pnDetalhePagto.Padding = new System.Windows.Forms.Padding(4);
      this.pnDetalhePagto.Size = new System.Drawing.Size(412, 389);
      this.pnDetalhePagto.TabIndex = 66;
      // 
      // btPagPIX
      // 
      this.btPagPIX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btPagPIX.Image = global::GENOMA.UserInterface.Properties.Resources.pix16x16;
      this.btPagPIX.Location = new System.Drawing.Point(4, 7);
      this.btPagPIX.Name = "btPagPIX";
      this.btPagPIX.Size = new System.Drawing.Size(76, 23);
      this.btPagPIX.TabIndex = 58;
      this.btPagPIX.Text = "&PIX";
      this.btPagPIX.Click += new System.EventHandler(this.btPagPIX_Click);
      // 
      // gpPagamentos
      // 
      this.gpPagamentos.Controls.Add(this.btRemovePagto);
      this.gpPagamentos.Controls.Add(this.dgvPagtos);
      this.gpPagamentos.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.gpPagamentos.Location = new System.Drawing.Point(4, 36);
      this.gpPagamentos.Name = "gpPagamentos";
      this.gpPagamentos.Size = new System.Drawing.Size(404, 290);
      this.gpPagamentos.TabIndex = 63;
      this.gpPagamentos.Text = "Pagamentos Informados:";
      // 
      // btRemovePagto
      // 
      this.btRemovePagto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btRemovePagto.BackColor = System.Drawing.Color.Transparent;
      this.btRemovePagto.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.table_delete;
      this.btRemovePagto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.btRemovePagto.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btRemovePagto.FlatAppearance.BorderSize = 0;
      this.btRemovePagto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btRemovePagto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btRemovePagto.ForeColor = System.Drawing.Color.Navy;
      this.btRemovePagto.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.table_delete;
      this.btRemovePagto.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.table_delete;
      this.btRemovePagto.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.table_delete;
      this.btRemovePagto.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.table_delete;
      this.btRemovePagto.Location = new System.Drawing.Point(384, 3);
      this.btRemovePagto.Name = "btRemovePagto";
      this.btRemovePagto.Size = new System.Drawing.Size(16, 16);
      toolTipTitleItem13.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.table_delete;
      toolTipTitleItem13.Appearance.Options.UseImage = true;
      toolTipTitleItem13.Image = global::GENOMA.UserInterface.Properties.Resources.table_delete;
      toolTipTitleItem13.Text = "Excluir pagamento";
      superToolTip7.Items.Add(toolTipTitleItem13);
      toolTipItem13.LeftIndent = 6;
      toolTipItem13.Text = "Clique aqui para excluir a forma\r\nde pagamento selecionada";
      superToolTip7.Items.Add(toolTipItem13);
      this.toolTip.SetSuperTip(this.btRemovePagto, superToolTip7);
      this.btRemovePagto.TabIndex = 11;
      this.btRemovePagto.UseVisualStyleBackColor = false;
      this.btRemovePagto.Click += new System.EventHandler(this.btRemovePagto_Click);
      // 
      // dgvPagtos
      // 
      this.dgvPagtos.AllowUserToAddRows = false;
      this.dgvPagtos.AllowUserToDeleteRows = false;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.dgvPagtos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
      this.dgvPagtos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
      this.dgvPagtos.BackgroundColor = System.Drawing.Color.White;
      this.dgvPagtos.BorderStyle = System.Windows.Forms.BorderStyle.None;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dgvPagtos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
      this.dgvPagtos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvPagtos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDPImagem,
            this.xcolDPtPag,
            this.colDPTipo,
            this.colDPQuantidade,
            this.colDPValorTotal,
            this.colDPTroco,
            this.colNSU});
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F);
      dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dgvPagtos.DefaultCellStyle = dataGridViewCellStyle3;
      this.dgvPagtos.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgvPagtos.GridColor = System.Drawing.Color.Gainsboro;
      this.dgvPagtos.Location = new System.Drawing.Point(2, 22);
      this.dgvPagtos.Name = "dgvPagtos";
      this.dgvPagtos.ReadOnly = true;
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F);
      dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dgvPagtos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
      this.dgvPagtos.RowHeadersVisible = false;
      dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8.25F);
      dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
      dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
      this.dgvPagtos.RowsDefaultCellStyle = dataGridViewCellStyle5;
      this.dgvPagtos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvPagtos.Size = new System.Drawing.Size(400, 266);
      this.dgvPagtos.TabIndex = 7;
      this.dgvPagtos.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvPagtos_CellFormatting);
      this.dgvPagtos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPagtos_KeyDown);
      // 
      // colDPImagem
      // 
      this.colDPImagem.HeaderText = "";
      this.colDPImagem.Name = "colDPImagem";
      this.colDPImagem.ReadOnly = true;
      this.colDPImagem.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.colDPImagem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.colDPImagem.Width = 19;
      // 
      // xcolDPtPag
      // 
      this.xcolDPtPag.DataPropertyName = "tPag";
      this.xcolDPtPag.HeaderText = "tPag";
      this.xcolDPtPag.Name = "xcolDPtPag";
      this.xcolDPtPag.ReadOnly = true;
      this.xcolDPtPag.Visible = false;
      this.xcolDPtPag.Width = 54;
      // 
      // colDPTipo
      // 
      this.colDPTipo.DataPropertyName = "Tipo";
      this.colDPTipo.HeaderText = "Tipo";
      this.colDPTipo.Name = "colDPTipo";
      this.colDPTipo.ReadOnly = true;
      this.colDPTipo.Width = 52;
      // 
      // colDPQuantidade
      // 
      this.colDPQuantidade.DataPropertyName = "Qtd";
      dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.colDPQuantidade.DefaultCellStyle = dataGridViewCellStyle6;
      this.colDPQuantidade.HeaderText = "Quantidade";
      this.colDPQuantidade.Name = "colDPQuantidade";
      this.colDPQuantidade.ReadOnly = true;
      this.colDPQuantidade.Width = 88;
      // 
      // colDPValorTotal
      // 
      this.colDPValorTotal.DataPropertyName = "vPag";
      dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle7.Format = "N2";
      this.colDPValorTotal.DefaultCellStyle = dataGridViewCellStyle7;
      this.colDPValorTotal.HeaderText = "Valor total";
      this.colDPValorTotal.Name = "colDPValorTotal";
      this.colDPValorTotal.ReadOnly = true;
      this.colDPValorTotal.Width = 81;
      // 
      // colDPTroco
      // 
      this.colDPTroco.DataPropertyName = "Troco";
      dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle8.Format = "N2";
      this.colDPTroco.DefaultCellStyle = dataGridViewCellStyle8;
      this.colDPTroco.HeaderText = "Troco";
      this.colDPTroco.Name = "colDPTroco";
      this.colDPTroco.ReadOnly = true;
      this.colDPTroco.Width = 59;
      // 
      // colNSU
      // 
      this.colNSU.DataPropertyName = "NSU";
      this.colNSU.HeaderText = "NSU";
      this.colNSU.Name = "colNSU";
      this.colNSU.ReadOnly = true;
      this.colNSU.Visible = false;
      this.colNSU.Width = 52;
      // 
      // panel11
      // 
      this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panel11.Location = new System.Drawing.Point(4, 326);
      this.panel11.Name = "panel11";
      this.panel11.Size = new System.Drawing.Size(404, 5);
      this.panel11.TabIndex = 65;
      // 
      // gpTotais
      // 
      this.gpTotais.Controls.Add(this.panel8);
      this.gpTotais.Controls.Add(this.panel9);
      this.gpTotais.Controls.Add(this.panel10);
      this.gpTotais.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.gpTotais.Location = new System.Drawing.Point(4, 331);
      this.gpTotais.Name = "gpTotais";
      this.gpTotais.Size = new System.Drawing.Size(404, 54);
      this.gpTotais.TabIndex = 64;
      this.gpTotais.Text = "Totais:";
      // 
      // panel8
      // 
      this.panel8.Controls.Add(this.lblTotalInformado);
      this.panel8.Controls.Add(this.label22);
      this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel8.Location = new System.Drawing.Point(134, 22);
      this.panel8.Name = "panel8";
      this.panel8.Size = new System.Drawing.Size(136, 30);
      this.panel8.TabIndex = 10;
      // 
      // lblTotalInformado
      // 
      this.lblTotalInformado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
      this.lblTotalInformado.CasasDecimais = ((short)(2));
      this.lblTotalInformado.CorSeNegativo = System.Drawing.Color.Red;
      this.lblTotalInformado.CorSePositivo = System.Drawing.Color.Blue;
      this.lblTotalInformado.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblTotalInformado.ExibirSimboloMoeda = false;
      this.lblTotalInformado.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTotalInformado.ForeColor = System.Drawing.Color.Blue;
      this.lblTotalInformado.Location = new System.Drawing.Point(0, 13);
      this.lblTotalInformado.Name = "lblTotalInformado";
      this.lblTotalInformado.Porcentagem = false;
      this.lblTotalInformado.Size = new System.Drawing.Size(136, 17);
      this.lblTotalInformado.TabIndex = 8;
      this.lblTotalInformado.Text = "0,00";
      this.lblTotalInformado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lblTotalInformado.UserAlterPercent = false;
      // 
      // label22
      // 
      this.label22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
      this.label22.Dock = System.Windows.Forms.DockStyle.Top;
      this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label22.Location = new System.Drawing.Point(0, 0);
      this.label22.Name = "label22";
      this.label22.Size = new System.Drawing.Size(136, 13);
      this.label22.TabIndex = 8;
      this.label22.Text = "Total informado:";
      this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // panel9
      // 
      this.panel9.Controls.Add(this.lblTroco);
      this.panel9.Controls.Add(this.lblInfoTroco);
      this.panel9.Dock = System.Windows.Forms.DockStyle.Right;
      this.panel9.Location = new System.Drawing.Point(270, 22);
      this.panel9.Name = "panel9";
      this.panel9.Size = new System.Drawing.Size(132, 30);
      this.panel9.TabIndex = 11;
      // 
      // lblTroco
      // 
      this.lblTroco.BackColor = System.Drawing.Color.WhiteSmoke;
      this.lblTroco.CasasDecimais = ((short)(2));
      this.lblTroco.CorSeNegativo = System.Drawing.Color.Red;
      this.lblTroco.CorSePositivo = System.Drawing.Color.Blue;
      this.lblTroco.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblTroco.ExibirSimboloMoeda = false;
      this.lblTroco.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTroco.ForeColor = System.Drawing.Color.Blue;
      this.lblTroco.Location = new System.Drawing.Point(0, 13);
      this.lblTroco.Name = "lblTroco";
      this.lblTroco.Porcentagem = false;
      this.lblTroco.Size = new System.Drawing.Size(132, 17);
      this.lblTroco.TabIndex = 8;
      this.lblTroco.Text = "0,00";
      this.lblTroco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lblTroco.UserAlterPercent = false;
      // 
      // lblInfoTroco
      // 
      this.lblInfoTroco.BackColor = System.Drawing.Color.WhiteSmoke;
      this.lblInfoTroco.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblInfoTroco.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblInfoTroco.Location = new System.Drawing.Point(0, 0);
      this.lblInfoTroco.Name = "lblInfoTroco";
      this.lblInfoTroco.Size = new System.Drawing.Size(132, 13);
      this.lblInfoTroco.TabIndex = 8;
      this.lblInfoTroco.Text = "Troco:";
      this.lblInfoTroco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // panel10
      // 
      this.panel10.Controls.Add(this.lblTotalNFe);
      this.panel10.Controls.Add(this.label24);
      this.panel10.Dock = System.Windows.Forms.DockStyle.Left;
      this.panel10.Location = new System.Drawing.Point(2, 22);
      this.panel10.Name = "panel10";
      this.panel10.Size = new System.Drawing.Size(132, 30);
      this.panel10.TabIndex = 9;
      // 
      // lblTotalNFe
      // 
      this.lblTotalNFe.BackColor = System.Drawing.Color.WhiteSmoke;
      this.lblTotalNFe.CasasDecimais = ((short)(2));
      this.lblTotalNFe.CorSeNegativo = System.Drawing.Color.Red;
      this.lblTotalNFe.CorSePositivo = System.Drawing.Color.Blue;
      this.lblTotalNFe.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblTotalNFe.ExibirSimboloMoeda = false;
      this.lblTotalNFe.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTotalNFe.ForeColor = System.Drawing.Color.Blue;
      this.lblTotalNFe.Location = new System.Drawing.Point(0, 13);
      this.lblTotalNFe.Name = "lblTotalNFe";
      this.lblTotalNFe.Porcentagem = false;
      this.lblTotalNFe.Size = new System.Drawing.Size(132, 17);
      this.lblTotalNFe.TabIndex = 8;
      this.lblTotalNFe.Text = "0,00";
      this.lblTotalNFe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lblTotalNFe.UserAlterPercent = false;
      // 
      // label24
      // 
      this.label24.BackColor = System.Drawing.Color.WhiteSmoke;
      this.label24.Dock = System.Windows.Forms.DockStyle.Top;
      this.label24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label24.Location = new System.Drawing.Point(0, 0);
      this.label24.Name = "label24";
      this.label24.Size = new System.Drawing.Size(132, 13);
      this.label24.TabIndex = 8;
      this.label24.Text = "Total da Venda:";
      this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // btDinheiro
      // 
      this.btDinheiro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btDinheiro.Image = global::GENOMA.UserInterface.Properties.Resources.dinheiro16x16;
      this.btDinheiro.Location = new System.Drawing.Point(86, 7);
      this.btDinheiro.Name = "btDinheiro";
      this.btDinheiro.Size = new System.Drawing.Size(76, 23);
      this.btDinheiro.TabIndex = 59;
      this.btDinheiro.Text = "&Dinheiro";
      this.btDinheiro.Click += new System.EventHandler(this.btDinheiro_Click);
      // 
      // btCarteira
      // 
      this.btCarteira.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btCarteira.Image = global::GENOMA.UserInterface.Properties.Resources.carteira16x16;
      this.btCarteira.Location = new System.Drawing.Point(332, 7);
      this.btCarteira.Name = "btCarteira";
      this.btCarteira.Size = new System.Drawing.Size(76, 23);
      this.btCarteira.TabIndex = 62;
      this.btCarteira.Text = "Car&teira";
      this.btCarteira.Click += new System.EventHandler(this.btCarteira_Click);
      // 
      // btCheque
      // 
      this.btCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btCheque.Image = global::GENOMA.UserInterface.Properties.Resources.cheque16x16;
      this.btCheque.Location = new System.Drawing.Point(250, 7);
      this.btCheque.Name = "btCheque";
      this.btCheque.Size = new System.Drawing.Size(76, 23);
      this.btCheque.TabIndex = 61;
      this.btCheque.Text = "C&heque";
      this.btCheque.Click += new System.EventHandler(this.btCheque_Click);
      // 
      // btCartao
      // 
      this.btCartao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btCartao.Image = global::GENOMA.UserInterface.Properties.Resources.cartao16x16;
      this.btCartao.Location = new System.Drawing.Point(168, 7);
      this.btCartao.Name = "btCartao";
      this.btCartao.Size = new System.Drawing.Size(76, 23);
      this.btCartao.TabIndex = 60;
      this.btCartao.Text = "Ca&rtão";
      this.btCartao.Click += new System.EventHandler(this.btCartao_Click);
      // 
      // panel1
      // 
      this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
      this.panel1.Location = new System.Drawing.Point(16, 16);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(5, 413);
      this.panel1.TabIndex = 12;
      // 
      // gpFatura
      // 
      this.gpFatura.Controls.Add(this.chkGerarFinanceiro);
      this.gpFatura.Controls.Add(this.pnFatura);
      this.gpFatura.Dock = System.Windows.Forms.DockStyle.Left;
      this.gpFatura.Location = new System.Drawing.Point(21, 16);
      this.gpFatura.Name = "gpFatura";
      this.gpFatura.Size = new System.Drawing.Size(318, 413);
      this.gpFatura.TabIndex = 11;
      this.gpFatura.Text = "Fatura";
      // 
      // chkGerarFinanceiro
      // 
      this.chkGerarFinanceiro.AutoSize = true;
      this.chkGerarFinanceiro.Checked = true;
      this.chkGerarFinanceiro.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkGerarFinanceiro.Location = new System.Drawing.Point(12, 266);
      this.chkGerarFinanceiro.Name = "chkGerarFinanceiro";
      this.chkGerarFinanceiro.Size = new System.Drawing.Size(176, 17);
      this.chkGerarFinanceiro.TabIndex = 1;
      this.chkGerarFinanceiro.Text = "Gerar movimentação financeira.";
      this.chkGerarFinanceiro.UseVisualStyleBackColor = true;
      this.chkGerarFinanceiro.Visible = false;
      this.chkGerarFinanceiro.CheckedChanged += new System.EventHandler(this.chkGerarFinanceiro_CheckedChanged);
      // 
      // pnFatura
      // 
      this.pnFatura.Controls.Add(this.btCadeadoDescAuto);
      this.pnFatura.Controls.Add(this.label107);
      this.pnFatura.Controls.Add(this.txtFaturaValDescFinanc);
      this.pnFatura.Controls.Add(this.lblFaturaValDescFinanc);
      this.pnFatura.Controls.Add(this.label104);
      this.pnFatura.Controls.Add(this.cboCentroR);
      this.pnFatura.Controls.Add(this.txtFaturaValLiquido);
      this.pnFatura.Controls.Add(this.txtFaturaNumero);
      this.pnFatura.Controls.Add(this.label90);
      this.pnFatura.Controls.Add(this.label89);
      this.pnFatura.Controls.Add(this.txtFaturaValDesconto);
      this.pnFatura.Controls.Add(this.label88);
      this.pnFatura.Controls.Add(this.txtFaturaValOriginal);
      this.pnFatura.Controls.Add(this.label87);
      this.pnFatura.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnFatura.Location = new System.Drawing.Point(2, 22);
      this.pnFatura.Name = "pnFatura";
      this.pnFatura.Padding = new System.Windows.Forms.Padding(4);
      this.pnFatura.Size = new System.Drawing.Size(314, 238);
      this.pnFatura.TabIndex = 21;
      // 
      // btCadeadoDescAuto
      // 
      this.btCadeadoDescAuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btCadeadoDescAuto.BackColor = System.Drawing.Color.Transparent;
      this.btCadeadoDescAuto.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
      this.btCadeadoDescAuto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.btCadeadoDescAuto.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btCadeadoDescAuto.FlatAppearance.BorderSize = 0;
      this.btCadeadoDescAuto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btCadeadoDescAuto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btCadeadoDescAuto.ForeColor = System.Drawing.Color.Navy;
      this.btCadeadoDescAuto.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
      this.btCadeadoDescAuto.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
      this.btCadeadoDescAuto.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
      this.btCadeadoDescAuto.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
      this.btCadeadoDescAuto.Location = new System.Drawing.Point(288, 132);
      this.btCadeadoDescAuto.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
      this.btCadeadoDescAuto.Name = "btCadeadoDescAuto";
      this.btCadeadoDescAuto.Size = new System.Drawing.Size(19, 19);
      toolTipTitleItem14.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
      toolTipTitleItem14.Appearance.Options.UseImage = true;
      toolTipTitleItem14.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
      toolTipTitleItem14.Text = "Permissão específica";
      superToolTip8.Items.Add(toolTipTitleItem14);
      toolTipItem14.LeftIndent = 6;
      toolTipItem14.Text = "É necessário ter permissão para alterar\r\no desconto financeiro ao cliente.";
      superToolTip8.Items.Add(toolTipItem14);
      this.toolTip.SetSuperTip(this.btCadeadoDescAuto, superToolTip8);
      this.btCadeadoDescAuto.TabIndex = 662;
      this.btCadeadoDescAuto.UseVisualStyleBackColor = false;
      this.btCadeadoDescAuto.Click += new System.EventHandler(this.btCadeadoDescAuto_Click);
      // 
      // label107
      // 
      this.label107.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.label107.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label107.ForeColor = System.Drawing.Color.Gray;
      this.label107.Location = new System.Drawing.Point(4, 182);
      this.label107.Name = "label107";
      this.label107.Size = new System.Drawing.Size(306, 52);
      this.label107.TabIndex = 661;
      this.label107.Text = "* Desconto financeiro: é um desconto aplicado \r\napenas na cobrança e não altera " +
          "o total da nota.";
      this.label107.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // txtFaturaValDescFinanc
      // 
      this.txtFaturaValDescFinanc.AceitarEditar = true;
      this.txtFaturaValDescFinanc.AceitarNegativo = false;
      this.txtFaturaValDescFinanc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtFaturaValDescFinanc.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
      this.txtFaturaValDescFinanc.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtFaturaValDescFinanc.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.txtFaturaValDescFinanc.BackColorAoSair = System.Drawing.Color.Empty;
      this.txtFaturaValDescFinanc.CasasDecimais = ((short)(2));
      this.txtFaturaValDescFinanc.Enabled = false;
      this.txtFaturaValDescFinanc.EnterToTab = true;
      this.txtFaturaValDescFinanc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtFaturaValDescFinanc.ForeColor = System.Drawing.Color.Black;
      this.txtFaturaValDescFinanc.Location = new System.Drawing.Point(125, 131);
      this.txtFaturaValDescFinanc.Name = "txtFaturaValDescFinanc";
      this.txtFaturaValDescFinanc.Porcentagem = false;
      this.txtFaturaValDescFinanc.Size = new System.Drawing.Size(157, 21);
      this.txtFaturaValDescFinanc.TabIndex = 660;
      this.txtFaturaValDescFinanc.Text = "0,00";
      this.txtFaturaValDescFinanc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtFaturaValDescFinanc.UserAlterPercent = false;
      this.txtFaturaValDescFinanc.Leave += new System.EventHandler(this.CalcularFatura_Leave);
      // 
      // lblFaturaValDescFinanc
      // 
      this.lblFaturaValDescFinanc.AutoSize = true;
      this.lblFaturaValDescFinanc.Enabled = false;
      this.lblFaturaValDescFinanc.Location = new System.Drawing.Point(7, 134);
      this.lblFaturaValDescFinanc.Name = "lblFaturaValDescFinanc";
      this.lblFaturaValDescFinanc.Size = new System.Drawing.Size(112, 13);
      this.lblFaturaValDescFinanc.TabIndex = 659;
      this.lblFaturaValDescFinanc.Text = "* Desconto financeiro:";
      // 
      // label104
      // 
      this.label104.AutoSize = true;
      this.label104.Location = new System.Drawing.Point(7, 7);
      this.label104.Name = "label104";
      this.label104.Size = new System.Drawing.Size(86, 13);
      this.label104.TabIndex = 658;
      this.label104.Text = "Centro de Custo:";
      // 
      // cboCentroR
      // 
      this.cboCentroR.AceitarIndiceZero = true;
      this.cboCentroR.AceitarVazio = false;
      this.cboCentroR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.cboCentroR.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.cboCentroR.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.cboCentroR.BackColorAoSair = System.Drawing.Color.Empty;
      this.cboCentroR.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
      this.cboCentroR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboCentroR.EnterToTab = true;
      this.cboCentroR.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cboCentroR.FormattingEnabled = true;
      this.cboCentroR.Items.AddRange(new object[] {
            "Diária",
            "Semanal",
            "A cada 10 dias",
            "A cada 15 dias",
            "A cada 20 dias",
            "A cada 28 dias",
            "Mensal",
            "Bimestral",
            "Trimestral",
            "Quadrimestral",
            "Semestral",
            "Anual"});
      this.cboCentroR.Location = new System.Drawing.Point(7, 23);
      this.cboCentroR.Name = "cboCentroR";
      this.cboCentroR.Size = new System.Drawing.Size(300, 21);
      this.cboCentroR.TabIndex = 21;
      // 
      // txtFaturaValLiquido
      // 
      this.txtFaturaValLiquido.AceitarEditar = true;
      this.txtFaturaValLiquido.AceitarNegativo = false;
      this.txtFaturaValLiquido.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtFaturaValLiquido.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
      this.txtFaturaValLiquido.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtFaturaValLiquido.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.txtFaturaValLiquido.BackColorAoSair = System.Drawing.Color.Empty;
      this.txtFaturaValLiquido.CasasDecimais = ((short)(2));
      this.txtFaturaValLiquido.EnterToTab = true;
      this.txtFaturaValLiquido.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtFaturaValLiquido.ForeColor = System.Drawing.Color.Black;
      this.txtFaturaValLiquido.Location = new System.Drawing.Point(125, 158);
      this.txtFaturaValLiquido.Name = "txtFaturaValLiquido";
      this.txtFaturaValLiquido.Porcentagem = false;
      this.txtFaturaValLiquido.Size = new System.Drawing.Size(157, 21);
      this.txtFaturaValLiquido.TabIndex = 20;
      this.txtFaturaValLiquido.Text = "0,00";
      this.txtFaturaValLiquido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtFaturaValLiquido.UserAlterPercent = false;
      this.txtFaturaValLiquido.Leave += new System.EventHandler(this.CalcularFatura_Leave);
      // 
      // txtFaturaNumero
      // 
      this.txtFaturaNumero.AceitarEditar = true;
      this.txtFaturaNumero.AceitarVazio = false;
      this.txtFaturaNumero.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtFaturaNumero.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtFaturaNumero.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.txtFaturaNumero.BackColorAoSair = System.Drawing.Color.Empty;
      this.txtFaturaNumero.DisableCaret = false;
      this.txtFaturaNumero.DisableSelection = false;
      this.txtFaturaNumero.EnterToTab = true;
      this.txtFaturaNumero.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtFaturaNumero.Location = new System.Drawing.Point(125, 50);
      this.txtFaturaNumero.MaxLength = 60;
      this.txtFaturaNumero.Name = "txtFaturaNumero";
      this.txtFaturaNumero.Size = new System.Drawing.Size(182, 21);
      this.txtFaturaNumero.TabIndex = 14;
      // 
      // label90
      // 
      this.label90.AutoSize = true;
      this.label90.ForeColor = System.Drawing.SystemColors.ControlText;
      this.label90.Location = new System.Drawing.Point(50, 161);
      this.label90.Name = "label90";
      this.label90.Size = new System.Drawing.Size(69, 13);
      this.label90.TabIndex = 19;
      this.label90.Text = "Valor líquido:";
      // 
      // label89
      // 
      this.label89.AutoSize = true;
      this.label89.ForeColor = System.Drawing.SystemColors.ControlText;
      this.label89.Location = new System.Drawing.Point(72, 53);
      this.label89.Name = "label89";
      this.label89.Size = new System.Drawing.Size(47, 13);
      this.label89.TabIndex = 13;
      this.label89.Text = "Numero:";
      // 
      // txtFaturaValDesconto
      // 
      this.txtFaturaValDesconto.AceitarEditar = true;
      this.txtFaturaValDesconto.AceitarNegativo = false;
      this.txtFaturaValDesconto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtFaturaValDesconto.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
      this.txtFaturaValDesconto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtFaturaValDesconto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.txtFaturaValDesconto.BackColorAoSair = System.Drawing.Color.Empty;
      this.txtFaturaValDesconto.CasasDecimais = ((short)(2));
      this.txtFaturaValDesconto.EnterToTab = true;
      this.txtFaturaValDesconto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtFaturaValDesconto.ForeColor = System.Drawing.Color.Black;
      this.txtFaturaValDesconto.Location = new System.Drawing.Point(125, 104);
      this.txtFaturaValDesconto.Name = "txtFaturaValDesconto";
      this.txtFaturaValDesconto.Porcentagem = false;
      this.txtFaturaValDesconto.Size = new System.Drawing.Size(157, 21);
      this.txtFaturaValDesconto.TabIndex = 18;
      this.txtFaturaValDesconto.Text = "0,00";
      this.txtFaturaValDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtFaturaValDesconto.UserAlterPercent = false;
      this.txtFaturaValDesconto.Leave += new System.EventHandler(this.CalcularFatura_Leave);
      // 
      // label88
      // 
      this.label88.AutoSize = true;
      this.label88.ForeColor = System.Drawing.SystemColors.ControlText;
      this.label88.Location = new System.Drawing.Point(49, 80);
      this.label88.Name = "label88";
      this.label88.Size = new System.Drawing.Size(70, 13);
      this.label88.TabIndex = 15;
      this.label88.Text = "Valor original:";
      // 
      // txtFaturaValOriginal
      // 
      this.txtFaturaValOriginal.AceitarEditar = false;
      this.txtFaturaValOriginal.AceitarNegativo = false;
      this.txtFaturaValOriginal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtFaturaValOriginal.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
      this.txtFaturaValOriginal.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtFaturaValOriginal.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.txtFaturaValOriginal.BackColorAoSair = System.Drawing.Color.Empty;
      this.txtFaturaValOriginal.CasasDecimais = ((short)(2));
      this.txtFaturaValOriginal.EnterToTab = true;
      this.txtFaturaValOriginal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtFaturaValOriginal.ForeColor = System.Drawing.Color.Black;
      this.txtFaturaValOriginal.Location = new System.Drawing.Point(125, 77);
      this.txtFaturaValOriginal.Name = "txtFaturaValOriginal";
      this.txtFaturaValOriginal.Porcentagem = false;
      this.txtFaturaValOriginal.Size = new System.Drawing.Size(157, 21);
    }
  }
}
