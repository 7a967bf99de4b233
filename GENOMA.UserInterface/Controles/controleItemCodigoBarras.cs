/*
 * One row of an item's barcode list, as a WinForms control: the unit, the code, the factor, the
 * automatic discount, the fraction, sale, CRI and scale flags, the multiple-sale quantity, and the
 * relate, remove and activate actions. The owner creates it with a unit list, fills it with
 * SetValue, reads it back with GetValue and checks it with IsValid. Removal, unit reloads and
 * requests for other codes go out through events, and the owner does the real work. Toggling
 * chkBalanca swaps the combo between the full and scale unit lists and reformats the code.
 * Choosing a unit drives chkFracao, which locks the multiple-sale box. Together, Inativo and
 * ItemEmUsoNoSistema decide whether the factor can be edited.
 */
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Events.Args;
using GENOMA.Modelos.Base.Infraestructure.Events.Handler;
using GENOMA.UserGeral;
using GENOMA.UserInterface.Formularios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using zFerramentas;

namespace GENOMA.UserInterface.Controles
{
    public class controleItemCodigoBarras : UserControl
    {
        /// <summary>
        /// Written only through ItemEmUsoNoSistema, so txtFator's enabled state follows it.
        /// </summary>
        private bool itemEmUsoNoSistema;
        /// <summary>
        /// Both start true to match the designer, where the panels are visible; the constructor
        /// then overwrites them from configuration.
        /// </summary>
        private bool exibirBalanca = true;
        private bool exibirCRI = true;

        IContainer components = null;

        private Panel pnContent;
        private Panel pnFracao;
        private Panel pnVenda;
        private Panel pnCRI;
        private Panel pnFator;
        private Panel pnCodBarras;
        private Panel pnSigla;
        private Panel pnBalanca;

        private CheckBox chkFracao;
        private zCaixaValores txtFator;
        private zCaixaTexto txtCodBarras;
        private zCaixaCombo cboSigla;
        private CheckBox chkCRI;
        private CheckBox chkVenda;
        /// <summary>
        /// The full list from the last PopularMedidas call, offered while the scale box is
        /// unchecked.
        /// </summary>
        private IEnumerable<Medidas> medidas;
        /// <summary>
        /// The scale subset of medidas, offered while the scale box is checked.
        /// </summary>
        private IEnumerable<Medidas> medidasBalanca;
        private CheckBox chkBalanca;
        private Panel pnAcao;
        private Panel pnDescontoAutomatico;
        private zCaixaValores txtDescontoAutomatico;
        private zBotao btRemoveCodBarra;
        private zBotao btAddCodBarra;
        private ToolTip tt;
        private zBotao btInativar;
        private zBotao btCadeadoDesconto;
        /// <summary>
        /// Written only by the Inativo setter; btCadeadoDesconto_Click reads this field directly.
        /// </summary>
        private bool inativo;
        private Panel pnVendaMultipla;
        private zCaixaValores txtVendaMultipla;

        // Identificador único para ação no banco de dados
        public Int64 IdItem { get; set; }

        // Identificador único para ação no banco de dados
        public Int32 IdCodBarras { get; set; }

        // Item já consta em outras tabelas do sistema, tais como Pedidos
        public bool ItemEmUsoNoSistema
        {
            get { return itemEmUsoNoSistema; }
            set
            {
                // Fator is editable only when the code is neither inactive nor already used
                // elsewhere.
                txtFator.Enabled = !Inativo && !value;
                itemEmUsoNoSistema = value;
            }
        }

        // Exibir ou não o campo CRI
        private bool ExibirCRI
        {
            get => exibirCRI;
            set
            {
                // Only the column is hidden: chkCRI's value still goes into GetValue.
                pnCRI.Visible = value;
                exibirCRI = value;
            }
        }

        private bool ExibirBalanca
        {
            get => exibirBalanca;
            set
            {
                // Hiding the column does not clear chkBalanca, and GetValue still builds the code
                // from its state.
                pnBalanca.Visible = value;
                exibirBalanca = value;
            }
        }

        /// <summary>
        /// Each event starts with an empty delegate, so raising it without subscribers does not
        /// throw.
        /// </summary>
        public event DataItemEventHandler<ItensCodBarras> AoExcluirCodigoBarras = delegate { };

        /// <summary>
        /// Raised after either unit dialog closes, with the freshly loaded list. This control never
        /// repopulates itself from that list.
        /// </summary>
        public event ListDataItemEventHandler<Medidas> AoAtualizaListaMedidas = delegate { };

        /// <summary>
        /// Raised with empty args; whatever list the subscriber puts in ListDataItem is handed back
        /// unchanged to the related-codes form.
        /// </summary>
        public event ListDataItemEventHandler<ItensCodBarras> AoRequisitarCodBarras = delegate { };

        // Lista de itens que estão relacionados a esse código de barras
        private IEnumerable<ItensCodBarrasRelacionados> ItensCodBarrasRelacionados { get; set; } = Enumerable.Empty<ItensCodBarrasRelacionados>();

        public controleItemCodigoBarras(IEnumerable<Medidas> medidas)
        {
            // Must run first, because the ExibirCRI and ExibirBalanca setters touch the panels and
            // PopularMedidas reads cboSigla.
            InitializeComponent();

            // Both columns are shown when no configuration is loaded.
            ExibirCRI = Modelos.Util.Config?.ConfItens ?? true;
            ExibirBalanca = Modelos.Util.Config?.PossuiBalanca ?? true;

            tt = new ToolTip();
            tt.SetToolTip(btAddCodBarra, "Relacionar um Código de Barras");
            tt.SetToolTip(btRemoveCodBarra, "Remover Este Código de Barras");
            tt.SetToolTip(btInativar, "Ativar/Inativar Código de Barras");

            // Fills both medidas and medidasBalanca before the row is used, since
            // chkBalanca_CheckedChanged reads both.
            PopularMedidas(medidas);
        }

