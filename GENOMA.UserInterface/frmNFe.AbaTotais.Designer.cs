using System.Drawing;
using System.Windows.Forms;
namespace GENOMA.UserInterface
{
    partial class frmNFe : Form
    {
        private void InitializeComponentPart4()
        {

            this.txtvFCPUFDest.TabIndex = 19;
            this.txtvFCPUFDest.Text = "0,00";
            this.txtvFCPUFDest.TextAlign = HorizontalAlignment.Right;
            this.txtvFCPUFDest.UserAlterPercent = false;
            //
            // label72
            //
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(343, 312);
            this.label72.Margin = new Padding(2, 0, 2, 0);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(272, 26);
            this.label72.TabIndex = 32;
            this.label72.Text = "Valor total dos tributos (federais, estaduais e municipais).\r\nLei da transparência 1" +
    "2.741/12:";
            this.label72.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // txtvTotTrib
            //
            this.txtvTotTrib.AceitarEditar = true;
            this.txtvTotTrib.AceitarNegativo = false;
            this.txtvTotTrib.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtvTotTrib.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtvTotTrib.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtvTotTrib.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtvTotTrib.CasasDecimais = ((short)(2));
            this.txtvTotTrib.EnterToTab = true;
            this.txtvTotTrib.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtvTotTrib.ForeColor = System.Drawing.Color.Black;
            this.txtvTotTrib.Location = new System.Drawing.Point(621, 317);
            this.txtvTotTrib.Margin = new Padding(2, 11, 2, 2);
            this.txtvTotTrib.Name = "txtvTotTrib";
            this.txtvTotTrib.Porcentagem = false;
            this.txtvTotTrib.Size = new System.Drawing.Size(99, 21);
            this.txtvTotTrib.TabIndex = 22;
            this.txtvTotTrib.Text = "0,00";
            this.txtvTotTrib.TextAlign = HorizontalAlignment.Right;
            this.txtvTotTrib.UserAlterPercent = false;
            //
            // btCalcularNFe_1
            //
            this.btCalcularNFe_1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btCalcularNFe_1.Location = new System.Drawing.Point(625, 407);
            this.btCalcularNFe_1.Margin = new Padding(2);
            this.btCalcularNFe_1.Name = "btCalcularNFe_1";
            this.btCalcularNFe_1.Size = new System.Drawing.Size(99, 22);
            this.btCalcularNFe_1.TabIndex = 23;
            this.btCalcularNFe_1.Text = "Calcular";
            this.btCalcularNFe_1.Click += new System.EventHandler(this.btCalcularNFe_Click);
            //
            // label51
            //
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(540, 142);
            this.label51.Margin = new Padding(2, 0, 2, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(75, 13);
            this.label51.TabIndex = 28;
            this.label51.Text = "Total da Nota:";
            //
            // label50
            //
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(46, 196);
            this.label50.Margin = new Padding(2, 0, 2, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(91, 13);
            this.label50.TabIndex = 27;
            this.label50.Text = "Outras Despesas:";
            //
            // label49
            //
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(327, 169);
            this.label49.Margin = new Padding(2, 0, 2, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(49, 13);
            this.label49.TabIndex = 26;
            this.label49.Text = "COFINS:";
            //
            // label48
            //
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(110, 169);
            this.label48.Margin = new Padding(2, 0, 2, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(27, 13);
            this.label48.TabIndex = 25;
            this.label48.Text = "PIS:";
            //
            // label47
            //
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(311, 196);
            this.label47.Margin = new Padding(2, 0, 2, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(65, 13);
            this.label47.TabIndex = 24;
            this.label47.Text = "Total do IPI:";
            //
            // label46
            //
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(79, 142);
            this.label46.Margin = new Padding(2, 0, 2, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(58, 13);
            this.label46.TabIndex = 23;
            this.label46.Text = "Total do II:";
            //
            // label45
            //
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(278, 142);
            this.label45.Margin = new Padding(2, 0, 2, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(98, 13);
            this.label45.TabIndex = 22;
            this.label45.Text = "Total do Desconto:";
            //
            // label43
            //
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(51, 115);
            this.label43.Margin = new Padding(2, 0, 2, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(86, 13);
            this.label43.TabIndex = 21;
            this.label43.Text = "Total do Seguro:";
            //
            // label42
            //
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(300, 115);
            this.label42.Margin = new Padding(2, 0, 2, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(76, 13);
            this.label42.TabIndex = 20;
            this.label42.Text = "Total do Frete:";
            //
            // label38
            //
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(43, 88);
            this.label38.Margin = new Padding(2, 0, 2, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(94, 13);
            this.label38.TabIndex = 19;
            this.label38.Text = "Total de Produtos:";
            //
            // label32
            //
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(323, 88);
            this.label32.Margin = new Padding(2, 0, 2, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(53, 13);
            this.label32.TabIndex = 18;
            this.label32.Text = "ICMS ST:";
            //
            // label31
            //
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(33, 61);
            this.label31.Margin = new Padding(2, 0, 2, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(104, 13);
            this.label31.TabIndex = 17;
            this.label31.Text = "Base de Cálculo ST:";
            //
            // label29
            //
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(340, 34);
            this.label29.Margin = new Padding(2, 0, 2, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(36, 13);
            this.label29.TabIndex = 16;
            this.label29.Text = "ICMS:";
            //
            // label28
            //
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(50, 34);
            this.label28.Margin = new Padding(2, 0, 2, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(87, 13);
            this.label28.TabIndex = 15;
            this.label28.Text = "Base de Cálculo:";
            //
            // txtTotNota
            //
            this.txtTotNota.AceitarEditar = true;
            this.txtTotNota.AceitarNegativo = false;
            this.txtTotNota.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotNota.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtTotNota.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtTotNota.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotNota.CasasDecimais = ((short)(2));
            this.txtTotNota.EnterToTab = true;
            this.txtTotNota.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotNota.ForeColor = System.Drawing.Color.Black;
            this.txtTotNota.Location = new System.Drawing.Point(621, 139);
            this.txtTotNota.Margin = new Padding(2);
            this.txtTotNota.Name = "txtTotNota";
            this.txtTotNota.Porcentagem = false;
            this.txtTotNota.Size = new System.Drawing.Size(99, 21);
            this.txtTotNota.TabIndex = 18;
            this.txtTotNota.Text = "0,00";
            this.txtTotNota.TextAlign = HorizontalAlignment.Right;
            this.txtTotNota.UserAlterPercent = false;
            //
            // txtOutDesp
            //
            this.txtOutDesp.AceitarEditar = true;
            this.txtOutDesp.AceitarNegativo = false;
            this.txtOutDesp.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtOutDesp.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtOutDesp.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtOutDesp.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtOutDesp.CasasDecimais = ((short)(2));
            this.txtOutDesp.EnterToTab = true;
            this.txtOutDesp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOutDesp.ForeColor = System.Drawing.Color.Black;
            this.txtOutDesp.Location = new System.Drawing.Point(143, 193);
            this.txtOutDesp.Margin = new Padding(2);
            this.txtOutDesp.Name = "txtOutDesp";
            this.txtOutDesp.Porcentagem = false;
            this.txtOutDesp.Size = new System.Drawing.Size(99, 21);
            this.txtOutDesp.TabIndex = 12;
            this.txtOutDesp.Text = "0,00";
            this.txtOutDesp.TextAlign = HorizontalAlignment.Right;
            this.txtOutDesp.UserAlterPercent = false;
            //
            // txtCOFINS
            //
            this.txtCOFINS.AceitarEditar = true;
            this.txtCOFINS.AceitarNegativo = false;
            this.txtCOFINS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtCOFINS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtCOFINS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtCOFINS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCOFINS.CasasDecimais = ((short)(2));
            this.txtCOFINS.EnterToTab = true;
            this.txtCOFINS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCOFINS.ForeColor = System.Drawing.Color.Black;
            this.txtCOFINS.Location = new System.Drawing.Point(382, 166);
            this.txtCOFINS.Margin = new Padding(2);
            this.txtCOFINS.Name = "txtCOFINS";
            this.txtCOFINS.Porcentagem = false;
            this.txtCOFINS.Size = new System.Drawing.Size(99, 21);
            this.txtCOFINS.TabIndex = 11;
            this.txtCOFINS.Text = "0,00";
            this.txtCOFINS.TextAlign = HorizontalAlignment.Right;
            this.txtCOFINS.UserAlterPercent = false;
            //
            // txtPIS
            //
            this.txtPIS.AceitarEditar = true;
            this.txtPIS.AceitarNegativo = false;
            this.txtPIS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtPIS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPIS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtPIS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPIS.CasasDecimais = ((short)(2));
            this.txtPIS.EnterToTab = true;
            this.txtPIS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPIS.ForeColor = System.Drawing.Color.Black;
            this.txtPIS.Location = new System.Drawing.Point(143, 166);
            this.txtPIS.Margin = new Padding(2);
            this.txtPIS.Name = "txtPIS";
            this.txtPIS.Porcentagem = false;
            this.txtPIS.Size = new System.Drawing.Size(99, 21);
            this.txtPIS.TabIndex = 10;
            this.txtPIS.Text = "0,00";
            this.txtPIS.TextAlign = HorizontalAlignment.Right;
            this.txtPIS.UserAlterPercent = false;
            //
            // txtTotIPI
            //
            this.txtTotIPI.AceitarEditar = true;
            this.txtTotIPI.AceitarNegativo = false;
            this.txtTotIPI.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotIPI.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtTotIPI.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtTotIPI.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotIPI.CasasDecimais = ((short)(2));
            this.txtTotIPI.EnterToTab = true;
            this.txtTotIPI.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotIPI.ForeColor = System.Drawing.Color.Black;
            this.txtTotIPI.Location = new System.Drawing.Point(382, 193);
            this.txtTotIPI.Margin = new Padding(2);
            this.txtTotIPI.Name = "txtTotIPI";
            this.txtTotIPI.Porcentagem = false;
            this.txtTotIPI.Size = new System.Drawing.Size(99, 21);
            this.txtTotIPI.TabIndex = 13;
            this.txtTotIPI.Text = "0,00";
            this.txtTotIPI.TextAlign = HorizontalAlignment.Right;
            this.txtTotIPI.UserAlterPercent = false;
            //
            // txtTotII
            //
            this.txtTotII.AceitarEditar = true;
            this.txtTotII.AceitarNegativo = false;
            this.txtTotII.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotII.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtTotII.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtTotII.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotII.CasasDecimais = ((short)(2));
            this.txtTotII.EnterToTab = true;
            this.txtTotII.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotII.ForeColor = System.Drawing.Color.Black;
            this.txtTotII.Location = new System.Drawing.Point(143, 139);
            this.txtTotII.Margin = new Padding(2);
            this.txtTotII.Name = "txtTotII";
            this.txtTotII.Porcentagem = false;
            this.txtTotII.Size = new System.Drawing.Size(99, 21);
            this.txtTotII.TabIndex = 8;
            this.txtTotII.Text = "0,00";
            this.txtTotII.TextAlign = HorizontalAlignment.Right;
            this.txtTotII.UserAlterPercent = false;
            //
            // txtTotDesconto
            //
            this.txtTotDesconto.AceitarEditar = true;
            this.txtTotDesconto.AceitarNegativo = false;
            this.txtTotDesconto.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotDesconto.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtTotDesconto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtTotDesconto.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotDesconto.CasasDecimais = ((short)(2));
            this.txtTotDesconto.EnterToTab = true;
            this.txtTotDesconto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotDesconto.ForeColor = System.Drawing.Color.Black;
            this.txtTotDesconto.Location = new System.Drawing.Point(382, 139);
            this.txtTotDesconto.Margin = new Padding(2);
            this.txtTotDesconto.Name = "txtTotDesconto";
            this.txtTotDesconto.Porcentagem = false;
            this.txtTotDesconto.Size = new System.Drawing.Size(99, 21);
            this.txtTotDesconto.TabIndex = 9;
            this.txtTotDesconto.Text = "0,00";
            this.txtTotDesconto.TextAlign = HorizontalAlignment.Right;
            this.txtTotDesconto.UserAlterPercent = false;
            //
            // txtTotSeguro
            //
            this.txtTotSeguro.AceitarEditar = true;
            this.txtTotSeguro.AceitarNegativo = false;
            this.txtTotSeguro.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotSeguro.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtTotSeguro.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtTotSeguro.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotSeguro.CasasDecimais = ((short)(2));
            this.txtTotSeguro.EnterToTab = true;
            this.txtTotSeguro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotSeguro.ForeColor = System.Drawing.Color.Black;
            this.txtTotSeguro.Location = new System.Drawing.Point(143, 112);
            this.txtTotSeguro.Margin = new Padding(2);
            this.txtTotSeguro.Name = "txtTotSeguro";
            this.txtTotSeguro.Porcentagem = false;
            this.txtTotSeguro.Size = new System.Drawing.Size(99, 21);
            this.txtTotSeguro.TabIndex = 6;
            this.txtTotSeguro.Text = "0,00";
            this.txtTotSeguro.TextAlign = HorizontalAlignment.Right;
            this.txtTotSeguro.UserAlterPercent = false;
            //
            // txtTotICMS
            //
            this.txtTotICMS.AceitarEditar = true;
            this.txtTotICMS.AceitarNegativo = false;
            this.txtTotICMS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotICMS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtTotICMS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtTotICMS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotICMS.CasasDecimais = ((short)(2));
            this.txtTotICMS.EnterToTab = true;
            this.txtTotICMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotICMS.ForeColor = System.Drawing.Color.Black;
            this.txtTotICMS.Location = new System.Drawing.Point(382, 31);
            this.txtTotICMS.Margin = new Padding(2);
            this.txtTotICMS.Name = "txtTotICMS";
            this.txtTotICMS.Porcentagem = false;
            this.txtTotICMS.Size = new System.Drawing.Size(99, 21);
            this.txtTotICMS.TabIndex = 1;
            this.txtTotICMS.Text = "0,00";
            this.txtTotICMS.TextAlign = HorizontalAlignment.Right;
            this.txtTotICMS.UserAlterPercent = false;
            //
            // txtTotFrete
            //
            this.txtTotFrete.AceitarEditar = true;
            this.txtTotFrete.AceitarNegativo = false;
            this.txtTotFrete.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotFrete.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtTotFrete.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtTotFrete.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotFrete.CasasDecimais = ((short)(2));
            this.txtTotFrete.EnterToTab = true;
            this.txtTotFrete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotFrete.ForeColor = System.Drawing.Color.Black;
            this.txtTotFrete.Location = new System.Drawing.Point(382, 112);
            this.txtTotFrete.Margin = new Padding(2);
            this.txtTotFrete.Name = "txtTotFrete";
            this.txtTotFrete.Porcentagem = false;
            this.txtTotFrete.Size = new System.Drawing.Size(99, 21);
            this.txtTotFrete.TabIndex = 7;
            this.txtTotFrete.Text = "0,00";
            this.txtTotFrete.TextAlign = HorizontalAlignment.Right;
            this.txtTotFrete.UserAlterPercent = false;
            //
            // txtTotProdutos
            //
            this.txtTotProdutos.AceitarEditar = true;
            this.txtTotProdutos.AceitarNegativo = false;
            this.txtTotProdutos.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotProdutos.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtTotProdutos.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtTotProdutos.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotProdutos.CasasDecimais = ((short)(2));
            this.txtTotProdutos.EnterToTab = true;
            this.txtTotProdutos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotProdutos.ForeColor = System.Drawing.Color.Black;
            this.txtTotProdutos.Location = new System.Drawing.Point(143, 85);
            this.txtTotProdutos.Margin = new Padding(2);
            this.txtTotProdutos.Name = "txtTotProdutos";
            this.txtTotProdutos.Porcentagem = false;
            this.txtTotProdutos.Size = new System.Drawing.Size(99, 21);
            this.txtTotProdutos.TabIndex = 4;
            this.txtTotProdutos.Text = "0,00";
            this.txtTotProdutos.TextAlign = HorizontalAlignment.Right;
            this.txtTotProdutos.UserAlterPercent = false;
            //
            // txtTotICMSST
            //
            this.txtTotICMSST.AceitarEditar = true;
            this.txtTotICMSST.AceitarNegativo = false;
            this.txtTotICMSST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotICMSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtTotICMSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtTotICMSST.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotICMSST.CasasDecimais = ((short)(2));
            this.txtTotICMSST.EnterToTab = true;
            this.txtTotICMSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotICMSST.ForeColor = System.Drawing.Color.Black;
            this.txtTotICMSST.Location = new System.Drawing.Point(382, 85);
            this.txtTotICMSST.Margin = new Padding(2);
            this.txtTotICMSST.Name = "txtTotICMSST";
            this.txtTotICMSST.Porcentagem = false;
            this.txtTotICMSST.Size = new System.Drawing.Size(99, 21);
            this.txtTotICMSST.TabIndex = 5;
            this.txtTotICMSST.Text = "0,00";
            this.txtTotICMSST.TextAlign = HorizontalAlignment.Right;
            this.txtTotICMSST.UserAlterPercent = false;
            //
            // txtBaseCalcICMSST
            //
            this.txtBaseCalcICMSST.AceitarEditar = true;
            this.txtBaseCalcICMSST.AceitarNegativo = false;
            this.txtBaseCalcICMSST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtBaseCalcICMSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtBaseCalcICMSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtBaseCalcICMSST.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtBaseCalcICMSST.CasasDecimais = ((short)(2));
            this.txtBaseCalcICMSST.EnterToTab = true;
            this.txtBaseCalcICMSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBaseCalcICMSST.ForeColor = System.Drawing.Color.Black;
            this.txtBaseCalcICMSST.Location = new System.Drawing.Point(143, 58);
            this.txtBaseCalcICMSST.Margin = new Padding(2);
            this.txtBaseCalcICMSST.Name = "txtBaseCalcICMSST";
            this.txtBaseCalcICMSST.Porcentagem = false;
            this.txtBaseCalcICMSST.Size = new System.Drawing.Size(99, 21);
            this.txtBaseCalcICMSST.TabIndex = 2;
            this.txtBaseCalcICMSST.Text = "0,00";
            this.txtBaseCalcICMSST.TextAlign = HorizontalAlignment.Right;
            this.txtBaseCalcICMSST.UserAlterPercent = false;
            //
            // txtBaseCalcICMS
            //
            this.txtBaseCalcICMS.AceitarEditar = true;
            this.txtBaseCalcICMS.AceitarNegativo = false;
            this.txtBaseCalcICMS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtBaseCalcICMS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtBaseCalcICMS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtBaseCalcICMS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtBaseCalcICMS.CasasDecimais = ((short)(2));
            this.txtBaseCalcICMS.EnterToTab = true;
            this.txtBaseCalcICMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBaseCalcICMS.ForeColor = System.Drawing.Color.Black;
            this.txtBaseCalcICMS.Location = new System.Drawing.Point(143, 31);
            this.txtBaseCalcICMS.Margin = new Padding(2);
            this.txtBaseCalcICMS.Name = "txtBaseCalcICMS";
            this.txtBaseCalcICMS.Porcentagem = false;
            this.txtBaseCalcICMS.Size = new System.Drawing.Size(99, 21);
            this.txtBaseCalcICMS.TabIndex = 0;
            this.txtBaseCalcICMS.Text = "0,00";
            this.txtBaseCalcICMS.TextAlign = HorizontalAlignment.Right;
            this.txtBaseCalcICMS.UserAlterPercent = false;
            //
            // tpIBSCBS
            //
            this.tpIBSCBS.Controls.Add(this.pagina10);
            this.tpIBSCBS.Name = "tpIBSCBS";
            this.tpIBSCBS.Size = new System.Drawing.Size(765, 455);
            this.tpIBSCBS.Text = "IBS e CBS";
            //
            // pagina10
            //
            this.pagina10.Controls.Add(this.label34);
            this.pagina10.Controls.Add(this.txtBaseCalculoIBSCBS);
            this.pagina10.Controls.Add(this.label139);
            this.pagina10.Controls.Add(this.label140);
            this.pagina10.Controls.Add(this.label141);
            this.pagina10.Controls.Add(this.label142);
            this.pagina10.Controls.Add(this.txtTotalIBSMun);
            this.pagina10.Controls.Add(this.txtTotalCBS);
            this.pagina10.Controls.Add(this.txtTotalIBS);
            this.pagina10.Controls.Add(this.txtTotalIBSUF);
            this.pagina10.Dock = DockStyle.Fill;
            this.pagina10.Location = new System.Drawing.Point(0, 0);
            this.pagina10.Margin = new Padding(2);
            this.pagina10.Name = "pagina10";
            this.pagina10.Size = new System.Drawing.Size(765, 455);
            this.pagina10.TabIndex = 39;
            //
            // label34
            //
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(100, 34);
            this.label34.Margin = new Padding(2, 0, 2, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(87, 13);
            this.label34.TabIndex = 36;
            this.label34.Text = "Base de Cálculo:";
            //
            // txtBaseCalculoIBSCBS
            //
            this.txtBaseCalculoIBSCBS.AceitarEditar = false;
            this.txtBaseCalculoIBSCBS.AceitarNegativo = false;
            this.txtBaseCalculoIBSCBS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtBaseCalculoIBSCBS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtBaseCalculoIBSCBS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtBaseCalculoIBSCBS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtBaseCalculoIBSCBS.CasasDecimais = ((short)(2));
            this.txtBaseCalculoIBSCBS.EnterToTab = true;
            this.txtBaseCalculoIBSCBS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBaseCalculoIBSCBS.ForeColor = System.Drawing.Color.Black;
            this.txtBaseCalculoIBSCBS.Location = new System.Drawing.Point(191, 31);
            this.txtBaseCalculoIBSCBS.Margin = new Padding(2);
            this.txtBaseCalculoIBSCBS.Name = "txtBaseCalculoIBSCBS";
            this.txtBaseCalculoIBSCBS.Porcentagem = false;
            this.txtBaseCalculoIBSCBS.Size = new System.Drawing.Size(99, 21);
            this.txtBaseCalculoIBSCBS.TabIndex = 23;
            this.txtBaseCalculoIBSCBS.Text = "0,00";
            this.txtBaseCalculoIBSCBS.TextAlign = HorizontalAlignment.Right;
            this.txtBaseCalculoIBSCBS.UserAlterPercent = false;
            //
            // label139
            //
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(114, 140);
            this.label139.Margin = new Padding(2, 0, 2, 0);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(73, 13);
            this.label139.TabIndex = 34;
            this.label139.Text = "Total do CBS:";
            //
            // label140
            //
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(118, 113);
            this.label140.Margin = new Padding(2, 0, 2, 0);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(69, 13);
            this.label140.TabIndex = 33;
            this.label140.Text = "Total do IBS:";
            //
            // label141
            //
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(47, 86);
            this.label141.Margin = new Padding(2, 0, 2, 0);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(140, 13);
            this.label141.TabIndex = 32;
            this.label141.Text = "Valor total do IBS Municipal:";
            //
            // label142
            //
            this.label142.AutoSize = true;
            this.label142.Location = new System.Drawing.Point(51, 59);
            this.label142.Margin = new Padding(2, 0, 2, 0);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(136, 13);
            this.label142.TabIndex = 31;
            this.label142.Text = "Valor total do IBS Estadual:";
            //
            // txtTotalIBSMun
            //
            this.txtTotalIBSMun.AceitarEditar = false;
            this.txtTotalIBSMun.AceitarNegativo = false;
            this.txtTotalIBSMun.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotalIBSMun.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtTotalIBSMun.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtTotalIBSMun.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotalIBSMun.CasasDecimais = ((short)(2));
            this.txtTotalIBSMun.EnterToTab = true;
            this.txtTotalIBSMun.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalIBSMun.ForeColor = System.Drawing.Color.Black;
            this.txtTotalIBSMun.Location = new System.Drawing.Point(191, 83);
            this.txtTotalIBSMun.Margin = new Padding(2);
            this.txtTotalIBSMun.Name = "txtTotalIBSMun";
            this.txtTotalIBSMun.Porcentagem = false;
            this.txtTotalIBSMun.Size = new System.Drawing.Size(99, 21);
            this.txtTotalIBSMun.TabIndex = 25;
            this.txtTotalIBSMun.Text = "0,00";
            this.txtTotalIBSMun.TextAlign = HorizontalAlignment.Right;
            this.txtTotalIBSMun.UserAlterPercent = false;
            //
            // txtTotalCBS
            //
            this.txtTotalCBS.AceitarEditar = false;
            this.txtTotalCBS.AceitarNegativo = false;
            this.txtTotalCBS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotalCBS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtTotalCBS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtTotalCBS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotalCBS.CasasDecimais = ((short)(2));
            this.txtTotalCBS.EnterToTab = true;
            this.txtTotalCBS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalCBS.ForeColor = System.Drawing.Color.Black;
            this.txtTotalCBS.Location = new System.Drawing.Point(191, 137);
            this.txtTotalCBS.Margin = new Padding(2);
            this.txtTotalCBS.Name = "txtTotalCBS";
            this.txtTotalCBS.Porcentagem = false;
            this.txtTotalCBS.Size = new System.Drawing.Size(99, 21);
            this.txtTotalCBS.TabIndex = 27;
            this.txtTotalCBS.Text = "0,00";
            this.txtTotalCBS.TextAlign = HorizontalAlignment.Right;
            this.txtTotalCBS.UserAlterPercent = false;
            //
            // txtTotalIBS
            //
            this.txtTotalIBS.AceitarEditar = false;
            this.txtTotalIBS.AceitarNegativo = false;
            this.txtTotalIBS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotalIBS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtTotalIBS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtTotalIBS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotalIBS.CasasDecimais = ((short)(2));
            this.txtTotalIBS.EnterToTab = true;
            this.txtTotalIBS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalIBS.ForeColor = System.Drawing.Color.Black;
            this.txtTotalIBS.Location = new System.Drawing.Point(191, 110);
            this.txtTotalIBS.Margin = new Padding(2);
            this.txtTotalIBS.Name = "txtTotalIBS";
            this.txtTotalIBS.Porcentagem = false;
            this.txtTotalIBS.Size = new System.Drawing.Size(99, 21);
            this.txtTotalIBS.TabIndex = 26;
            this.txtTotalIBS.Text = "0,00";
            this.txtTotalIBS.TextAlign = HorizontalAlignment.Right;
            this.txtTotalIBS.UserAlterPercent = false;
            //
            // txtTotalIBSUF
            //
            this.txtTotalIBSUF.AceitarEditar = false;
            this.txtTotalIBSUF.AceitarNegativo = false;
            this.txtTotalIBSUF.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotalIBSUF.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtTotalIBSUF.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtTotalIBSUF.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotalIBSUF.CasasDecimais = ((short)(2));
            this.txtTotalIBSUF.EnterToTab = true;
            this.txtTotalIBSUF.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalIBSUF.ForeColor = System.Drawing.Color.Black;
            this.txtTotalIBSUF.Location = new System.Drawing.Point(191, 56);
            this.txtTotalIBSUF.Margin = new Padding(2);
            this.txtTotalIBSUF.Name = "txtTotalIBSUF";
            this.txtTotalIBSUF.Porcentagem = false;
            this.txtTotalIBSUF.Size = new System.Drawing.Size(99, 21);
            this.txtTotalIBSUF.TabIndex = 24;
            this.txtTotalIBSUF.Text = "0,00";
            this.txtTotalIBSUF.TextAlign = HorizontalAlignment.Right;
            this.txtTotalIBSUF.UserAlterPercent = false;
            //
            // tpISSQN
            //
            this.tpISSQN.Controls.Add(this.pagina4);
            this.tpISSQN.Margin = new Padding(2);
            this.tpISSQN.Name = "tpISSQN";
            this.tpISSQN.Size = new System.Drawing.Size(765, 455);
            this.tpISSQN.Text = "ISSQN";
            //
            // pagina4
            //
            this.pagina4.Controls.Add(this.btCalcularNFe_2);
            this.pagina4.Controls.Add(this.label96);
            this.pagina4.Controls.Add(this.cboISSRegimeEspecial);
            this.pagina4.Controls.Add(this.txtDataPrestacaoISS);
            this.pagina4.Controls.Add(this.label95);
            this.pagina4.Controls.Add(this.label81);
            this.pagina4.Controls.Add(this.txtTotDeducoesISS);
            this.pagina4.Controls.Add(this.label91);
            this.pagina4.Controls.Add(this.label92);
            this.pagina4.Controls.Add(this.label93);
            this.pagina4.Controls.Add(this.label94);
            this.pagina4.Controls.Add(this.txtTotOutrosISS);
            this.pagina4.Controls.Add(this.txtTotRetencaoISS);
            this.pagina4.Controls.Add(this.txtTotDescCond);
            this.pagina4.Controls.Add(this.txtTotDescIncond);
            this.pagina4.Controls.Add(this.label25);
            this.pagina4.Controls.Add(this.txtTotServicos);
            this.pagina4.Controls.Add(this.label53);
            this.pagina4.Controls.Add(this.label54);
            this.pagina4.Controls.Add(this.label55);
            this.pagina4.Controls.Add(this.label64);
            this.pagina4.Controls.Add(this.label65);
            this.pagina4.Controls.Add(this.txtTotServNaoTributICMS);
            this.pagina4.Controls.Add(this.txtCOFINSServ);
            this.pagina4.Controls.Add(this.txtPISServ);
            this.pagina4.Controls.Add(this.txtTotISS);
            this.pagina4.Controls.Add(this.txtBaseCalcISS);
            this.pagina4.Dock = DockStyle.Fill;
            this.pagina4.Location = new System.Drawing.Point(0, 0);
            this.pagina4.Margin = new Padding(2);
            this.pagina4.Name = "pagina4";
            this.pagina4.Size = new System.Drawing.Size(765, 455);
            this.pagina4.TabIndex = 56;
            //
            // btCalcularNFe_2
            //
            this.btCalcularNFe_2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btCalcularNFe_2.Location = new System.Drawing.Point(657, 416);
            this.btCalcularNFe_2.Margin = new Padding(2);
            this.btCalcularNFe_2.Name = "btCalcularNFe_2";
            this.btCalcularNFe_2.Size = new System.Drawing.Size(87, 22);
            this.btCalcularNFe_2.TabIndex = 30;
            this.btCalcularNFe_2.Text = "Calcular";
            this.btCalcularNFe_2.Click += new System.EventHandler(this.btCalcularNFe_Click);
            //
            // label96
            //
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(48, 34);
            this.label96.Margin = new Padding(2, 0, 2, 0);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(89, 13);
            this.label96.TabIndex = 637;
            this.label96.Text = "Regime Especial:";
            //
            // cboISSRegimeEspecial
            //
            this.cboISSRegimeEspecial.AceitarIndiceZero = true;
            this.cboISSRegimeEspecial.AceitarVazio = true;
            this.cboISSRegimeEspecial.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboISSRegimeEspecial.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboISSRegimeEspecial.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboISSRegimeEspecial.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboISSRegimeEspecial.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboISSRegimeEspecial.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboISSRegimeEspecial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboISSRegimeEspecial.EnterToTab = true;
            this.cboISSRegimeEspecial.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboISSRegimeEspecial.FormattingEnabled = true;
            this.cboISSRegimeEspecial.Items.AddRange(new object[] {
            "0 - Não se aplica",
            "1 - Microempresa Municipal",
            "2 - Estimativa",
            "3 - Sociedade de Profissionais",
            "4 - Cooperativa",
            "5 - Microempresário Individual (MEI)",
            "6 - Microempresário e Empresa de Pequeno Porte (ME/EPP)"});
            this.cboISSRegimeEspecial.Location = new System.Drawing.Point(143, 31);
            this.cboISSRegimeEspecial.Margin = new Padding(2);
            this.cboISSRegimeEspecial.MaxLength = 60;
            this.cboISSRegimeEspecial.Name = "cboISSRegimeEspecial";
            this.cboISSRegimeEspecial.Size = new System.Drawing.Size(418, 21);
            this.cboISSRegimeEspecial.TabIndex = 0;
            //
            // txtDataPrestacaoISS
            //
            this.txtDataPrestacaoISS.AceitarEditar = true;
            this.txtDataPrestacaoISS.AceitarVazio = true;
            this.txtDataPrestacaoISS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtDataPrestacaoISS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtDataPrestacaoISS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataPrestacaoISS.CharacterCasing = CharacterCasing.Upper;
            this.txtDataPrestacaoISS.EnterToTab = true;
            this.txtDataPrestacaoISS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataPrestacaoISS.Location = new System.Drawing.Point(143, 193);
            this.txtDataPrestacaoISS.Margin = new Padding(2);
            this.txtDataPrestacaoISS.MaxLength = 10;
            this.txtDataPrestacaoISS.Name = "txtDataPrestacaoISS";
            this.txtDataPrestacaoISS.Size = new System.Drawing.Size(74, 21);
            this.txtDataPrestacaoISS.TabIndex = 11;
            this.txtDataPrestacaoISS.TextAlign = HorizontalAlignment.Center;
            this.txtDataPrestacaoISS.Valor = new System.DateTime(((long)(0)));
            this.txtDataPrestacaoISS.ValorNullable = null;
            //
            // label95
            //
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(39, 196);
            this.label95.Margin = new Padding(2, 0, 2, 0);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(98, 13);
            this.label95.TabIndex = 635;
            this.label95.Text = "Data da prestação:";
            //
            // label81
            //
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(350, 88);
            this.label81.Margin = new Padding(2, 0, 2, 0);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(106, 13);
            this.label81.TabIndex = 67;
            this.label81.Text = "Total das Deduções:";
            //
            // txtTotDeducoesISS
            //
            this.txtTotDeducoesISS.AceitarEditar = true;
            this.txtTotDeducoesISS.AceitarNegativo = false;
            this.txtTotDeducoesISS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotDeducoesISS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtTotDeducoesISS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtTotDeducoesISS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotDeducoesISS.CasasDecimais = ((short)(2));
            this.txtTotDeducoesISS.EnterToTab = true;
            this.txtTotDeducoesISS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotDeducoesISS.ForeColor = System.Drawing.Color.Black;
            this.txtTotDeducoesISS.Location = new System.Drawing.Point(462, 85);
            this.txtTotDeducoesISS.Margin = new Padding(2);
            this.txtTotDeducoesISS.Name = "txtTotDeducoesISS";
            this.txtTotDeducoesISS.Porcentagem = false;
            this.txtTotDeducoesISS.Size = new System.Drawing.Size(99, 21);
            this.txtTotDeducoesISS.TabIndex = 4;
            this.txtTotDeducoesISS.Text = "0,00";
            this.txtTotDeducoesISS.TextAlign = HorizontalAlignment.Right;
            this.txtTotDeducoesISS.UserAlterPercent = false;
            //
            // label91
            //
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(388, 115);
            this.label91.Margin = new Padding(2, 0, 2, 0);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(68, 13);
            this.label91.TabIndex = 66;
            this.label91.Text = "Total Outros:";
            //
            // label92
            //
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(327, 196);
            this.label92.Margin = new Padding(2, 0, 2, 0);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(129, 13);
            this.label92.TabIndex = 65;
            this.label92.Text = "Total das Retenções ISS:";
            //
            // label93
            //
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(280, 169);
            this.label93.Margin = new Padding(2, 0, 2, 0);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(176, 13);
            this.label93.TabIndex = 64;
            this.label93.Text = "Total de Descontos Condicionados:";
            //
            // label94
            //
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(272, 142);
            this.label94.Margin = new Padding(2, 0, 2, 0);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(184, 13);
            this.label94.TabIndex = 63;
            this.label94.Text = "Total de Descontos Incondicionados:";
            //
            // txtTotOutrosISS
            //
            this.txtTotOutrosISS.AceitarEditar = true;
            this.txtTotOutrosISS.AceitarNegativo = false;
            this.txtTotOutrosISS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotOutrosISS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtTotOutrosISS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtTotOutrosISS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotOutrosISS.CasasDecimais = ((short)(2));
            this.txtTotOutrosISS.EnterToTab = true;
            this.txtTotOutrosISS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotOutrosISS.ForeColor = System.Drawing.Color.Black;
            this.txtTotOutrosISS.Location = new System.Drawing.Point(462, 112);
            this.txtTotOutrosISS.Margin = new Padding(2);
            this.txtTotOutrosISS.Name = "txtTotOutrosISS";
            this.txtTotOutrosISS.Porcentagem = false;
            this.txtTotOutrosISS.Size = new System.Drawing.Size(99, 21);
            this.txtTotOutrosISS.TabIndex = 6;
            this.txtTotOutrosISS.Text = "0,00";
            this.txtTotOutrosISS.TextAlign = HorizontalAlignment.Right;
            this.txtTotOutrosISS.UserAlterPercent = false;
            //
            // txtTotRetencaoISS
            //
            this.txtTotRetencaoISS.AceitarEditar = true;
            this.txtTotRetencaoISS.AceitarNegativo = false;
            this.txtTotRetencaoISS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotRetencaoISS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtTotRetencaoISS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtTotRetencaoISS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotRetencaoISS.CasasDecimais = ((short)(2));
            this.txtTotRetencaoISS.EnterToTab = true;
            this.txtTotRetencaoISS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotRetencaoISS.ForeColor = System.Drawing.Color.Black;
            this.txtTotRetencaoISS.Location = new System.Drawing.Point(462, 193);
            this.txtTotRetencaoISS.Margin = new Padding(2);
            this.txtTotRetencaoISS.Name = "txtTotRetencaoISS";
            this.txtTotRetencaoISS.Porcentagem = false;
            this.txtTotRetencaoISS.Size = new System.Drawing.Size(99, 21);
            this.txtTotRetencaoISS.TabIndex = 12;
            this.txtTotRetencaoISS.Text = "0,00";
            this.txtTotRetencaoISS.TextAlign = HorizontalAlignment.Right;
            this.txtTotRetencaoISS.UserAlterPercent = false;
            //
            // txtTotDescCond
            //
            this.txtTotDescCond.AceitarEditar = true;
            this.txtTotDescCond.AceitarNegativo = false;
            this.txtTotDescCond.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotDescCond.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtTotDescCond.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtTotDescCond.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotDescCond.CasasDecimais = ((short)(2));
            this.txtTotDescCond.EnterToTab = true;
            this.txtTotDescCond.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotDescCond.ForeColor = System.Drawing.Color.Black;
            this.txtTotDescCond.Location = new System.Drawing.Point(462, 166);
            this.txtTotDescCond.Margin = new Padding(2);
            this.txtTotDescCond.Name = "txtTotDescCond";
            this.txtTotDescCond.Porcentagem = false;
            this.txtTotDescCond.Size = new System.Drawing.Size(99, 21);
            this.txtTotDescCond.TabIndex = 10;
            this.txtTotDescCond.Text = "0,00";
            this.txtTotDescCond.TextAlign = HorizontalAlignment.Right;
            this.txtTotDescCond.UserAlterPercent = false;
            //
            // txtTotDescIncond
            //
            this.txtTotDescIncond.AceitarEditar = true;
            this.txtTotDescIncond.AceitarNegativo = false;
            this.txtTotDescIncond.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotDescIncond.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtTotDescIncond.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtTotDescIncond.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotDescIncond.CasasDecimais = ((short)(2));
            this.txtTotDescIncond.EnterToTab = true;
            this.txtTotDescIncond.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotDescIncond.ForeColor = System.Drawing.Color.Black;
            this.txtTotDescIncond.Location = new System.Drawing.Point(462, 139);
            this.txtTotDescIncond.Margin = new Padding(2);
            this.txtTotDescIncond.Name = "txtTotDescIncond";
            this.txtTotDescIncond.Porcentagem = false;
            this.txtTotDescIncond.Size = new System.Drawing.Size(99, 21);
            this.txtTotDescIncond.TabIndex = 8;
            this.txtTotDescIncond.Text = "0,00";
            this.txtTotDescIncond.TextAlign = HorizontalAlignment.Right;
            this.txtTotDescIncond.UserAlterPercent = false;
            //
            // label25
            //
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(44, 61);
            this.label25.Margin = new Padding(2, 0, 2, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(93, 13);
            this.label25.TabIndex = 57;
            this.label25.Text = "Total de Serviços:";
            //
            // txtTotServicos
            //
            this.txtTotServicos.AceitarEditar = true;
            this.txtTotServicos.AceitarNegativo = false;
            this.txtTotServicos.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotServicos.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtTotServicos.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtTotServicos.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotServicos.CasasDecimais = ((short)(2));
            this.txtTotServicos.EnterToTab = true;
            this.txtTotServicos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotServicos.ForeColor = System.Drawing.Color.Black;
            this.txtTotServicos.Location = new System.Drawing.Point(143, 58);
            this.txtTotServicos.Margin = new Padding(2);
            this.txtTotServicos.Name = "txtTotServicos";
            this.txtTotServicos.Porcentagem = false;
            this.txtTotServicos.Size = new System.Drawing.Size(99, 21);
            this.txtTotServicos.TabIndex = 1;
            this.txtTotServicos.Text = "0,00";
        }
    }
}
