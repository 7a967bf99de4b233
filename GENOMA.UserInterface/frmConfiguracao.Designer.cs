using zFerramentas;

namespace GENOMA.UserInterface
{
	public partial class frmConfiguracao : System.Windows.Forms.Form
	{
		private void InitializeComponentPart2()
		{
			//
			// txtJuros
			//
			txtJuros.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtJuros.ForeColor = System.Drawing.Color.Black;
			txtJuros.Location = new System.Drawing.Point(339, 84);
			txtJuros.Name = "txtJuros";
			txtJuros.Porcentagem = true;
			txtJuros.Size = new System.Drawing.Size(327, 21);
			txtJuros.TabIndex = 5;
			txtJuros.Text = "0,00%";
			txtJuros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtJuros.UserAlterPercent = false;
			//
			// label29
			//
			label29.AutoSize = true;
			label29.Location = new System.Drawing.Point(51, 87);
			label29.Name = "label29";
			label29.Size = new System.Drawing.Size(282, 13);
			label29.TabIndex = 64;
			label29.Text = "Juros mensal a ser cobrado em títulos a receber vencidos:";
			label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// cboCDebito
			//
			cboCDebito.AceitarIndiceZero = false;
			cboCDebito.AceitarVazio = false;
			cboCDebito.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			cboCDebito.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			cboCDebito.BackColorAoSair = System.Drawing.Color.Empty;
			cboCDebito.CharacterCasing = zCaixaCombo.Casing.Normal;
			cboCDebito.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cboCDebito.EnterToTab = true;
			cboCDebito.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			cboCDebito.FormattingEnabled = true;
			cboCDebito.Items.AddRange(new object[] { "(Selecione)", "Não trabalhar com Cartões de Débito", "Criar uma nova conta a receber", "Registrar como lançamento bancário" });
			cboCDebito.Location = new System.Drawing.Point(125, 81);
			cboCDebito.Name = "cboCDebito";
			cboCDebito.Size = new System.Drawing.Size(565, 21);
			cboCDebito.TabIndex = 2;
			//
			// cboCheque
			//
			cboCheque.AceitarIndiceZero = false;
			cboCheque.AceitarVazio = false;
			cboCheque.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			cboCheque.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			cboCheque.BackColorAoSair = System.Drawing.Color.Empty;
			cboCheque.CharacterCasing = zCaixaCombo.Casing.Normal;
			cboCheque.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cboCheque.EnterToTab = true;
			cboCheque.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			cboCheque.FormattingEnabled = true;
			cboCheque.Items.AddRange(new object[] { "(Selecione)", "Não trabalhar com cheques", "Abrir tela para cadastro de cheques", "Não controlar cheques, considerar como dinheiro" });
			cboCheque.Location = new System.Drawing.Point(125, 27);
			cboCheque.Name = "cboCheque";
			cboCheque.Size = new System.Drawing.Size(565, 21);
			cboCheque.TabIndex = 0;
			//
			// label34
			//
			label34.AutoSize = true;
			label34.Location = new System.Drawing.Point(29, 84);
			label34.Name = "label34";
			label34.Size = new System.Drawing.Size(90, 13);
			label34.TabIndex = 60;
			label34.Text = "Cartão de Débito:";
			//
			// label32
			//
			label32.AutoSize = true;
			label32.Location = new System.Drawing.Point(72, 30);
			label32.Name = "label32";
			label32.Size = new System.Drawing.Size(47, 13);
			label32.TabIndex = 56;
			label32.Text = "Cheque:";
			//
			// cboCCredito
			//
			cboCCredito.AceitarIndiceZero = false;
			cboCCredito.AceitarVazio = false;
			cboCCredito.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			cboCCredito.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			cboCCredito.BackColorAoSair = System.Drawing.Color.Empty;
			cboCCredito.CharacterCasing = zCaixaCombo.Casing.Normal;
			cboCCredito.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cboCCredito.EnterToTab = true;
			cboCCredito.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			cboCCredito.FormattingEnabled = true;
			cboCCredito.Items.AddRange(new object[] { "(Selecione)", "Não trabalhar com Cartões de Crédito", "Criar uma nova conta a receber", "Registrar como lançamento bancário" });
			cboCCredito.Location = new System.Drawing.Point(125, 54);
			cboCCredito.Name = "cboCCredito";
			cboCCredito.Size = new System.Drawing.Size(565, 21);
			cboCCredito.TabIndex = 1;
			//
			// label33
			//
			label33.AutoSize = true;
			label33.Location = new System.Drawing.Point(27, 57);
			label33.Name = "label33";
			label33.Size = new System.Drawing.Size(92, 13);
			label33.TabIndex = 58;
			label33.Text = "Cartão de Crédito:";
			//
			// tpGruposFinanceiros
			//
			tpGruposFinanceiros.Controls.Add(groupBox1);
			tpGruposFinanceiros.Controls.Add(groupBox2);
			tpGruposFinanceiros.Controls.Add(btLocGFPIX);
			tpGruposFinanceiros.Controls.Add(txtGFPIX);
			tpGruposFinanceiros.Controls.Add(label126);
			tpGruposFinanceiros.Controls.Add(btLocGFCredito);
			tpGruposFinanceiros.Controls.Add(txtGFCredito);
			tpGruposFinanceiros.Controls.Add(label79);
			tpGruposFinanceiros.Controls.Add(btLocGFChequeDevolvido);
			tpGruposFinanceiros.Controls.Add(txtGFChequeDevolvido);
			tpGruposFinanceiros.Controls.Add(label9);
			tpGruposFinanceiros.Controls.Add(btLocGFPagFornec);
			tpGruposFinanceiros.Controls.Add(btLocGFDevolvVenda);
			tpGruposFinanceiros.Controls.Add(btLocGFCarteira);
			tpGruposFinanceiros.Controls.Add(btLocGFCartao);
			tpGruposFinanceiros.Controls.Add(btLocGFCheque);
			tpGruposFinanceiros.Controls.Add(btLocGFDinheiro);
			tpGruposFinanceiros.Controls.Add(txtGFPagFornec);
			tpGruposFinanceiros.Controls.Add(txtGFDevolvVenda);
			tpGruposFinanceiros.Controls.Add(txtGFCarteira);
			tpGruposFinanceiros.Controls.Add(txtGFCartao);
			tpGruposFinanceiros.Controls.Add(txtGFCheque);
			tpGruposFinanceiros.Controls.Add(txtGFDinheiro);
			tpGruposFinanceiros.Controls.Add(label7);
			tpGruposFinanceiros.Controls.Add(label8);
			tpGruposFinanceiros.Controls.Add(label5);
			tpGruposFinanceiros.Controls.Add(label6);
			tpGruposFinanceiros.Controls.Add(label4);
			tpGruposFinanceiros.Controls.Add(label3);
			tpGruposFinanceiros.Name = "tpGruposFinanceiros";
			tpGruposFinanceiros.Padding = new System.Windows.Forms.Padding(16);
			tpGruposFinanceiros.Size = new System.Drawing.Size(731, 452);
			tpGruposFinanceiros.Text = "Grupos Financeiros";
			//
			// groupBox1
			//
			groupBox1.Controls.Add(label37);
			groupBox1.Controls.Add(label41);
			groupBox1.Controls.Add(txtGFTxOutras_Desp);
			groupBox1.Controls.Add(btLocGFTxOutras_Desp);
			groupBox1.Controls.Add(txtGFTxCartorio_Desp);
			groupBox1.Controls.Add(btLocGFTxCartorio_Desp);
			groupBox1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			groupBox1.ForeColor = System.Drawing.Color.Gray;
			groupBox1.Location = new System.Drawing.Point(19, 395);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(693, 84);
			groupBox1.TabIndex = 155;
			groupBox1.TabStop = false;
			groupBox1.Text = "Títulos a Pagar:";
			//
			// label37
			//
			label37.AutoSize = true;
			label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			label37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			label37.Location = new System.Drawing.Point(66, 26);
			label37.Name = "label37";
			label37.Size = new System.Drawing.Size(95, 13);
			label37.TabIndex = 139;
			label37.Text = "Tarifas de cartório:";
			//
			// label41
			//
			label41.AutoSize = true;
			label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			label41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			label41.Location = new System.Drawing.Point(72, 52);
			label41.Name = "label41";
			label41.Size = new System.Drawing.Size(89, 13);
			label41.TabIndex = 145;
			label41.Text = "Outras despesas:";
			//
			// txtGFTxOutras_Desp
			//
			txtGFTxOutras_Desp.AceitarEditar = false;
			txtGFTxOutras_Desp.AceitarVazio = true;
			txtGFTxOutras_Desp.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			txtGFTxOutras_Desp.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			txtGFTxOutras_Desp.BackColorAoSair = System.Drawing.Color.Empty;
			txtGFTxOutras_Desp.DisableCaret = false;
			txtGFTxOutras_Desp.DisableSelection = false;
			txtGFTxOutras_Desp.EnterToTab = true;
			txtGFTxOutras_Desp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtGFTxOutras_Desp.Location = new System.Drawing.Point(167, 49);
			txtGFTxOutras_Desp.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			txtGFTxOutras_Desp.Name = "txtGFTxOutras_Desp";
			txtGFTxOutras_Desp.Size = new System.Drawing.Size(489, 21);
			txtGFTxOutras_Desp.TabIndex = 131;
			txtGFTxOutras_Desp.KeyDown += new System.Windows.Forms.KeyEventHandler(txtGFTxOutras_Desp_KeyDown);
			//
			// btLocGFTxOutras_Desp
			//
			btLocGFTxOutras_Desp.BackColor = System.Drawing.Color.Transparent;
			btLocGFTxOutras_Desp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			btLocGFTxOutras_Desp.Cursor = System.Windows.Forms.Cursors.Hand;
			btLocGFTxOutras_Desp.FlatAppearance.BorderSize = 0;
			btLocGFTxOutras_Desp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btLocGFTxOutras_Desp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btLocGFTxOutras_Desp.ForeColor = System.Drawing.Color.Navy;
			btLocGFTxOutras_Desp.Image = Properties.Resources.lupa;
			btLocGFTxOutras_Desp.ImagemClique = Properties.Resources.branco_16x16;
			btLocGFTxOutras_Desp.ImagemFundo = Properties.Resources.branco_16x16;
			btLocGFTxOutras_Desp.ImagemInativo = Properties.Resources.branco_16x16;
			btLocGFTxOutras_Desp.ImagemMouse = Properties.Resources.FundoBotao;
			btLocGFTxOutras_Desp.Location = new System.Drawing.Point(656, 49);
			btLocGFTxOutras_Desp.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			btLocGFTxOutras_Desp.Name = "btLocGFTxOutras_Desp";
			btLocGFTxOutras_Desp.Size = new System.Drawing.Size(21, 21);
			btLocGFTxOutras_Desp.TabIndex = 131;
			btLocGFTxOutras_Desp.UseVisualStyleBackColor = false;
			btLocGFTxOutras_Desp.Click += new System.EventHandler(btLocalizarGFinanceiro_Click);
			//
			// txtGFTxCartorio_Desp
			//
			txtGFTxCartorio_Desp.AceitarEditar = false;
			txtGFTxCartorio_Desp.AceitarVazio = true;
			txtGFTxCartorio_Desp.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			txtGFTxCartorio_Desp.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			txtGFTxCartorio_Desp.BackColorAoSair = System.Drawing.Color.Empty;
			txtGFTxCartorio_Desp.DisableCaret = false;
			txtGFTxCartorio_Desp.DisableSelection = false;
			txtGFTxCartorio_Desp.EnterToTab = true;
			txtGFTxCartorio_Desp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtGFTxCartorio_Desp.Location = new System.Drawing.Point(167, 22);
			txtGFTxCartorio_Desp.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			txtGFTxCartorio_Desp.Name = "txtGFTxCartorio_Desp";
			txtGFTxCartorio_Desp.Size = new System.Drawing.Size(489, 21);
			txtGFTxCartorio_Desp.TabIndex = 129;
			txtGFTxCartorio_Desp.KeyDown += new System.Windows.Forms.KeyEventHandler(txtGFTxCartorio_Desp_KeyDown);
			//
			// btLocGFTxCartorio_Desp
			//
			btLocGFTxCartorio_Desp.BackColor = System.Drawing.Color.Transparent;
			btLocGFTxCartorio_Desp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			btLocGFTxCartorio_Desp.Cursor = System.Windows.Forms.Cursors.Hand;
			btLocGFTxCartorio_Desp.FlatAppearance.BorderSize = 0;
			btLocGFTxCartorio_Desp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btLocGFTxCartorio_Desp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btLocGFTxCartorio_Desp.ForeColor = System.Drawing.Color.Navy;
			btLocGFTxCartorio_Desp.Image = Properties.Resources.lupa;
			btLocGFTxCartorio_Desp.ImagemClique = Properties.Resources.branco_16x16;
			btLocGFTxCartorio_Desp.ImagemFundo = Properties.Resources.branco_16x16;
			btLocGFTxCartorio_Desp.ImagemInativo = Properties.Resources.branco_16x16;
			btLocGFTxCartorio_Desp.ImagemMouse = Properties.Resources.FundoBotao;
			btLocGFTxCartorio_Desp.Location = new System.Drawing.Point(656, 22);
			btLocGFTxCartorio_Desp.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			btLocGFTxCartorio_Desp.Name = "btLocGFTxCartorio_Desp";
			btLocGFTxCartorio_Desp.Size = new System.Drawing.Size(21, 21);
			btLocGFTxCartorio_Desp.TabIndex = 129;
			btLocGFTxCartorio_Desp.UseVisualStyleBackColor = false;
			btLocGFTxCartorio_Desp.Click += new System.EventHandler(btLocalizarGFinanceiro_Click);
			//
			// groupBox2
			//
			groupBox2.Controls.Add(txtGFDeducoes);
			groupBox2.Controls.Add(btLocGFDeducoes);
			groupBox2.Controls.Add(label18);
			groupBox2.Controls.Add(label122);
			groupBox2.Controls.Add(txtGFTxCartorio);
			groupBox2.Controls.Add(btLocGFTxCartorio);
			groupBox2.Controls.Add(txtGFTxOutras);
			groupBox2.Controls.Add(btLocGFTxOutras);
			groupBox2.Controls.Add(label125);
			groupBox2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			groupBox2.ForeColor = System.Drawing.Color.Gray;
			groupBox2.Location = new System.Drawing.Point(19, 278);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new System.Drawing.Size(693, 111);
			groupBox2.TabIndex = 154;
			groupBox2.TabStop = false;
			groupBox2.Text = "Títulos a Receber:";
			//
			// txtGFDeducoes
			//
			txtGFDeducoes.AceitarEditar = false;
			txtGFDeducoes.AceitarVazio = true;
			txtGFDeducoes.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			txtGFDeducoes.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			txtGFDeducoes.BackColorAoSair = System.Drawing.Color.Empty;
			txtGFDeducoes.DisableCaret = false;
			txtGFDeducoes.DisableSelection = false;
			txtGFDeducoes.EnterToTab = true;
			txtGFDeducoes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtGFDeducoes.Location = new System.Drawing.Point(167, 76);
			txtGFDeducoes.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			txtGFDeducoes.Name = "txtGFDeducoes";
			txtGFDeducoes.Size = new System.Drawing.Size(489, 21);
			txtGFDeducoes.TabIndex = 147;
			txtGFDeducoes.KeyDown += new System.Windows.Forms.KeyEventHandler(txtGFDeducoes_KeyDown);
			//
			// btLocGFDeducoes
			//
			btLocGFDeducoes.BackColor = System.Drawing.Color.Transparent;
			btLocGFDeducoes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			btLocGFDeducoes.Cursor = System.Windows.Forms.Cursors.Hand;
			btLocGFDeducoes.FlatAppearance.BorderSize = 0;
			btLocGFDeducoes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btLocGFDeducoes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btLocGFDeducoes.ForeColor = System.Drawing.Color.Navy;
			btLocGFDeducoes.Image = Properties.Resources.lupa;
			btLocGFDeducoes.ImagemClique = Properties.Resources.branco_16x16;
			btLocGFDeducoes.ImagemFundo = Properties.Resources.branco_16x16;
			btLocGFDeducoes.ImagemInativo = Properties.Resources.branco_16x16;
			btLocGFDeducoes.ImagemMouse = Properties.Resources.FundoBotao;
			btLocGFDeducoes.Location = new System.Drawing.Point(656, 76);
			btLocGFDeducoes.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			btLocGFDeducoes.Name = "btLocGFDeducoes";
			btLocGFDeducoes.Size = new System.Drawing.Size(21, 21);
			btLocGFDeducoes.TabIndex = 148;
			btLocGFDeducoes.UseVisualStyleBackColor = false;
			btLocGFDeducoes.Click += new System.EventHandler(btLocalizarGFinanceiro_Click);
			//
			// label18
			//
			label18.AutoSize = true;
			label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			label18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			label18.Location = new System.Drawing.Point(102, 80);
			label18.Name = "label18";
			label18.Size = new System.Drawing.Size(59, 13);
			label18.TabIndex = 149;
			label18.Text = "Deduções:";
			//
			// label122
			//
			label122.AutoSize = true;
			label122.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			label122.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			label122.Location = new System.Drawing.Point(66, 26);
			label122.Name = "label122";
			label122.Size = new System.Drawing.Size(95, 13);
			label122.TabIndex = 139;
			label122.Text = "Tarifas de cartório:";
			//
			// txtGFTxCartorio
			//
			txtGFTxCartorio.AceitarEditar = false;
			txtGFTxCartorio.AceitarVazio = true;
			txtGFTxCartorio.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			txtGFTxCartorio.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			txtGFTxCartorio.BackColorAoSair = System.Drawing.Color.Empty;
			txtGFTxCartorio.DisableCaret = false;
			txtGFTxCartorio.DisableSelection = false;
			txtGFTxCartorio.EnterToTab = true;
			txtGFTxCartorio.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtGFTxCartorio.Location = new System.Drawing.Point(167, 22);
			txtGFTxCartorio.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			txtGFTxCartorio.Name = "txtGFTxCartorio";
			txtGFTxCartorio.Size = new System.Drawing.Size(489, 21);
			txtGFTxCartorio.TabIndex = 128;
			txtGFTxCartorio.KeyDown += new System.Windows.Forms.KeyEventHandler(txtGFTxCartorio_KeyDown);
			//
			// btLocGFTxCartorio
			//
			btLocGFTxCartorio.BackColor = System.Drawing.Color.Transparent;
			btLocGFTxCartorio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			btLocGFTxCartorio.Cursor = System.Windows.Forms.Cursors.Hand;
			btLocGFTxCartorio.FlatAppearance.BorderSize = 0;
			btLocGFTxCartorio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btLocGFTxCartorio.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btLocGFTxCartorio.ForeColor = System.Drawing.Color.Navy;
			btLocGFTxCartorio.Image = Properties.Resources.lupa;
			btLocGFTxCartorio.ImagemClique = Properties.Resources.branco_16x16;
			btLocGFTxCartorio.ImagemFundo = Properties.Resources.branco_16x16;
			btLocGFTxCartorio.ImagemInativo = Properties.Resources.branco_16x16;
			btLocGFTxCartorio.ImagemMouse = Properties.Resources.FundoBotao;
			btLocGFTxCartorio.Location = new System.Drawing.Point(656, 22);
			btLocGFTxCartorio.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			btLocGFTxCartorio.Name = "btLocGFTxCartorio";
			btLocGFTxCartorio.Size = new System.Drawing.Size(21, 21);
			btLocGFTxCartorio.TabIndex = 128;
			btLocGFTxCartorio.UseVisualStyleBackColor = false;
			btLocGFTxCartorio.Click += new System.EventHandler(btLocalizarGFinanceiro_Click);
			//
			// txtGFTxOutras
			//
			txtGFTxOutras.AceitarEditar = false;
			txtGFTxOutras.AceitarVazio = true;
			txtGFTxOutras.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			txtGFTxOutras.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			txtGFTxOutras.BackColorAoSair = System.Drawing.Color.Empty;
			txtGFTxOutras.DisableCaret = false;
			txtGFTxOutras.DisableSelection = false;
			txtGFTxOutras.EnterToTab = true;
			txtGFTxOutras.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtGFTxOutras.Location = new System.Drawing.Point(167, 49);
			txtGFTxOutras.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			txtGFTxOutras.Name = "txtGFTxOutras";
			txtGFTxOutras.Size = new System.Drawing.Size(489, 21);
			txtGFTxOutras.TabIndex = 130;
			txtGFTxOutras.KeyDown += new System.Windows.Forms.KeyEventHandler(txtGFTxOutras_KeyDown);
			//
			// btLocGFTxOutras
			//
			btLocGFTxOutras.BackColor = System.Drawing.Color.Transparent;
			btLocGFTxOutras.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			btLocGFTxOutras.Cursor = System.Windows.Forms.Cursors.Hand;
			btLocGFTxOutras.FlatAppearance.BorderSize = 0;
			btLocGFTxOutras.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btLocGFTxOutras.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btLocGFTxOutras.ForeColor = System.Drawing.Color.Navy;
			btLocGFTxOutras.Image = Properties.Resources.lupa;
			btLocGFTxOutras.ImagemClique = Properties.Resources.branco_16x16;
			btLocGFTxOutras.ImagemFundo = Properties.Resources.branco_16x16;
			btLocGFTxOutras.ImagemInativo = Properties.Resources.branco_16x16;
			btLocGFTxOutras.ImagemMouse = Properties.Resources.FundoBotao;
			btLocGFTxOutras.Location = new System.Drawing.Point(656, 49);
			btLocGFTxOutras.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			btLocGFTxOutras.Name = "btLocGFTxOutras";
			btLocGFTxOutras.Size = new System.Drawing.Size(21, 21);
			btLocGFTxOutras.TabIndex = 130;
			btLocGFTxOutras.UseVisualStyleBackColor = false;
			btLocGFTxOutras.Click += new System.EventHandler(btLocalizarGFinanceiro_Click);
			//
			// label125
			//
			label125.AutoSize = true;
			label125.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			label125.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			label125.Location = new System.Drawing.Point(72, 52);
			label125.Name = "label125";
			label125.Size = new System.Drawing.Size(89, 13);
			label125.TabIndex = 145;
			label125.Text = "Outras despesas:";
			//
			// btLocGFPIX
			//
			btLocGFPIX.BackColor = System.Drawing.Color.Transparent;
			btLocGFPIX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			btLocGFPIX.Cursor = System.Windows.Forms.Cursors.Hand;
			btLocGFPIX.FlatAppearance.BorderSize = 0;
			btLocGFPIX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btLocGFPIX.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btLocGFPIX.ForeColor = System.Drawing.Color.Navy;
			btLocGFPIX.Image = Properties.Resources.lupa;
			btLocGFPIX.ImagemClique = Properties.Resources.branco_16x16;
			btLocGFPIX.ImagemFundo = Properties.Resources.branco_16x16;
			btLocGFPIX.ImagemInativo = Properties.Resources.branco_16x16;
			btLocGFPIX.ImagemMouse = Properties.Resources.FundoBotao;
			btLocGFPIX.Location = new System.Drawing.Point(675, 62);
			btLocGFPIX.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			btLocGFPIX.Name = "btLocGFPIX";
			btLocGFPIX.Size = new System.Drawing.Size(21, 21);
			btLocGFPIX.TabIndex = 120;
			btLocGFPIX.UseVisualStyleBackColor = false;
			btLocGFPIX.Click += new System.EventHandler(btLocalizarGFinanceiro_Click);
			//
			// txtGFPIX
			//
			txtGFPIX.AceitarEditar = false;
			txtGFPIX.AceitarVazio = false;
			txtGFPIX.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			txtGFPIX.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			txtGFPIX.BackColorAoSair = System.Drawing.Color.Empty;
			txtGFPIX.DisableCaret = false;
			txtGFPIX.DisableSelection = false;
			txtGFPIX.EnterToTab = true;
			txtGFPIX.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtGFPIX.Location = new System.Drawing.Point(186, 62);
			txtGFPIX.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			txtGFPIX.Name = "txtGFPIX";
			txtGFPIX.Size = new System.Drawing.Size(489, 21);
			txtGFPIX.TabIndex = 120;
			//
			// label126
			//
			label126.AutoSize = true;
			label126.Location = new System.Drawing.Point(153, 65);
			label126.Name = "label126";
			label126.Size = new System.Drawing.Size(27, 13);
			label126.TabIndex = 147;
			label126.Text = "PIX:";
			//
			// btLocGFCredito
			//
			btLocGFCredito.BackColor = System.Drawing.Color.Transparent;
			btLocGFCredito.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			btLocGFCredito.Cursor = System.Windows.Forms.Cursors.Hand;
			btLocGFCredito.FlatAppearance.BorderSize = 0;
			btLocGFCredito.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btLocGFCredito.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btLocGFCredito.ForeColor = System.Drawing.Color.Navy;
			btLocGFCredito.Image = Properties.Resources.lupa;
			btLocGFCredito.ImagemClique = Properties.Resources.branco_16x16;
			btLocGFCredito.ImagemFundo = Properties.Resources.branco_16x16;
			btLocGFCredito.ImagemInativo = Properties.Resources.branco_16x16;
			btLocGFCredito.ImagemMouse = Properties.Resources.FundoBotao;
			btLocGFCredito.Location = new System.Drawing.Point(675, 170);
			btLocGFCredito.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			btLocGFCredito.Name = "btLocGFCredito";
			btLocGFCredito.Size = new System.Drawing.Size(21, 21);
			btLocGFCredito.TabIndex = 124;
			btLocGFCredito.UseVisualStyleBackColor = false;
			btLocGFCredito.Click += new System.EventHandler(btLocalizarGFinanceiro_Click);
			//
			// txtGFCredito
			//
			txtGFCredito.AceitarEditar = false;
			txtGFCredito.AceitarVazio = false;
			txtGFCredito.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			txtGFCredito.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			txtGFCredito.BackColorAoSair = System.Drawing.Color.Empty;
			txtGFCredito.DisableCaret = false;
			txtGFCredito.DisableSelection = false;
			txtGFCredito.EnterToTab = true;
			txtGFCredito.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtGFCredito.Location = new System.Drawing.Point(186, 170);
			txtGFCredito.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			txtGFCredito.Name = "txtGFCredito";
			txtGFCredito.Size = new System.Drawing.Size(489, 21);
			txtGFCredito.TabIndex = 124;
			//
			// label79
			//
			label79.AutoSize = true;
			label79.Location = new System.Drawing.Point(56, 174);
			label79.Name = "label79";
			label79.Size = new System.Drawing.Size(124, 13);
			label79.TabIndex = 138;
			label79.Text = "Crédito ao receber título:";
			//
			// btLocGFChequeDevolvido
			//
			btLocGFChequeDevolvido.BackColor = System.Drawing.Color.Transparent;
			btLocGFChequeDevolvido.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			btLocGFChequeDevolvido.Cursor = System.Windows.Forms.Cursors.Hand;
			btLocGFChequeDevolvido.FlatAppearance.BorderSize = 0;
			btLocGFChequeDevolvido.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btLocGFChequeDevolvido.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btLocGFChequeDevolvido.ForeColor = System.Drawing.Color.Navy;
			btLocGFChequeDevolvido.Image = Properties.Resources.lupa;
			btLocGFChequeDevolvido.ImagemClique = Properties.Resources.branco_16x16;
			btLocGFChequeDevolvido.ImagemFundo = Properties.Resources.branco_16x16;
			btLocGFChequeDevolvido.ImagemInativo = Properties.Resources.branco_16x16;
			btLocGFChequeDevolvido.ImagemMouse = Properties.Resources.FundoBotao;
			btLocGFChequeDevolvido.Location = new System.Drawing.Point(675, 251);
			btLocGFChequeDevolvido.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			btLocGFChequeDevolvido.Name = "btLocGFChequeDevolvido";
			btLocGFChequeDevolvido.Size = new System.Drawing.Size(21, 21);
			btLocGFChequeDevolvido.TabIndex = 127;
			btLocGFChequeDevolvido.UseVisualStyleBackColor = false;
			btLocGFChequeDevolvido.Click += new System.EventHandler(btLocalizarGFinanceiro_Click);
			//
			// txtGFChequeDevolvido
			//
			txtGFChequeDevolvido.AceitarEditar = false;
			txtGFChequeDevolvido.AceitarVazio = false;
			txtGFChequeDevolvido.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			txtGFChequeDevolvido.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			txtGFChequeDevolvido.BackColorAoSair = System.Drawing.Color.Empty;
			txtGFChequeDevolvido.DisableCaret = false;
			txtGFChequeDevolvido.DisableSelection = false;
			txtGFChequeDevolvido.EnterToTab = true;
			txtGFChequeDevolvido.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtGFChequeDevolvido.Location = new System.Drawing.Point(186, 251);
			txtGFChequeDevolvido.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			txtGFChequeDevolvido.Name = "txtGFChequeDevolvido";
			txtGFChequeDevolvido.Size = new System.Drawing.Size(489, 21);
			txtGFChequeDevolvido.TabIndex = 127;
			//
			// label9
			//
			label9.AutoSize = true;
			label9.Location = new System.Drawing.Point(82, 255);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(98, 13);
			label9.TabIndex = 131;
			label9.Text = "Cheque Devolvido:";
			//
			// btLocGFPagFornec
			//
			btLocGFPagFornec.BackColor = System.Drawing.Color.Transparent;
			btLocGFPagFornec.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			btLocGFPagFornec.Cursor = System.Windows.Forms.Cursors.Hand;
			btLocGFPagFornec.FlatAppearance.BorderSize = 0;
			btLocGFPagFornec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btLocGFPagFornec.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btLocGFPagFornec.ForeColor = System.Drawing.Color.Navy;
			btLocGFPagFornec.Image = Properties.Resources.lupa;
			btLocGFPagFornec.ImagemClique = Properties.Resources.branco_16x16;
			btLocGFPagFornec.ImagemFundo = Properties.Resources.branco_16x16;
			btLocGFPagFornec.ImagemInativo = Properties.Resources.branco_16x16;
			btLocGFPagFornec.ImagemMouse = Properties.Resources.FundoBotao;
			btLocGFPagFornec.Location = new System.Drawing.Point(675, 224);
			btLocGFPagFornec.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			btLocGFPagFornec.Name = "btLocGFPagFornec";
			btLocGFPagFornec.Size = new System.Drawing.Size(21, 21);
			btLocGFPagFornec.TabIndex = 126;
			btLocGFPagFornec.UseVisualStyleBackColor = false;
			btLocGFPagFornec.Click += new System.EventHandler(btLocalizarGFinanceiro_Click);
			//
			// btLocGFDevolvVenda
			//
			btLocGFDevolvVenda.BackColor = System.Drawing.Color.Transparent;
			btLocGFDevolvVenda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			btLocGFDevolvVenda.Cursor = System.Windows.Forms.Cursors.Hand;
			btLocGFDevolvVenda.FlatAppearance.BorderSize = 0;
			btLocGFDevolvVenda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btLocGFDevolvVenda.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btLocGFDevolvVenda.ForeColor = System.Drawing.Color.Navy;
			btLocGFDevolvVenda.Image = Properties.Resources.lupa;
			btLocGFDevolvVenda.ImagemClique = Properties.Resources.branco_16x16;
			btLocGFDevolvVenda.ImagemFundo = Properties.Resources.branco_16x16;
			btLocGFDevolvVenda.ImagemInativo = Properties.Resources.branco_16x16;
			btLocGFDevolvVenda.ImagemMouse = Properties.Resources.FundoBotao;
			btLocGFDevolvVenda.Location = new System.Drawing.Point(675, 197);
			btLocGFDevolvVenda.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			btLocGFDevolvVenda.Name = "btLocGFDevolvVenda";
			btLocGFDevolvVenda.Size = new System.Drawing.Size(21, 21);
			btLocGFDevolvVenda.TabIndex = 125;
			btLocGFDevolvVenda.UseVisualStyleBackColor = false;
			btLocGFDevolvVenda.Click += new System.EventHandler(btLocalizarGFinanceiro_Click);
			//
			// btLocGFCarteira
			//
			btLocGFCarteira.BackColor = System.Drawing.Color.Transparent;
			btLocGFCarteira.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			btLocGFCarteira.Cursor = System.Windows.Forms.Cursors.Hand;
			btLocGFCarteira.FlatAppearance.BorderSize = 0;
			btLocGFCarteira.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btLocGFCarteira.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btLocGFCarteira.ForeColor = System.Drawing.Color.Navy;
			btLocGFCarteira.Image = Properties.Resources.lupa;
			btLocGFCarteira.ImagemClique = Properties.Resources.branco_16x16;
			btLocGFCarteira.ImagemFundo = Properties.Resources.branco_16x16;
			btLocGFCarteira.ImagemInativo = Properties.Resources.branco_16x16;
			btLocGFCarteira.ImagemMouse = Properties.Resources.FundoBotao;
			btLocGFCarteira.Location = new System.Drawing.Point(675, 143);
			btLocGFCarteira.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			btLocGFCarteira.Name = "btLocGFCarteira";
			btLocGFCarteira.Size = new System.Drawing.Size(21, 21);
			btLocGFCarteira.TabIndex = 123;
			btLocGFCarteira.UseVisualStyleBackColor = false;
			btLocGFCarteira.Click += new System.EventHandler(btLocalizarGFinanceiro_Click);
			//
			// btLocGFCartao
			//
			btLocGFCartao.BackColor = System.Drawing.Color.Transparent;
			btLocGFCartao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			btLocGFCartao.Cursor = System.Windows.Forms.Cursors.Hand;
			btLocGFCartao.FlatAppearance.BorderSize = 0;
			btLocGFCartao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btLocGFCartao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btLocGFCartao.ForeColor = System.Drawing.Color.Navy;
			btLocGFCartao.Image = Properties.Resources.lupa;
			btLocGFCartao.ImagemClique = Properties.Resources.branco_16x16;
			btLocGFCartao.ImagemFundo = Properties.Resources.branco_16x16;
			btLocGFCartao.ImagemInativo = Properties.Resources.branco_16x16;
			btLocGFCartao.ImagemMouse = Properties.Resources.FundoBotao;
			btLocGFCartao.Location = new System.Drawing.Point(675, 116);
			btLocGFCartao.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			btLocGFCartao.Name = "btLocGFCartao";
			btLocGFCartao.Size = new System.Drawing.Size(21, 21);
			btLocGFCartao.TabIndex = 122;
			btLocGFCartao.UseVisualStyleBackColor = false;
			btLocGFCartao.Click += new System.EventHandler(btLocalizarGFinanceiro_Click);
			//
			// btLocGFCheque
			//
			btLocGFCheque.BackColor = System.Drawing.Color.Transparent;
			btLocGFCheque.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			btLocGFCheque.Cursor = System.Windows.Forms.Cursors.Hand;
			btLocGFCheque.FlatAppearance.BorderSize = 0;
			btLocGFCheque.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btLocGFCheque.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btLocGFCheque.ForeColor = System.Drawing.Color.Navy;
			btLocGFCheque.Image = Properties.Resources.lupa;
			btLocGFCheque.ImagemClique = Properties.Resources.branco_16x16;
			btLocGFCheque.ImagemFundo = Properties.Resources.branco_16x16;
			btLocGFCheque.ImagemInativo = Properties.Resources.branco_16x16;
			btLocGFCheque.ImagemMouse = Properties.Resources.FundoBotao;
			btLocGFCheque.Location = new System.Drawing.Point(675, 89);
			btLocGFCheque.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			btLocGFCheque.Name = "btLocGFCheque";
			btLocGFCheque.Size = new System.Drawing.Size(21, 21);
			btLocGFCheque.TabIndex = 121;
			btLocGFCheque.UseVisualStyleBackColor = false;
			btLocGFCheque.Click += new System.EventHandler(btLocalizarGFinanceiro_Click);
			//
			// btLocGFDinheiro
			//
			btLocGFDinheiro.BackColor = System.Drawing.Color.Transparent;
			btLocGFDinheiro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			btLocGFDinheiro.Cursor = System.Windows.Forms.Cursors.Hand;
			btLocGFDinheiro.FlatAppearance.BorderSize = 0;
			btLocGFDinheiro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btLocGFDinheiro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btLocGFDinheiro.ForeColor = System.Drawing.Color.Navy;
			btLocGFDinheiro.Image = Properties.Resources.lupa;
			btLocGFDinheiro.ImagemClique = Properties.Resources.branco_16x16;
			btLocGFDinheiro.ImagemFundo = Properties.Resources.branco_16x16;
			btLocGFDinheiro.ImagemInativo = Properties.Resources.branco_16x16;
			btLocGFDinheiro.ImagemMouse = Properties.Resources.FundoBotao;
			btLocGFDinheiro.Location = new System.Drawing.Point(675, 35);
			btLocGFDinheiro.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			btLocGFDinheiro.Name = "btLocGFDinheiro";
			btLocGFDinheiro.Size = new System.Drawing.Size(21, 21);
			btLocGFDinheiro.TabIndex = 119;
			btLocGFDinheiro.UseVisualStyleBackColor = false;
			btLocGFDinheiro.Click += new System.EventHandler(btLocalizarGFinanceiro_Click);
			//
			// txtGFPagFornec
			//
			txtGFPagFornec.AceitarEditar = false;
			txtGFPagFornec.AceitarVazio = false;
			txtGFPagFornec.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			txtGFPagFornec.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			txtGFPagFornec.BackColorAoSair = System.Drawing.Color.Empty;
			txtGFPagFornec.DisableCaret = false;
			txtGFPagFornec.DisableSelection = false;
			txtGFPagFornec.EnterToTab = true;
			txtGFPagFornec.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtGFPagFornec.Location = new System.Drawing.Point(186, 224);
			txtGFPagFornec.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			txtGFPagFornec.Name = "txtGFPagFornec";
			txtGFPagFornec.Size = new System.Drawing.Size(489, 21);
			txtGFPagFornec.TabIndex = 126;
			//
			// txtGFDevolvVenda
			//
			txtGFDevolvVenda.AceitarEditar = false;
			txtGFDevolvVenda.AceitarVazio = false;
			txtGFDevolvVenda.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			txtGFDevolvVenda.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			txtGFDevolvVenda.BackColorAoSair = System.Drawing.Color.Empty;
			txtGFDevolvVenda.DisableCaret = false;
			txtGFDevolvVenda.DisableSelection = false;
			txtGFDevolvVenda.EnterToTab = true;
			txtGFDevolvVenda.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtGFDevolvVenda.Location = new System.Drawing.Point(186, 197);
			txtGFDevolvVenda.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			txtGFDevolvVenda.Name = "txtGFDevolvVenda";
			txtGFDevolvVenda.Size = new System.Drawing.Size(489, 21);
			txtGFDevolvVenda.TabIndex = 125;
			//
			// txtGFCarteira
			//
			txtGFCarteira.AceitarEditar = false;
			txtGFCarteira.AceitarVazio = false;
			txtGFCarteira.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			txtGFCarteira.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			txtGFCarteira.BackColorAoSair = System.Drawing.Color.Empty;
			txtGFCarteira.DisableCaret = false;
			txtGFCarteira.DisableSelection = false;
			txtGFCarteira.EnterToTab = true;
			txtGFCarteira.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtGFCarteira.Location = new System.Drawing.Point(186, 143);
			txtGFCarteira.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			txtGFCarteira.Name = "txtGFCarteira";
			txtGFCarteira.Size = new System.Drawing.Size(489, 21);
			txtGFCarteira.TabIndex = 123;
			//
			// txtGFCartao
			//
			txtGFCartao.AceitarEditar = false;
			txtGFCartao.AceitarVazio = false;
			txtGFCartao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			txtGFCartao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			txtGFCartao.BackColorAoSair = System.Drawing.Color.Empty;
			txtGFCartao.DisableCaret = false;
			txtGFCartao.DisableSelection = false;
			txtGFCartao.EnterToTab = true;
			txtGFCartao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtGFCartao.Location = new System.Drawing.Point(186, 116);
			txtGFCartao.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			txtGFCartao.Name = "txtGFCartao";
			txtGFCartao.Size = new System.Drawing.Size(489, 21);
			txtGFCartao.TabIndex = 122;
			//
			// txtGFCheque
			//
			txtGFCheque.AceitarEditar = false;
			txtGFCheque.AceitarVazio = false;
			txtGFCheque.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			txtGFCheque.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			txtGFCheque.BackColorAoSair = System.Drawing.Color.Empty;
			txtGFCheque.DisableCaret = false;
			txtGFCheque.DisableSelection = false;
			txtGFCheque.EnterToTab = true;
		}
	}
}
