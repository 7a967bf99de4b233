/*
 * Runs the pickup (Retirada) and delivery (Entrega) address panels of the NF-e form and the
 * purpose combo. Ticking a panel's checkbox enables it and, the first time, binds its state combo
 * to the cached ListaEstados. Changing a state rebinds that panel's city combo through
 * CarregarCidades. The CEP buttons either look up one address by CEP or, with a blank CEP, search
 * by state, city and street and let the user pick from frmListaCEP; a city not yet stored is
 * inserted and the state cache reloaded. The fill buttons copy data from DF and EmitentePadrao,
 * and closing the form detaches its DFeEventHub handlers.
 */
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Types;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using zFerramentas;
using Auxiliar;
using WelvaRa;

namespace GENOMA.UserInterface
{
    public partial class frmNFe : Form
    {
        /// <summary>
        /// Purpose combo; cboFinalidade_SelectedIndexChanged reads its zero-based SelectedIndex
        /// plus one as the purpose code.
        /// </summary>
        private zFerramentas.zCaixaCombo cboFinalidade;

        /// <summary>
        /// Enables the pickup panel to match the checkbox and loads the state list only while the
        /// combo is still empty, so unticking and ticking again keeps what the user already chose.
        /// </summary>
        private void chkRetirada_CheckedChanged(object sender, EventArgs e)
        {
            pnRetirada.Enabled = chkRetirada.Checked;
            if (pnRetirada.Enabled && cboRetiradaUF.Items.Count <= 0)
            {
                CarregarUFs(TipoDFeEndereco.Retirada);
            }
        }

        /// <summary>
        /// Delivery twin of chkRetirada_CheckedChanged, with the same load-once rule for the state
        /// combo.
        /// </summary>
        private void chkEntrega_CheckedChanged(object sender, EventArgs e)
        {
            pnEntrega.Enabled = chkEntrega.Checked;
            if (pnEntrega.Enabled && cboEntregaUF.Items.Count <= 0)
            {
                CarregarUFs(TipoDFeEndereco.Entrega);
            }
        }

        /// <summary>
        /// State list cache shared by both panels; it is set to null after a city is inserted so
        /// that the next CarregarUFs reads it again and picks up the new city.
        /// </summary>
        private List<Estados> ListaEstados { get; set; }

        /// <summary>
        /// Binds one panel's state combo to the cached states and presets a default: the issuer's
        /// state and city for delivery, and the recipient's billing address for pickup when one
        /// exists.
        /// </summary>
        private void CarregarUFs(TipoDFeEndereco tipo)
        {
            // Reads the states only when the cache is null or empty, so repeated calls reuse one
            // list.
            if (ListaEstados == null || !ListaEstados.Any()) ListaEstados = BLLEstados.ListarEstados(String.Empty, false, true);

            if (tipo == TipoDFeEndereco.Entrega)
            {
                cboEntregaUF.DataSource = ListaEstados;
                // Display and value are both idEstado, so the combo shows and returns the same
                // code that SelectedValue is later compared with and that is copied into the IE
                // field's UF.
                cboEntregaUF.DisplayMember = "idEstado";
                cboEntregaUF.ValueMember = "idEstado";

                // The state is set before the city so that, through
                // cboEntregaUF_SelectedIndexChanged and CarregarCidades, the city list of that
                // state is in place when idCidade is matched below.
                cboEntregaUF.SelectedValue = EmitentePadrao.idEstado;

                // Keeps the delivery IE field's UF in step with the preset state.
                txtEntregaIE.UF = EmitentePadrao.idEstado;

                cboEntregaCidade.SelectedValue = EmitentePadrao.idCidade;
            }

            if (tipo == TipoDFeEndereco.Retirada)
            {
                // The pickup combos bind in their own context, so they don't follow the delivery
                // combos bound to the same lists.
                cboRetiradaUF.BindingContext = cboRetiradaCidade.BindingContext = new BindingContext();
                cboRetiradaUF.DataSource = ListaEstados;
                cboRetiradaUF.DisplayMember = "idEstado";
                cboRetiradaUF.ValueMember = "idEstado";
                // Without a saved document or recipient, the pickup combos keep whatever binding
                // selects by default and no city is preset.
                if (DF?.destinatario != null)
                {
                    // As for delivery, state first and then city, so the city is matched against
                    // that state's list.
                    cboRetiradaUF.SelectedValue = DF.destinatario.EnderecoCobranca.idUF;

                    txtRetiradaIE.UF = DF.destinatario.EnderecoCobranca.idUF;

                    cboRetiradaCidade.SelectedValue = DF.destinatario.EnderecoCobranca.idCidade;
                }
            }
        }

