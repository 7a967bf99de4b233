/*
 * Edits one NF-e entry of a manifest, new or existing, and saves it through BLLMDFe. The first
 * constructor starts a blank item and loads the state and city lists. The second chains to it,
 * then swaps in the stored record and fills and locks the key. Leaving the key field fills number
 * and series, plus recipient, city, value and weight when the program has a fiscal document with
 * that key. Saving rejects a key already in the caller's grid on insert, requires a city, then
 * includes or alters the item.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Inclusão ou alteração de uma NF-e do MDF-e: a chave dá número e série; uma NF-e emitida
    /// pelo programa traz destinatário, cidade de descarregamento, valor e peso. A grade de NF-e da
    /// tela não deixa a mesma chave entrar duas vezes.
    /// </summary>
    public partial class frmMDFeItem : Form
    {
        private readonly BLLMDFe ObjMF = new BLLMDFe();
        private readonly DataGridView dgvNFes;
        private readonly MDFeItens item;
        /// <summary>
        /// Set only by the editing constructor; it turns off key lookup and the duplicate check,
        /// and makes saving call Alterar instead of Incluir.
        /// </summary>
        private readonly bool alterando;

        public frmMDFeItem(long idMDFe, DataGridView notas)
        {
            InitializeComponent();
            dgvNFes = notas;
            item = new MDFeItens { idMDFe = idMDFe };
            CarregarUFeCidade();
        }

        public frmMDFeItem(MDFeItens _item, DataGridView notas) : this(_item.idMDFe, notas)
        {
            // Falls back to the passed item when no stored record matches this manifest and key;
            // the key box becomes read-only because the key identifies the record.
            item = ObjMF.Exibir(_item.idMDFe, _item.ChaveNFe) ?? _item;
            alterando = true;
            txtChave.Text = item.ChaveNFe;
            txtChave.ReadOnly = true;
            txtNumero.Text = item.Numero.ToString();
            txtSerie.Text = item.Serie.ToString();
            txtDestinatario.Text = item.Destinatario;
            SelecionarCidade(item.Cidade);
            txtValor.Text = item.ValorCarga.ToString("N2");
            txtPeso.Text = item.PesoBruto.ToString("N4");
        }

        private void CarregarUFeCidade()
        {
            DataSet ds = new BLLPaises().Enderecamento(false);
            // As in frmMDFeDadosIniciais: the city list is the chosen state's cities (relation ExC).
            cboUF.DisplayMember = cboUF.ValueMember = "idEstado";
            cboCidade.DisplayMember = "Descricao";
            cboCidade.ValueMember = "idCidade";
            // The handler is attached before DataSource is set, so binding the states already
            // fires it and fills the city list for the first state.
            cboUF.SelectedValueChanged += (s, e) => cboCidade.DataSource = (cboUF.SelectedItem as DataRowView)?.CreateChildView("ExC");
            cboUF.DataSource = ds.Tables["Estados"];
            // Preselecting the default emitter's state reloads the cities for that state.
            cboUF.SelectedValue = Util.EmitentePadrao.idEstado;
        }

        private void SelecionarCidade(Cidades cidade)
        {
            if (cidade == null) return;
            // The state goes first because its change rebinds the city list, and only then can the
            // city id be found in it.
            cboUF.SelectedValue = cidade.Estado?.idEstado;
            cboCidade.SelectedValue = cidade.idCidade;
        }

        private void txtChave_Leave(object sender, EventArgs e)
        {
            if (alterando || string.IsNullOrWhiteSpace(txtChave.Text)) return;
            // Non-digits are stripped before parsing; an invalid key leaves every field as typed.
            var chave = new Auxiliar.ChaveNFe(Auxiliar.Converter.toNumeros(txtChave.Text));
            if (!chave.Valida) return;

            txtChave.Text = chave.chave;
            txtNumero.Text = Convert.ToInt32(chave.Numero).ToString();
            txtSerie.Text = Convert.ToInt16(chave.Serie).ToString();

            // An NF-e issued by the program fills the rest from its own record.
            DocumentosFiscais nf = new BLLDocumentosFiscais().Exibir(chave.chave);
            if (nf == null) return;
            txtDestinatario.Text = nf.Nome;
            // A zero IBGE code keeps the current city choice.
            if (nf.codIBGE > 0) SelecionarCidade(BLLCidades.Exibir(nf.codIBGE, "", nf.UF));
            txtValor.Text = nf.TotalNota.ToString("N2");
            txtPeso.Text = nf.PesoBruto.ToString("N4");
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            string chave = Auxiliar.Converter.toNumeros(txtChave.Text);
            // Compared as digits only, the same form the key is saved in; editing skips the check
            // since the key cannot change.
            if (!alterando && dgvNFes != null && dgvNFes.Rows.Cast<DataGridViewRow>().Any(r => r.Cells["colChave"].Value?.ToString() == chave))
            {
                MessageBox.Show("Esta NF-e já foi informada no MDF-e.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtChave.Focus();
                return;
            }
            if (cboCidade.SelectedIndex < 0)
            {
                MessageBox.Show("É necessário informar a Cidade de descarregamento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cboCidade.Focus();
                return;
            }

            try
            {
                item.ChaveNFe = chave;
                item.Numero = txtNumero.Valor32;
                item.Serie = txtSerie.Valor16;
                item.Destinatario = txtDestinatario.Text.Trim();
                item.Cidade = BLLCidades.Exibir(Convert.ToInt32(cboCidade.SelectedValue));
                item.ValorCarga = txtValor.Valor;
                item.PesoBruto = txtPeso.Valor;

                if (alterando) ObjMF.Alterar(item);
                else ObjMF.Incluir(item);
                Close();
            }
            catch (Exception ex)
            {
                // A failed save shows the message and keeps the form open with its data.
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
