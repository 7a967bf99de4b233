/*
 * Builds a read-only payment summary: an empty six-column strip docked on top, and a two-row grid
 * at the bottom pairing captions with value labels for sale total, payments and change. Value
 * labels show two decimals without a currency symbol and keep their design-time sample figures, as
 * the class offers no way to change them.
 */
using GENOMA.BLL;
using GENOMA.Modelos;
using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface.Controles
{
    /// <summary>
    /// Shows the sale total, amount paid and change due as read-only labels with two decimals, red
    /// when negative.
    /// </summary>
    public class controleDetalhesPagto : UserControl
    {
        private TableLayoutPanel tlpTotais;
        private TableLayoutPanel tlpBotoes;
        private Label lblTotalDaVenda;
        private zFerramentas.zLabelValores lblValorTotalDaVenda;
        private Label lblPagamentos;
        private Label lblTroco;
        private zFerramentas.zLabelValores lblValorPagamentos;
        private zFerramentas.zLabelValores lblValorTroco;

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and the check in Dispose skips
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public controleDetalhesPagto()
        {
            InitializeComponent();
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
        /// The tlpTotais column percents add up to 100 (33.34 + 33.33 + 33.33), so the three totals
        /// split the width evenly.
        /// </summary>
        private void InitializeComponent()
        {
            tlpTotais = new TableLayoutPanel();
            lblTotalDaVenda = new Label();
            lblPagamentos = new Label();
            lblTroco = new Label();
            lblValorTotalDaVenda = new zFerramentas.zLabelValores();
            lblValorPagamentos = new zFerramentas.zLabelValores();
            lblValorTroco = new zFerramentas.zLabelValores();
            tlpBotoes = new TableLayoutPanel();
            tlpTotais.SuspendLayout();
            SuspendLayout();
            // 
            // tlpTotais
            // 
            tlpTotais.ColumnCount = 3;
            tlpTotais.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.34F));
            tlpTotais.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            tlpTotais.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            tlpTotais.Controls.Add(lblTotalDaVenda, 0, 0);
            tlpTotais.Controls.Add(lblPagamentos, 1, 0);
            tlpTotais.Controls.Add(lblTroco, 2, 0);
            tlpTotais.Controls.Add(lblValorTotalDaVenda, 0, 1);
            tlpTotais.Controls.Add(lblValorPagamentos, 1, 1);
            tlpTotais.Controls.Add(lblValorTroco, 2, 1);
            tlpTotais.Dock = DockStyle.Bottom;
            tlpTotais.Location = new Point(2, 94);
            tlpTotais.Name = "tlpTotais";
            tlpTotais.RowCount = 2;
            tlpTotais.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tlpTotais.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tlpTotais.Size = new Size(654, 36);
            tlpTotais.TabIndex = 8;
            // 
            // lblTotalDaVenda
            // 
            lblTotalDaVenda.BackColor = Color.WhiteSmoke;
            lblTotalDaVenda.Dock = DockStyle.Fill;
            lblTotalDaVenda.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTotalDaVenda.Location = new Point(3, 0);
            lblTotalDaVenda.Name = "lblTotalDaVenda";
            lblTotalDaVenda.Size = new Size(212, 18);
            lblTotalDaVenda.TabIndex = 14;
            lblTotalDaVenda.Text = "Total da Venda:";
            lblTotalDaVenda.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblPagamentos
            // 
            lblPagamentos.BackColor = Color.FromArgb(235, 236, 239);
            lblPagamentos.Dock = DockStyle.Fill;
            lblPagamentos.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblPagamentos.Location = new Point(221, 0);
            lblPagamentos.Name = "lblPagamentos";
            lblPagamentos.Size = new Size(211, 18);
            lblPagamentos.TabIndex = 16;
            lblPagamentos.Text = "Pagamentos:";
            lblPagamentos.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTroco
            // 
            lblTroco.BackColor = Color.WhiteSmoke;
            lblTroco.Dock = DockStyle.Fill;
            lblTroco.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTroco.Location = new Point(438, 0);
            lblTroco.Name = "lblTroco";
            lblTroco.Size = new Size(213, 18);
            lblTroco.TabIndex = 17;
            lblTroco.Text = "Troco:";
            lblTroco.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblValorTotalDaVenda
            // 
            lblValorTotalDaVenda.BackColor = Color.WhiteSmoke;
            lblValorTotalDaVenda.CasasDecimais = 2;
            lblValorTotalDaVenda.CorSeNegativo = Color.Red;
            lblValorTotalDaVenda.CorSePositivo = Color.Blue;
            lblValorTotalDaVenda.Dock = DockStyle.Fill;
            lblValorTotalDaVenda.ExibirSimboloMoeda = false;
            lblValorTotalDaVenda.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblValorTotalDaVenda.ForeColor = Color.Blue;
            lblValorTotalDaVenda.Location = new Point(3, 18);
            lblValorTotalDaVenda.Name = "lblValorTotalDaVenda";
            lblValorTotalDaVenda.Porcentagem = false;
            lblValorTotalDaVenda.Size = new Size(212, 18);
            lblValorTotalDaVenda.TabIndex = 15;
            lblValorTotalDaVenda.Text = "1.750,00";
            lblValorTotalDaVenda.TextAlign = ContentAlignment.MiddleRight;
            lblValorTotalDaVenda.UserAlterPercent = false;
            // 
            // lblValorPagamentos
            // 
            lblValorPagamentos.BackColor = Color.FromArgb(235, 236, 239);
            lblValorPagamentos.CasasDecimais = 2;
            lblValorPagamentos.CorSeNegativo = Color.Red;
            lblValorPagamentos.CorSePositivo = Color.Blue;
            lblValorPagamentos.Dock = DockStyle.Fill;
            lblValorPagamentos.ExibirSimboloMoeda = false;
            lblValorPagamentos.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblValorPagamentos.ForeColor = Color.Blue;
            lblValorPagamentos.Location = new Point(221, 18);
            lblValorPagamentos.Name = "lblValorPagamentos";
            lblValorPagamentos.Porcentagem = false;
            lblValorPagamentos.Size = new Size(211, 18);
            lblValorPagamentos.TabIndex = 18;
            lblValorPagamentos.Text = "1.800,00";
            lblValorPagamentos.TextAlign = ContentAlignment.MiddleRight;
            lblValorPagamentos.UserAlterPercent = false;
            // 
            // lblValorTroco
            // 
            lblValorTroco.BackColor = Color.WhiteSmoke;
            lblValorTroco.CasasDecimais = 2;
            lblValorTroco.CorSeNegativo = Color.Red;
            lblValorTroco.CorSePositivo = Color.Blue;
            lblValorTroco.Dock = DockStyle.Fill;
            lblValorTroco.ExibirSimboloMoeda = false;
            lblValorTroco.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblValorTroco.ForeColor = Color.Blue;
            lblValorTroco.Location = new Point(438, 18);
            lblValorTroco.Name = "lblValorTroco";
            lblValorTroco.Porcentagem = false;
            lblValorTroco.Size = new Size(213, 18);
            lblValorTroco.TabIndex = 19;
            lblValorTroco.Text = "50,00";
            lblValorTroco.TextAlign = ContentAlignment.MiddleRight;
            lblValorTroco.UserAlterPercent = false;
            // 
            // tlpBotoes
            // 
            tlpBotoes.ColumnCount = 6;
            tlpBotoes.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
            tlpBotoes.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
            tlpBotoes.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
            tlpBotoes.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
            tlpBotoes.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
            tlpBotoes.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
            tlpBotoes.Dock = DockStyle.Top;
            tlpBotoes.Location = new Point(2, 2);
            tlpBotoes.Name = "tlpBotoes";
            tlpBotoes.RowCount = 1;
            tlpBotoes.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpBotoes.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpBotoes.Size = new Size(654, 18);
            tlpBotoes.TabIndex = 9;
            // 
            // controleDetalhesPagto
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tlpBotoes);
            Controls.Add(tlpTotais);
            Name = "controleDetalhesPagto";
            Padding = new Padding(2);
            Size = new Size(658, 132);
            tlpTotais.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
