namespace GENOMA.UserInterface
{
   
    public partial class frmNFe : System.Windows.Forms.Form
    {
        /// <summary>
        /// Pickup and delivery panels start disabled; checkbox CheckedChanged handlers are wired
        /// here.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.cboUFVeiculo.Name = "cboUFVeiculo";
            this.cboUFVeiculo.Size = new System.Drawing.Size(39, 21);
            this.cboUFVeiculo.TabIndex = 5;
            // 
            // txtRNTCVeiculo
            // 
            this.txtRNTCVeiculo.AceitarEditar = true;
            this.txtRNTCVeiculo.AceitarVazio = true;
            this.txtRNTCVeiculo.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtRNTCVeiculo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtRNTCVeiculo.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtRNTCVeiculo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRNTCVeiculo.DisableCaret = false;
            this.txtRNTCVeiculo.DisableSelection = false;
            this.txtRNTCVeiculo.EnterToTab = true;
            this.txtRNTCVeiculo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRNTCVeiculo.Location = new System.Drawing.Point(143, 77);
            this.txtRNTCVeiculo.Margin = new System.Windows.Forms.Padding(2);
            this.txtRNTCVeiculo.MaxLength = 20;
            this.txtRNTCVeiculo.Name = "txtRNTCVeiculo";
            this.txtRNTCVeiculo.Size = new System.Drawing.Size(120, 21);
            this.txtRNTCVeiculo.TabIndex = 6;
            // 
            // tpExportacao
            // 
            this.tpExportacao.Controls.Add(this.pagina9);
            this.tpExportacao.Margin = new System.Windows.Forms.Padding(2);
            this.tpExportacao.Name = "tpExportacao";
            this.tpExportacao.Size = new System.Drawing.Size(765, 328);
            this.tpExportacao.Text = "Exportação";
            // 
            // pagina9
            // 
            this.pagina9.Controls.Add(this.label100);
            this.pagina9.Controls.Add(this.txtLocalDespacho);
            this.pagina9.Controls.Add(this.label16);
            this.pagina9.Controls.Add(this.label17);
            this.pagina9.Controls.Add(this.cboUFEmbarque);
            this.pagina9.Controls.Add(this.txtLocalEmbarq);
            this.pagina9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagina9.Location = new System.Drawing.Point(0, 0);
            this.pagina9.Margin = new System.Windows.Forms.Padding(2);
            this.pagina9.Name = "pagina9";
            this.pagina9.Size = new System.Drawing.Size(765, 328);
            this.pagina9.TabIndex = 0;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(36, 80);
            this.label100.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(101, 13);
            this.label100.TabIndex = 11;
            this.label100.Text = "Local de despacho:";
            // 
            // txtLocalDespacho
            // 
            this.txtLocalDespacho.AceitarEditar = true;
            this.txtLocalDespacho.AceitarVazio = true;
            this.txtLocalDespacho.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtLocalDespacho.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtLocalDespacho.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtLocalDespacho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalDespacho.DisableCaret = false;
            this.txtLocalDespacho.DisableSelection = false;
            this.txtLocalDespacho.EnterToTab = true;
            this.txtLocalDespacho.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocalDespacho.Location = new System.Drawing.Point(143, 77);
            this.txtLocalDespacho.Margin = new System.Windows.Forms.Padding(2);
            this.txtLocalDespacho.MaxLength = 60;
            this.txtLocalDespacho.Name = "txtLocalDespacho";
            this.txtLocalDespacho.Size = new System.Drawing.Size(456, 21);
            this.txtLocalDespacho.TabIndex = 11;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(48, 26);
            this.label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(89, 13);
            this.label16.TabIndex = 7;
            this.label16.Text = "UF do embarque:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(36, 53);
            this.label17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(101, 13);
            this.label17.TabIndex = 8;
            this.label17.Text = "Local de embarque:";
            // 
            // cboUFEmbarque
            // 
            this.cboUFEmbarque.AceitarIndiceZero = true;
            this.cboUFEmbarque.AceitarVazio = false;
            this.cboUFEmbarque.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboUFEmbarque.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboUFEmbarque.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboUFEmbarque.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboUFEmbarque.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUFEmbarque.EnterToTab = true;
            this.cboUFEmbarque.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUFEmbarque.FormattingEnabled = true;
            this.cboUFEmbarque.Location = new System.Drawing.Point(143, 23);
            this.cboUFEmbarque.Margin = new System.Windows.Forms.Padding(2);
            this.cboUFEmbarque.Name = "cboUFEmbarque";
            this.cboUFEmbarque.Size = new System.Drawing.Size(39, 21);
            this.cboUFEmbarque.TabIndex = 9;
            // 
            // txtLocalEmbarq
            // 
            this.txtLocalEmbarq.AceitarEditar = true;
            this.txtLocalEmbarq.AceitarVazio = true;
            this.txtLocalEmbarq.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtLocalEmbarq.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtLocalEmbarq.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtLocalEmbarq.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalEmbarq.DisableCaret = false;
            this.txtLocalEmbarq.DisableSelection = false;
            this.txtLocalEmbarq.EnterToTab = true;
            this.txtLocalEmbarq.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocalEmbarq.Location = new System.Drawing.Point(143, 50);
            this.txtLocalEmbarq.Margin = new System.Windows.Forms.Padding(2);
            this.txtLocalEmbarq.MaxLength = 60;
            this.txtLocalEmbarq.Name = "txtLocalEmbarq";
            this.txtLocalEmbarq.Size = new System.Drawing.Size(456, 21);
            this.txtLocalEmbarq.TabIndex = 10;
            // 
            // tpVolumes
            // 
            this.tpVolumes.Controls.Add(this.pagina8);
            this.tpVolumes.Margin = new System.Windows.Forms.Padding(2);
            this.tpVolumes.Name = "tpVolumes";
            this.tpVolumes.Size = new System.Drawing.Size(765, 328);
            this.tpVolumes.Text = "Volumes";
            // 
            // pagina8
            // 
            this.pagina8.Controls.Add(this.txtQuantidade);
            this.pagina8.Controls.Add(this.txtPesoBruto);
            this.pagina8.Controls.Add(this.txtPesoLiquido);
            this.pagina8.Controls.Add(this.label86);
            this.pagina8.Controls.Add(this.label85);
            this.pagina8.Controls.Add(this.txtNumeracao);
            this.pagina8.Controls.Add(this.label84);
            this.pagina8.Controls.Add(this.txtMarca);
            this.pagina8.Controls.Add(this.label83);
            this.pagina8.Controls.Add(this.txtEspecie);
            this.pagina8.Controls.Add(this.label82);
            this.pagina8.Controls.Add(this.label74);
            this.pagina8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagina8.Location = new System.Drawing.Point(0, 0);
            this.pagina8.Margin = new System.Windows.Forms.Padding(2);
            this.pagina8.Name = "pagina8";
            this.pagina8.Size = new System.Drawing.Size(765, 328);
            this.pagina8.TabIndex = 14;
            // 
            // txtQuantidade
            // 
            this.txtQuantidade.AceitarEditar = true;
            this.txtQuantidade.AceitarNegativo = true;
            this.txtQuantidade.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtQuantidade.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtQuantidade.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtQuantidade.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtQuantidade.CasasDecimais = ((short)(0));
            this.txtQuantidade.EnterToTab = true;
            this.txtQuantidade.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuantidade.ForeColor = System.Drawing.Color.Black;
            this.txtQuantidade.Location = new System.Drawing.Point(143, 23);
            this.txtQuantidade.Margin = new System.Windows.Forms.Padding(2);
            this.txtQuantidade.Name = "txtQuantidade";
            this.txtQuantidade.Porcentagem = false;
            this.txtQuantidade.Size = new System.Drawing.Size(99, 21);
            this.txtQuantidade.TabIndex = 13;
            this.txtQuantidade.Text = "1";
            this.txtQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQuantidade.UserAlterPercent = false;
            // 
            // txtPesoBruto
            // 
            this.txtPesoBruto.AceitarEditar = true;
            this.txtPesoBruto.AceitarNegativo = true;
            this.txtPesoBruto.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtPesoBruto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPesoBruto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPesoBruto.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPesoBruto.CasasDecimais = ((short)(3));
            this.txtPesoBruto.EnterToTab = true;
            this.txtPesoBruto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesoBruto.ForeColor = System.Drawing.Color.Black;
            this.txtPesoBruto.Location = new System.Drawing.Point(143, 158);
            this.txtPesoBruto.Margin = new System.Windows.Forms.Padding(2);
            this.txtPesoBruto.Name = "txtPesoBruto";
            this.txtPesoBruto.Porcentagem = false;
            this.txtPesoBruto.Size = new System.Drawing.Size(99, 21);
            this.txtPesoBruto.TabIndex = 12;
            this.txtPesoBruto.Text = "0,000";
            this.txtPesoBruto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPesoBruto.UserAlterPercent = false;
            // 
            // txtPesoLiquido
            // 
            this.txtPesoLiquido.AceitarEditar = true;
            this.txtPesoLiquido.AceitarNegativo = true;
            this.txtPesoLiquido.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtPesoLiquido.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPesoLiquido.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPesoLiquido.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPesoLiquido.CasasDecimais = ((short)(3));
            this.txtPesoLiquido.EnterToTab = true;
            this.txtPesoLiquido.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesoLiquido.ForeColor = System.Drawing.Color.Black;
            this.txtPesoLiquido.Location = new System.Drawing.Point(143, 131);
            this.txtPesoLiquido.Margin = new System.Windows.Forms.Padding(2);
            this.txtPesoLiquido.Name = "txtPesoLiquido";
            this.txtPesoLiquido.Porcentagem = false;
            this.txtPesoLiquido.Size = new System.Drawing.Size(99, 21);
            this.txtPesoLiquido.TabIndex = 11;
            this.txtPesoLiquido.Text = "0,000";
            this.txtPesoLiquido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPesoLiquido.UserAlterPercent = false;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(54, 161);
            this.label86.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(83, 13);
            this.label86.TabIndex = 10;
            this.label86.Text = "Peso bruto (Kg):";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(46, 134);
            this.label85.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(91, 13);
            this.label85.TabIndex = 8;
            this.label85.Text = "Peso líquido (Kg):";
            // 
            // txtNumeracao
            // 
            this.txtNumeracao.AceitarEditar = true;
            this.txtNumeracao.AceitarVazio = false;
            this.txtNumeracao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNumeracao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtNumeracao.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtNumeracao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumeracao.DisableCaret = false;
            this.txtNumeracao.DisableSelection = false;
            this.txtNumeracao.EnterToTab = true;
            this.txtNumeracao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumeracao.Location = new System.Drawing.Point(143, 104);
            this.txtNumeracao.Margin = new System.Windows.Forms.Padding(2);
            this.txtNumeracao.MaxLength = 60;
            this.txtNumeracao.Name = "txtNumeracao";
            this.txtNumeracao.Size = new System.Drawing.Size(456, 21);
            this.txtNumeracao.TabIndex = 7;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(72, 107);
            this.label84.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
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
            this.txtMarca.Location = new System.Drawing.Point(143, 77);
            this.txtMarca.Margin = new System.Windows.Forms.Padding(2);
            this.txtMarca.MaxLength = 60;
            this.txtMarca.Name = "txtMarca";
            this.txtMarca.Size = new System.Drawing.Size(456, 21);
            this.txtMarca.TabIndex = 5;
            this.txtMarca.Text = "VARIADA(S)";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(97, 80);
            this.label83.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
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
            this.txtEspecie.Location = new System.Drawing.Point(143, 50);
            this.txtEspecie.Margin = new System.Windows.Forms.Padding(2);
            this.txtEspecie.MaxLength = 60;
            this.txtEspecie.Name = "txtEspecie";
            this.txtEspecie.Size = new System.Drawing.Size(456, 21);
            this.txtEspecie.TabIndex = 3;
            this.txtEspecie.Text = "VOLUME(S)";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(89, 53);
            this.label82.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(48, 13);
            this.label82.TabIndex = 2;
            this.label82.Text = "Espécie:";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(72, 26);
            this.label74.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(65, 13);
            this.label74.TabIndex = 0;
            this.label74.Text = "Quantidade:";
            // 
            // tpLocalRetirada
            // 
            this.tpLocalRetirada.Controls.Add(this.paginaRetirada);
            this.tpLocalRetirada.Margin = new System.Windows.Forms.Padding(2);
            this.tpLocalRetirada.Name = "tpLocalRetirada";
            this.tpLocalRetirada.Size = new System.Drawing.Size(765, 328);
            this.tpLocalRetirada.Text = "Local de Retirada";
            // 
            // paginaRetirada
            // 
            this.paginaRetirada.Controls.Add(this.pnRetirada);
            this.paginaRetirada.Controls.Add(this.label112);
            this.paginaRetirada.Controls.Add(this.chkRetirada);
            this.paginaRetirada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginaRetirada.Location = new System.Drawing.Point(0, 0);
            this.paginaRetirada.Margin = new System.Windows.Forms.Padding(2);
            this.paginaRetirada.Name = "paginaRetirada";
            this.paginaRetirada.Size = new System.Drawing.Size(765, 328);
            this.paginaRetirada.TabIndex = 648;
            // 
            // pnRetirada
            // 
            this.pnRetirada.Controls.Add(this.btRetiradaPreencher);
            this.pnRetirada.Controls.Add(this.label135);
            this.pnRetirada.Controls.Add(this.txtRetiradaCPFCNPJ);
            this.pnRetirada.Controls.Add(this.txtRetiradaEmail);
            this.pnRetirada.Controls.Add(this.label111);
            this.pnRetirada.Controls.Add(this.txtRetiradaTelefone);
            this.pnRetirada.Controls.Add(this.label2);
            this.pnRetirada.Controls.Add(this.txtRetiradaNome);
            this.pnRetirada.Controls.Add(this.label12);
            this.pnRetirada.Controls.Add(this.txtRetiradaIE);
            this.pnRetirada.Controls.Add(this.lblIERural);
            this.pnRetirada.Controls.Add(this.txtRetiradaLogradouro);
            this.pnRetirada.Controls.Add(this.txtRetiradaNumero);
            this.pnRetirada.Controls.Add(this.btRetiradaBuscarCEP);
            this.pnRetirada.Controls.Add(this.txtRetiradaBairro);
            this.pnRetirada.Controls.Add(this.txtRetiradaComplemento);
            this.pnRetirada.Controls.Add(this.label114);
            this.pnRetirada.Controls.Add(this.label117);
            this.pnRetirada.Controls.Add(this.cboRetiradaCidade);
            this.pnRetirada.Controls.Add(this.label118);
            this.pnRetirada.Controls.Add(this.label119);
            this.pnRetirada.Controls.Add(this.label120);
            this.pnRetirada.Controls.Add(this.label121);
            this.pnRetirada.Controls.Add(this.label122);
            this.pnRetirada.Controls.Add(this.cboRetiradaUF);
            this.pnRetirada.Controls.Add(this.txtRetiradaCEP);
            this.pnRetirada.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRetirada.Enabled = false;
            this.pnRetirada.Location = new System.Drawing.Point(0, 67);
            this.pnRetirada.Margin = new System.Windows.Forms.Padding(2);
            this.pnRetirada.Name = "pnRetirada";
            this.pnRetirada.Size = new System.Drawing.Size(765, 261);
            this.pnRetirada.TabIndex = 647;
            // 
            // btRetiradaPreencher
            // 
            this.btRetiradaPreencher.Image = global::GENOMA.UserInterface.Properties.Resources.mapinha;            
            this.btRetiradaPreencher.Location = new System.Drawing.Point(118, 183);
            this.btRetiradaPreencher.Margin = new System.Windows.Forms.Padding(2, 15, 2, 2);
            this.btRetiradaPreencher.Name = "btRetiradaPreencher";
            this.btRetiradaPreencher.Size = new System.Drawing.Size(115, 22);
            this.btRetiradaPreencher.TabIndex = 660;
            this.btRetiradaPreencher.Text = "Sugerir dados";
            this.btRetiradaPreencher.Click += new System.EventHandler(this.btRetiradaPreencher_Click);
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(540, 11);
            this.label135.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(62, 13);
            this.label135.TabIndex = 660;
            this.label135.Text = "CPF/CNPJ:";
            // 
            // txtRetiradaCPFCNPJ
            // 
            this.txtRetiradaCPFCNPJ.AceitarVazio = false;
            this.txtRetiradaCPFCNPJ.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtRetiradaCPFCNPJ.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtRetiradaCPFCNPJ.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtRetiradaCPFCNPJ.EnterToTab = true;
            this.txtRetiradaCPFCNPJ.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRetiradaCPFCNPJ.Location = new System.Drawing.Point(608, 8);
            this.txtRetiradaCPFCNPJ.Margin = new System.Windows.Forms.Padding(2);
            this.txtRetiradaCPFCNPJ.MaxLength = 18;
            this.txtRetiradaCPFCNPJ.Name = "txtRetiradaCPFCNPJ";
            this.txtRetiradaCPFCNPJ.Size = new System.Drawing.Size(111, 21);
            this.txtRetiradaCPFCNPJ.TabIndex = 648;
            this.txtRetiradaCPFCNPJ.VerificarCNPJ = true;
            this.txtRetiradaCPFCNPJ.VerificarCPF = true;
            // 
            // txtRetiradaEmail
            // 
            this.txtRetiradaEmail.AceitarEditar = true;
            this.txtRetiradaEmail.AceitarVazio = true;
            this.txtRetiradaEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRetiradaEmail.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtRetiradaEmail.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtRetiradaEmail.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtRetiradaEmail.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtRetiradaEmail.DisableCaret = false;
            this.txtRetiradaEmail.DisableSelection = false;
            this.txtRetiradaEmail.EnterToTab = true;
            this.txtRetiradaEmail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRetiradaEmail.Location = new System.Drawing.Point(335, 143);
            this.txtRetiradaEmail.Margin = new System.Windows.Forms.Padding(2);
            this.txtRetiradaEmail.MaxLength = 60;
            this.txtRetiradaEmail.Name = "txtRetiradaEmail";
            this.txtRetiradaEmail.Size = new System.Drawing.Size(388, 21);
            this.txtRetiradaEmail.TabIndex = 659;
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(291, 146);
            this.label111.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(38, 13);
            this.label111.TabIndex = 643;
            this.label111.Text = "E-mail:";
            // 
            // txtRetiradaTelefone
            // 
            this.txtRetiradaTelefone.AceitarEditar = true;
            this.txtRetiradaTelefone.AceitarVazio = true;
            this.txtRetiradaTelefone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRetiradaTelefone.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtRetiradaTelefone.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtRetiradaTelefone.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtRetiradaTelefone.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRetiradaTelefone.DisableCaret = false;
            this.txtRetiradaTelefone.DisableSelection = false;
            this.txtRetiradaTelefone.EnterToTab = true;
            this.txtRetiradaTelefone.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRetiradaTelefone.Location = new System.Drawing.Point(118, 143);
            this.txtRetiradaTelefone.Margin = new System.Windows.Forms.Padding(2);
            this.txtRetiradaTelefone.MaxLength = 14;
            this.txtRetiradaTelefone.Name = "txtRetiradaTelefone";
            this.txtRetiradaTelefone.Size = new System.Drawing.Size(165, 21);
            this.txtRetiradaTelefone.TabIndex = 658;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(60, 146);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 641;
            this.label2.Text = "Telefone:";
            // 
            // txtRetiradaNome
            // 
            this.txtRetiradaNome.AceitarEditar = true;
            this.txtRetiradaNome.AceitarVazio = true;
            this.txtRetiradaNome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRetiradaNome.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtRetiradaNome.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtRetiradaNome.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtRetiradaNome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRetiradaNome.DisableCaret = false;
            this.txtRetiradaNome.DisableSelection = false;
            this.txtRetiradaNome.EnterToTab = true;
            this.txtRetiradaNome.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRetiradaNome.Location = new System.Drawing.Point(118, 8);
            this.txtRetiradaNome.Margin = new System.Windows.Forms.Padding(2);
            this.txtRetiradaNome.MaxLength = 60;
            this.txtRetiradaNome.Name = "txtRetiradaNome";
            this.txtRetiradaNome.Size = new System.Drawing.Size(419, 21);
            this.txtRetiradaNome.TabIndex = 647;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(74, 11);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(38, 13);
            this.label12.TabIndex = 640;
            this.label12.Text = "Nome:";
            // 
            // txtRetiradaIE
            // 
            this.txtRetiradaIE.AceitarVazio = true;
            this.txtRetiradaIE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRetiradaIE.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtRetiradaIE.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtRetiradaIE.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtRetiradaIE.EnterToTab = true;
            this.txtRetiradaIE.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRetiradaIE.Location = new System.Drawing.Point(645, 116);
            this.txtRetiradaIE.Margin = new System.Windows.Forms.Padding(2);
            this.txtRetiradaIE.MaxLength = 18;
            this.txtRetiradaIE.Name = "txtRetiradaIE";
            this.txtRetiradaIE.Size = new System.Drawing.Size(78, 21);
            this.txtRetiradaIE.TabIndex = 657;
            this.txtRetiradaIE.UF = null;
            // 
            // lblIERural
            // 
            this.lblIERural.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIERural.AutoSize = true;
            this.lblIERural.Location = new System.Drawing.Point(562, 119);
            this.lblIERural.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblIERural.Name = "lblIERural";
            this.lblIERural.Size = new System.Drawing.Size(77, 13);
            this.lblIERural.TabIndex = 635;
            this.lblIERural.Text = "Insc. Estadual:";
            // 
            // txtRetiradaLogradouro
            // 
            this.txtRetiradaLogradouro.AceitarEditar = true;
            this.txtRetiradaLogradouro.AceitarVazio = true;
            this.txtRetiradaLogradouro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRetiradaLogradouro.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtRetiradaLogradouro.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtRetiradaLogradouro.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtRetiradaLogradouro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRetiradaLogradouro.DisableCaret = false;
            this.txtRetiradaLogradouro.DisableSelection = false;
            this.txtRetiradaLogradouro.EnterToTab = true;
            this.txtRetiradaLogradouro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRetiradaLogradouro.Location = new System.Drawing.Point(118, 89);
            this.txtRetiradaLogradouro.Margin = new System.Windows.Forms.Padding(2);
            this.txtRetiradaLogradouro.MaxLength = 60;
            this.txtRetiradaLogradouro.Name = "txtRetiradaLogradouro";
            this.txtRetiradaLogradouro.Size = new System.Drawing.Size(513, 21);
            this.txtRetiradaLogradouro.TabIndex = 654;
            // 
            // txtRetiradaNumero
            // 
            this.txtRetiradaNumero.AceitarEditar = true;
            this.txtRetiradaNumero.AceitarVazio = true;
            this.txtRetiradaNumero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRetiradaNumero.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtRetiradaNumero.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtRetiradaNumero.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtRetiradaNumero.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRetiradaNumero.DisableCaret = false;
            this.txtRetiradaNumero.DisableSelection = false;
            this.txtRetiradaNumero.EnterToTab = true;
            this.txtRetiradaNumero.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRetiradaNumero.Location = new System.Drawing.Point(666, 89);
            this.txtRetiradaNumero.Margin = new System.Windows.Forms.Padding(2);
            this.txtRetiradaNumero.MaxLength = 60;
            this.txtRetiradaNumero.Name = "txtRetiradaNumero";
            this.txtRetiradaNumero.Size = new System.Drawing.Size(57, 21);
            this.txtRetiradaNumero.TabIndex = 655;
            // 
            // btRetiradaBuscarCEP
            // 
            this.btRetiradaBuscarCEP.BackColor = System.Drawing.Color.Transparent;
            this.btRetiradaBuscarCEP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btRetiradaBuscarCEP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRetiradaBuscarCEP.FlatAppearance.BorderSize = 0;
            this.btRetiradaBuscarCEP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRetiradaBuscarCEP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btRetiradaBuscarCEP.ForeColor = System.Drawing.Color.Navy;
            this.btRetiradaBuscarCEP.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btRetiradaBuscarCEP.ImagemClique = null;
            this.btRetiradaBuscarCEP.ImagemFundo = null;
            this.btRetiradaBuscarCEP.ImagemInativo = null;
            this.btRetiradaBuscarCEP.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btRetiradaBuscarCEP.Location = new System.Drawing.Point(176, 35);
            this.btRetiradaBuscarCEP.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
            this.btRetiradaBuscarCEP.Name = "btRetiradaBuscarCEP";
            this.btRetiradaBuscarCEP.Size = new System.Drawing.Size(20, 20);
            this.btRetiradaBuscarCEP.TabIndex = 650;
            this.btRetiradaBuscarCEP.UseVisualStyleBackColor = false;
            this.btRetiradaBuscarCEP.Click += new System.EventHandler(this.btRetiradaBuscarCEP_Click);
            // 
            // txtRetiradaBairro
            // 
            this.txtRetiradaBairro.AceitarEditar = true;
            this.txtRetiradaBairro.AceitarVazio = true;
            this.txtRetiradaBairro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRetiradaBairro.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtRetiradaBairro.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtRetiradaBairro.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtRetiradaBairro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRetiradaBairro.DisableCaret = false;
            this.txtRetiradaBairro.DisableSelection = false;
            this.txtRetiradaBairro.EnterToTab = true;
            this.txtRetiradaBairro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRetiradaBairro.Location = new System.Drawing.Point(118, 62);
            this.txtRetiradaBairro.Margin = new System.Windows.Forms.Padding(2);
            this.txtRetiradaBairro.MaxLength = 60;
            this.txtRetiradaBairro.Name = "txtRetiradaBairro";
            this.txtRetiradaBairro.Size = new System.Drawing.Size(605, 21);
            this.txtRetiradaBairro.TabIndex = 653;
            // 
            // txtRetiradaComplemento
            // 
            this.txtRetiradaComplemento.AceitarEditar = true;
            this.txtRetiradaComplemento.AceitarVazio = true;
            this.txtRetiradaComplemento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRetiradaComplemento.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtRetiradaComplemento.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtRetiradaComplemento.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtRetiradaComplemento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRetiradaComplemento.DisableCaret = false;
            this.txtRetiradaComplemento.DisableSelection = false;
            this.txtRetiradaComplemento.EnterToTab = true;
            this.txtRetiradaComplemento.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRetiradaComplemento.Location = new System.Drawing.Point(118, 116);
            this.txtRetiradaComplemento.Margin = new System.Windows.Forms.Padding(2);
            this.txtRetiradaComplemento.MaxLength = 60;
            this.txtRetiradaComplemento.Name = "txtRetiradaComplemento";
            this.txtRetiradaComplemento.Size = new System.Drawing.Size(437, 21);
            this.txtRetiradaComplemento.TabIndex = 656;
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(48, 92);
            this.label114.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(64, 13);
            this.label114.TabIndex = 612;
            this.label114.Text = "Logradouro:";
            // 
            // label117
            // 
            this.label117.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(638, 92);
            this.label117.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(22, 13);
            this.label117.TabIndex = 613;
            this.label117.Text = "Nº:";
            // 
            // cboRetiradaCidade
            // 
            this.cboRetiradaCidade.AceitarIndiceZero = true;
            this.cboRetiradaCidade.AceitarVazio = false;
            this.cboRetiradaCidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboRetiradaCidade.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboRetiradaCidade.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboRetiradaCidade.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboRetiradaCidade.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboRetiradaCidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRetiradaCidade.EnterToTab = true;
            this.cboRetiradaCidade.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRetiradaCidade.FormattingEnabled = true;
            this.cboRetiradaCidade.Location = new System.Drawing.Point(335, 35);
            this.cboRetiradaCidade.Margin = new System.Windows.Forms.Padding(2);
            this.cboRetiradaCidade.Name = "cboRetiradaCidade";
            this.cboRetiradaCidade.Size = new System.Drawing.Size(388, 21);
            this.cboRetiradaCidade.TabIndex = 652;
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(75, 65);
            this.label118.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(37, 13);
            this.label118.TabIndex = 614;
            this.label118.Text = "Bairro:";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(286, 38);
            this.label119.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(43, 13);
            this.label119.TabIndex = 618;
            this.label119.Text = "Cidade:";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(81, 38);
            this.label120.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(31, 13);
            this.label120.TabIndex = 615;
            this.label120.Text = "CEP:";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(210, 38);
            this.label121.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(24, 13);
            this.label121.TabIndex = 617;
            this.label121.Text = "UF:";
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(38, 119);
            this.label122.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(74, 13);
            this.label122.TabIndex = 616;
            this.label122.Text = "Complemento:";
            // 
            // cboRetiradaUF
            // 
            this.cboRetiradaUF.AceitarIndiceZero = true;
            this.cboRetiradaUF.AceitarVazio = false;
            this.cboRetiradaUF.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboRetiradaUF.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboRetiradaUF.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboRetiradaUF.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboRetiradaUF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRetiradaUF.EnterToTab = true;
            this.cboRetiradaUF.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRetiradaUF.FormattingEnabled = true;
            this.cboRetiradaUF.Location = new System.Drawing.Point(240, 35);
            this.cboRetiradaUF.Margin = new System.Windows.Forms.Padding(2);
            this.cboRetiradaUF.Name = "cboRetiradaUF";
            this.cboRetiradaUF.Size = new System.Drawing.Size(39, 21);
            this.cboRetiradaUF.TabIndex = 651;
            this.cboRetiradaUF.SelectedIndexChanged += new System.EventHandler(this.cboRetiradaUF_SelectedIndexChanged);
            // 
            // txtRetiradaCEP
            // 
            this.txtRetiradaCEP.AceitarVazio = true;
            this.txtRetiradaCEP.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtRetiradaCEP.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtRetiradaCEP.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtRetiradaCEP.DisableCaret = false;
            this.txtRetiradaCEP.DisableSelection = false;
            this.txtRetiradaCEP.EnterToTab = true;
            this.txtRetiradaCEP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRetiradaCEP.Location = new System.Drawing.Point(118, 35);
            this.txtRetiradaCEP.Margin = new System.Windows.Forms.Padding(2);
            this.txtRetiradaCEP.MaxLength = 8;
            this.txtRetiradaCEP.Name = "txtRetiradaCEP";
            this.txtRetiradaCEP.QuantDigitos = 8;
            this.txtRetiradaCEP.Size = new System.Drawing.Size(57, 21);
            this.txtRetiradaCEP.TabIndex = 649;
            this.txtRetiradaCEP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label112.ForeColor = System.Drawing.Color.Gray;
            this.label112.Location = new System.Drawing.Point(133, 44);
            this.label112.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(305, 13);
            this.label112.TabIndex = 646;
            this.label112.Text = "Informar somente se diferente do endereço do remetente.";
            // 
            // chkRetirada
            // 
            this.chkRetirada.AutoSize = true;
            this.chkRetirada.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRetirada.Location = new System.Drawing.Point(118, 24);
            this.chkRetirada.Margin = new System.Windows.Forms.Padding(2);
            this.chkRetirada.Name = "chkRetirada";
            this.chkRetirada.Size = new System.Drawing.Size(218, 17);
            this.chkRetirada.TabIndex = 645;
            this.chkRetirada.Text = "Identificação do Local de retirada";
            this.chkRetirada.UseVisualStyleBackColor = true;
            this.chkRetirada.CheckedChanged += new System.EventHandler(this.chkRetirada_CheckedChanged);
            // 
            // tpEntrega
            // 
            this.tpEntrega.Controls.Add(this.paginaEntrega);
            this.tpEntrega.Margin = new System.Windows.Forms.Padding(2);
            this.tpEntrega.Name = "tpEntrega";
            this.tpEntrega.Size = new System.Drawing.Size(765, 328);
            this.tpEntrega.Text = "Local de Entrega";
            // 
            // paginaEntrega
            // 
            this.paginaEntrega.Controls.Add(this.label134);
            this.paginaEntrega.Controls.Add(this.pnEntrega);
            this.paginaEntrega.Controls.Add(this.chkEntrega);
            this.paginaEntrega.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginaEntrega.Location = new System.Drawing.Point(0, 0);
            this.paginaEntrega.Margin = new System.Windows.Forms.Padding(2);
            this.paginaEntrega.Name = "paginaEntrega";
            this.paginaEntrega.Size = new System.Drawing.Size(765, 328);
            this.paginaEntrega.TabIndex = 651;
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label134.ForeColor = System.Drawing.Color.Gray;
            this.label134.Location = new System.Drawing.Point(133, 44);
            this.label134.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(315, 13);
            this.label134.TabIndex = 649;
            this.label134.Text = "Informar somente se diferente do endereço do destinatário.";
            // 
            // pnEntrega
            // 
            this.pnEntrega.Controls.Add(this.btEntregaPreencher);
            this.pnEntrega.Controls.Add(this.label136);
            this.pnEntrega.Controls.Add(this.txtEntregaCPFCNPJ);
            this.pnEntrega.Controls.Add(this.txtEntregaEmail);
            this.pnEntrega.Controls.Add(this.label123);
            this.pnEntrega.Controls.Add(this.txtEntregaTelefone);
            this.pnEntrega.Controls.Add(this.label124);
            this.pnEntrega.Controls.Add(this.txtEntregaNome);
            this.pnEntrega.Controls.Add(this.label125);
            this.pnEntrega.Controls.Add(this.txtEntregaIE);
            this.pnEntrega.Controls.Add(this.label126);
            this.pnEntrega.Controls.Add(this.txtEntregaLogradouro);
            this.pnEntrega.Controls.Add(this.txtEntregaNumero);
            this.pnEntrega.Controls.Add(this.btEntregaBuscarCEP);
            this.pnEntrega.Controls.Add(this.txtEntregaBairro);
            this.pnEntrega.Controls.Add(this.txtEntregaComplemento);
            this.pnEntrega.Controls.Add(this.label127);
            this.pnEntrega.Controls.Add(this.label128);
            this.pnEntrega.Controls.Add(this.cboEntregaCidade);
            this.pnEntrega.Controls.Add(this.label129);
            this.pnEntrega.Controls.Add(this.label130);
            this.pnEntrega.Controls.Add(this.label131);
            this.pnEntrega.Controls.Add(this.label132);
            this.pnEntrega.Controls.Add(this.label133);
            this.pnEntrega.Controls.Add(this.cboEntregaUF);
            this.pnEntrega.Controls.Add(this.txtEntregaCEP);
            this.pnEntrega.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnEntrega.Enabled = false;
            this.pnEntrega.Location = new System.Drawing.Point(0, 67);
            this.pnEntrega.Margin = new System.Windows.Forms.Padding(2);
            this.pnEntrega.Name = "pnEntrega";
            this.pnEntrega.Size = new System.Drawing.Size(765, 261);
            this.pnEntrega.TabIndex = 650;
            // 
            // btEntregaPreencher
            // 
            this.btEntregaPreencher.Image = global::GENOMA.UserInterface.Properties.Resources.mapinha;           
            this.btEntregaPreencher.Location = new System.Drawing.Point(118, 183);
            this.btEntregaPreencher.Margin = new System.Windows.Forms.Padding(2, 15, 2, 2);
            this.btEntregaPreencher.Name = "btEntregaPreencher";
            this.btEntregaPreencher.Size = new System.Drawing.Size(115, 22);
            this.btEntregaPreencher.TabIndex = 660;
            this.btEntregaPreencher.Text = "Sugerir dados";
            this.btEntregaPreencher.Click += new System.EventHandler(this.btEntregaPreencher_Click);
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(540, 11);
            this.label136.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(62, 13);
            this.label136.TabIndex = 662;
            this.label136.Text = "CPF/CNPJ:";
            // 
            // txtEntregaCPFCNPJ
            // 
            this.txtEntregaCPFCNPJ.AceitarVazio = false;
            this.txtEntregaCPFCNPJ.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEntregaCPFCNPJ.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtEntregaCPFCNPJ.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtEntregaCPFCNPJ.EnterToTab = true;
            this.txtEntregaCPFCNPJ.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEntregaCPFCNPJ.Location = new System.Drawing.Point(608, 8);
            this.txtEntregaCPFCNPJ.Margin = new System.Windows.Forms.Padding(2);
            this.txtEntregaCPFCNPJ.MaxLength = 18;
            this.txtEntregaCPFCNPJ.Name = "txtEntregaCPFCNPJ";
            this.txtEntregaCPFCNPJ.Size = new System.Drawing.Size(111, 21);
            this.txtEntregaCPFCNPJ.TabIndex = 648;
            this.txtEntregaCPFCNPJ.VerificarCNPJ = true;
            this.txtEntregaCPFCNPJ.VerificarCPF = true;
            // 
            // txtEntregaEmail
            // 
            this.txtEntregaEmail.AceitarEditar = true;
            this.txtEntregaEmail.AceitarVazio = true;
            this.txtEntregaEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEntregaEmail.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEntregaEmail.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtEntregaEmail.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtEntregaEmail.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtEntregaEmail.DisableCaret = false;
            this.txtEntregaEmail.DisableSelection = false;
            this.txtEntregaEmail.EnterToTab = true;
            this.txtEntregaEmail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEntregaEmail.Location = new System.Drawing.Point(335, 143);
            this.txtEntregaEmail.Margin = new System.Windows.Forms.Padding(2);
            this.txtEntregaEmail.MaxLength = 60;
            this.txtEntregaEmail.Name = "txtEntregaEmail";
            this.txtEntregaEmail.Size = new System.Drawing.Size(388, 21);
            this.txtEntregaEmail.TabIndex = 659;
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(291, 146);
            this.label123.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(38, 13);
            this.label123.TabIndex = 643;
            this.label123.Text = "E-mail:";
            // 
            // txtEntregaTelefone
            // 
            this.txtEntregaTelefone.AceitarEditar = true;
            this.txtEntregaTelefone.AceitarVazio = true;
            this.txtEntregaTelefone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEntregaTelefone.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEntregaTelefone.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtEntregaTelefone.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtEntregaTelefone.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEntregaTelefone.DisableCaret = false;
            this.txtEntregaTelefone.DisableSelection = false;
            this.txtEntregaTelefone.EnterToTab = true;
            this.txtEntregaTelefone.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
