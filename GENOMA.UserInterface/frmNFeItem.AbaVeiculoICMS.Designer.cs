namespace GENOMA.UserInterface
{
    partial class frmNFeItem
    {
        private void InitializeComponentPart3()
        {
            this.txtCodigoCorMontadora.AceitarVazio = true;
            this.txtCodigoCorMontadora.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtCodigoCorMontadora.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtCodigoCorMontadora.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCodigoCorMontadora.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigoCorMontadora.DisableCaret = false;
            this.txtCodigoCorMontadora.DisableSelection = false;
            this.txtCodigoCorMontadora.EnterToTab = true;
            this.txtCodigoCorMontadora.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigoCorMontadora.Location = new System.Drawing.Point(154, 115);
            this.txtCodigoCorMontadora.MaxLength = 4;
            this.txtCodigoCorMontadora.Name = "txtCodigoCorMontadora";
            this.txtCodigoCorMontadora.Size = new System.Drawing.Size(170, 21);
            this.txtCodigoCorMontadora.TabIndex = 4;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(34, 118);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(114, 13);
            this.label61.TabIndex = 141;
            this.label61.Text = "Código cor montadora:";
            // 
            // txtChassi
            // 
            this.txtChassi.AceitarEditar = true;
            this.txtChassi.AceitarVazio = true;
            this.txtChassi.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtChassi.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtChassi.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtChassi.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChassi.DisableCaret = false;
            this.txtChassi.DisableSelection = false;
            this.txtChassi.EnterToTab = true;
            this.txtChassi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChassi.Location = new System.Drawing.Point(154, 59);
            this.txtChassi.MaxLength = 17;
            this.txtChassi.Name = "txtChassi";
            this.txtChassi.Size = new System.Drawing.Size(353, 21);
            this.txtChassi.TabIndex = 1;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(107, 62);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(41, 13);
            this.label60.TabIndex = 139;
            this.label60.Text = "Chassi:";
            // 
            // cboTipoOperacao
            // 
            this.cboTipoOperacao.AceitarIndiceZero = true;
            this.cboTipoOperacao.AceitarVazio = true;
            this.cboTipoOperacao.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboTipoOperacao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboTipoOperacao.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTipoOperacao.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTipoOperacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoOperacao.DropDownWidth = 471;
            this.cboTipoOperacao.EnterToTab = true;
            this.cboTipoOperacao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipoOperacao.FormattingEnabled = true;
            this.cboTipoOperacao.Items.AddRange(new object[] {
            "0 - OUTROS",
            "1 - VENDA CONCESSIONÁRIA",
            "2 - FATURAMENTO DIRETO PARA CONSUMIDOR FINAL",
            "3 - VENDA DIRETA PARA GRANDES CONSUMIDORES"});
            this.cboTipoOperacao.Location = new System.Drawing.Point(154, 32);
            this.cboTipoOperacao.Name = "cboTipoOperacao";
            this.cboTipoOperacao.Size = new System.Drawing.Size(469, 21);
            this.cboTipoOperacao.TabIndex = 0;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(54, 35);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(94, 13);
            this.label59.TabIndex = 137;
            this.label59.Text = "Tipo da operação:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(344, 226);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(103, 13);
            this.label42.TabIndex = 135;
            this.label42.Text = "Cód. marca/modelo:";
            // 
            // txtCodMarcaModelo
            // 
            this.txtCodMarcaModelo.AceitarVazio = false;
            this.txtCodMarcaModelo.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtCodMarcaModelo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtCodMarcaModelo.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCodMarcaModelo.DisableCaret = false;
            this.txtCodMarcaModelo.DisableSelection = false;
            this.txtCodMarcaModelo.EnterToTab = true;
            this.txtCodMarcaModelo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodMarcaModelo.Location = new System.Drawing.Point(453, 223);
            this.txtCodMarcaModelo.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtCodMarcaModelo.MaxLength = 6;
            this.txtCodMarcaModelo.Name = "txtCodMarcaModelo";
            this.txtCodMarcaModelo.QuantDigitos = 6;
            this.txtCodMarcaModelo.Size = new System.Drawing.Size(170, 21);
            this.txtCodMarcaModelo.TabIndex = 13;
            this.txtCodMarcaModelo.Text = "000000";
            this.txtCodMarcaModelo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCapMaxLotacao
            // 
            this.txtCapMaxLotacao.AceitarVazio = true;
            this.txtCapMaxLotacao.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtCapMaxLotacao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtCapMaxLotacao.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCapMaxLotacao.DisableCaret = false;
            this.txtCapMaxLotacao.DisableSelection = false;
            this.txtCapMaxLotacao.EnterToTab = true;
            this.txtCapMaxLotacao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCapMaxLotacao.Location = new System.Drawing.Point(154, 277);
            this.txtCapMaxLotacao.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtCapMaxLotacao.MaxLength = 3;
            this.txtCapMaxLotacao.Name = "txtCapMaxLotacao";
            this.txtCapMaxLotacao.QuantDigitos = 3;
            this.txtCapMaxLotacao.Size = new System.Drawing.Size(170, 21);
            this.txtCapMaxLotacao.TabIndex = 16;
            this.txtCapMaxLotacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(74, 280);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(74, 13);
            this.label50.TabIndex = 134;
            this.label50.Text = "Lotação máx.:";
            // 
            // cboCondicVeiculo
            // 
            this.cboCondicVeiculo.AceitarIndiceZero = true;
            this.cboCondicVeiculo.AceitarVazio = true;
            this.cboCondicVeiculo.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboCondicVeiculo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboCondicVeiculo.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboCondicVeiculo.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboCondicVeiculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCondicVeiculo.DropDownWidth = 471;
            this.cboCondicVeiculo.EnterToTab = true;
            this.cboCondicVeiculo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCondicVeiculo.FormattingEnabled = true;
            this.cboCondicVeiculo.Items.AddRange(new object[] {
            "1 - ACABADO",
            "2 - INACABADO",
            "3 - SEMIACABADO"});
            this.cboCondicVeiculo.Location = new System.Drawing.Point(154, 331);
            this.cboCondicVeiculo.Name = "cboCondicVeiculo";
            this.cboCondicVeiculo.Size = new System.Drawing.Size(170, 21);
            this.cboCondicVeiculo.TabIndex = 20;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(39, 334);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(109, 13);
            this.label49.TabIndex = 133;
            this.label49.Text = "Condição do veículo:";
            // 
            // cboEspecieVeiculo
            // 
            this.cboEspecieVeiculo.AceitarIndiceZero = true;
            this.cboEspecieVeiculo.AceitarVazio = true;
            this.cboEspecieVeiculo.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboEspecieVeiculo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboEspecieVeiculo.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboEspecieVeiculo.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboEspecieVeiculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEspecieVeiculo.DropDownWidth = 471;
            this.cboEspecieVeiculo.EnterToTab = true;
            this.cboEspecieVeiculo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEspecieVeiculo.FormattingEnabled = true;
            this.cboEspecieVeiculo.Items.AddRange(new object[] {
            "1 - PASSAGEIRO",
            "2 - CARGA",
            "3 - MISTO",
            "4 - CORRIDA",
            "5 - TRAÇÃO",
            "6 - ESPECIAL"});
            this.cboEspecieVeiculo.Location = new System.Drawing.Point(453, 331);
            this.cboEspecieVeiculo.Name = "cboEspecieVeiculo";
            this.cboEspecieVeiculo.Size = new System.Drawing.Size(170, 21);
            this.cboEspecieVeiculo.TabIndex = 21;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(345, 334);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(102, 13);
            this.label48.TabIndex = 132;
            this.label48.Text = "Espécie de veículo:";
            // 
            // cboTipoVeiculo
            // 
            this.cboTipoVeiculo.AceitarIndiceZero = true;
            this.cboTipoVeiculo.AceitarVazio = true;
            this.cboTipoVeiculo.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboTipoVeiculo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboTipoVeiculo.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTipoVeiculo.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTipoVeiculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoVeiculo.DropDownWidth = 471;
            this.cboTipoVeiculo.EnterToTab = true;
            this.cboTipoVeiculo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipoVeiculo.FormattingEnabled = true;
            this.cboTipoVeiculo.Items.AddRange(new object[] {
            "02 - CICLOMOTO",
            "03 - MOTONETA",
            "04 - MOTOCICLO",
            "05 - TRICICLO",
            "06 - AUTOMÓVEL",
            "07 - MICROÔNIBUS",
            "08 - ÔNIBUS",
            "10 - REBOQUE",
            "11 - SEMIRREBOQUE",
            "13 - CAMINHONETA",
            "14 - CAMINHÃO",
            "17 - C.TRATOR",
            "22 - ESP/ÔNIBUS",
            "23 - MISTO/CAM",
            "24 - CARGA/CAM"});
            this.cboTipoVeiculo.Location = new System.Drawing.Point(453, 304);
            this.cboTipoVeiculo.Name = "cboTipoVeiculo";
            this.cboTipoVeiculo.Size = new System.Drawing.Size(170, 21);
            this.cboTipoVeiculo.TabIndex = 19;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(362, 307);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(85, 13);
            this.label47.TabIndex = 131;
            this.label47.Text = "Tipo de veículo:";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(381, 253);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(66, 13);
            this.label51.TabIndex = 130;
            this.label51.Text = "Ano modelo:";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(51, 253);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(97, 13);
            this.label52.TabIndex = 129;
            this.label52.Text = "Ano de fabricação:";
            // 
            // txtAnoModelo
            // 
            this.txtAnoModelo.AceitarVazio = true;
            this.txtAnoModelo.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtAnoModelo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtAnoModelo.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAnoModelo.DisableCaret = false;
            this.txtAnoModelo.DisableSelection = false;
            this.txtAnoModelo.EnterToTab = true;
            this.txtAnoModelo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAnoModelo.Location = new System.Drawing.Point(453, 250);
            this.txtAnoModelo.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtAnoModelo.MaxLength = 4;
            this.txtAnoModelo.Name = "txtAnoModelo";
            this.txtAnoModelo.QuantDigitos = 4;
            this.txtAnoModelo.Size = new System.Drawing.Size(170, 21);
            this.txtAnoModelo.TabIndex = 15;
            this.txtAnoModelo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAnoFabrica
            // 
            this.txtAnoFabrica.AceitarVazio = true;
            this.txtAnoFabrica.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtAnoFabrica.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtAnoFabrica.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAnoFabrica.DisableCaret = false;
            this.txtAnoFabrica.DisableSelection = false;
            this.txtAnoFabrica.EnterToTab = true;
            this.txtAnoFabrica.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAnoFabrica.Location = new System.Drawing.Point(154, 250);
            this.txtAnoFabrica.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtAnoFabrica.MaxLength = 4;
            this.txtAnoFabrica.Name = "txtAnoFabrica";
            this.txtAnoFabrica.QuantDigitos = 4;
            this.txtAnoFabrica.Size = new System.Drawing.Size(170, 21);
            this.txtAnoFabrica.TabIndex = 14;
            this.txtAnoFabrica.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDistEixos
            // 
            this.txtDistEixos.AceitarEditar = true;
            this.txtDistEixos.AceitarVazio = true;
            this.txtDistEixos.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtDistEixos.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtDistEixos.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDistEixos.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDistEixos.DisableCaret = false;
            this.txtDistEixos.DisableSelection = false;
            this.txtDistEixos.EnterToTab = true;
            this.txtDistEixos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDistEixos.Location = new System.Drawing.Point(453, 277);
            this.txtDistEixos.MaxLength = 4;
            this.txtDistEixos.Name = "txtDistEixos";
            this.txtDistEixos.Size = new System.Drawing.Size(170, 21);
            this.txtDistEixos.TabIndex = 17;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(366, 280);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(81, 13);
            this.label53.TabIndex = 128;
            this.label53.Text = "Distância eixos:";
            // 
            // txtCapMaxTracao
            // 
            this.txtCapMaxTracao.AceitarEditar = true;
            this.txtCapMaxTracao.AceitarNegativo = false;
            this.txtCapMaxTracao.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtCapMaxTracao.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtCapMaxTracao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtCapMaxTracao.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCapMaxTracao.CasasDecimais = ((short)(4));
            this.txtCapMaxTracao.EnterToTab = true;
            this.txtCapMaxTracao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCapMaxTracao.ForeColor = System.Drawing.Color.Black;
            this.txtCapMaxTracao.Location = new System.Drawing.Point(154, 223);
            this.txtCapMaxTracao.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtCapMaxTracao.MaxLength = 9;
            this.txtCapMaxTracao.Name = "txtCapMaxTracao";
            this.txtCapMaxTracao.Porcentagem = false;
            this.txtCapMaxTracao.Size = new System.Drawing.Size(170, 21);
            this.txtCapMaxTracao.TabIndex = 12;
            this.txtCapMaxTracao.Text = "0,0000";
            this.txtCapMaxTracao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCapMaxTracao.UserAlterPercent = false;
            // 
            // txtPotencia
            // 
            this.txtPotencia.AceitarEditar = true;
            this.txtPotencia.AceitarVazio = true;
            this.txtPotencia.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPotencia.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtPotencia.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPotencia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPotencia.DisableCaret = false;
            this.txtPotencia.DisableSelection = false;
            this.txtPotencia.EnterToTab = true;
            this.txtPotencia.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPotencia.Location = new System.Drawing.Point(453, 196);
            this.txtPotencia.MaxLength = 4;
            this.txtPotencia.Name = "txtPotencia";
            this.txtPotencia.Size = new System.Drawing.Size(170, 21);
            this.txtPotencia.TabIndex = 11;
            // 
            // cboTipoCombustivel
            // 
            this.cboTipoCombustivel.AceitarIndiceZero = true;
            this.cboTipoCombustivel.AceitarVazio = true;
            this.cboTipoCombustivel.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboTipoCombustivel.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboTipoCombustivel.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTipoCombustivel.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTipoCombustivel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoCombustivel.DropDownWidth = 471;
            this.cboTipoCombustivel.EnterToTab = true;
            this.cboTipoCombustivel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipoCombustivel.FormattingEnabled = true;
            this.cboTipoCombustivel.Items.AddRange(new object[] {
            "01 - ÁLCOOL",
            "02 - GASOLINA",
            "03 - DIESEL",
            "04 - GASOGÊNIO",
            "05 - GÁS METANO",
            "06 - ELFONT IN",
            "07 - ELFONT EX",
            "08 - GASOLINA/GNC",
            "09 - ÁLCOOL/GNC",
            "10 - DIESEL/GNC",
            "12 - ÁLCOOL/GASOLINA",
            "13 - ÁLCOOL/GASOLINA/GNV",
            "16 - ÁLCOOL/GASOLINA",
            "17 - ÁLCOOL/GASOLINA/GNV",
            "18 - GASOLINA/ELÉTRICO"});
            this.cboTipoCombustivel.Location = new System.Drawing.Point(154, 169);
            this.cboTipoCombustivel.Name = "cboTipoCombustivel";
            this.cboTipoCombustivel.Size = new System.Drawing.Size(170, 21);
            this.cboTipoCombustivel.TabIndex = 8;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(23, 226);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(125, 13);
            this.label54.TabIndex = 127;
            this.label54.Text = "Capacidade máx. tração:";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(79, 172);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(69, 13);
            this.label56.TabIndex = 126;
            this.label56.Text = "Combustível:";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(363, 172);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(84, 13);
            this.label57.TabIndex = 125;
            this.label57.Text = "Cilindradas (CC):";
            // 
            // txtCilindrada
            // 
            this.txtCilindrada.AceitarEditar = true;
            this.txtCilindrada.AceitarVazio = true;
            this.txtCilindrada.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtCilindrada.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtCilindrada.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCilindrada.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCilindrada.DisableCaret = false;
            this.txtCilindrada.DisableSelection = false;
            this.txtCilindrada.EnterToTab = true;
            this.txtCilindrada.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCilindrada.Location = new System.Drawing.Point(453, 169);
            this.txtCilindrada.MaxLength = 4;
            this.txtCilindrada.Name = "txtCilindrada";
            this.txtCilindrada.Size = new System.Drawing.Size(170, 21);
            this.txtCilindrada.TabIndex = 9;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(372, 199);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(75, 13);
            this.label58.TabIndex = 124;
            this.label58.Text = "Potência (CV):";
            // 
            // tpTributacaoICMS
            // 
            this.tpTributacaoICMS.Controls.Add(this.tabCFOP);
            this.tpTributacaoICMS.Name = "tpTributacaoICMS";
            this.tpTributacaoICMS.Padding = new System.Windows.Forms.Padding(8);
            this.tpTributacaoICMS.PageVisible = false;
            this.tpTributacaoICMS.Size = new System.Drawing.Size(661, 444);
            this.tpTributacaoICMS.Text = "Tributação ICMS";
            // 
            // tabCFOP
            // 
            this.tabCFOP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCFOP.Location = new System.Drawing.Point(8, 8);
            this.tabCFOP.Name = "tabCFOP";
            this.tabCFOP.SelectedTabPage = this.tpICMSPrincipal;
            this.tabCFOP.Size = new System.Drawing.Size(645, 428);
            this.tabCFOP.TabIndex = 604;
            this.tabCFOP.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpICMSPrincipal,
            this.tpICMS,
            this.tpICMSST,
            this.tpICMSSTFCP,
            this.tpICMSEfetivo,
            this.tpICMSInter});
            // 
            // tpICMSPrincipal
            // 
            this.tpICMSPrincipal.Controls.Add(this.cboTabelaA);
            this.tpICMSPrincipal.Controls.Add(this.txtCreditoICMSAproveitado);
            this.tpICMSPrincipal.Controls.Add(this.cboTabelaB);
            this.tpICMSPrincipal.Controls.Add(this.lblCreditoICMSAproveitado);
            this.tpICMSPrincipal.Controls.Add(this.label75);
            this.tpICMSPrincipal.Controls.Add(this.txtAliquotaAplicavelCalculoCredito);
            this.tpICMSPrincipal.Controls.Add(this.label74);
            this.tpICMSPrincipal.Controls.Add(this.lblAliquotaAplicavelCalculoCredito);
            this.tpICMSPrincipal.Controls.Add(this.optComPartilha);
            this.tpICMSPrincipal.Controls.Add(this.optICMSSTDevido);
            this.tpICMSPrincipal.Name = "tpICMSPrincipal";
            this.tpICMSPrincipal.Padding = new System.Windows.Forms.Padding(24);
            this.tpICMSPrincipal.Size = new System.Drawing.Size(639, 402);
            this.tpICMSPrincipal.Text = "Informações iniciais";
            // 
            // cboTabelaA
            // 
            this.cboTabelaA.AceitarIndiceZero = true;
            this.cboTabelaA.AceitarVazio = false;
            this.cboTabelaA.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboTabelaA.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboTabelaA.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTabelaA.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTabelaA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTabelaA.DropDownWidth = 300;
            this.cboTabelaA.EnterToTab = true;
            this.cboTabelaA.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTabelaA.FormattingEnabled = true;
            this.cboTabelaA.Location = new System.Drawing.Point(128, 27);
            this.cboTabelaA.Name = "cboTabelaA";
            this.cboTabelaA.Size = new System.Drawing.Size(484, 21);
            this.cboTabelaA.TabIndex = 0;
            this.cboTabelaA.SelectionChangeCommitted += new System.EventHandler(this.cboTabelaA_SelectionChangeCommitted);
            // 
            // txtCreditoICMSAproveitado
            // 
            this.txtCreditoICMSAproveitado.AceitarEditar = false;
            this.txtCreditoICMSAproveitado.AceitarNegativo = false;
            this.txtCreditoICMSAproveitado.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtCreditoICMSAproveitado.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtCreditoICMSAproveitado.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtCreditoICMSAproveitado.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCreditoICMSAproveitado.CasasDecimais = ((short)(2));
            this.txtCreditoICMSAproveitado.Enabled = false;
            this.txtCreditoICMSAproveitado.EnterToTab = true;
            this.txtCreditoICMSAproveitado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCreditoICMSAproveitado.ForeColor = System.Drawing.Color.Black;
            this.txtCreditoICMSAproveitado.Location = new System.Drawing.Point(270, 181);
            this.txtCreditoICMSAproveitado.Name = "txtCreditoICMSAproveitado";
            this.txtCreditoICMSAproveitado.Porcentagem = false;
            this.txtCreditoICMSAproveitado.Size = new System.Drawing.Size(91, 21);
            this.txtCreditoICMSAproveitado.TabIndex = 6;
            this.txtCreditoICMSAproveitado.Text = "0,00";
            this.txtCreditoICMSAproveitado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCreditoICMSAproveitado.UserAlterPercent = false;
            this.txtCreditoICMSAproveitado.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
            // 
            // cboTabelaB
            // 
            this.cboTabelaB.AceitarIndiceZero = true;
            this.cboTabelaB.AceitarVazio = false;
            this.cboTabelaB.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboTabelaB.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboTabelaB.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTabelaB.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTabelaB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTabelaB.DropDownWidth = 500;
            this.cboTabelaB.EnterToTab = true;
            this.cboTabelaB.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTabelaB.FormattingEnabled = true;
            this.cboTabelaB.Location = new System.Drawing.Point(128, 54);
            this.cboTabelaB.Name = "cboTabelaB";
            this.cboTabelaB.Size = new System.Drawing.Size(484, 21);
            this.cboTabelaB.TabIndex = 1;
            this.cboTabelaB.SelectedIndexChanged += new System.EventHandler(this.cboTabelaB_SelectedIndexChanged);
            // 
            // lblCreditoICMSAproveitado
            // 
            this.lblCreditoICMSAproveitado.AutoSize = true;
            this.lblCreditoICMSAproveitado.Enabled = false;
            this.lblCreditoICMSAproveitado.Location = new System.Drawing.Point(53, 184);
            this.lblCreditoICMSAproveitado.Name = "lblCreditoICMSAproveitado";
            this.lblCreditoICMSAproveitado.Size = new System.Drawing.Size(211, 13);
            this.lblCreditoICMSAproveitado.TabIndex = 80;
            this.lblCreditoICMSAproveitado.Text = "Crédito do ICMS que pode ser aproveitado:";
            this.lblCreditoICMSAproveitado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(79, 30);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(43, 13);
            this.label75.TabIndex = 50;
            this.label75.Text = "Origem:";
            // 
            // txtAliquotaAplicavelCalculoCredito
            // 
            this.txtAliquotaAplicavelCalculoCredito.AceitarEditar = true;
            this.txtAliquotaAplicavelCalculoCredito.AceitarNegativo = false;
            this.txtAliquotaAplicavelCalculoCredito.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtAliquotaAplicavelCalculoCredito.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtAliquotaAplicavelCalculoCredito.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtAliquotaAplicavelCalculoCredito.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAliquotaAplicavelCalculoCredito.CasasDecimais = ((short)(4));
            this.txtAliquotaAplicavelCalculoCredito.Enabled = false;
            this.txtAliquotaAplicavelCalculoCredito.EnterToTab = true;
            this.txtAliquotaAplicavelCalculoCredito.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAliquotaAplicavelCalculoCredito.ForeColor = System.Drawing.Color.Black;
            this.txtAliquotaAplicavelCalculoCredito.Location = new System.Drawing.Point(270, 154);
            this.txtAliquotaAplicavelCalculoCredito.Name = "txtAliquotaAplicavelCalculoCredito";
            this.txtAliquotaAplicavelCalculoCredito.Porcentagem = true;
            this.txtAliquotaAplicavelCalculoCredito.Size = new System.Drawing.Size(91, 21);
            this.txtAliquotaAplicavelCalculoCredito.TabIndex = 5;
            this.txtAliquotaAplicavelCalculoCredito.Text = "0,0000%";
            this.txtAliquotaAplicavelCalculoCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaAplicavelCalculoCredito.UserAlterPercent = false;
            this.txtAliquotaAplicavelCalculoCredito.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
            this.txtAliquotaAplicavelCalculoCredito.Leave += new System.EventHandler(this.txtAliquotaAplicavelCalculoCredito_Leave);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(27, 57);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(95, 13);
            this.label74.TabIndex = 51;
            this.label74.Text = "Situação tributária:";
            // 
            // lblAliquotaAplicavelCalculoCredito
            // 
            this.lblAliquotaAplicavelCalculoCredito.AutoSize = true;
            this.lblAliquotaAplicavelCalculoCredito.Enabled = false;
            this.lblAliquotaAplicavelCalculoCredito.Location = new System.Drawing.Point(67, 157);
            this.lblAliquotaAplicavelCalculoCredito.Name = "lblAliquotaAplicavelCalculoCredito";
            this.lblAliquotaAplicavelCalculoCredito.Size = new System.Drawing.Size(197, 13);
            this.lblAliquotaAplicavelCalculoCredito.TabIndex = 56;
            this.lblAliquotaAplicavelCalculoCredito.Text = "Alíquota aplicável de cálculo do crédito:";
            this.lblAliquotaAplicavelCalculoCredito.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // optComPartilha
            // 
            this.optComPartilha.AutoSize = true;
            this.optComPartilha.Enabled = false;
            this.optComPartilha.Location = new System.Drawing.Point(30, 85);
            this.optComPartilha.Name = "optComPartilha";
            this.optComPartilha.Size = new System.Drawing.Size(457, 17);
            this.optComPartilha.TabIndex = 2;
            this.optComPartilha.Text = "Com partilha do ICMS entre UF de origem e a UF de destino ou a UF definida na leg" +
    "islação.";
            this.optComPartilha.UseVisualStyleBackColor = true;
            this.optComPartilha.CheckedChanged += new System.EventHandler(this.optComPartilha_CheckedChanged);
            // 
            // optICMSSTDevido
            // 
            this.optICMSSTDevido.Enabled = false;
            this.optICMSSTDevido.Location = new System.Drawing.Point(30, 108);
            this.optICMSSTDevido.Name = "optICMSSTDevido";
            this.optICMSSTDevido.Size = new System.Drawing.Size(457, 30);
            this.optICMSSTDevido.TabIndex = 3;
            this.optICMSSTDevido.Text = "ICMS ST devido para a UF de destino, nas operações interestaduais de produtos que" +
    " tiveram retenção antecipada de ICMS por ST na UF do remetente.";
            this.optICMSSTDevido.UseVisualStyleBackColor = true;
            this.optICMSSTDevido.CheckedChanged += new System.EventHandler(this.optICMSSTDevido_CheckedChanged);
            // 
            // tpICMS
            // 
            this.tpICMS.Controls.Add(this.txtAliquotaICMSFCP);
            this.tpICMS.Controls.Add(this.lblValorICMSFCP);
            this.tpICMS.Controls.Add(this.txtValorICMSFCP);
            this.tpICMS.Controls.Add(this.lblBCICMSFCP);
            this.tpICMS.Controls.Add(this.lblAliquotaICMSFCP);
            this.tpICMS.Controls.Add(this.txtBCICMSFCP);
            this.tpICMS.Controls.Add(this.lblValorICMSDeson);
            this.tpICMS.Controls.Add(this.txtValorICMSDeson);
            this.tpICMS.Controls.Add(this.lblVICMSDif);
            this.tpICMS.Controls.Add(this.cboModDetBCICMS);
            this.tpICMS.Controls.Add(this.lblPDif);
            this.tpICMS.Controls.Add(this.cboMotivoDesoneracao);
            this.tpICMS.Controls.Add(this.lblValorICMSOp);
            this.tpICMS.Controls.Add(this.txtBCOpeProp);
            this.tpICMS.Controls.Add(this.txtPDif);
            this.tpICMS.Controls.Add(this.txtRedBCICMS);
            this.tpICMS.Controls.Add(this.txtVICMSDif);
            this.tpICMS.Controls.Add(this.txtAliquotaICMS);
            this.tpICMS.Controls.Add(this.txtValorICMSOp);
            this.tpICMS.Controls.Add(this.lblMotivoDesoneracao);
            this.tpICMS.Controls.Add(this.lblValorICMS);
            this.tpICMS.Controls.Add(this.lblBCOpeProp);
            this.tpICMS.Controls.Add(this.txtValorICMS);
            this.tpICMS.Controls.Add(this.lblRedBCICMS);
            this.tpICMS.Controls.Add(this.lblBCICMS);
            this.tpICMS.Controls.Add(this.lblAliquotaICMS);
            this.tpICMS.Controls.Add(this.txtBCICMS);
            this.tpICMS.Controls.Add(this.lblModDetBCICMS);
            this.tpICMS.Name = "tpICMS";
            this.tpICMS.Padding = new System.Windows.Forms.Padding(24);
            this.tpICMS.Size = new System.Drawing.Size(639, 402);
            this.tpICMS.Text = "ICMS";
            // 
            // txtAliquotaICMSFCP
            // 
            this.txtAliquotaICMSFCP.AceitarEditar = true;
            this.txtAliquotaICMSFCP.AceitarNegativo = false;
            this.txtAliquotaICMSFCP.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtAliquotaICMSFCP.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtAliquotaICMSFCP.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtAliquotaICMSFCP.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAliquotaICMSFCP.CasasDecimais = ((short)(4));
            this.txtAliquotaICMSFCP.EnterToTab = true;
            this.txtAliquotaICMSFCP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAliquotaICMSFCP.ForeColor = System.Drawing.Color.Black;
            this.txtAliquotaICMSFCP.Location = new System.Drawing.Point(370, 276);
            this.txtAliquotaICMSFCP.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAliquotaICMSFCP.Name = "txtAliquotaICMSFCP";
            this.txtAliquotaICMSFCP.Porcentagem = true;
            this.txtAliquotaICMSFCP.Size = new System.Drawing.Size(242, 21);
            this.txtAliquotaICMSFCP.TabIndex = 12;
            this.txtAliquotaICMSFCP.Text = "0,0000%";
            this.txtAliquotaICMSFCP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaICMSFCP.UserAlterPercent = false;
            this.txtAliquotaICMSFCP.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
            this.txtAliquotaICMSFCP.Leave += new System.EventHandler(this.FCP_Leave);
            // 
            // lblValorICMSFCP
            // 
            this.lblValorICMSFCP.AutoSize = true;
            this.lblValorICMSFCP.Enabled = false;
            this.lblValorICMSFCP.Location = new System.Drawing.Point(211, 300);
            this.lblValorICMSFCP.Name = "lblValorICMSFCP";
            this.lblValorICMSFCP.Size = new System.Drawing.Size(153, 13);
            this.lblValorICMSFCP.TabIndex = 24;
            this.lblValorICMSFCP.Text = "Valor do ICMS relativo ao FCP:";
            // 
            // txtValorICMSFCP
            // 
            this.txtValorICMSFCP.AceitarEditar = true;
            this.txtValorICMSFCP.AceitarNegativo = false;
            this.txtValorICMSFCP.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValorICMSFCP.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtValorICMSFCP.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtValorICMSFCP.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValorICMSFCP.CasasDecimais = ((short)(2));
            this.txtValorICMSFCP.EnterToTab = true;
            this.txtValorICMSFCP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorICMSFCP.ForeColor = System.Drawing.Color.Black;
            this.txtValorICMSFCP.Location = new System.Drawing.Point(370, 297);
            this.txtValorICMSFCP.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtValorICMSFCP.Name = "txtValorICMSFCP";
            this.txtValorICMSFCP.Porcentagem = false;
            this.txtValorICMSFCP.Size = new System.Drawing.Size(242, 21);
            this.txtValorICMSFCP.TabIndex = 13;
            this.txtValorICMSFCP.Text = "0,00";
            this.txtValorICMSFCP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorICMSFCP.UserAlterPercent = false;
            this.txtValorICMSFCP.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
            // 
            // lblBCICMSFCP
            // 
            this.lblBCICMSFCP.AutoSize = true;
            this.lblBCICMSFCP.Enabled = false;
            this.lblBCICMSFCP.Location = new System.Drawing.Point(158, 258);
            this.lblBCICMSFCP.Name = "lblBCICMSFCP";
            this.lblBCICMSFCP.Size = new System.Drawing.Size(206, 13);
            this.lblBCICMSFCP.TabIndex = 23;
            this.lblBCICMSFCP.Text = "Base de Cálculo do ICMS relativo ao FCP:";
            // 
            // lblAliquotaICMSFCP
            // 
            this.lblAliquotaICMSFCP.AutoSize = true;
            this.lblAliquotaICMSFCP.Enabled = false;
            this.lblAliquotaICMSFCP.Location = new System.Drawing.Point(195, 279);
            this.lblAliquotaICMSFCP.Name = "lblAliquotaICMSFCP";
            this.lblAliquotaICMSFCP.Size = new System.Drawing.Size(169, 13);
            this.lblAliquotaICMSFCP.TabIndex = 22;
            this.lblAliquotaICMSFCP.Text = "Alíquota do ICMS relativa ao FCP:";
            // 
            // txtBCICMSFCP
            // 
            this.txtBCICMSFCP.AceitarEditar = true;
            this.txtBCICMSFCP.AceitarNegativo = false;
            this.txtBCICMSFCP.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtBCICMSFCP.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtBCICMSFCP.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtBCICMSFCP.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtBCICMSFCP.CasasDecimais = ((short)(2));
            this.txtBCICMSFCP.EnterToTab = true;
            this.txtBCICMSFCP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBCICMSFCP.ForeColor = System.Drawing.Color.Black;
            this.txtBCICMSFCP.Location = new System.Drawing.Point(370, 255);
            this.txtBCICMSFCP.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtBCICMSFCP.Name = "txtBCICMSFCP";
            this.txtBCICMSFCP.Porcentagem = false;
            this.txtBCICMSFCP.Size = new System.Drawing.Size(242, 21);
            this.txtBCICMSFCP.TabIndex = 11;
            this.txtBCICMSFCP.Text = "0,00";
            this.txtBCICMSFCP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBCICMSFCP.UserAlterPercent = false;
            this.txtBCICMSFCP.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
            this.txtBCICMSFCP.Leave += new System.EventHandler(this.FCP_Leave);
            // 
            // lblValorICMSDeson
            // 
            this.lblValorICMSDeson.AutoSize = true;
            this.lblValorICMSDeson.Enabled = false;
            this.lblValorICMSDeson.Location = new System.Drawing.Point(227, 216);
            this.lblValorICMSDeson.Name = "lblValorICMSDeson";
            this.lblValorICMSDeson.Size = new System.Drawing.Size(137, 13);
            this.lblValorICMSDeson.TabIndex = 21;
            this.lblValorICMSDeson.Text = "Valor do ICMS desonerado:";
            // 
            // txtValorICMSDeson
            // 
            this.txtValorICMSDeson.AceitarEditar = true;
            this.txtValorICMSDeson.AceitarNegativo = false;
            this.txtValorICMSDeson.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValorICMSDeson.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtValorICMSDeson.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtValorICMSDeson.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValorICMSDeson.CasasDecimais = ((short)(2));
            this.txtValorICMSDeson.EnterToTab = true;
            this.txtValorICMSDeson.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorICMSDeson.ForeColor = System.Drawing.Color.Black;
            this.txtValorICMSDeson.Location = new System.Drawing.Point(370, 213);
            this.txtValorICMSDeson.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtValorICMSDeson.Name = "txtValorICMSDeson";
            this.txtValorICMSDeson.Porcentagem = false;
            this.txtValorICMSDeson.Size = new System.Drawing.Size(242, 21);
            this.txtValorICMSDeson.TabIndex = 9;
            this.txtValorICMSDeson.Text = "0,00";
            this.txtValorICMSDeson.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorICMSDeson.UserAlterPercent = false;
            this.txtValorICMSDeson.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
            // 
            // lblVICMSDif
            // 
            this.lblVICMSDif.AutoSize = true;
            this.lblVICMSDif.Enabled = false;
            this.lblVICMSDif.Location = new System.Drawing.Point(249, 174);
            this.lblVICMSDif.Name = "lblVICMSDif";
            this.lblVICMSDif.Size = new System.Drawing.Size(115, 13);
            this.lblVICMSDif.TabIndex = 19;
            this.lblVICMSDif.Text = "Valor do ICMS diferido:";
            // 
            // cboModDetBCICMS
            // 
            this.cboModDetBCICMS.AceitarIndiceZero = true;
            this.cboModDetBCICMS.AceitarVazio = false;
            this.cboModDetBCICMS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboModDetBCICMS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboModDetBCICMS.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboModDetBCICMS.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboModDetBCICMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModDetBCICMS.DropDownWidth = 200;
            this.cboModDetBCICMS.EnterToTab = true;
            this.cboModDetBCICMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboModDetBCICMS.FormattingEnabled = true;
            this.cboModDetBCICMS.IntegralHeight = false;
            this.cboModDetBCICMS.Items.AddRange(new object[] {
            "0 - Margem Valor Agregado (%)",
            "1 - Pauta (Valor)",
            "2 - Preço Tabelado Máximo (valor)",
            "3 - Valor da Operação"});
            this.cboModDetBCICMS.Location = new System.Drawing.Point(370, 24);
            this.cboModDetBCICMS.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cboModDetBCICMS.Name = "cboModDetBCICMS";
            this.cboModDetBCICMS.Size = new System.Drawing.Size(242, 21);
            this.cboModDetBCICMS.TabIndex = 0;
            // 
            // lblPDif
            // 
            this.lblPDif.AutoSize = true;
            this.lblPDif.Enabled = false;
            this.lblPDif.Location = new System.Drawing.Point(234, 153);
            this.lblPDif.Name = "lblPDif";
            this.lblPDif.Size = new System.Drawing.Size(130, 13);
            this.lblPDif.TabIndex = 18;
            this.lblPDif.Text = "Percentual do diferimento:";
            // 
            // cboMotivoDesoneracao
            // 
            this.cboMotivoDesoneracao.AceitarIndiceZero = true;
            this.cboMotivoDesoneracao.AceitarVazio = false;
            this.cboMotivoDesoneracao.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboMotivoDesoneracao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboMotivoDesoneracao.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboMotivoDesoneracao.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboMotivoDesoneracao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMotivoDesoneracao.DropDownWidth = 400;
            this.cboMotivoDesoneracao.Enabled = false;
            this.cboMotivoDesoneracao.EnterToTab = true;
            this.cboMotivoDesoneracao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMotivoDesoneracao.FormattingEnabled = true;
            this.cboMotivoDesoneracao.Items.AddRange(new object[] {
            "00 - (Selecione)",
            "01 - Táxi",
            "03 - Produtor Agropecuário",
            "04 - Frotista/Locadora",
            "05 - Diplomático/Consular",
            "06 - Utilitários e Motocicletas da Amazônia Ocidental e Áreas de Livre Comércio",
            "07 - SUFRAMA",
            "08 - Venda a Órgão Público",
            "09 - Outros",
            "10 - Deficiente Condutor (Convênio ICMS 38/12)",
            "11 - Deficiente Não Condutor (Convênio ICMS 38/12)",
            "12 - Órgão de fomento e desenvolvimento agropecuário",
            "16 - Olimpíadas Rio 2016 (NT 2015.002)",
            "90 - Solicitado pelo Fisco"});
            this.cboMotivoDesoneracao.Location = new System.Drawing.Point(370, 234);
            this.cboMotivoDesoneracao.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cboMotivoDesoneracao.Name = "cboMotivoDesoneracao";
            this.cboMotivoDesoneracao.Size = new System.Drawing.Size(242, 21);
            this.cboMotivoDesoneracao.TabIndex = 10;
            // 
            // lblValorICMSOp
            // 
            this.lblValorICMSOp.AutoSize = true;
            this.lblValorICMSOp.Enabled = false;
            this.lblValorICMSOp.Location = new System.Drawing.Point(221, 132);
            this.lblValorICMSOp.Name = "lblValorICMSOp";
            this.lblValorICMSOp.Size = new System.Drawing.Size(143, 13);
            this.lblValorICMSOp.TabIndex = 17;
            this.lblValorICMSOp.Text = "Valor do ICMS da Operação:";
            // 
            // txtBCOpeProp
            // 
            this.txtBCOpeProp.AceitarEditar = true;
            this.txtBCOpeProp.AceitarNegativo = false;
            this.txtBCOpeProp.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtBCOpeProp.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtBCOpeProp.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtBCOpeProp.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtBCOpeProp.CasasDecimais = ((short)(4));
            this.txtBCOpeProp.Enabled = false;
            this.txtBCOpeProp.EnterToTab = true;
            this.txtBCOpeProp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBCOpeProp.ForeColor = System.Drawing.Color.Black;
            this.txtBCOpeProp.Location = new System.Drawing.Point(370, 192);
            this.txtBCOpeProp.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtBCOpeProp.Name = "txtBCOpeProp";
            this.txtBCOpeProp.Porcentagem = true;
            this.txtBCOpeProp.Size = new System.Drawing.Size(242, 21);
            this.txtBCOpeProp.TabIndex = 8;
            this.txtBCOpeProp.Text = "0,0000%";
            this.txtBCOpeProp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBCOpeProp.UserAlterPercent = false;
            this.txtBCOpeProp.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
            // 
            // txtPDif
            // 
            this.txtPDif.AceitarEditar = true;
            this.txtPDif.AceitarNegativo = false;
            this.txtPDif.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtPDif.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPDif.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtPDif.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPDif.CasasDecimais = ((short)(4));
            this.txtPDif.EnterToTab = true;
            this.txtPDif.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPDif.ForeColor = System.Drawing.Color.Black;
            this.txtPDif.Location = new System.Drawing.Point(370, 150);
            this.txtPDif.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtPDif.Name = "txtPDif";
            this.txtPDif.Porcentagem = true;
            this.txtPDif.Size = new System.Drawing.Size(242, 21);
            this.txtPDif.TabIndex = 6;
            this.txtPDif.Text = "0,0000%";
            this.txtPDif.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPDif.UserAlterPercent = false;
            this.txtPDif.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
            // 
            // txtRedBCICMS
            // 
            this.txtRedBCICMS.AceitarEditar = true;
            this.txtRedBCICMS.AceitarNegativo = false;
            this.txtRedBCICMS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtRedBCICMS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
        }
    }
}
