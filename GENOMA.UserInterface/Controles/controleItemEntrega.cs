/*
 * Builds one 21-pixel-high row for a delivery item: a code on the left, a description filling the
 * middle, and on the right the total and delivered quantities, an editable quantity to deliver, a
 * date and an address cell.
 */
using GENOMA.BLL;
using GENOMA.Modelos;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface.Controles
{
    public class controleItemEntrega : UserControl
    {
        private Panel pnContent;
        private Panel pnQtdTotal;
        private Panel pnDescricao;
        private Panel pnCodigo;
        private Panel pnEndereco;
        private Panel pnQtdEntregue;
        private Panel pnQtdEntregar;
        private Label lblDescricao;
        private zFerramentas.zLabelValores lblQtdTotal;
        private zFerramentas.zLabelValores lblQtdEntregue;
        private zFerramentas.zCaixaValores txtQtdEntregar;
        private Panel pnData;
        private Label lblCodigo;
        private zFerramentas.zCaixaDatas txtData;

        private AtendimentosItensEntrega entrega { get; set; }

        public AtendimentosItensEntrega Entrega => entrega;

        private System.ComponentModel.IContainer components = null;

        public controleItemEntrega(AtendimentosItens item)
        {
            InitializeComponent();
            // Runs after InitializeComponent, because the child controls are null until it creates
            // them.
            CarregarDados(item);
        }

        private void CarregarDados(AtendimentosItens item)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pnDescricao is added to pnContent first, so it is docked last and its Fill takes the
        /// width the left and right panels leave; pnContent sits at y -2 with height 23, so its top
        /// border falls outside the control's 21 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnContent = new Panel();
            pnDescricao = new Panel();
            lblDescricao = new Label();
            pnQtdTotal = new Panel();
            lblQtdTotal = new zFerramentas.zLabelValores();
            pnQtdEntregue = new Panel();
            lblQtdEntregue = new zFerramentas.zLabelValores();
            pnQtdEntregar = new Panel();
            txtQtdEntregar = new zFerramentas.zCaixaValores();
            pnData = new Panel();
            txtData = new zFerramentas.zCaixaDatas();
            pnCodigo = new Panel();
            lblCodigo = new Label();
            pnEndereco = new Panel();
            pnContent.SuspendLayout();
            pnDescricao.SuspendLayout();
            pnQtdTotal.SuspendLayout();
            pnQtdEntregue.SuspendLayout();
            pnQtdEntregar.SuspendLayout();
            pnData.SuspendLayout();
            pnCodigo.SuspendLayout();
            SuspendLayout();
            // 
            // pnContent
            // 
            pnContent.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnContent.BorderStyle = BorderStyle.FixedSingle;
            pnContent.Controls.Add(pnDescricao);
            pnContent.Controls.Add(pnQtdTotal);
            pnContent.Controls.Add(pnQtdEntregue);
            pnContent.Controls.Add(pnQtdEntregar);
            pnContent.Controls.Add(pnData);
            pnContent.Controls.Add(pnCodigo);
            pnContent.Controls.Add(pnEndereco);
            pnContent.Location = new Point(0, -2);
            pnContent.Name = "pnContent";
            pnContent.Size = new Size(760, 23);
            pnContent.TabIndex = 4;
            // 
            // pnDescricao
            // 
            pnDescricao.BorderStyle = BorderStyle.FixedSingle;
            pnDescricao.Controls.Add(lblDescricao);
            pnDescricao.Dock = DockStyle.Fill;
            pnDescricao.Location = new Point(96, 0);
            pnDescricao.Name = "pnDescricao";
            pnDescricao.Size = new Size(280, 21);
            pnDescricao.TabIndex = 1;
            // 
            // lblDescricao
            // 
            lblDescricao.Dock = DockStyle.Fill;
            lblDescricao.Location = new Point(0, 0);
            lblDescricao.Name = "lblDescricao";
            lblDescricao.Size = new Size(278, 19);
            lblDescricao.TabIndex = 1;
            lblDescricao.Text = "PNEU 185/70";
            lblDescricao.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnQtdTotal
            // 
            pnQtdTotal.BorderStyle = BorderStyle.FixedSingle;
            pnQtdTotal.Controls.Add(lblQtdTotal);
            pnQtdTotal.Dock = DockStyle.Right;
            pnQtdTotal.Location = new Point(376, 0);
            pnQtdTotal.Name = "pnQtdTotal";
            pnQtdTotal.Size = new Size(60, 21);
            pnQtdTotal.TabIndex = 2;
            // 
            // lblQtdTotal
            // 
            lblQtdTotal.CasasDecimais = 3;
            lblQtdTotal.CorSeNegativo = Color.Red;
            lblQtdTotal.CorSePositivo = SystemColors.ActiveCaptionText;
            lblQtdTotal.Dock = DockStyle.Fill;
            lblQtdTotal.ExibirSimboloMoeda = false;
            lblQtdTotal.ForeColor = SystemColors.ActiveCaptionText;
            lblQtdTotal.Location = new Point(0, 0);
            lblQtdTotal.Name = "lblQtdTotal";
            lblQtdTotal.Porcentagem = false;
            lblQtdTotal.Size = new Size(58, 19);
            lblQtdTotal.TabIndex = 0;
            lblQtdTotal.Text = "1,000";
            lblQtdTotal.TextAlign = ContentAlignment.MiddleRight;
            lblQtdTotal.UserAlterPercent = false;
            // 
            // pnQtdEntregue
            // 
            pnQtdEntregue.BorderStyle = BorderStyle.FixedSingle;
            pnQtdEntregue.Controls.Add(lblQtdEntregue);
            pnQtdEntregue.Dock = DockStyle.Right;
            pnQtdEntregue.Location = new Point(436, 0);
            pnQtdEntregue.Name = "pnQtdEntregue";
            pnQtdEntregue.Size = new Size(135, 21);
            pnQtdEntregue.TabIndex = 3;
            // 
            // lblQtdEntregue
            // 
            lblQtdEntregue.CasasDecimais = 3;
            lblQtdEntregue.CorSeNegativo = Color.Red;
            lblQtdEntregue.CorSePositivo = SystemColors.ActiveCaptionText;
            lblQtdEntregue.Dock = DockStyle.Fill;
            lblQtdEntregue.ExibirSimboloMoeda = false;
            lblQtdEntregue.ForeColor = SystemColors.ActiveCaptionText;
            lblQtdEntregue.Location = new Point(0, 0);
            lblQtdEntregue.Name = "lblQtdEntregue";
            lblQtdEntregue.Porcentagem = false;
            lblQtdEntregue.Size = new Size(133, 19);
            lblQtdEntregue.TabIndex = 1;
            lblQtdEntregue.Text = "1,000";
            lblQtdEntregue.TextAlign = ContentAlignment.MiddleRight;
            lblQtdEntregue.UserAlterPercent = false;
            // 
            // pnQtdEntregar
            // 
            pnQtdEntregar.BorderStyle = BorderStyle.FixedSingle;
            pnQtdEntregar.Controls.Add(txtQtdEntregar);
            pnQtdEntregar.Dock = DockStyle.Right;
            pnQtdEntregar.Location = new Point(571, 0);
            pnQtdEntregar.Name = "pnQtdEntregar";
            pnQtdEntregar.Size = new Size(55, 21);
            pnQtdEntregar.TabIndex = 4;
            // 
            // txtQtdEntregar
            // 
            txtQtdEntregar.AceitarEditar = true;
            txtQtdEntregar.AceitarNegativo = false;
            txtQtdEntregar.BackColorAoDesativarEdicao = Color.Empty;
            txtQtdEntregar.BackColorAoEntrar = Color.Empty;
            txtQtdEntregar.BackColorAoPassarMouse = Color.Empty;
            txtQtdEntregar.BackColorAoSair = Color.Empty;
            txtQtdEntregar.BorderStyle = BorderStyle.None;
            txtQtdEntregar.CasasDecimais = 3;
            txtQtdEntregar.Dock = DockStyle.Fill;
            txtQtdEntregar.EnterToTab = true;
            txtQtdEntregar.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtQtdEntregar.ForeColor = Color.Black;
            txtQtdEntregar.Location = new Point(0, 0);
            txtQtdEntregar.Name = "txtQtdEntregar";
            txtQtdEntregar.Porcentagem = false;
            txtQtdEntregar.Size = new Size(53, 13);
            txtQtdEntregar.TabIndex = 1;
            txtQtdEntregar.Text = "1,000";
            txtQtdEntregar.TextAlign = HorizontalAlignment.Right;
            txtQtdEntregar.UserAlterPercent = false;
            // 
            // pnData
            // 
            pnData.BorderStyle = BorderStyle.FixedSingle;
            pnData.Controls.Add(txtData);
            pnData.Dock = DockStyle.Right;
            pnData.Location = new Point(626, 0);
            pnData.Name = "pnData";
            pnData.Size = new Size(72, 21);
            pnData.TabIndex = 6;
            // 
            // txtData
            // 
            txtData.AceitarEditar = false;
            txtData.AceitarVazio = false;
            txtData.BackColorAoEntrar = Color.Empty;
            txtData.BackColorAoPassarMouse = Color.Empty;
            txtData.BackColorAoSair = Color.Empty;
            txtData.Dock = DockStyle.Fill;
            txtData.EnterToTab = true;
            txtData.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtData.Location = new Point(0, 0);
            txtData.MaxLength = 10;
            txtData.Name = "txtData";
            txtData.Size = new Size(70, 20);
            txtData.TabIndex = 0;
            txtData.Text = "25/09/2024";
            txtData.TextAlign = HorizontalAlignment.Center;
            txtData.Valor = new DateTime(2024, 9, 25, 0, 0, 0, 0);
            txtData.ValorNullable = new DateTime(2024, 9, 25, 0, 0, 0, 0);
            // 
            // pnCodigo
            // 
            pnCodigo.BorderStyle = BorderStyle.FixedSingle;
            pnCodigo.Controls.Add(lblCodigo);
            pnCodigo.Dock = DockStyle.Left;
            pnCodigo.Location = new Point(0, 0);
            pnCodigo.Name = "pnCodigo";
            pnCodigo.Size = new Size(96, 21);
            pnCodigo.TabIndex = 0;
            // 
            // lblCodigo
            // 
            lblCodigo.Dock = DockStyle.Fill;
            lblCodigo.Location = new Point(0, 0);
            lblCodigo.Name = "lblCodigo";
            lblCodigo.Size = new Size(94, 19);
            lblCodigo.TabIndex = 1;
            lblCodigo.Text = "9999999999998";
            lblCodigo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnEndereco
            // 
            pnEndereco.BorderStyle = BorderStyle.FixedSingle;
            pnEndereco.Dock = DockStyle.Right;
            pnEndereco.Location = new Point(698, 0);
            pnEndereco.Name = "pnEndereco";
            pnEndereco.Size = new Size(60, 21);
            pnEndereco.TabIndex = 7;
            // 
            // controleItemEntrega
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            Controls.Add(pnContent);
            DoubleBuffered = true;
            Name = "controleItemEntrega";
            Size = new Size(760, 21);
            pnContent.ResumeLayout(false);
            pnDescricao.ResumeLayout(false);
            pnQtdTotal.ResumeLayout(false);
            pnQtdEntregue.ResumeLayout(false);
            pnQtdEntregar.ResumeLayout(false);
            pnQtdEntregar.PerformLayout();
            pnData.ResumeLayout(false);
            pnData.PerformLayout();
            pnCodigo.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
