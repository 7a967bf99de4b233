/*
 * A sale line row that fills its labels from one item, redraws itself as cancelled, recolours on
 * hover and rescales labels when resized. The constructor loads the designer layout, sets the
 * height and only then reads the item, which is why CarregarDados follows the assignment of
 * _itemAtend. Resize keeps the previous width and height in x and y and scales by the ratio of
 * change, so results depend on the sequence of sizes rather than only the final one. The item
 * object is shared with the caller, and both CarregarDados and UseMouseLeave read its Cancelado
 * flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using GENOMA.UserInterface;

namespace GENOMA.UserNFCe
{
    /// <summary>
    /// One sale line drawn as a row of docked labels. Tag holds the shown item number, or 0 once
    /// the line is cancelled.
    /// </summary>
    public class ControleItemNFCe : UserControl
    {
        /// <summary>
        /// Public and not copied, so the caller's item object is the one Cancelar marks and
        /// UseMouseLeave reads.
        /// </summary>
        public AtendimentosItens _itemAtend;
        private Label lblNumItem;
        private Label lblDescricao;
        private Label lblTotal;
        private PictureBox pcbImagem;
        /// <summary>
        /// x and y start at the designer size of 558×21. They are replaced with the current size
        /// after every Resize to a non-zero size, so each resize scales by the change since the previous one.
        /// </summary>
        private decimal x = 558;
        private decimal nx;
        private decimal y = 21;
        private decimal ny;
        private decimal px;
        private decimal py;
        private Label lblCodBarras;
        private Label div1;
        private Label div2;
        private Label div6;
        private Label lblDescAcre;
        private Label lblUnitario;
        private Label div5;
        private Label lblQuantidade;
        private Label div4;
        private Label div3;
        private float fontSizeItem = 8.0F;
        private IContainer components = null;

        public ControleItemNFCe(AtendimentosItens itemAtend, int altura)
        {
            InitializeComponent();
            // Setting the height after InitializeComponent raises Resize against the 21-pixel
            // designer height, so fonts scale before any text is loaded. For example, altura 42
            // gives py = 1 and doubles every label font.
            Height = altura;
            _itemAtend = itemAtend;
            // Must run after _itemAtend is assigned, because it reads the item on every line.
            CarregarDados();
        }

        public void AlterarNumeroItem(int numero)
        {
            // Only Tag and the label change. The stripe colour in UseMouseLeave still follows
            // idAtendimentoItem, so renumbering never restripes the row.
            Tag = numero;
            lblNumItem.Text = numero.ToString("000");
        }

        public void Cancelar()
        {
            // This flags the item object given to the constructor, so UseMouseLeave and any other
            // holder of that object see the cancellation.
            _itemAtend.Cancelado = true;
            // Callers that read Tag can recognise a cancelled row by 0, since live rows keep a
            // positive number.
            Tag = 0;
            lblNumItem.Text = "000";
            // new Font(font, style) replaces the whole style with Strikeout, so the bold
            // description and total labels lose bold.
            lblNumItem.Font = new Font(lblNumItem.Font, FontStyle.Strikeout);
            lblCodBarras.Font = new Font(lblCodBarras.Font, FontStyle.Strikeout);
            lblDescricao.Font = new Font(lblDescricao.Font, FontStyle.Strikeout);
            lblQuantidade.Font = new Font(lblQuantidade.Font, FontStyle.Strikeout);
            lblUnitario.Font = new Font(lblUnitario.Font, FontStyle.Strikeout);
            lblDescAcre.Font = new Font(lblDescAcre.Font, FontStyle.Strikeout);
            lblTotal.Font = new Font(lblTotal.Font, FontStyle.Strikeout);
            // Replaces the designer's "ok" image, and nothing in the control sets it back.
            pcbImagem.BackgroundImage = Properties.Resources.x;
            lblDescricao.ForeColor = lblTotal.ForeColor = Color.DarkRed;
            lblDescricao.Text = _itemAtend.Descricao + " (CANCELADO)";
            BackColor = Color.LavenderBlush;
        }

        private void CarregarDados()
        {
            // Odd and even ids alternate grey and white. UseMouseLeave repeats this rule, so the
            // two must change together.
            if (_itemAtend.idAtendimentoItem % 2 != 0)
                BackColor = Color.FromArgb(245, 245, 245);
            else
                BackColor = Color.White;

            // The number is padded to three digits, so id 7 shows "007". An id above 999 shows
            // every digit.
            Tag = _itemAtend.idAtendimentoItem;
            lblNumItem.Text = _itemAtend.idAtendimentoItem.ToString("000");
            lblDescricao.Text = _itemAtend.Descricao;
            lblCodBarras.Text = _itemAtend.CodBarras;
            // N3 and N2 use the current culture's separators, so the designer placeholders "0,000"
            // and "0,00" match only a comma-decimal culture.
            lblQuantidade.Text = _itemAtend.Quantidade.ToString("N3");
            lblUnitario.Text = _itemAtend.ValorUnitario.ToString("N2");

            // A discount hides any surcharge: a line with both shows only the discount.
            if (_itemAtend.DescontoTotal > 0)
                lblDescAcre.Text = _itemAtend.DescontoTotal > 0 ? "- " + _itemAtend.DescontoTotal.ToString("N2") : "0,00";
            else if (_itemAtend.AcrescimoTotal > 0)
                lblDescAcre.Text = _itemAtend.AcrescimoTotal > 0 ? "+ " + _itemAtend.AcrescimoTotal.ToString("N2") : "0,00";
            else lblDescAcre.Text = "0,00";

            lblTotal.Text = _itemAtend.Total.ToString("N2");

            // This runs last so the struck-out look and the "(CANCELADO)" suffix override the
            // texts set above.
            if (_itemAtend.Cancelado)
                Cancelar();
        }

        private void UseMouseEnter(object sender, EventArgs e)
        {
            // Labels without their own BackColor take the row's colour, so the whole row
            // highlights while the silver div separators stay unchanged.
            BackColor = Color.FromArgb(235, 243, 251);
        }

        private void pcbImagem_Click(object sender, EventArgs e)
        {
            // Without ALT_CAD_PRO permission the click does nothing.
            if (!UserGeral.Permissao.Permitir("ALT_CAD_PRO", true)) return;

            frmItens frm = new frmItens(_itemAtend.idItem, null, -1);
            // Keeps the modal editor from adding a second taskbar button.
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
        }

        private void UseMouseLeave(object sender, EventArgs e)
        {
            // The cancelled colour is checked first so leaving the row never brings back the
            // stripe colour.
            if (_itemAtend.Cancelado)
                BackColor = Color.LavenderBlush;
            else if (_itemAtend.idAtendimentoItem % 2 != 0)
                BackColor = Color.FromArgb(245, 245, 245);
            else
                BackColor = Color.White;
        }

        private void ControleItemNFCe_Resize(object sender, EventArgs e)
        {
            // Skipping zero sizes keeps x and y non-zero, because the next resize divides by them.
            if (Width == 0 || Height == 0) return;
            nx = Width;
            ny = Height;
            // Example: a width change from 558 to 837 gives px = 0.5, so a label at Left 100 with
            // Width 60 moves to 150 and widens to 90.
            px = (nx - x) / x;
            py = (ny - y) / y;
            fontSizeItem += (float)Math.Round((fontSizeItem * (float)px), 0);
            // PictureBox is in Controls too, but ajustarLabel ignores anything that is not a
            // Label, so the image never scales.
            foreach (Object Item in Controls)
                ajustarLabel(Item, px, py);
            // Storing the new size makes the next resize scale from here. Going from 558 to 837
            // and back to 558 gives px = 0.5 and then about −0.333.
            x = nx;
            y = ny;
            // Lets pending messages, such as repaints of the resized labels, run before the
            // handler returns.
            Application.DoEvents();
        }

        private void ajustarLabel(Object obj, decimal px, decimal py)
        {
            if (obj is Label)
            {
                Label lbl = (Label)obj;
                // Fill-docked labels and "div" separators keep their position and width, so
                // separators stay 1 pixel wide. Every label name must have at least three
                // characters for Substring.
                if (lbl.Dock != DockStyle.Fill && lbl.Name.Substring(0, 3) != "div")
                {
                    // Convert.ToInt32 on a decimal rounds half to even, so a computed 62.5 becomes
                    // 62. Repeated resizes can therefore drift by a pixel.
                    lbl.Left = Convert.ToInt32(lbl.Left + px * lbl.Left);
                    lbl.Width = Convert.ToInt32(lbl.Width + px * lbl.Width);
                }
                // Fonts scale by the height ratio. For example, a height change from 21 to 42
                // gives py = 1 and turns 8.25 pt into 16.5 pt.
                lbl.Font = new Font(lbl.Font.Name, lbl.Font.Size + (float)py * lbl.Font.Size, lbl.Font.Style);
            }
        }

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds non-control components, so usually
            // only base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Com­po­nen­tes do Designer

        /// <summary> 
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblNumItem = new System.Windows.Forms.Label();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.lblCodBarras = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.pcbImagem = new System.Windows.Forms.PictureBox();
            this.div1 = new System.Windows.Forms.Label();
            this.div2 = new System.Windows.Forms.Label();
            this.div6 = new System.Windows.Forms.Label();
            this.lblDescAcre = new System.Windows.Forms.Label();
            this.lblUnitario = new System.Windows.Forms.Label();
            this.div5 = new System.Windows.Forms.Label();
            this.lblQuantidade = new System.Windows.Forms.Label();
            this.div4 = new System.Windows.Forms.Label();
            this.div3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pcbImagem)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNumItem
            // 
            this.lblNumItem.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblNumItem.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumItem.Location = new System.Drawing.Point(19, 2);
            this.lblNumItem.Name = "lblNumItem";
            this.lblNumItem.Size = new System.Drawing.Size(28, 17);
            this.lblNumItem.TabIndex = 653;
            this.lblNumItem.Text = "...";
            this.lblNumItem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNumItem.MouseEnter += new System.EventHandler(this.UseMouseEnter);
            this.lblNumItem.MouseLeave += new System.EventHandler(this.UseMouseLeave);
            // 
            // lblDescricao
            // 
            this.lblDescricao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescricao.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescricao.Location = new System.Drawing.Point(143, 2);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(163, 17);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "...";
            this.lblDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDescricao.MouseEnter += new System.EventHandler(this.UseMouseEnter);
            this.lblDescricao.MouseLeave += new System.EventHandler(this.UseMouseLeave);
            // 
            // lblCodBarras
            // 
            this.lblCodBarras.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCodBarras.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodBarras.Location = new System.Drawing.Point(48, 2);
            this.lblCodBarras.Name = "lblCodBarras";
            this.lblCodBarras.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblCodBarras.Size = new System.Drawing.Size(94, 17);
            this.lblCodBarras.TabIndex = 4;
            this.lblCodBarras.Text = "...";
            this.lblCodBarras.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotal
            // 
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotal.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(488, 2);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(68, 17);
            this.lblTotal.TabIndex = 2;
            this.lblTotal.Text = "0,00";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotal.MouseEnter += new System.EventHandler(this.UseMouseEnter);
            this.lblTotal.MouseLeave += new System.EventHandler(this.UseMouseLeave);
            // 
            // pcbImagem
            // 
            this.pcbImagem.BackgroundImage = global::GENOMA.UserNFCe.Properties.Resources.ok;
            this.pcbImagem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pcbImagem.Dock = System.Windows.Forms.DockStyle.Left;
            this.pcbImagem.Location = new System.Drawing.Point(2, 2);
            this.pcbImagem.Name = "pcbImagem";
            this.pcbImagem.Size = new System.Drawing.Size(17, 17);
            this.pcbImagem.TabIndex = 657;
            this.pcbImagem.TabStop = false;
            this.pcbImagem.Click += new System.EventHandler(this.pcbImagem_Click);
            this.pcbImagem.MouseEnter += new System.EventHandler(this.UseMouseEnter);
            this.pcbImagem.MouseLeave += new System.EventHandler(this.UseMouseLeave);
            // 
            // div1
            // 
            this.div1.BackColor = System.Drawing.Color.Silver;
            this.div1.Dock = System.Windows.Forms.DockStyle.Left;
            this.div1.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.div1.Location = new System.Drawing.Point(47, 2);
            this.div1.Name = "div1";
            this.div1.Size = new System.Drawing.Size(1, 17);
            this.div1.TabIndex = 658;
            this.div1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // div2
            // 
            this.div2.BackColor = System.Drawing.Color.Silver;
            this.div2.Dock = System.Windows.Forms.DockStyle.Left;
            this.div2.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.div2.Location = new System.Drawing.Point(142, 2);
            this.div2.Name = "div2";
            this.div2.Size = new System.Drawing.Size(1, 17);
            this.div2.TabIndex = 659;
            this.div2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // div6
            // 
            this.div6.BackColor = System.Drawing.Color.Silver;
            this.div6.Dock = System.Windows.Forms.DockStyle.Right;
            this.div6.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.div6.Location = new System.Drawing.Point(487, 2);
            this.div6.Name = "div6";
            this.div6.Size = new System.Drawing.Size(1, 17);
            this.div6.TabIndex = 660;
            this.div6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDescAcre
            // 
            this.lblDescAcre.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblDescAcre.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescAcre.Location = new System.Drawing.Point(433, 2);
            this.lblDescAcre.Name = "lblDescAcre";
            this.lblDescAcre.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblDescAcre.Size = new System.Drawing.Size(54, 17);
            this.lblDescAcre.TabIndex = 661;
            this.lblDescAcre.Text = "0,00";
            this.lblDescAcre.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUnitario
            // 
            this.lblUnitario.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblUnitario.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnitario.Location = new System.Drawing.Point(368, 2);
            this.lblUnitario.Name = "lblUnitario";
            this.lblUnitario.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblUnitario.Size = new System.Drawing.Size(64, 17);
            this.lblUnitario.TabIndex = 663;
            this.lblUnitario.Text = "0,00";
            this.lblUnitario.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // div5
            // 
            this.div5.BackColor = System.Drawing.Color.Silver;
            this.div5.Dock = System.Windows.Forms.DockStyle.Right;
            this.div5.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.div5.Location = new System.Drawing.Point(432, 2);
            this.div5.Name = "div5";
            this.div5.Size = new System.Drawing.Size(1, 17);
            this.div5.TabIndex = 662;
            this.div5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblQuantidade
            // 
            this.lblQuantidade.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblQuantidade.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuantidade.Location = new System.Drawing.Point(307, 2);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblQuantidade.Size = new System.Drawing.Size(60, 17);
            this.lblQuantidade.TabIndex = 665;
            this.lblQuantidade.Text = "0,000";
            this.lblQuantidade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // div4
            // 
            this.div4.BackColor = System.Drawing.Color.Silver;
            this.div4.Dock = System.Windows.Forms.DockStyle.Right;
            this.div4.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.div4.Location = new System.Drawing.Point(367, 2);
            this.div4.Name = "div4";
            this.div4.Size = new System.Drawing.Size(1, 17);
            this.div4.TabIndex = 664;
            this.div4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // div3
            // 
            this.div3.BackColor = System.Drawing.Color.Silver;
            this.div3.Dock = System.Windows.Forms.DockStyle.Right;
            this.div3.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.div3.Location = new System.Drawing.Point(306, 2);
            this.div3.Name = "div3";
            this.div3.Size = new System.Drawing.Size(1, 17);
            this.div3.TabIndex = 666;
            this.div3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ControleItemNFCe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblDescricao);
            this.Controls.Add(this.div3);
            this.Controls.Add(this.lblQuantidade);
            this.Controls.Add(this.div4);
            this.Controls.Add(this.lblUnitario);
            this.Controls.Add(this.div5);
            this.Controls.Add(this.lblDescAcre);
            this.Controls.Add(this.div6);
            this.Controls.Add(this.div2);
            this.Controls.Add(this.lblCodBarras);
            this.Controls.Add(this.div1);
            this.Controls.Add(this.lblNumItem);
            this.Controls.Add(this.pcbImagem);
            this.Controls.Add(this.lblTotal);
            this.Name = "ControleItemNFCe";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(558, 21);
            this.MouseEnter += new System.EventHandler(this.UseMouseEnter);
            this.MouseLeave += new System.EventHandler(this.UseMouseLeave);
            this.Resize += new System.EventHandler(this.ControleItemNFCe_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pcbImagem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
