/*
 * Builds one row showing a colorant: its name, its quantity in millilitres for the given base
 * size, and its cost. The constructor fills the labels from a `Modelos.TintaCorante` and tints the
 * frame from a fixed name-to-color table. Every child panel and label is wired to the one click
 * handler, so a click anywhere on the row opens the item's form, looking it up on first use.
 */
using static GENOMA.Modelos.Enums;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface.Controles
{
    public partial class controleCoranteTinta : UserControl
    {
        #region Propriedades - privado
        /// <summary>
        /// Maps exact colorant names, as shown in `lblNomeCorante`, to a display color. A name must
        /// match a key character for character, spaces included; otherwise the row keeps its
        /// designer colors.
        /// </summary>
        private readonly Dictionary<string, Color> dicCor = new Dictionary<string, Color>
        {
            {"LUKSCOLOR COLORANTE CLS 101 COR BRANCO", Color.DarkGray},
            {"LUKSCOLOR COLORANTE CLS 102 COR VERMELHO RB", Color.Red},
            {"LUKSCOLOR COLORANTE CLS 103 COR VIOLETA", Color.Violet},
            {"LUKSCOLOR COLORANTE CLS 104 COR AZUL BB", Color.Blue},
            {"LUKSCOLOR COLORANTE CLS 105 COR AZUL BG", Color.Blue},
            {"LUKSCOLOR COLORANTE CLS 106 COR VERDE GG", Color.Green},
            {"LUKSCOLOR COLORANTE CLS 108 COR AMARELO YG", Color.Yellow},
            {"LUKSCOLOR COLORANTE CLS 109 COR AMARELO YY", Color.Yellow},
            {"LUKSCOLOR COLORANTE CLS 110 COR MAGENTA", Color.Magenta },
            {"LUKSCOLOR COLORANTE CLS 111 COR AMARELO ÓXIDO", Color.DarkKhaki},
            {"LUKSCOLOR COLORANTE CLS 112 COR LARANJA YR", Color.Orange},
            {"LUKSCOLOR COLORANTE CLS 113 COR VERMELHO RR", Color.Red},
            {"LUKSCOLOR COLORANTE CLS 114 COR VERMELHO OXIDO", Color.IndianRed},
            {"LUKSCOLOR COLORANTE CLS 116 COR PRETO", Color.DimGray},
            {"CORAL CONCENTRADO B1 AMARELO", Color.Yellow},
            {"CORAL CONCENTRADO C2 LARANJA", Color.Orange},
            {"CORAL CONCENTRADO H4 VERMELHO ÓXIDO", Color.IndianRed},
            {"CORAL CONCENTRADO M6 VERDE", Color.Green},
            {"CORAL CONCENTRADO N7 AZUL", Color.Blue},
            {"CORAL CONCENTRADO O8 MAGENTA", Color.Magenta},
            {"CORAL CONCENTRADO R9 PRETO", Color.DimGray},
            {"CORAL CONCENTRADO S10 BRANCO", Color.DarkGray},
            {"CORAL CONCENTRADO T11 AMARELO ÓXIDO", Color.DarkKhaki},
            {"CORAL CONCENTRADO V3 VERMELHO", Color.Red},
            {"CORAL CONCENTRADO Z12 MARROM UMBRIA", Color.Brown},
            {"CONCENTRADO ACOTONE 720ML BU1 AZUL INTENSO", Color.RoyalBlue},
            {"CONCENTRADO ACOTONE 720ML BU2 AZUL CLARO", Color.DeepSkyBlue},
            {"CONCENTRADO ACOTONE 720ML GR1 VERDE", Color.Green},
            {"CONCENTRADO ACOTONE 720ML MA1 MAGENTA", Color.Magenta},
            {"CONCENTRADO ACOTONE 720ML NO1 PRETO ", Color.DimGray},
            {"CONCENTRADO ACOTONE 720ML OR1 LARANJA", Color.Orange},
            {"CONCENTRADO ACOTONE 720ML RE1 VERMELHO INTENSO", Color.Crimson},
            {"CONCENTRADO ACOTONE 720ML UM1 MARROM", Color.Brown},
            {"CONCENTRADO ACOTONE 720ML WH1 BRANCO", Color.DarkGray},
            {"CONCENTRADO ACOTONE 720ML XR1 VERM OXIDO", Color.IndianRed},
            {"CONCENTRADO ACOTONE 720ML XY1 AMARELO OXIDO", Color.DarkKhaki},
            {"CONCENTRADO ACOTONE 720ML YE1 AMARELO", Color.Yellow},
            {"CONCENTRADO ACOTONE 720ML YE2 AMARELO ESVER", Color.GreenYellow},
            {"SW CORANTE BLACK", Color.DimGray},
            {"SW CORANTE BLUE", Color.Blue},
            {"SW CORANTE DEEP GOLD", Color.Gold},
            {"SW CORANTE GREEN", Color.Green},
            {"SW CORANTE MAGENTA", Color.Magenta},
            {"SW CORANTE MARROM", Color.Brown},
            {"SW CORANTE RAM UMBER", Color.Brown},
            {"SW CORANTE RED", Color.Red},
            {"SW CORANTE WHITE", Color.DarkGray},
            {"SW CORANTE YELLOW", Color.Yellow},
            {"MAXVINIL COLORANTE TRANSMIX AMARELO HT", Color.Yellow},
            {"MAXVINIL COLORANTE TRANSMIX AMARELO ÓXIDO YO", Color.DarkKhaki},
            {"MAXVINIL COLORANTE TRANSMIX AMARELO YL", Color.LightYellow},
            {"MAXVINIL COLORANTE TRANSMIX AZUL BL", Color.LightBlue},
            {"MAXVINIL COLORANTE TRANSMIX AZUL HB", Color.Blue},
            {"MAXVINIL COLORANTE TRANSMIX BRANCO WH", Color.DarkGray},
            {"MAXVINIL COLORANTE TRANSMIX LARANJA PP", Color.Orange},
            {"MAXVINIL COLORANTE TRANSMIX MAGENTA MG", Color.Magenta},
            {"MAXVINIL COLORANTE TRANSMIX PRETO BK", Color.DimGray},
            {"MAXVINIL COLORANTE TRANSMIX VERDE GR", Color.Green},
            {"MAXVINIL COLORANTE TRANSMIX VERMELHO HR", Color.Red},
            {"MAXVINIL COLORANTE TRANSMIX VERMELHO ÓXIDO RO", Color.IndianRed},
            {"COLORBRAZ COLORANTE ECO AM PLUS", Color.Yellow},
            {"COLORBRAZ COLORANTE ECO AMX PLUS", Color.DarkKhaki},
            {"COLORBRAZ COLORANTE ECO AZ PLUS", Color.Blue},
            {"COLORBRAZ COLORANTE ECO BR PLUS", Color.DarkGray},
            {"COLORBRAZ COLORANTE ECO PTO PLUS", Color.DimGray},
            {"COLORBRAZ COLORANTE ECO RS PLUS", Color.Magenta},
            {"COLORBRAZ COLORANTE ECO VD PLUS", Color.Green},
            {"COLORBRAZ COLORANTE ECO VM PLUS", Color.Red},
            {"COLORBRAZ COLORANTE ECO VMX PLUS", Color.IndianRed},

        };

        /// <summary>
        /// Loaded on the first click and kept for the life of the control, so later clicks skip the
        /// lookup.
        /// </summary>
        private Modelos.Itens item = null;

        /// <summary>
        /// Created on the first click and shown again on later clicks, so the same form instance is
        /// reused.
        /// </summary>
        private frmItens frm = null;
        #endregion

        #region Contrutores - publicos
        public controleCoranteTinta(Modelos.TintaCorante corante, TamanhoBase tamanhoBase)
        {
            // Must run first, because the lines below write to controls that it creates.
            InitializeComponent();

            lblNomeCorante.Text = corante.NomeCorante;
            // A null quantity for this base size becomes 0, so the row shows zero millilitres and
            // a zero cost instead of failing.
            var quantidadeColoranteEmMililitro = corante.ObterQuantidade(tamanhoBase).GetValueOrDefault();

            // Shows the value with its type's default formatting and no fixed number of decimals.
            lblMililitro.Text = $"{quantidadeColoranteEmMililitro}";
            // Cost is price per millilitre times quantity, shown with two decimals in the current
            // culture. For example, 0.5 per millilitre times 12 millilitres gives 6, shown as 6
            // with two decimal places.
            lblValor.Text = $"{(corante.ValorCorantePorML * quantidadeColoranteEmMililitro):N2}";

            // When the price is zero or negative, the cost panel and its separator line are
            // hidden, so only the name and millilitres show.
            pnValor.Visible = corante.ValorCorantePorML > 0;
            pnLinha.Visible = corante.ValorCorantePorML > 0;

            // For an unknown name, the constructor stops here and the frame, millilitre panel and
            // line keep their black designer color.
            if (!dicCor.ContainsKey(corante.NomeCorante))
                return;

            var cor = dicCor[corante.NomeCorante];

            // The frame, the millilitre panel and the separator line all take the mapped color.
            pnCor.BackColor = cor;
            pnMililitro.BackColor = cor;
            pnLinha.BackColor = cor;
        }
        #endregion

        /// <summary>
        /// Shared by every child control of the row.
        /// </summary>
        private void Control_Click(object sender, System.EventArgs e)
        {
            // The wait cursor covers the database lookup and form creation, which only happen on
            // the first click.
            Cursor = Cursors.WaitCursor;

            // Looks the item up by the label's text, which the constructor set to the colorant
            // name.
            item = item ?? new BLL.BLLItens().ExibirPorDescricao(lblNomeCorante.Text);
            // Opens the item form on its values tab.
            frm = frm ?? new frmItens(item.idItem, null, 0, AbaFormItens.Valores);

            // The cursor is reset before the modal form opens, so the wait cursor does not stay
            // while the user works in it.
            Cursor = Cursors.Default;

            // Blocks until the user closes the form.
            frm.ShowDialog();
        }
    }
}