        /// <summary>
        /// Rebinds a panel's city combo to the cities of the state currently selected in that
        /// panel, showing Descricao and returning idCidade.
        /// </summary>
        private void CarregarCidades(TipoDFeEndereco tipo)
        {
            if (tipo == TipoDFeEndereco.Retirada)
            {
                Estados est = cboRetiradaUF.SelectedItem as Estados;

                // When no state item is selected the city combo is left untouched and keeps its
                // previous list.
                if (est != null)
                {
                    cboRetiradaCidade.DataSource = est.ListaCidades;
                    cboRetiradaCidade.DisplayMember = "Descricao";
                    cboRetiradaCidade.ValueMember = "idCidade";
                }
            }

            if (tipo == TipoDFeEndereco.Entrega)
            {
                Estados est = cboEntregaUF.SelectedItem as Estados;

                if (est != null)
                {
                    cboEntregaCidade.DataSource = est.ListaCidades;
                    cboEntregaCidade.DisplayMember = "Descricao";
                    cboEntregaCidade.ValueMember = "idCidade";
                }
            }
        }

        /// <summary>
        /// Has two modes: with a CEP typed, it looks that single address up; with the CEP blank, it
        /// searches by state, city and street and lets the user choose. Either way it finishes by
        /// copying the selected state into the pickup IE field.
        /// </summary>
        private void btRetiradaBuscarCEP_Click(object sender, EventArgs e)
        {
            if (txtRetiradaCEP.Text.Trim() != String.Empty)
            {
                try
                {

                    // Street, number and district are cleared first, so values from an earlier
                    // address don't survive when the result lacks them.
                    txtRetiradaLogradouro.Text = txtRetiradaNumero.Text = txtRetiradaBairro.Text = String.Empty;

                    this.Cursor = Cursors.WaitCursor;

                    // The wait cursor is reset both on each branch and in finally, so it never
                    // stays on after an error.
                    EnderecoViaCEP nEndereco = ConsultaCEP.Consulta(txtRetiradaCEP.Text);

                    // A result whose cep is null is handled as not found, the same as no result.
                    if (nEndereco != null && nEndereco.cep != null)
                    {
                        if (!String.IsNullOrEmpty(nEndereco.Cidade.Trim()))
                        {
                            // Looks the city up by name and state; 0 means it is not stored yet.
                            int idCid = BLLCidades.Exibir(0, nEndereco.Cidade.Trim(), nEndereco.uf.Trim())?.idCidade ?? 0;
                            if (idCid == 0)
                            {
                                Cidades nCidade = new Cidades();
                                // The IBGE code is converted to an int; a value that isn't numeric
                                // throws and ends in the catch below, before anything is inserted.
                                nCidade.codCidade = (TypeCodigoMunicipio)Convert.ToInt32(nEndereco.ibge);
                                nCidade.Descricao = nEndereco.Cidade.Trim();
                                nCidade.Estado = new Estados();
                                nCidade.Estado.idEstado = nEndereco.uf.Trim();

                                BLLCidades.Incluir(nCidade);

                                // Dropping the cache and rebinding makes the new city appear in
                                // its state's city list, so the name set below can match it; the
                                // rebind presets the recipient's address, which the next steps
                                // replace.
                                ListaEstados = null;
                                CarregarUFs(TipoDFeEndereco.Retirada);
                            }
                        }

                        // The state is set first so the city combo holds that state's cities; the
                        // city is then set through Text because the lookup returns a name, not an
                        // idCidade.
                        cboRetiradaUF.SelectedValue = nEndereco.uf;                        
                        cboRetiradaCidade.Text = nEndereco.Cidade;

                        if (!String.IsNullOrEmpty(nEndereco.bairro))
                        {
                            // District and street are stored trimmed and in upper case.
                            txtRetiradaBairro.Text = nEndereco.bairro.Trim().ToUpper();
                        }

                        if (!String.IsNullOrEmpty(nEndereco.logradouro))
                        {
                            txtRetiradaLogradouro.Text = nEndereco.logradouro.Trim().ToUpper();
                            // Focus goes to the number when a street came back, otherwise to the
                            // district for the user to type.
                            txtRetiradaNumero.Focus();
                        }
                        else
                        {
                            txtRetiradaBairro.Focus();
                        }

                        this.Cursor = Cursors.Default;
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show("Problemas com CEP.\n\nVerifique se o CEP foi digitado corretamente.\nVerifique também sua conexão com a internet.\nTente novamente.", "Busca por CEP...", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Selecting the CEP text lets the user retype it at once.
                        txtRetiradaCEP.SelectAll();
                        txtRetiradaCEP.Focus();
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the lookup or the insert is shown with its message, and
                    // focus returns to the CEP.
                    MessageBox.Show(ex.Message, "Busca CEP...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtRetiradaCEP.Focus();
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
            else
            {
                try
                {
                    // The reverse search needs at least a street; returning here still runs
                    // finally but skips the IE update at the end of the method.
                    if (String.IsNullOrEmpty(txtRetiradaLogradouro.Text))
                    {
                        MessageBox.Show("É necessário informar um logradouro para que seja realizada a busca do CEP.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtRetiradaLogradouro.Focus();
                        return;
                    }

                    // Searches with the texts shown in the state and city combos plus the typed
                    // street.
                    List<EnderecoViaCEP> nEndereco = ConsultaCEP.Consulta(cboRetiradaUF.Text, cboRetiradaCidade.Text, txtRetiradaLogradouro.Text);
                    if (nEndereco.Count > 0)
                    {
                        // The results are mapped in the same order into the chooser shown modally,
                        // so its indice points at the same entry in nEndereco.
                        frmListaCEP nListaCep = new frmListaCEP(nEndereco.Select(c => new dCEP { CEP = c.cep, Logradouro = c.logradouro, Bairro = c.bairro, Cidade = c.Cidade, UF = c.uf }).ToArray());
                        nListaCep.ShowInTaskbar = false;
                        nListaCep.ShowDialog();

                        // Every field below is taken from the entry the user picked, e.g. indice 2
                        // reads nEndereco[2].
                        txtRetiradaCEP.Text = nEndereco[nListaCep.indice].cep;
                        cboRetiradaUF.SelectedValue = nEndereco[nListaCep.indice].uf.Trim();
                        cboRetiradaCidade.Text = nEndereco[nListaCep.indice].Cidade.Trim();

                        if (!String.IsNullOrEmpty(nEndereco[nListaCep.indice].bairro))
                        {
                            txtRetiradaBairro.Text = nEndereco[nListaCep.indice].bairro.Trim().ToUpper();
                        }

                        if (!String.IsNullOrEmpty(nEndereco[nListaCep.indice].logradouro))
                        {
                            txtRetiradaLogradouro.Text = nEndereco[nListaCep.indice].logradouro.Trim().ToUpper();
                            txtRetiradaNumero.Focus();
                        }
                        else
                        {
                            txtRetiradaBairro.Focus();
                        }

                        this.Cursor = Cursors.Default;
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        // An empty result list means nothing matched the given state, city and
                        // street.
                        MessageBox.Show("Problemas com Endereço.\n\nNão foi possível encontrar o CEP com os dados informados.\n\nVerifique também sua conexão com a internet.\nTente novamente.", "Busca CEP...", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        txtRetiradaCEP.SelectAll();
                        txtRetiradaCEP.Focus();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Busca CEP...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtRetiradaCEP.Focus();
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }

            // Runs after both modes, also after an error message, so the IE field's UF follows
            // whatever state is now selected.
            txtRetiradaIE.UF = cboRetiradaUF.SelectedValue.ToString();
        }

        /// <summary>
        /// Delivery twin of btRetiradaBuscarCEP_Click with the same two modes; a newly inserted
        /// city rebinds with CarregarUFs(Entrega), which presets the issuer's state and city before
        /// the found ones are applied.
        /// </summary>
        private void btEntregaBuscarCEP_Click(object sender, EventArgs e)
        {
            if (txtEntregaCEP.Text.Trim() != String.Empty)
            {
                try
                {

                    // Clears the old street, number and district so a partial result doesn't mix
                    // with the previous address.
                    txtEntregaLogradouro.Text = txtEntregaNumero.Text = txtEntregaBairro.Text = String.Empty;

                    this.Cursor = Cursors.WaitCursor;

                    EnderecoViaCEP nEndereco = ConsultaCEP.Consulta(txtEntregaCEP.Text);

                    if (nEndereco != null && nEndereco.cep != null)
                    {
                        if (!String.IsNullOrEmpty(nEndereco.Cidade.Trim()))
                        {
                            // 0 means no stored city matches this name and state, which leads to
                            // the insert below.
                            int idCid = BLLCidades.Exibir(0, nEndereco.Cidade.Trim(), nEndereco.uf.Trim())?.idCidade ?? 0;
                            if (idCid == 0)
                            {
                                Cidades nCidade = new Cidades();
                                nCidade.codCidade = (TypeCodigoMunicipio)Convert.ToInt32(nEndereco.ibge);
                                nCidade.Descricao = nEndereco.Cidade.Trim();
                                nCidade.Estado = new Estados();
                                nCidade.Estado.idEstado = nEndereco.uf.Trim();

                                BLLCidades.Incluir(nCidade);

                                // Reloads the states so the inserted city is present when its name
                                // is set in the city combo.
                                ListaEstados = null;
                                CarregarUFs(TipoDFeEndereco.Entrega);
                            }
                        }

                        // State before city, so the city name is matched within that state's list.
                        cboEntregaUF.SelectedValue = nEndereco.uf;                        
                        cboEntregaCidade.Text = nEndereco.Cidade;

                        if (!String.IsNullOrEmpty(nEndereco.bairro))
                        {
                            txtEntregaBairro.Text = nEndereco.bairro.Trim().ToUpper();
                        }

                        if (!String.IsNullOrEmpty(nEndereco.logradouro))
                        {
                            txtEntregaLogradouro.Text = nEndereco.logradouro.Trim().ToUpper();
                            txtEntregaNumero.Focus();
                        }
                        else
                        {
                            txtEntregaBairro.Focus();
                        }

                        this.Cursor = Cursors.Default;
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show("Problemas com CEP.\n\nVerifique se o CEP foi digitado corretamente.\nVerifique também sua conexão com a internet.\nTente novamente.", "Busca por CEP...", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        txtEntregaCEP.SelectAll();
                        txtEntregaCEP.Focus();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Busca CEP...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtEntregaCEP.Focus();
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
            else
            {
                try
                {
                    // Without a street the search stops here and the IE update at the end is
                    // skipped.
                    if (String.IsNullOrEmpty(txtEntregaLogradouro.Text))
                    {
                        MessageBox.Show("É necessário informar um logradouro para que seja realizada a busca do CEP.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtEntregaLogradouro.Focus();
                        return;
                    }

                    List<EnderecoViaCEP> nEndereco = ConsultaCEP.Consulta(cboEntregaUF.Text, cboEntregaCidade.Text, txtEntregaLogradouro.Text);
                    if (nEndereco.Count > 0)
                    {
                        // Results are mapped in order for the chooser, so its indice indexes
                        // nEndereco directly.
                        frmListaCEP nListaCep = new frmListaCEP(nEndereco.Select(c => new dCEP { CEP = c.cep, Logradouro = c.logradouro, Bairro = c.bairro, Cidade = c.Cidade, UF = c.uf }).ToArray());
                        nListaCep.ShowInTaskbar = false;
                        nListaCep.ShowDialog();

                        txtEntregaCEP.Text = nEndereco[nListaCep.indice].cep;
                        cboEntregaUF.SelectedValue = nEndereco[nListaCep.indice].uf.Trim();
                        cboEntregaCidade.Text = nEndereco[nListaCep.indice].Cidade.Trim();

                        if (!String.IsNullOrEmpty(nEndereco[nListaCep.indice].bairro))
                        {
                            txtEntregaBairro.Text = nEndereco[nListaCep.indice].bairro.Trim().ToUpper();
                        }

                        if (!String.IsNullOrEmpty(nEndereco[nListaCep.indice].logradouro))
                        {
                            txtEntregaLogradouro.Text = nEndereco[nListaCep.indice].logradouro.Trim().ToUpper();
                            txtEntregaNumero.Focus();
                        }
                        else
                        {
                            txtEntregaBairro.Focus();
                        }

                        this.Cursor = Cursors.Default;
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        // Shown when the search by state, city and street returns no entries.
                        MessageBox.Show("Problemas com Endereço.\n\nNão foi possível encontrar o CEP com os dados informados.\n\nVerifique também sua conexão com a internet.\nTente novamente.", "Busca CEP...", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        txtEntregaCEP.SelectAll();
                        txtEntregaCEP.Focus();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Busca CEP...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtEntregaCEP.Focus();
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }

            // Copies the final selected state into the delivery IE field after either mode.
            txtEntregaIE.UF = cboEntregaUF.SelectedValue.ToString();
        }

        /// <summary>
        /// A state change reloads the pickup city list from the newly selected state.
        /// </summary>
        private void cboRetiradaUF_SelectedIndexChanged(object sender, EventArgs e)
        {
            CarregarCidades(TipoDFeEndereco.Retirada);
        }

        /// <summary>
        /// A state change reloads the delivery city list from the newly selected state.
        /// </summary>
        private void cboEntregaUF_SelectedIndexChanged(object sender, EventArgs e)
        {
            CarregarCidades(TipoDFeEndereco.Entrega);
        }

        /// <summary>
        /// Fills the delivery panel with the document's name, CPF/CNPJ, phone and e-mail and with
        /// the issuer's address; a document that hasn't been saved yet is refused.
        /// </summary>
        private void btEntregaPreencher_Click(object sender, EventArgs e)
        {
            if (DF == null)
            {
                MessageBox.Show("É necessário salvar o documento fiscal.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            txtEntregaNome.Text = DF.Nome;
            txtEntregaCPFCNPJ.Text = DF.CPFCNPJ;
            txtEntregaCEP.Text = EmitentePadrao.CEP;
            // State before city, so the issuer's idCidade is matched within that state's city
            // list.
            cboEntregaUF.SelectedValue = EmitentePadrao.idEstado;
            cboEntregaCidade.SelectedValue = EmitentePadrao.idCidade;
            txtEntregaBairro.Text = EmitentePadrao.Bairro;
            txtEntregaLogradouro.Text = EmitentePadrao.Logradouro;
            txtEntregaNumero.Text = EmitentePadrao.Numero;
            txtEntregaComplemento.Text = EmitentePadrao.Complemento;
            // The phone keeps only what toNumeros returns from DF.Telefone.
            txtEntregaTelefone.Text = Auxiliar.Converter.toNumeros(DF.Telefone);
            txtEntregaEmail.Text = DF.Email;
        }

        /// <summary>
        /// Fills the pickup panel entirely from the document's own name, document and address data;
        /// it also refuses a document that hasn't been saved yet.
        /// </summary>
        private void btRetiradaPreencher_Click(object sender, EventArgs e)
        {
            if (DF == null)
            {
                MessageBox.Show("É necessário salvar o documento fiscal.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The document's city code is cast to int and used to find the stored city, whose
            // idCidade the city combo needs.
            Cidades cid = BLLCidades.Exibir((int)DF.codCidade);
            txtRetiradaNome.Text = DF.Nome;
            txtRetiradaCPFCNPJ.Text = DF.CPFCNPJ;
            txtRetiradaCEP.Text = DF.Cep;
            // State first, so the city list of DF.UF is loaded before the city is selected.
            cboRetiradaUF.SelectedValue = DF.UF;
            // 0 is used when no stored city matches DF.codCidade.
            cboRetiradaCidade.SelectedValue = cid?.idCidade ?? 0;
            txtRetiradaBairro.Text = DF.Bairro;
            txtRetiradaLogradouro.Text = DF.Logradouro;
            txtRetiradaNumero.Text = DF.NumEndereco;
            txtRetiradaComplemento.Text = DF.Complemento;
            txtRetiradaTelefone.Text = Auxiliar.Converter.toNumeros(DF.Telefone);
            txtRetiradaEmail.Text = DF.Email;
        }

        /// <summary>
        /// Detaches both handlers from the static DFeEventHub events, whose subscriber lists would
        /// otherwise keep referencing and calling this closed form.
        /// </summary>
        private void frmNFe_FormClosed(object sender, FormClosedEventArgs e)
        {
            WelvaRa.DFeEventHub.OnRetDFe -= On_RetDFe;
            WelvaRa.DFeEventHub.OnLogDFe -= On_Log;
        }

        /// <summary>
        /// Fills the debit/credit type combo according to the chosen purpose: for codes up to 4 it
        /// shows only a disabled placeholder, code 5 lists credit types and code 6 lists debit
        /// types.
        /// </summary>
        private void cboFinalidade_SelectedIndexChanged(object sender, EventArgs e)
        {
            // E.g. SelectedIndex 4 gives purpose 5 (credit list); with nothing selected, -1 gives
            // 0 and falls into the placeholder branch.
            Int32 nFinalidade = cboFinalidade.SelectedIndex + 1;

            cboTpNFDebitoCredito.Items.Clear();

            if (nFinalidade < 5)
            {
                cboTpNFDebitoCredito.Items.Add("(Selecione o tipo de NF-e)");
                cboTpNFDebitoCredito.Enabled = false;
                lblTpNFDebitoCredito.Enabled = false;
            }
            else
            {
                if (nFinalidade == 5)
                {
                    // The placeholder sits at index 0, so each item's index equals its leading
                    // number, e.g. index 3 is "3 - RETORNO POR RECUSA OU NÃO LOCALIZAÇÃO".
                    cboTpNFDebitoCredito.Items.AddRange(new object[]
                    {
                        "(Selecione o tipo de NF-e de Crédito)",
                        "1 - MULTA E JUROS",
                        "2 - CRÉDITO PRESUMIDO NA ZFM",
                        "3 - RETORNO POR RECUSA OU NÃO LOCALIZAÇÃO",
                        "4 - REDUÇÃO DE VALORES",
                        "5 - TRANSFERÊNCIA DE CRÉDITO NA SUCESSÃO"
                    });
                }
                else if (nFinalidade == 6)
                {
                    // Same layout for debit types: the placeholder at index 0 and items 1 to 8 at
                    // the index matching their number.
                    cboTpNFDebitoCredito.Items.AddRange(new object[]
                   {
                        "(Selecione o tipo de NF-e de Débito)",
                        "1 - TRANSFERÊNCIA DE CRÉDITOS PARA COOPERATIVAS",
                        "2 - ANULAÇÃO DE CRÉDITO POR SAÍDAS IMUNES/ISENTAS",
                        "3 - DÉBITOS DE NOTAS NÃO PROCESSADAS",
                        "4 - MULTA E JUROS",
                        "5 - TRANSFERÊNCIA DE CRÉDITO NA SUCESSÃO",
                        "6 - PAGAMENTO ANTECIPADO",
                        "7 - PERDA EM ESTOQUE",
                        "8 - DESENQUADRAMENTO DO SIMPLES NACIONAL"
                   });
                }

                cboTpNFDebitoCredito.Enabled = true;
                lblTpNFDebitoCredito.Enabled = true;
            }

            // Starts on the placeholder, so a type has to be picked explicitly whenever the
            // purpose changes.
            cboTpNFDebitoCredito.SelectedIndex = 0;
        }

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created non-control components and is disposed only on
            // an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