        /// <summary>
        /// The combo gets the full list even when the scale box is checked; it only switches to the
        /// scale subset on the next chkBalanca toggle. A null list throws at Where.
        /// </summary>
        public void PopularMedidas(IEnumerable<Medidas> medidas)
        {
            // The previous selection is read before repopulating and restored afterwards, so a
            // refreshed list keeps the chosen unit.
            Medidas valorSelecionado = cboSigla.GetSelectedItemLista<Medidas>();
            this.medidas = medidas;
            // Matches ignore surrounding spaces and are copied to a list; medidas itself is kept
            // as passed.
            medidasBalanca = medidas.Where(x => x.idMedida.Trim() == "UNID" || x.idMedida.Trim() == "KG" || x.idMedida.Trim() == "GRAMAS").ToList();
            cboSigla.PopularComboBoxComLista(medidas, medida => medida.idMedida);
            cboSigla.SetObjetoLista(valorSelecionado);
        }

        /// <summary>
        /// chkFracao is not loaded from the item here; only cboSigla_SelectedIndexChanged sets it,
        /// from the selected unit's Fracao.
        /// </summary>
        public void SetValue(ItensCodBarras itemCodBarras)
        {
            // The unit and both ids are reset before the early return, so a null or empty item
            // clears them while the other fields keep their previous values.
            cboSigla.SetObjetoLista(itemCodBarras?.Medida ?? Medidas.Empty);

            IdItem = itemCodBarras?.idItem ?? 0;
            IdCodBarras = itemCodBarras?.idCodBarras ?? 0;

            if (ItensCodBarras.IsNullOrEmpty(itemCodBarras)) return;

            // An item that already has related codes shows the edit icon rather than the add icon.
            RefreshAddIcon(itemCodBarras?.ItensCodBarrasRelacionados?.Any() ?? false);

            IdCodBarras = itemCodBarras?.idCodBarras ?? 0;
            // The code text is set before chkBalanca, so the CheckedChanged handler's GetValue
            // builds the code from this value and not from the previous row's text.
            txtCodBarras.Text = itemCodBarras?.CodigoBalancaMascarado;
            txtFator.Text = itemCodBarras?.Fator.ToString();
            txtVendaMultipla.Text = itemCodBarras?.VendaMultipla.ToString();
            txtDescontoAutomatico.Text = itemCodBarras?.Desconto.ToString();
            // Venda and CRI are loaded only for a saved item (idItem > 0); a new item keeps the
            // designer default of both checked.
            if (itemCodBarras?.idItem > 0)
            {
                chkVenda.Checked = itemCodBarras?.Venda ?? false;
                chkCRI.Checked = itemCodBarras?.CRI ?? false;
            }

            // Setting Checked raises chkBalanca_CheckedChanged, which rebuilds the unit list and
            // rewrites the code text from GetValue, so this runs after the code, factor and
            // quantity are filled.
            chkBalanca.Checked = itemCodBarras?.Balanca ?? false;

            ItemEmUsoNoSistema = itemCodBarras?.ItemEmUsoNoSistema ?? false;

            // This list is returned by GetValue and replaced later by the related-codes form.
            ItensCodBarrasRelacionados = itemCodBarras?.ItensCodBarrasRelacionados;

            // Inativo is applied last because its setter recomputes txtFator.Enabled from
            // ItemEmUsoNoSistema; the setter above used the previous Inativo value.
            Inativo = itemCodBarras?.Inativo ?? false;
        }

        /// <summary>
        /// All five image slots get the same image, so hover, click and disabled states never fall
        /// back to the other icon.
        /// </summary>
        private void RefreshAddIcon(bool edicao)
        {
            var img = edicao ?
                Properties.Resources.table_edit : Properties.Resources.table_add;

            btAddCodBarra.BackgroundImage = img;
            btAddCodBarra.ImagemClique = img;
            btAddCodBarra.ImagemFundo = img;
            btAddCodBarra.ImagemInativo = img;
            btAddCodBarra.ImagemMouse = img;
        }

        /// <summary>
        /// A multiple-sale text that is empty, not an integer or outside -32768 to 32767 (the box
        /// allows five characters, so 99999) is read as 1; IsValid reports it.
        /// </summary>
        public ItensCodBarras GetValue() => new ItensCodBarras
        {
            idCodBarras = this.IdCodBarras,
            idItem = this.IdItem,
            idMedida = cboSigla.GetSelectedItemLista<Medidas>().idMedida,
            Codigo = ItensCodBarras.MontarCodigoBarrasBalanca(chkBalanca.Checked, txtCodBarras.Text),
            Fator = txtFator.Valor,
            VendaMultipla = short.TryParse(txtVendaMultipla.Text, System.Globalization.NumberStyles.Number, null, out short vendaMultipla) ? vendaMultipla : (short)1,
            Desconto = txtDescontoAutomatico.Valor,
            Fracao = chkFracao.Checked,
            Venda = chkVenda.Checked,
            CRI = chkCRI.Checked,
            ItemEmUsoNoSistema = this.ItemEmUsoNoSistema,
            ItensCodBarrasRelacionados = ItensCodBarrasRelacionados,
            Inativo = Inativo
        };

