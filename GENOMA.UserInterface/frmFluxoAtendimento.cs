/*
 * Draws a fixed diagram on the panel: one coloured box per entry in the stage table, laid out left
 * to right with arrows between neighbours, and a cancellation box below with dashed arrows from
 * every stage but the last. All geometry is recomputed from the panel's current client width on
 * each paint, so a resize only needs to trigger a repaint.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// O caminho de um atendimento no sistema, do orçamento ao documento fiscal: cada etapa num
    /// quadro, ligadas por setas, com o que a leva adiante.
    /// </summary>
    public partial class frmFluxoAtendimento : Form
    {
        private static readonly (string Titulo, string Texto, Color Cor)[] etapas =
        {
            ("Orçamento / Condicional", "Itens lançados sem\nmovimentar o estoque.", Color.LightYellow),
            ("Pedido / Ordem de serviço", "Itens, técnicos, entrega\ne forma de pagamento.", Color.LightBlue),
            ("Faturamento", "Pagamentos informados;\nestoque e financeiro\nmovimentados.", Color.LightGreen),
            ("Documento fiscal", "NF-e, NFC-e, NFS-e ou\noutro modelo emitido\nfecha o atendimento.", Color.Khaki),
        };

        public frmFluxoAtendimento()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Splits the width minus 16 px margins on each side into equal slots and leaves 36 px
        /// between boxes. For example, a client width of 734 gives (734-32)/4 = 175 per slot, so
        /// box i starts at x = 16+175i and is 139 wide.
        /// </summary>
        private Rectangle Quadro(int i) =>
            new Rectangle(16 + i * ((pnFluxo.ClientSize.Width - 32) / etapas.Length), 40, (pnFluxo.ClientSize.Width - 32) / etapas.Length - 36, 110);

        private void pnFluxo_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // These pens, fonts and formats are created and disposed on every paint, so no GDI
            // objects stay alive between repaints.
            using (var titulo = new Font("Tahoma", 8.25F, FontStyle.Bold))
            using (var seta = new Pen(Color.DimGray, 2.5F) { CustomEndCap = new AdjustableArrowCap(5, 5) })
            using (var centro = new StringFormat { Alignment = StringAlignment.Center })
            {
                for (int i = 0; i < etapas.Length; i++)
                {
                    Rectangle r = Quadro(i);
                    using (var fundo = new SolidBrush(etapas[i].Cor)) g.FillRectangle(fundo, r);
                    g.DrawRectangle(Pens.Gray, r);
                    // The title takes a 32 px band at the top, and the description fills the rest
                    // of the box from 44 px down.
                    g.DrawString(etapas[i].Titulo, titulo, Brushes.Black, new RectangleF(r.X + 4, r.Y + 8, r.Width - 8, 32), centro);
                    g.DrawString(etapas[i].Texto, Font, Brushes.Black, new RectangleF(r.X + 4, r.Y + 44, r.Width - 8, r.Height - 48), centro);
                    // Arrows join only consecutive boxes, at mid-height (y = 95), and stop 4 px
                    // short of each edge.
                    if (i < etapas.Length - 1)
                        g.DrawLine(seta, r.Right + 4, r.Y + r.Height / 2, Quadro(i + 1).X - 4, r.Y + r.Height / 2);
                }
                // O cancelamento sai de qualquer etapa antes do documento fiscal.
                Rectangle cancelado = new Rectangle(Quadro(1).X, 186, Quadro(1).Width, 62);
                g.FillRectangle(Brushes.MistyRose, cancelado);
                g.DrawRectangle(Pens.Gray, cancelado);
                g.DrawString("Cancelado\n(desfaz o faturamento e volta o estoque)", Font, Brushes.Black, new RectangleF(cancelado.X + 4, cancelado.Y + 6, cancelado.Width - 8, 54), centro);
                // Each dashed end point is shifted by (i-1)*20 px (-20, 0, +20) so the three
                // arrowheads land apart on the cancellation box.
                using (var tracejada = new Pen(Color.IndianRed, 1.5F) { DashStyle = DashStyle.Dash, CustomEndCap = new AdjustableArrowCap(4, 4) })
                    for (int i = 0; i < etapas.Length - 1; i++)
                        g.DrawLine(tracejada, Quadro(i).X + Quadro(i).Width / 2, Quadro(i).Bottom, cancelado.X + cancelado.Width / 2 + (i - 1) * 20, cancelado.Y);
            }
        }

        /// <summary>
        /// Box positions depend on the width, and a plain Panel does not repaint its whole area on
        /// resize by default.
        /// </summary>
        private void pnFluxo_Resize(object sender, EventArgs e) => pnFluxo.Invalidate();

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
