/*
 * Shows one boleto as a row: status, number, dates and value, with buttons enabled by flag masks
 * over the boleto's status. Assigning Boleto refreshes every label and enabled state. Activation,
 * cancel and print are handed to the host through events: OnActive must supply the titles to link,
 * OnCancel performs the cancel and may replace DataItem, and OnChange reports each completed
 * change.
 */
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.BoletoApi.Base.Interfaces;
using GENOMA.Modelos.Base.Infraestructure.Events.Args;
using static GENOMA.Modelos.Enums;
using System;
using System.Linq;
using System.Windows.Forms;
using static GENOMA.Modelos.Base.Infraestructure.Extensions.EnumExtension;

namespace GENOMA.UserInterface.Controles
{
    public partial class controleBoletoApi : UserControl
    {
        private IBoletoApi boleto;
        public IBoletoApi Boleto
        {
            get => boleto; set
            {
                // Null is rejected before any label is touched.
                boleto = value ?? throw new ArgumentNullException(nameof(Boleto));

                // mask.HasFlag(status) is true when every bit of the status is inside the mask, so
                // one status can qualify for several masks.
                chkAtivo.Enabled = SituacaoBoletoApi.BoletoAptoParaSerPrincipal.HasFlag(value.SituacaoBoleto);
                chkAtivo.Checked = value.Ativo;

                // Cancel stays disabled while the boleto is active.
                btCancelarBoleto.Enabled = SituacaoBoletoApi.BoletoAptoParaSerCancelado.HasFlag(value.SituacaoBoleto) && !value.Ativo;
                btImprimirEmTela.Enabled = SituacaoBoletoApi.BoletoAptoParaSerImpresso.HasFlag(value.SituacaoBoleto);

                lblStatusBoleto.BackColor = value.CorSituacao;
                lblNossoNumero.Text = value.NossoNumero;

                // A midnight time is blanked, e.g. "31/01/2021 00:00" becomes "31/01/2021
                // --------"; the "g" format follows the current culture.
                lblDataSituacao.Text = value.DataHoraSituacaoBoleto.ToString("g")?.Replace("00:00", " --------");
                lblDataVencimento.Text = value.DataVencimentoBoleto.ToShortDateString();
                lblValor.Text = value.ValorBoleto.ToString("C");
                lblStatusBoleto.Text = value.SituacaoBoleto.GetDisplayDescription().ToUpper();
            }
        }

        /// <summary>
        /// The boleto is updated before the checkbox, so CheckedChanged already sees the new Ativo
        /// value.
        /// </summary>
        public bool BoletoAtivo { get => Boleto.Ativo; set { Boleto.Ativo = value; chkAtivo.Checked = value; } }

        public event EventHandler<ListDataItemEventArgs<Titulos>> OnActive = delegate { };
        public event EventHandler<DataItemEventArgs<IBoletoApi>> OnCancel = delegate { };
        public event EventHandler<DataItemEventArgs<IBoletoApi>> OnPrintScreen = delegate { };
        public event EventHandler<DataItemEventArgs<IBoletoApi>> OnChange = delegate { };

        public controleBoletoApi(IBoletoApi boleto)
        {
            InitializeComponent();
            Boleto = boleto;
        }

        private void chkAtivo_CheckedChanged(object sender, EventArgs e)
        {
            btCancelarBoleto.Enabled = !Boleto.Ativo && SituacaoBoletoApi.BoletoAptoParaSerCancelado.HasFlag(Boleto.SituacaoBoleto);

            // Any uncheck is reverted to Ativo, so an active boleto cannot be deactivated here;
            // the revert re-enters this handler and ends in this branch.
            if (Boleto.Ativo || !chkAtivo.Checked)
            {
                if (!chkAtivo.Checked) chkAtivo.Checked = Boleto.Ativo;
            }
            else
            {
                var eventArgs = new ListDataItemEventArgs<Titulos>(default);
                OnActive(this, eventArgs);

                // A null or empty list aborts activation; unchecking re-enters the handler and
                // stops there.
                if (!(eventArgs.ListDataItem?.Any() ?? false))
                {
                    chkAtivo.Checked = false;
                    return;
                }

                var titulosBLL = new BLLTitulos();
                foreach (Titulos item in eventArgs.ListDataItem)
                {
                    // Titles are updated one by one before Ativo is set; an exception midway
                    // leaves earlier titles changed and the boleto inactive.
                    titulosBLL.AlterarNossoNumero(item.idTitulo, Boleto.NossoNumero);
                }

                Boleto.Ativo = true;

                btCancelarBoleto.Enabled = !Boleto.Ativo && SituacaoBoletoApi.BoletoAptoParaSerCancelado.HasFlag(Boleto.SituacaoBoleto);

                OnChange(this, new DataItemEventArgs<IBoletoApi>(Boleto));
            }
        }

        private void btCancelarBoleto_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja cancelar este boleto ?", "Cancelar Boleto", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) != DialogResult.Yes) return;

            var eventArgs = new DataItemEventArgs<IBoletoApi>(Boleto);
            try
            {
                // A handler that throws aborts the cancel with a warning and leaves the row as it
                // was.
                OnCancel(this, eventArgs);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Não foi possível cancelar boleto" + Environment.NewLine + Environment.NewLine + ex.Message,
                    "Falha ao Cancelar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            chkAtivo.Enabled = false;
            btCancelarBoleto.Enabled = false;
            btImprimirEmTela.Enabled = false;

            // Reassigning re-runs the setter, which recomputes the enabled states just cleared; a
            // null DataItem makes it throw.
            Boleto = eventArgs.DataItem;
            OnChange(this, new DataItemEventArgs<IBoletoApi>(Boleto));
        }

        private void btImprimirEmTela_Click(object sender, EventArgs e)
        {
            // The print event fires first; the cancelled-boleto warning only follows it.
            OnPrintScreen(this, new DataItemEventArgs<IBoletoApi>(Boleto));

            if (Boleto.SituacaoBoleto == SituacaoBoletoApi.Cancelado)
                MessageBox.Show("Este boleto está cancelado. Ele não pode ser usado para realizar pagamentos.", "Atenção!",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
