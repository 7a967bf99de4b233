using System;
using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public partial class frmNFServico : Form
    {
        /// <summary>
        /// Sets up the tax totals and billing tab; financial discount starts disabled.
        /// </summary>
        private void InitializeComponentPart4()
        {
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem45 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem46 = new DevExpress.Utils.ToolTipItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem46 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem47 = new DevExpress.Utils.ToolTipItem();

            // 
            // txtCOFINS
            // 
            this.txtCOFINS.Name = "txtCOFINS";
            this.txtCOFINS.Porcentagem = false;
            this.txtCOFINS.Size = new System.Drawing.Size(100, 21);
            this.txtCOFINS.TabIndex = 11;
            this.txtCOFINS.Text = "0,00";
            this.txtCOFINS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCOFINS.UserAlterPercent = false;
            // 
            // txtPIS
            // 
            this.txtPIS.AceitarEditar = true;
            this.txtPIS.AceitarNegativo = false;
            this.txtPIS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtPIS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPIS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPIS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPIS.CasasDecimais = ((short)(2));
            this.txtPIS.EnterToTab = true;
            this.txtPIS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPIS.ForeColor = System.Drawing.Color.Black;
            this.txtPIS.Location = new System.Drawing.Point(144, 167);
            this.txtPIS.Name = "txtPIS";
            this.txtPIS.Porcentagem = false;
            this.txtPIS.Size = new System.Drawing.Size(100, 21);
            this.txtPIS.TabIndex = 10;
            this.txtPIS.Text = "0,00";
            this.txtPIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPIS.UserAlterPercent = false;
            // 
            // txtTotIPI
            // 
            this.txtTotIPI.AceitarEditar = true;
            this.txtTotIPI.AceitarNegativo = false;
            this.txtTotIPI.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotIPI.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotIPI.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTotIPI.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotIPI.CasasDecimais = ((short)(2));
            this.txtTotIPI.EnterToTab = true;
            this.txtTotIPI.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotIPI.ForeColor = System.Drawing.Color.Black;
            this.txtTotIPI.Location = new System.Drawing.Point(422, 140);
            this.txtTotIPI.Name = "txtTotIPI";
            this.txtTotIPI.Porcentagem = false;
            this.txtTotIPI.Size = new System.Drawing.Size(100, 21);
            this.txtTotIPI.TabIndex = 9;
            this.txtTotIPI.Text = "0,00";
            this.txtTotIPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotIPI.UserAlterPercent = false;
            // 
            // txtTotII
            // 
            this.txtTotII.AceitarEditar = true;
            this.txtTotII.AceitarNegativo = false;
            this.txtTotII.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotII.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotII.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTotII.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotII.CasasDecimais = ((short)(2));
            this.txtTotII.EnterToTab = true;
            this.txtTotII.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotII.ForeColor = System.Drawing.Color.Black;
            this.txtTotII.Location = new System.Drawing.Point(144, 140);
            this.txtTotII.Name = "txtTotII";
            this.txtTotII.Porcentagem = false;
            this.txtTotII.Size = new System.Drawing.Size(100, 21);
            this.txtTotII.TabIndex = 8;
            this.txtTotII.Text = "0,00";
            this.txtTotII.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotII.UserAlterPercent = false;
            // 
            // txtTotDesconto
            // 
            this.txtTotDesconto.AceitarEditar = true;
            this.txtTotDesconto.AceitarNegativo = false;
            this.txtTotDesconto.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotDesconto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotDesconto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTotDesconto.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotDesconto.CasasDecimais = ((short)(2));
            this.txtTotDesconto.EnterToTab = true;
            this.txtTotDesconto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotDesconto.ForeColor = System.Drawing.Color.Black;
            this.txtTotDesconto.Location = new System.Drawing.Point(422, 113);
            this.txtTotDesconto.Name = "txtTotDesconto";
            this.txtTotDesconto.Porcentagem = false;
            this.txtTotDesconto.Size = new System.Drawing.Size(100, 21);
            this.txtTotDesconto.TabIndex = 7;
            this.txtTotDesconto.Text = "0,00";
            this.txtTotDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotDesconto.UserAlterPercent = false;
            // 
            // txtTotSeguro
            // 
            this.txtTotSeguro.AceitarEditar = true;
            this.txtTotSeguro.AceitarNegativo = false;
            this.txtTotSeguro.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotSeguro.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotSeguro.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTotSeguro.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotSeguro.CasasDecimais = ((short)(2));
            this.txtTotSeguro.EnterToTab = true;
            this.txtTotSeguro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotSeguro.ForeColor = System.Drawing.Color.Black;
            this.txtTotSeguro.Location = new System.Drawing.Point(144, 113);
            this.txtTotSeguro.Name = "txtTotSeguro";
            this.txtTotSeguro.Porcentagem = false;
            this.txtTotSeguro.Size = new System.Drawing.Size(100, 21);
            this.txtTotSeguro.TabIndex = 6;
            this.txtTotSeguro.Text = "0,00";
            this.txtTotSeguro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotSeguro.UserAlterPercent = false;
            // 
            // txtTotICMS
            // 
            this.txtTotICMS.AceitarEditar = true;
            this.txtTotICMS.AceitarNegativo = false;
            this.txtTotICMS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotICMS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotICMS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTotICMS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotICMS.CasasDecimais = ((short)(2));
            this.txtTotICMS.EnterToTab = true;
            this.txtTotICMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotICMS.ForeColor = System.Drawing.Color.Black;
            this.txtTotICMS.Location = new System.Drawing.Point(422, 32);
            this.txtTotICMS.Name = "txtTotICMS";
            this.txtTotICMS.Porcentagem = false;
            this.txtTotICMS.Size = new System.Drawing.Size(100, 21);
            this.txtTotICMS.TabIndex = 1;
            this.txtTotICMS.Text = "0,00";
            this.txtTotICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotICMS.UserAlterPercent = false;
            // 
            // txtTotFrete
            // 
            this.txtTotFrete.AceitarEditar = true;
            this.txtTotFrete.AceitarNegativo = false;
            this.txtTotFrete.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotFrete.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotFrete.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTotFrete.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotFrete.CasasDecimais = ((short)(2));
            this.txtTotFrete.EnterToTab = true;
            this.txtTotFrete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotFrete.ForeColor = System.Drawing.Color.Black;
            this.txtTotFrete.Location = new System.Drawing.Point(422, 86);
            this.txtTotFrete.Name = "txtTotFrete";
            this.txtTotFrete.Porcentagem = false;
            this.txtTotFrete.Size = new System.Drawing.Size(100, 21);
            this.txtTotFrete.TabIndex = 5;
            this.txtTotFrete.Text = "0,00";
            this.txtTotFrete.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotFrete.UserAlterPercent = false;
            // 
            // txtTotProdutos
            // 
            this.txtTotProdutos.AceitarEditar = true;
            this.txtTotProdutos.AceitarNegativo = false;
            this.txtTotProdutos.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotProdutos.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotProdutos.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTotProdutos.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotProdutos.CasasDecimais = ((short)(2));
            this.txtTotProdutos.EnterToTab = true;
            this.txtTotProdutos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotProdutos.ForeColor = System.Drawing.Color.Black;
            this.txtTotProdutos.Location = new System.Drawing.Point(144, 86);
            this.txtTotProdutos.Name = "txtTotProdutos";
            this.txtTotProdutos.Porcentagem = false;
            this.txtTotProdutos.Size = new System.Drawing.Size(100, 21);
            this.txtTotProdutos.TabIndex = 4;
            this.txtTotProdutos.Text = "0,00";
            this.txtTotProdutos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotProdutos.UserAlterPercent = false;
            // 
            // txtTotICMSST
            // 
            this.txtTotICMSST.AceitarEditar = true;
            this.txtTotICMSST.AceitarNegativo = false;
            this.txtTotICMSST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotICMSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotICMSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTotICMSST.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotICMSST.CasasDecimais = ((short)(2));
            this.txtTotICMSST.EnterToTab = true;
            this.txtTotICMSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotICMSST.ForeColor = System.Drawing.Color.Black;
            this.txtTotICMSST.Location = new System.Drawing.Point(422, 59);
            this.txtTotICMSST.Name = "txtTotICMSST";
            this.txtTotICMSST.Porcentagem = false;
            this.txtTotICMSST.Size = new System.Drawing.Size(100, 21);
            this.txtTotICMSST.TabIndex = 3;
            this.txtTotICMSST.Text = "0,00";
            this.txtTotICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotICMSST.UserAlterPercent = false;
            // 
            // txtBaseCalcICMSST
            // 
            this.txtBaseCalcICMSST.AceitarEditar = true;
            this.txtBaseCalcICMSST.AceitarNegativo = false;
            this.txtBaseCalcICMSST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtBaseCalcICMSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBaseCalcICMSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtBaseCalcICMSST.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtBaseCalcICMSST.CasasDecimais = ((short)(2));
            this.txtBaseCalcICMSST.EnterToTab = true;
            this.txtBaseCalcICMSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBaseCalcICMSST.ForeColor = System.Drawing.Color.Black;
            this.txtBaseCalcICMSST.Location = new System.Drawing.Point(144, 59);
            this.txtBaseCalcICMSST.Name = "txtBaseCalcICMSST";
            this.txtBaseCalcICMSST.Porcentagem = false;
            this.txtBaseCalcICMSST.Size = new System.Drawing.Size(100, 21);
            this.txtBaseCalcICMSST.TabIndex = 2;
            this.txtBaseCalcICMSST.Text = "0,00";
            this.txtBaseCalcICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBaseCalcICMSST.UserAlterPercent = false;
            // 
            // txtBaseCalcICMS
            // 
            this.txtBaseCalcICMS.AceitarEditar = true;
            this.txtBaseCalcICMS.AceitarNegativo = false;
            this.txtBaseCalcICMS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtBaseCalcICMS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBaseCalcICMS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtBaseCalcICMS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtBaseCalcICMS.CasasDecimais = ((short)(2));
            this.txtBaseCalcICMS.EnterToTab = true;
            this.txtBaseCalcICMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBaseCalcICMS.ForeColor = System.Drawing.Color.Black;
            this.txtBaseCalcICMS.Location = new System.Drawing.Point(144, 32);
            this.txtBaseCalcICMS.Name = "txtBaseCalcICMS";
            this.txtBaseCalcICMS.Porcentagem = false;
            this.txtBaseCalcICMS.Size = new System.Drawing.Size(100, 21);
            this.txtBaseCalcICMS.TabIndex = 0;
            this.txtBaseCalcICMS.Text = "0,00";
            this.txtBaseCalcICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBaseCalcICMS.UserAlterPercent = false;
            // 
            // tpCobranca
            // 
            this.tpCobranca.Controls.Add(this.gpPagamento);
            this.tpCobranca.Controls.Add(this.gpFatura);
            this.tpCobranca.Controls.Add(this.panel1);
            this.tpCobranca.Name = "tpCobranca";
            this.tpCobranca.Padding = new System.Windows.Forms.Padding(16);
            this.tpCobranca.Size = new System.Drawing.Size(771, 477);
            this.tpCobranca.Text = "Cobrança";
            // 
            // gpPagamento
            // 
            this.gpPagamento.Controls.Add(this.pnDetalhePagto);
            this.gpPagamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpPagamento.Location = new System.Drawing.Point(339, 16);
            this.gpPagamento.Name = "gpPagamento";
            this.gpPagamento.Size = new System.Drawing.Size(416, 445);
            this.gpPagamento.TabIndex = 16;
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
            this.pnDetalhePagto.Size = new System.Drawing.Size(412, 421);
            this.pnDetalhePagto.TabIndex = 66;
            // 
            // btPagPIX
            // 
            this.btPagPIX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btPagPIX.Image = ((System.Drawing.Image)(global::GENOMA.UserInterface.Properties.Resources.pix16x16));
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
            this.gpPagamentos.Size = new System.Drawing.Size(404, 322);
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
            toolTipTitleItem45.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            toolTipTitleItem45.Appearance.Options.UseImage = true;
            toolTipTitleItem45.Image = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            toolTipTitleItem45.Text = "Excluir pagamento";
            toolTipItem46.LeftIndent = 6;
            toolTipItem46.Text = "Clique aqui para excluir a forma\r\nde pagamento selecionada";
            superToolTip23.Items.Add(toolTipTitleItem45);
            superToolTip23.Items.Add(toolTipItem46);
            this.toolTip.SetSuperTip(this.btRemovePagto, superToolTip23);
            this.btRemovePagto.TabIndex = 11;
            this.btRemovePagto.UseVisualStyleBackColor = false;
            this.btRemovePagto.Click += new System.EventHandler(this.btRemovePagto_Click);
            // 
            // dgvPagtos
            // 
            this.dgvPagtos.AllowUserToAddRows = false;
            this.dgvPagtos.AllowUserToDeleteRows = false;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvPagtos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvPagtos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvPagtos.BackgroundColor = System.Drawing.Color.White;
            this.dgvPagtos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPagtos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvPagtos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPagtos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDPImagem,
            this.xcolDPtPag,
            this.colDPTipo,
            this.colDPQuantidade,
            this.colDPValorTotal,
            this.colDPTroco,
            this.colNSU});
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPagtos.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvPagtos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPagtos.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvPagtos.Location = new System.Drawing.Point(2, 22);
            this.dgvPagtos.Name = "dgvPagtos";
            this.dgvPagtos.ReadOnly = true;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPagtos.RowHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvPagtos.RowHeadersVisible = false;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.White;
            this.dgvPagtos.RowsDefaultCellStyle = dataGridViewCellStyle20;
            this.dgvPagtos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPagtos.Size = new System.Drawing.Size(400, 298);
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
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colDPQuantidade.DefaultCellStyle = dataGridViewCellStyle21;
            this.colDPQuantidade.HeaderText = "Quantidade";
            this.colDPQuantidade.Name = "colDPQuantidade";
            this.colDPQuantidade.ReadOnly = true;
            this.colDPQuantidade.Width = 88;
            // 
            // colDPValorTotal
            // 
            this.colDPValorTotal.DataPropertyName = "vPag";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            this.colDPValorTotal.DefaultCellStyle = dataGridViewCellStyle22;
            this.colDPValorTotal.HeaderText = "Valor total";
            this.colDPValorTotal.Name = "colDPValorTotal";
            this.colDPValorTotal.ReadOnly = true;
            this.colDPValorTotal.Width = 81;
            // 
            // colDPTroco
            // 
            this.colDPTroco.DataPropertyName = "Troco";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            this.colDPTroco.DefaultCellStyle = dataGridViewCellStyle23;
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
            this.panel11.Location = new System.Drawing.Point(4, 358);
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
            this.gpTotais.Location = new System.Drawing.Point(4, 363);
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
            this.btDinheiro.Image = ((System.Drawing.Image)(global::GENOMA.UserInterface.Properties.Resources.dinheiro16x16));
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
            this.btCarteira.Image = ((System.Drawing.Image)(global::GENOMA.UserInterface.Properties.Resources.carteira16x16));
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
            this.btCheque.Image = ((System.Drawing.Image)(global::GENOMA.UserInterface.Properties.Resources.cheque16x16));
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
            this.btCartao.Image = ((System.Drawing.Image)(global::GENOMA.UserInterface.Properties.Resources.cartao16x16));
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
            this.panel1.Size = new System.Drawing.Size(5, 445);
            this.panel1.TabIndex = 15;
            // 
            // gpFatura
            // 
            this.gpFatura.Controls.Add(this.chkGerarFinanceiro);
            this.gpFatura.Controls.Add(this.pnFatura);
            this.gpFatura.Dock = System.Windows.Forms.DockStyle.Left;
            this.gpFatura.Location = new System.Drawing.Point(21, 16);
            this.gpFatura.Name = "gpFatura";
            this.gpFatura.Size = new System.Drawing.Size(318, 445);
            this.gpFatura.TabIndex = 14;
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
            toolTipTitleItem46.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            toolTipTitleItem46.Appearance.Options.UseImage = true;
            toolTipTitleItem46.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            toolTipTitleItem46.Text = "Permissão específica";
            toolTipItem47.LeftIndent = 6;
            toolTipItem47.Text = "É necessário ter permissão para alterar\r\no desconto financeiro ao cliente.";
            superToolTip24.Items.Add(toolTipTitleItem46);
            superToolTip24.Items.Add(toolTipItem47);
            this.toolTip.SetSuperTip(this.btCadeadoDescAuto, superToolTip24);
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
            this.txtFaturaValOriginal.TabIndex = 17;
            this.txtFaturaValOriginal.Text = "0,00";
            this.txtFaturaValOriginal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFaturaValOriginal.UserAlterPercent = false;
            this.txtFaturaValOriginal.TextChanged += new System.EventHandler(this.txtFaturaValOriginal_TextChanged);
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label87.Location = new System.Drawing.Point(63, 107);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(56, 13);
            this.label87.TabIndex = 16;
            this.label87.Text = "Desconto:";
            // 
            // tpNFSe
            // 
            this.tpNFSe.Controls.Add(this.txtDataAutorizacao);
            this.tpNFSe.Controls.Add(this.label105);
        }
    }
}