        private void btRemoveCodBarra_Click(object sender, EventArgs e)
        {
            // An in-use code is never removed, whether saved or not.
            if (ItemEmUsoNoSistema)
            {
                MessageBox.Show("Código de Barras está em uso no sistema\ne não pode ser excluído.", "Exclusão...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The current screen values are what the subscriber receives, not the item as it
                // was loaded.
                ItensCodBarras codBarra = GetValue();
                // A code with id 0 has not been saved, so it is removed without confirmation or
                // database lookup.
                if (codBarra.idCodBarras == 0)
                {
                    AoExcluirCodigoBarras(this, new DataItemEventArgs<ItensCodBarras>(codBarra));
                }
                else
                {
                    var bllCodBarra = new BLLItensCodBarras();
                    // Saved codes for the item are read fresh, to see whether another code with
                    // factor 1 exists. Example: codes id 5 (factor 1) and id 6 (factor 12).
                    // Removing id 5 finds no other factor-1 code and is blocked; removing id 6
                    // passes. A null result also blocks a factor-1 code.
                    IEnumerable<ItensCodBarras> itensCodBarras = bllCodBarra.ExibirPorIdItem(this.IdItem);
                    bool isNullOrEmpty = ItensCodBarras.IsNullOrEmpty(codBarra);
                    // The confirmation comes before the factor check, so a user who confirms can
                    // still be stopped by the factor-1 rule.
                    if (!isNullOrEmpty && MessageBox.Show("Confirma a exclusão do código selecionado?", "Exclusão...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                    else if (!isNullOrEmpty && codBarra.Fator == 1M && !(itensCodBarras?.Any(x => x.idCodBarras != codBarra.idCodBarras && x.Fator == 1M) ?? false))
                    {
                        MessageBox.Show("Não é possível excluir código de barras por faltar código de fator 1.", "Exclusão...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Nothing is deleted here; the subscriber is given the value and does the
                    // removal.
                    AoExcluirCodigoBarras(this, new DataItemEventArgs<ItensCodBarras>(codBarra));
                }
            }
        }

        /// <summary>
        /// Normalizes the code when focus leaves the box, so a scanned or typed code is shown in
        /// its masked form.
        /// </summary>
        private void txtCodBarras_Leave(object sender, EventArgs e)
        {
            // GetValue builds Codigo with MontarCodigoBarrasBalanca from the current scale state
            // and text.
            ItensCodBarras codBarra = GetValue();

            if (!string.IsNullOrEmpty(txtCodBarras.Text))
                chkBalanca.Checked = codBarra.Balanca;

            // Runs after any toggle, so the masked form from the value read before the toggle has
            // the last word.
            txtCodBarras.Text = codBarra.CodigoBalancaMascarado;
        }

        private void chkBalanca_CheckedChanged(object sender, EventArgs e)
        {
            // The value is read before MaxLength and the unit list change, so the code and unit
            // reflect what was there before the toggle.
            ItensCodBarras codBarra = GetValue();

            // Scale codes are limited to 6 characters, others to 15 as in the designer.
            txtCodBarras.MaxLength = this.chkBalanca.Checked ? 6 : 15;
            // Scale codes only offer UNID, KG and GRAMAS; other codes offer every unit.
            var nMedidas = (chkBalanca.Checked ? medidasBalanca : medidas);
            // Unlike PopularMedidas, no previous selection is restored after this repopulation.
            cboSigla.PopularComboBoxComLista(nMedidas, x => x.idMedida);
            // Scale codes are shown masked; other codes are shown as entered.
            txtCodBarras.Text = codBarra.Balanca ? codBarra.CodigoBalancaMascarado : codBarra.Codigo;

            // An empty code box takes focus, so the user can enter the code right after toggling.
            if (string.IsNullOrEmpty(txtCodBarras.Text))
                txtCodBarras.Focus();
        }

        /// <summary>
        /// Clearing the ids and the code makes the row save as a new code while unit, factor and
        /// flags are kept.
        /// </summary>
        public void Clonar()
        {
            IdItem = 0;
            IdCodBarras = 0;
            // The setter re-enables txtFator unless the row is inactive.
            ItemEmUsoNoSistema = false;
            txtCodBarras.Text = string.Empty;
            ItensCodBarrasRelacionados = Enumerable.Empty<ItensCodBarrasRelacionados>();
            // The related list was just cleared, so the add icon is shown.
            RefreshAddIcon(false);
        }

        /// <summary>
        /// Checks run in order and the first failure sets the message and focuses its field.
        /// </summary>
        public bool IsValid(out string message)
        {
            // Empty until a check fails, so callers read it only when the result is false.
            message = string.Empty;

            // Se código de barras estiver em branco, não permite
            if (string.IsNullOrWhiteSpace(this.txtCodBarras.Text) && chkBalanca.Checked)
            {
                message = "Código de barras do tipo Balança não pode ficar em branco.";
                this.txtCodBarras.Focus();
                return false;
            }
            // Verifica se caso seja informado o código de barras, se é do tipo int
            else if (!int.TryParse(this.txtCodBarras.Text, out int _) && chkBalanca.Checked)
            {
                // Reached only for scale codes: "123456" passes, while "12A456" fails. Codes that
                // are not for a scale are not checked here.
                message = "Código de barras do deve ser do tipo numérico.";
                this.txtCodBarras.Focus();
                return false;
            }

            // Desconto não pode ser maior ou igual a 100%
            else if (this.txtDescontoAutomatico.Valor >= 100M)
            {
                // Example: 100,00 is rejected and 99,99 is accepted. The box does not take
                // negatives, so the lower bound is zero.
                message = "Desconto automático não pode ser maior ou igual a 100%.";
                this.txtDescontoAutomatico.Focus();
                return false;
            }
            else if (!short.TryParse(this.txtVendaMultipla.Text, System.Globalization.NumberStyles.Number, null, out short _))
            {
                // Only the parse is checked, so 0 or a negative quantity passes; "abc" or 40000
                // fails.
                message = "Venda múltipla deve ser um número inteiro válido.";
                this.txtVendaMultipla.Focus();
                return false;
            }


            // The factor is not checked here.
            return true;
        }

        private void cboSigla_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the unit drives chkFracao, whose handler locks the multiple-sale quantity
            // at 1 for fractional units.
            this.chkFracao.Checked = cboSigla.GetSelectedItemLista<Medidas>().Fracao;
        }

        /// <summary>
        /// Opens the unit form modally, then reloads units whether or not anything changed.
        /// </summary>
        private void mnuMedidaNova_Click(object sender, EventArgs e)
        {
            frmMedidas frm = new frmMedidas();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            BLLMedidas bllMedidaEscolhida = new BLLMedidas();

            // The full unit list is reloaded after the dialog closes and handed to the owner to
            // refresh the rows.
            AoAtualizaListaMedidas(this, new ListDataItemEventArgs<Medidas>(bllMedidaEscolhida.Exibir()));
        }

        private void mnuMedidaAlterar_Click(object sender, EventArgs e)
        {
            // Opens the unit form on the currently selected unit's text.
            frmMedidas frm = new frmMedidas(cboSigla.Text);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            BLLMedidas bllMedidaEscolhida = new BLLMedidas();

            AoAtualizaListaMedidas(this, new ListDataItemEventArgs<Medidas>(bllMedidaEscolhida.Exibir()));
        }

        private void controleItemCodigoBarras_Load(object sender, EventArgs e)
        {
            ContextMenuStrip mnu = new ContextMenuStrip();
            mnu.Items.Add("Alterar selecionada...", Properties.Resources.table_edit, mnuMedidaAlterar_Click);
            mnu.Items.Add("Nova Medida...", Properties.Resources.table_add, mnuMedidaNova_Click);

            // Assigned to the whole row control, so both unit actions sit on its right-click menu.
            ContextMenuStrip = mnu;
        }

        /// <summary>
        /// Marking the wheel event handled keeps scrolling the screen from changing the selected
        /// unit.
        /// </summary>
        private void CboSigla_MouseWheel(object sender, MouseEventArgs e) => ((HandledMouseEventArgs)e).Handled = true;

        private void btAddCodBarra_Click(object sender, EventArgs e)
        {
            // A related code needs a code on this row first.
            if (string.IsNullOrEmpty(txtCodBarras.Text))
            {
                MessageBox.Show("Não pode relacionar um código de barras em branco.", "Código de Barras Relacionado...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The form gets a snapshot that includes the current related list; each click creates
            // a new form and subscribes new handlers.
            frmCodBarrasRelacionado frm = new frmCodBarrasRelacionado(GetValue());
            frm.AoFinalizarEdicao += Frm_AoFinalizarEdicao;
            frm.AoRequisitarCodBarras += Frm_AoRequisitarCodBarras;
            frm.ShowDialog();
        }

        /// <summary>
        /// The form asks for the item's codes, this row forwards the request to its owner, and the
        /// owner's answer is copied back into the form's args.
        /// </summary>
        private void Frm_AoRequisitarCodBarras(object sender, ListDataItemEventArgs<ItensCodBarras> e)
        {
            ListDataItemEventArgs<ItensCodBarras> args = new ListDataItemEventArgs<ItensCodBarras>();
            frmCodBarrasRelacionado frm = sender as frmCodBarrasRelacionado;
            // The form's current related list is stored first so this row's GetValue already
            // carries it while the owner answers the request.
            this.ItensCodBarrasRelacionados = frm?.GetValues();
            AoRequisitarCodBarras?.Invoke(this, args);
            e.ListDataItem = args.ListDataItem;
        }

        private void Frm_AoFinalizarEdicao(object sender, ListDataItemEventArgs<ItensCodBarrasRelacionados> e)
        {
            // Takes the form's final related list and replaces the stored one.
            this.ItensCodBarrasRelacionados = e.ListDataItem;
            // The edit icon is shown while related codes exist, the add icon otherwise.
            RefreshAddIcon(ItensCodBarrasRelacionados?.Any() ?? false);
        }

        /// <summary>
        /// The remove and activate buttons and the discount box are left alone, so an inactive row
        /// can still be removed or reactivated.
        /// </summary>
        private bool Inativo
        {
            get => inativo;
            set
            {
                cboSigla.Enabled = !value;
                txtCodBarras.Enabled = !value;
                txtFator.Enabled = !ItemEmUsoNoSistema && !value;
                // The multiple-sale box stays disabled while fraction is checked, even after
                // reactivation.
                txtVendaMultipla.Enabled = !chkFracao.Checked && !value;
                chkVenda.Enabled = !value;
                chkCRI.Enabled = !value;
                chkBalanca.Enabled = !value;
                btAddCodBarra.Enabled = !value;

                // An inactive row shows the power_on image, the action that would reactivate it.
                var img = value ?
                    Properties.Resources.power_on : Properties.Resources.power_off;

                btInativar.BackgroundImage = img;
                btInativar.ImagemClique = img;
                btInativar.ImagemFundo = img;
                btInativar.ImagemInativo = img;
                btInativar.ImagemMouse = img;
                inativo = value;
            }
        }

        private void btInativar_Click(object sender, EventArgs e)
        {
            // The check applies in both directions, so a factor of exactly 1 (shown as 1,000) can
            // be neither inactivated nor reactivated.
            if (txtFator.Valor == 1M)
            {
                MessageBox.Show("Não pode inativar um código de barras com fator 1.", "Inativar Código de Barras...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Only the screen changes; the new state reaches the owner through GetValue.
            Inativo = !Inativo;
        }

        private void btCadeadoDesconto_Click(object sender, EventArgs e)
        {
            // An inactive row never unlocks the discount, since the Inativo setter does not touch
            // this box.
            if (inativo) return;
            // The discount box starts disabled and is unlocked only by the ALT_DES_AUT_FAT
            // permission; once enabled it stays enabled.
            if (!txtDescontoAutomatico.Enabled) txtDescontoAutomatico.Enabled = Permissao.Permitir("ALT_DES_AUT_FAT");
            // Focus moves to the discount box even when permission was refused.
            txtDescontoAutomatico.Focus();
        }

        /// <summary>
        /// chkFracao is disabled in the designer, so only cboSigla_SelectedIndexChanged changes it.
        /// </summary>
        private void chkFracao_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking re-enables the multiple-sale box but keeps its value of 1.
            txtVendaMultipla.Enabled = !chkFracao.Checked;
            // A fractional sale forces a multiple-sale quantity of 1.
            if (chkFracao.Checked) txtVendaMultipla.Text = "1";
        }

        #region UserControl generado

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the child controls held in Controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout. pnSigla docks left, the other column panels dock right, and
        /// pnCodBarras fills the rest, so only the code column grows when the row widens. Defaults:
        /// factor 1 with three decimals, discount 0 and disabled, sale and CRI checked,
        /// multiple-sale 1 with at most five characters, fraction disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnContent = new Panel();
            this.pnCodBarras = new Panel();
            this.txtCodBarras = new zCaixaTexto();
            this.pnFator = new Panel();
            this.txtFator = new zCaixaValores();
            this.pnDescontoAutomatico = new Panel();
            this.btCadeadoDesconto = new zBotao();
            this.txtDescontoAutomatico = new zCaixaValores();
            this.pnFracao = new Panel();
            this.chkFracao = new CheckBox();
            this.pnVenda = new Panel();
            this.chkVenda = new CheckBox();
            this.pnCRI = new Panel();
            this.chkCRI = new CheckBox();
            this.pnBalanca = new Panel();
            this.chkBalanca = new CheckBox();
            this.pnVendaMultipla = new Panel();
            this.txtVendaMultipla = new zCaixaValores();
            this.pnAcao = new Panel();
            this.btInativar = new zBotao();
            this.btRemoveCodBarra = new zBotao();
            this.btAddCodBarra = new zBotao();
            this.pnSigla = new Panel();
            this.cboSigla = new zCaixaCombo();
            this.pnContent.SuspendLayout();
            this.pnCodBarras.SuspendLayout();
            this.pnFator.SuspendLayout();
            this.pnDescontoAutomatico.SuspendLayout();
            this.pnFracao.SuspendLayout();
            this.pnVenda.SuspendLayout();
            this.pnCRI.SuspendLayout();
            this.pnBalanca.SuspendLayout();
            this.pnVendaMultipla.SuspendLayout();
            this.pnAcao.SuspendLayout();
            this.pnSigla.SuspendLayout();
            this.SuspendLayout();

            // 
            // pnContent
            // 
            this.pnContent.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pnContent.BorderStyle = BorderStyle.FixedSingle;
            this.pnContent.Controls.Add(this.pnCodBarras);
            this.pnContent.Controls.Add(this.pnFator);
            this.pnContent.Controls.Add(this.pnDescontoAutomatico);
            this.pnContent.Controls.Add(this.pnFracao);
            this.pnContent.Controls.Add(this.pnVenda);
            this.pnContent.Controls.Add(this.pnCRI);
            this.pnContent.Controls.Add(this.pnBalanca);
            this.pnContent.Controls.Add(this.pnVendaMultipla);
            this.pnContent.Controls.Add(this.pnAcao);
            this.pnContent.Controls.Add(this.pnSigla);
            this.pnContent.Location = new Point(0, -2);
            this.pnContent.Name = "pnContent";
            this.pnContent.Size = new Size(760, 23);
            this.pnContent.TabIndex = 4;

            // 
            // pnCodBarras
            // 
            this.pnCodBarras.BorderStyle = BorderStyle.FixedSingle;
            this.pnCodBarras.Controls.Add(this.txtCodBarras);
            this.pnCodBarras.Dock = DockStyle.Fill;
            this.pnCodBarras.Location = new Point(83, 0);
            this.pnCodBarras.Name = "pnCodBarras";
            this.pnCodBarras.Size = new Size(199, 21);
            this.pnCodBarras.TabIndex = 1;
            // 
            // txtCodBarras
            // 
            this.txtCodBarras.AceitarEditar = true;
            this.txtCodBarras.AceitarVazio = true;
            this.txtCodBarras.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtCodBarras.BackColorAoEntrar = Color.Empty;
            this.txtCodBarras.BackColorAoPassarMouse = Color.Empty;
            this.txtCodBarras.BackColorAoSair = Color.Empty;
            this.txtCodBarras.BorderStyle = BorderStyle.None;
            this.txtCodBarras.DisableCaret = false;
            this.txtCodBarras.DisableSelection = false;
            this.txtCodBarras.EnterToTab = true;
            this.txtCodBarras.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCodBarras.Location = new Point(4, 2);
            this.txtCodBarras.MaxLength = 15;
            this.txtCodBarras.Name = "txtCodBarras";
            this.txtCodBarras.Size = new Size(189, 14);
            this.txtCodBarras.TabIndex = 0;
            this.txtCodBarras.TextAlign = HorizontalAlignment.Right;
            this.txtCodBarras.Leave += new EventHandler(this.txtCodBarras_Leave);
            // 
            // pnFator
            // 
            this.pnFator.BorderStyle = BorderStyle.FixedSingle;
            this.pnFator.Controls.Add(this.txtFator);
            this.pnFator.Dock = DockStyle.Right;
            this.pnFator.Location = new Point(282, 0);
            this.pnFator.Name = "pnFator";
            this.pnFator.Size = new Size(60, 21);
            this.pnFator.TabIndex = 2;
            // 
            // txtFator
            // 
            this.txtFator.AceitarEditar = true;
            this.txtFator.AceitarNegativo = true;
            this.txtFator.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtFator.BackColorAoDesativarEdicao = Color.Empty;
            this.txtFator.BackColorAoEntrar = Color.Empty;
            this.txtFator.BackColorAoPassarMouse = Color.Empty;
            this.txtFator.BackColorAoSair = Color.Empty;
            this.txtFator.BorderStyle = BorderStyle.None;
            this.txtFator.CasasDecimais = ((short)(3));
            this.txtFator.EnterToTab = true;
            this.txtFator.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtFator.ForeColor = Color.Black;
            this.txtFator.Location = new Point(2, 2);
            this.txtFator.Name = "txtFator";
            this.txtFator.Porcentagem = false;
            this.txtFator.Size = new Size(54, 14);
            this.txtFator.TabIndex = 0;
            this.txtFator.Text = "1,000";
            this.txtFator.TextAlign = HorizontalAlignment.Right;
            this.txtFator.UserAlterPercent = false;
            // 
            // pnDescontoAutomatico
            // 
            this.pnDescontoAutomatico.BorderStyle = BorderStyle.FixedSingle;
            this.pnDescontoAutomatico.Controls.Add(this.btCadeadoDesconto);
            this.pnDescontoAutomatico.Controls.Add(this.txtDescontoAutomatico);
            this.pnDescontoAutomatico.Dock = DockStyle.Right;
            this.pnDescontoAutomatico.Location = new Point(342, 0);
            this.pnDescontoAutomatico.Name = "pnDescontoAutomatico";
            this.pnDescontoAutomatico.Size = new Size(95, 21);
            this.pnDescontoAutomatico.TabIndex = 3;
            // 
            // btCadeadoDesconto
            // 
            this.btCadeadoDesconto.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btCadeadoDesconto.BackColor = Color.Transparent;
            this.btCadeadoDesconto.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            this.btCadeadoDesconto.BackgroundImageLayout = ImageLayout.Stretch;
            this.btCadeadoDesconto.Cursor = Cursors.Hand;
            this.btCadeadoDesconto.FlatAppearance.BorderSize = 0;
            this.btCadeadoDesconto.FlatStyle = FlatStyle.Flat;
            this.btCadeadoDesconto.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btCadeadoDesconto.ForeColor = Color.Navy;
            this.btCadeadoDesconto.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            this.btCadeadoDesconto.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            this.btCadeadoDesconto.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            this.btCadeadoDesconto.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            this.btCadeadoDesconto.Location = new Point(72, 1);
            this.btCadeadoDesconto.Name = "btCadeadoDesconto";
            this.btCadeadoDesconto.Size = new Size(16, 16);
            this.btCadeadoDesconto.TabIndex = 13;
            this.btCadeadoDesconto.UseVisualStyleBackColor = false;
            this.btCadeadoDesconto.Click += new EventHandler(this.btCadeadoDesconto_Click);
            // 
            // txtDescontoAutomatico
            // 
            this.txtDescontoAutomatico.AceitarEditar = true;
            this.txtDescontoAutomatico.AceitarNegativo = false;
            this.txtDescontoAutomatico.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtDescontoAutomatico.BackColorAoDesativarEdicao = Color.Empty;
            this.txtDescontoAutomatico.BackColorAoEntrar = Color.Empty;
            this.txtDescontoAutomatico.BackColorAoPassarMouse = Color.Empty;
            this.txtDescontoAutomatico.BackColorAoSair = Color.Empty;
            this.txtDescontoAutomatico.BorderStyle = BorderStyle.None;
            this.txtDescontoAutomatico.CasasDecimais = ((short)(2));
            this.txtDescontoAutomatico.Enabled = false;
            this.txtDescontoAutomatico.EnterToTab = true;
            this.txtDescontoAutomatico.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDescontoAutomatico.ForeColor = Color.Black;
            this.txtDescontoAutomatico.Location = new Point(5, 2);
            this.txtDescontoAutomatico.Name = "txtDescontoAutomatico";
            this.txtDescontoAutomatico.Porcentagem = true;
            this.txtDescontoAutomatico.Size = new Size(61, 14);
            this.txtDescontoAutomatico.TabIndex = 0;
            this.txtDescontoAutomatico.Text = "0,00%";
            this.txtDescontoAutomatico.TextAlign = HorizontalAlignment.Right;
            this.txtDescontoAutomatico.UserAlterPercent = false;
            // 
            // pnFracao
            // 
            this.pnFracao.BorderStyle = BorderStyle.FixedSingle;
            this.pnFracao.Controls.Add(this.chkFracao);
            this.pnFracao.Dock = DockStyle.Right;
            this.pnFracao.Location = new Point(437, 0);
            this.pnFracao.Name = "pnFracao";
            this.pnFracao.Size = new Size(55, 21);
            this.pnFracao.TabIndex = 4;
            // 
            // chkFracao
            // 
            this.chkFracao.Anchor = AnchorStyles.None;
            this.chkFracao.AutoSize = true;
            this.chkFracao.Enabled = false;
            this.chkFracao.Location = new Point(19, 2);
            this.chkFracao.Name = "chkFracao";
            this.chkFracao.Size = new Size(15, 14);
            this.chkFracao.TabIndex = 0;
            this.chkFracao.UseVisualStyleBackColor = true;
            this.chkFracao.CheckedChanged += new EventHandler(this.chkFracao_CheckedChanged);
            // 
            // pnVenda
            // 
            this.pnVenda.BorderStyle = BorderStyle.FixedSingle;
            this.pnVenda.Controls.Add(this.chkVenda);
            this.pnVenda.Dock = DockStyle.Right;
            this.pnVenda.Location = new Point(492, 0);
            this.pnVenda.Name = "pnVenda";
            this.pnVenda.Size = new Size(50, 21);
            this.pnVenda.TabIndex = 5;
            // 
            // chkVenda
            // 
            this.chkVenda.Anchor = AnchorStyles.None;
            this.chkVenda.AutoSize = true;
            this.chkVenda.Checked = true;
            this.chkVenda.CheckState = CheckState.Checked;
            this.chkVenda.Location = new Point(17, 3);
            this.chkVenda.Name = "chkVenda";
            this.chkVenda.Size = new Size(15, 14);
            this.chkVenda.TabIndex = 0;
            this.chkVenda.UseVisualStyleBackColor = true;
            // 
            // pnCRI
            // 
            this.pnCRI.BorderStyle = BorderStyle.FixedSingle;
            this.pnCRI.Controls.Add(this.chkCRI);
            this.pnCRI.Dock = DockStyle.Right;
            this.pnCRI.Location = new Point(542, 0);
            this.pnCRI.Name = "pnCRI";
            this.pnCRI.Size = new Size(50, 21);
            this.pnCRI.TabIndex = 6;
            // 
            // chkCRI
            // 
            this.chkCRI.Anchor = AnchorStyles.None;
            this.chkCRI.AutoSize = true;
            this.chkCRI.Checked = true;
            this.chkCRI.CheckState = CheckState.Checked;
            this.chkCRI.Location = new Point(17, 3);
            this.chkCRI.Name = "chkCRI";
            this.chkCRI.Size = new Size(15, 14);
            this.chkCRI.TabIndex = 0;
            this.chkCRI.UseVisualStyleBackColor = true;
            // 
            // pnBalanca
            // 
            this.pnBalanca.BorderStyle = BorderStyle.FixedSingle;
            this.pnBalanca.Controls.Add(this.chkBalanca);
            this.pnBalanca.Dock = DockStyle.Right;
            this.pnBalanca.Location = new Point(592, 0);
            this.pnBalanca.Name = "pnBalanca";
            this.pnBalanca.Size = new Size(60, 21);
            this.pnBalanca.TabIndex = 7;
            // 
            // chkBalanca
            // 
            this.chkBalanca.Anchor = AnchorStyles.None;
            this.chkBalanca.AutoSize = true;
            this.chkBalanca.Location = new Point(22, 3);
            this.chkBalanca.Name = "chkBalanca";
            this.chkBalanca.Size = new Size(15, 14);
            this.chkBalanca.TabIndex = 0;
            this.chkBalanca.UseVisualStyleBackColor = true;
            this.chkBalanca.CheckedChanged += new EventHandler(this.chkBalanca_CheckedChanged);
            // 
            // pnVendaMultipla
            // 
            this.pnVendaMultipla.BorderStyle = BorderStyle.FixedSingle;
            this.pnVendaMultipla.Controls.Add(this.txtVendaMultipla);
            this.pnVendaMultipla.Dock = DockStyle.Right;
            this.pnVendaMultipla.Location = new Point(652, 0);
            this.pnVendaMultipla.Name = "pnVendaMultipla";
            this.pnVendaMultipla.Size = new Size(40, 21);
            this.pnVendaMultipla.TabIndex = 3;
            // 
            // txtVendaMultipla
            // 
            this.txtVendaMultipla.AceitarEditar = true;
            this.txtVendaMultipla.AceitarNegativo = true;
            this.txtVendaMultipla.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtVendaMultipla.BackColorAoDesativarEdicao = Color.Empty;
            this.txtVendaMultipla.BackColorAoEntrar = Color.Empty;
            this.txtVendaMultipla.BackColorAoPassarMouse = Color.Empty;
            this.txtVendaMultipla.BackColorAoSair = Color.Empty;
            this.txtVendaMultipla.BorderStyle = BorderStyle.None;
            this.txtVendaMultipla.CasasDecimais = ((short)(0));
            this.txtVendaMultipla.EnterToTab = true;
            this.txtVendaMultipla.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtVendaMultipla.ForeColor = Color.Black;
            this.txtVendaMultipla.Location = new Point(2, 2);
            this.txtVendaMultipla.MaxLength = 5;
            this.txtVendaMultipla.Name = "txtVendaMultipla";
            this.txtVendaMultipla.Porcentagem = false;
            this.txtVendaMultipla.Size = new Size(34, 14);
            this.txtVendaMultipla.TabIndex = 0;
            this.txtVendaMultipla.Text = "1";
            this.txtVendaMultipla.TextAlign = HorizontalAlignment.Center;
            this.txtVendaMultipla.UserAlterPercent = false;
            // 
            // pnAcao
            // 
            this.pnAcao.BorderStyle = BorderStyle.FixedSingle;
            this.pnAcao.Controls.Add(this.btInativar);
            this.pnAcao.Controls.Add(this.btRemoveCodBarra);
            this.pnAcao.Controls.Add(this.btAddCodBarra);
            this.pnAcao.Dock = DockStyle.Right;
            this.pnAcao.Location = new Point(692, 0);
            this.pnAcao.Name = "pnAcao";
            this.pnAcao.Size = new Size(66, 21);
            this.pnAcao.TabIndex = 8;
            // 
            // btInativar
            // 
            this.btInativar.BackColor = Color.Transparent;
            this.btInativar.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.power_off;
            this.btInativar.BackgroundImageLayout = ImageLayout.Stretch;
            this.btInativar.Cursor = Cursors.Hand;
            this.btInativar.FlatAppearance.BorderSize = 0;
            this.btInativar.FlatStyle = FlatStyle.Flat;
            this.btInativar.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btInativar.ForeColor = Color.Navy;
            this.btInativar.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.power_off;
            this.btInativar.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.power_off;
            this.btInativar.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.power_off;
            this.btInativar.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.power_off;
            this.btInativar.Location = new Point(25, 1);
            this.btInativar.Name = "btInativar";
            this.btInativar.Size = new Size(16, 16);
            this.btInativar.TabIndex = 12;
            this.btInativar.UseVisualStyleBackColor = false;
            this.btInativar.Click += new EventHandler(this.btInativar_Click);
            // 
            // btRemoveCodBarra
            // 
            this.btRemoveCodBarra.BackColor = Color.Transparent;
            this.btRemoveCodBarra.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.btRemoveCodBarra.BackgroundImageLayout = ImageLayout.Stretch;
            this.btRemoveCodBarra.Cursor = Cursors.Hand;
            this.btRemoveCodBarra.FlatAppearance.BorderSize = 0;
            this.btRemoveCodBarra.FlatStyle = FlatStyle.Flat;
            this.btRemoveCodBarra.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btRemoveCodBarra.ForeColor = Color.Navy;
            this.btRemoveCodBarra.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.btRemoveCodBarra.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.btRemoveCodBarra.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.btRemoveCodBarra.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.btRemoveCodBarra.Location = new Point(44, 1);
            this.btRemoveCodBarra.Name = "btRemoveCodBarra";
            this.btRemoveCodBarra.Size = new Size(16, 16);
            this.btRemoveCodBarra.TabIndex = 12;
            this.btRemoveCodBarra.UseVisualStyleBackColor = false;
            this.btRemoveCodBarra.Click += new EventHandler(this.btRemoveCodBarra_Click);
            // 
            // btAddCodBarra
            // 
            this.btAddCodBarra.BackColor = Color.Transparent;
            this.btAddCodBarra.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.table_add1;
            this.btAddCodBarra.BackgroundImageLayout = ImageLayout.Stretch;
            this.btAddCodBarra.Cursor = Cursors.Hand;
            this.btAddCodBarra.FlatAppearance.BorderSize = 0;
            this.btAddCodBarra.FlatStyle = FlatStyle.Flat;
            this.btAddCodBarra.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btAddCodBarra.ForeColor = Color.Navy;
            this.btAddCodBarra.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.table_add;
            this.btAddCodBarra.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.table_add;
            this.btAddCodBarra.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.table_add;
            this.btAddCodBarra.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.table_add;
            this.btAddCodBarra.Location = new Point(5, 1);
            this.btAddCodBarra.Name = "btAddCodBarra";
            this.btAddCodBarra.Size = new Size(16, 16);
            this.btAddCodBarra.TabIndex = 12;
            this.btAddCodBarra.UseVisualStyleBackColor = false;
            this.btAddCodBarra.Click += new EventHandler(this.btAddCodBarra_Click);
            // 
            // pnSigla
            // 
            this.pnSigla.BorderStyle = BorderStyle.FixedSingle;
            this.pnSigla.Controls.Add(this.cboSigla);
            this.pnSigla.Dock = DockStyle.Left;
            this.pnSigla.Location = new Point(0, 0);
            this.pnSigla.Name = "pnSigla";
            this.pnSigla.Size = new Size(83, 21);
            this.pnSigla.TabIndex = 0;
            // 
            // cboSigla
            // 
            this.cboSigla.AceitarIndiceZero = false;
            this.cboSigla.AceitarVazio = false;
            this.cboSigla.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.cboSigla.BackColorAoEntrar = Color.Empty;
            this.cboSigla.BackColorAoPassarMouse = Color.Empty;
            this.cboSigla.BackColorAoSair = Color.Empty;
            this.cboSigla.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboSigla.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSigla.EnterToTab = true;
            this.cboSigla.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboSigla.FormattingEnabled = true;
            this.cboSigla.Location = new Point(-1, -1);
            this.cboSigla.Name = "cboSigla";
            this.cboSigla.Size = new Size(83, 21);
            this.cboSigla.TabIndex = 0;
            this.cboSigla.SelectedIndexChanged += new EventHandler(this.cboSigla_SelectedIndexChanged);
            this.cboSigla.MouseWheel += new MouseEventHandler(this.CboSigla_MouseWheel);
            // 
            // controleItemCodigoBarras
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.pnContent);
            this.DoubleBuffered = true;
            this.Name = "controleItemCodigoBarras";
            this.Size = new Size(760, 21);
            this.Load += new EventHandler(this.controleItemCodigoBarras_Load);
            this.pnContent.ResumeLayout(false);
            this.pnCodBarras.ResumeLayout(false);
            this.pnCodBarras.PerformLayout();
            this.pnFator.ResumeLayout(false);
            this.pnFator.PerformLayout();
            this.pnDescontoAutomatico.ResumeLayout(false);
            this.pnDescontoAutomatico.PerformLayout();
            this.pnFracao.ResumeLayout(false);
            this.pnFracao.PerformLayout();
            this.pnVenda.ResumeLayout(false);
            this.pnVenda.PerformLayout();
            this.pnCRI.ResumeLayout(false);
            this.pnCRI.PerformLayout();
            this.pnBalanca.ResumeLayout(false);
            this.pnBalanca.PerformLayout();
            this.pnVendaMultipla.ResumeLayout(false);
            this.pnVendaMultipla.PerformLayout();
            this.pnAcao.ResumeLayout(false);
            this.pnSigla.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
