/*
 * Resets the NFe form to a blank new outgoing note: it clears the log, labels, grids and fields,
 * fills in default transport data, dates and combo choices, and reloads the lookup lists. It then
 * asks the data layer for the next number and series, and finally clears the per-note state
 * fields. The New menu item just runs this reset.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using Newtonsoft.Json;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Security.Principal;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public partial class frmNFe : Form
    {
        private void NovaNota()
        {
            lbLog.Items.Clear();
            lbLog.Items.Add("Atividade:");
            lblCodigo.Text = "...";
            lblIdentificacao.Text = "...";
            lblCPFCNPJ.Text = "...";
            lblDataAtualizacao.Text = "...";

            this.Cursor = Cursors.WaitCursor;
            statusNFe(StatusNotasFiscais.NaoConfigurado);

            tipo = "I";

            AtivarEdicao(true);
            CarregarTodasPessoas();
            listaCPFCNPJAutorizados.Items.Clear();

            Utilidades.LimparTelas(this.tabNotaFiscal, false);
            txtNumNF.Text = string.Empty;

            tpCCe.PageVisible = pnNotaExistente.Visible = false;
            tabNotaFiscal.SelectedTabPage = tpPrincipal;

            txtQuantidade.Text = "1";
            txtEspecie.Text = "VOLUME(S)";
            txtMarca.Text = "VARIADA(S)";

            txtDSaida.Text = "" + DateTime.Today.ToShortDateString();
            txtHSaida.Text = "" + DateTime.Now.ToLongTimeString();

            cboFormaPagto.SelectedIndex = cboTipoEmissao.SelectedIndex = cboFinalidade.SelectedIndex = 0;
            cboTipoOperacao.SelectedIndex = 1;
            // The freight mode is not fixed; it comes from the default emitter's configuration,
            // mapped to a list position by RetornarIndice under the "ModFrete" key.
            cboModalidadeFrete.SelectedIndex = RetornarIndice(EmitentePadrao.nfeConfig.AutoModFrete, "ModFrete");

            txtDEmissao.Text = "" + DateTime.Today.ToShortDateString();
            txtHEmissao.Text = "" + DateTime.Now.ToLongTimeString();

            // This runs before NatOperacao is cleared further down, so it still receives the value
            // left from the previously loaded note.
            CarregarNaturezaOperacao(TipoNatOpe.Saida, NatOperacao);
            CarregarTranspEnd(-1);
            CarregarResponsavel(-1);
            CarregarUFCidadeRetencao();
            CarregarUFVeiculo();

            this.Cursor = Cursors.Default;

            dgvPagtos.DataSource = new List<DetalhesPagtoResumo>();

            // Rows are removed from the front until the count reaches zero, so the loop ends even
            // when the grid is already empty.
            while (dgvFaturaAvulso.Rows.Count > 0)
                dgvFaturaAvulso.Rows.Remove(dgvFaturaAvulso.Rows[0]);

            while (dgvItens.Rows.Count > 0)
                dgvItens.Rows.Remove(dgvItens.Rows[0]);

            lblTotalNFe.Text = lblTotalInformado.Text = lblTroco.Text = lblTotalN.Text = lblTotalP.Text = lblTotalS.Text = "0,00";

            // ProximoNumero overwrites this with the series it returns, so "1" stays only if that
            // call fails.
            txtSerie.Text = "1";
            ProximoNumero();

            btComprovanteCancelamento.Enabled = btEmailCanc.Enabled = false;

            lblNumeroNota.Enabled = lblSerieNota.Enabled = txtNumNF.Enabled = txtSerie.Enabled = false;

            // These flags are cleared after all fields are filled, so anything set while loading
            // defaults is discarded.
            Alterado = false;
            IdDF = 0;
            solSenhaCheque = false;
            solSenhaTitulo = false;
            fecharSemPerguntar = false;
            NatOperacao = string.Empty;

            qtdSeparadorDecimal = 0;
            qtdSeparadorData = 0;
            ArquivoProtocolado = string.Empty;
            editado = false;
            confGridPessoas = false;
            DF = null;
            DFRefNF = null;
            DFObs = null;
            DadosPessoa = null;
            DadosEndereco = null;

            txtNumNF.Focus();
        }
        private void ProximoNumero()
        {
            // Item1 is the number and Item2 the series. In NovaNota, DF is cleared only after this
            // call, so the previous note's id is passed here.
            var retorno = ObjDF.ProximoNumDFiscal(true, "55", DF != null ? DF.idDFiscal : 0, Ambiente);
            txtNumNF.Text = retorno.Item1.ToString();
            txtSerie.Text = retorno.Item2.ToString();
        }
        private void mnuNovo_Click(object sender, EventArgs e) => NovaNota();
    }
}
