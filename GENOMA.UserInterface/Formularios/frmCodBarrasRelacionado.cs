/*
 * Shows a dialog listing the related barcodes of one barcode item and checks them when the dialog
 * closes. The constructor loads the item's existing related codes into the embedded control, and
 * the add button appends a blank entry tied to the item's ids. On closing, the entries are checked
 * for repeats among themselves and against stored codes of other items plus items supplied by the
 * AoRequisitarCodBarras subscriber. A repeat cancels the close with a warning; otherwise
 * AoFinalizarEdicao passes the entries out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Events.Args;
using GENOMA.Modelos.Base.Infraestructure.Events.Handler;
using GENOMA.UserInterface.Controles;

namespace GENOMA.UserInterface.Formularios
{
    public partial class frmCodBarrasRelacionado : Form
    {
        /// <summary>
        /// Both events start with an empty delegate, so raising them with no subscriber does
        /// nothing.
        /// </summary>
        public event ListDataItemEventHandler<ItensCodBarrasRelacionados> AoFinalizarEdicao = delegate { };
        public event ListDataItemEventHandler<ItensCodBarras> AoRequisitarCodBarras = delegate { };

        private ItensCodBarras ItensCodBarras { get;  set; }

        public frmCodBarrasRelacionado(ItensCodBarras itensCodBarras)
        {
            InitializeComponent();
            ItensCodBarras = itensCodBarras;
            // With a null item the whole chain yields null, which interpolation renders as empty,
            // so the label reads " - ".
            lblDescricao.Text = $"{itensCodBarras?.idMedida.Trim()} - " +
                                $"{itensCodBarras?.CodigoBalancaMascarado.Trim()}";
            
            controleCodigoDeBarrasRelacionado.ItemCodBarras = ItensCodBarras;
            controleCodigoDeBarrasRelacionado.AddItemCodBarrasRelacionado(ItensCodBarras?.ItensCodBarrasRelacionados);
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();

        private void frmCodBarrasRelacionado_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// The new entry carries the item's ids, falling back to 0 when no item was given.
        /// </summary>
        private void btAddCodBarraRelacionado_Click(object sender, EventArgs e)
            => controleCodigoDeBarrasRelacionado.AddItemCodBarrasRelacionado(
                new ItensCodBarrasRelacionados
                {
                    IdCodBarras = ItensCodBarras?.idCodBarras ?? 0,
                    IdItem = ItensCodBarras?.idItem ?? 0
                });

        public IEnumerable<ItensCodBarrasRelacionados> GetValues()
            => controleCodigoDeBarrasRelacionado.GetValues();

        private void frmCodBarrasRelacionado_FormClosing(object sender, FormClosingEventArgs e)
        {
            FinalizarEdicao(e);
        }

        private void FinalizarEdicao(FormClosingEventArgs e)
        {
            // With no entries, subscribers get an empty list and the dialog closes without any
            // check.
            if (!GetValues().Any())
            {
                AoFinalizarEdicao?.Invoke(this, new ListDataItemEventArgs<ItensCodBarrasRelacionados>(
                    Enumerable.Empty<ItensCodBarrasRelacionados>()));

                return;
            }

            var evt = new ListDataItemEventArgs<ItensCodBarras>();
            // The subscriber fills evt.ListDataItem with barcode items held on its side, and these
            // are checked along with the stored ones.
            AoRequisitarCodBarras?.Invoke(this, evt);
            var lstItensCodBarras = evt.ListDataItem;
            var itensCodBarrasRelacionados = GetValues();

            var lstCodigos =
                itensCodBarrasRelacionados.Select(x => x.CodigoBalancaMascarado).ToList();
            // This grouping is case-sensitive, so "abc" and "ABC" both pass here; the later check
            // groups by upper case.
            var codigosDuplicados = lstCodigos.GroupBy(x => x).Where(x => x.Count() > 1).Select(x => x.Key).ToList();
            if (codigosDuplicados.Any())
            {
                MessageBox.Show(
                    @"Existem vários código de barras iguais informados. Insira códigos diferentes...",
                    @"Duplicidade do código de barras.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Cancelling keeps the dialog open so the user can edit the codes.
                e.Cancel = true;
                return;
            }

            var bllItensCodBarras = new BLLItensCodBarras();
            // Each code is looked up both as entered and as converted by ObterCodigoBalanca;
            // results of the current item are dropped so its own codes are not conflicts.
            var itensCodBarras = bllItensCodBarras.ExibirPorCodigoBarras(
                    lstCodigos.Concat(lstCodigos.Select(ItensCodBarras.ObterCodigoBalanca)).ToList())
                .Where(x => !(x.idItem == ItensCodBarras?.idItem)).ToList();
            var lstItens = itensCodBarras.Concat(lstItensCodBarras).ToList();
            // Codes become (code, item, barcode id) triples; Distinct merges identical triples, so
            // a code counts as a conflict only when it appears with different ids.
            var lstCodigosValidos = lstItens.Select(x => new { Codigo = x.CodigoBalancaMascarado, x.idItem, x.idCodBarras })
                .Concat(lstItens.SelectMany(x => x.ItensCodBarrasRelacionados).Select(x =>
                    new { Codigo = x.CodigoBalancaMascarado, idItem = x.IdItem, idCodBarras = x.IdCodBarras }))
                .Distinct().GroupBy(x => x.Codigo.ToUpper()).Where(x => x.Count() > 1).Select(x => x.Key).ToList();
            if (lstCodigosValidos.Any())
            {
                // One code gives "O código X já foi cadastrado."; two give "Os códigos X, Y já
                // foram cadastrados."
                var plural = lstCodigosValidos.Count() > 1;
                var s = plural ? "s" : string.Empty;
                var v = plural ? "ram" : "i";
                var descrErro =
                    $@"O{s} código{s} de barras {string.Join(", ", lstCodigosValidos)} já fo{v} cadastrado{s}.";
                MessageBox.Show(descrErro,
                    @"Duplicidade do código de barras.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;

                return;
            }

            // Only reached when both duplicate checks pass.
            AoFinalizarEdicao?.Invoke(this, new ListDataItemEventArgs<ItensCodBarrasRelacionados>(
                itensCodBarrasRelacionados));
        }
    }
}
