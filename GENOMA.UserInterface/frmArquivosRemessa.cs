/*
 * Builds a bank remittance file from billing titles with the BoletoNet library and records it
 * through the BLL objects. The caller hands in its titles grid; btOk_Click checks the folder,
 * account, selection mode and, for accounts with ImpBanco, an optional date range that is queried
 * into dt, then calls Gerar. Gerar gathers title ids, turns each eligible title into a Boleto with
 * bank-specific instructions, writes a CNAB240 or CNAB400 file into the chosen folder, stores the
 * file record and links the titles to it. ListarArquivosGerados reloads the files listed for the
 * account and the next sequence number; it runs on Shown, on a user's account change and after
 * each file. The output folder is kept in the current user's registry.
 */
using System;
using System.Windows.Forms;
using System.IO;
using BoletoNet;
using System.Collections;
using System.Collections.Generic;
using Auxiliar;
using System.Linq;
using System.Data;
using Microsoft.Win32;
using GENOMA.UserGeral;
using static GENOMA.Modelos.Util;
using GENOMA.Modelos;
using System.Diagnostics;
using GENOMA.BLL;

namespace GENOMA.UserInterface
{
    public partial class frmArquivosRemessa : Form
    {
        /// <summary>
        /// The caller's titles grid. "All" and "selected" modes read ids from its "colidTitulo"
        /// cell, so every row must have that column.
        /// </summary>
        readonly DataGridView dgv;
        /// <summary>
        /// Filled only by the interval branch of btOk_Click; Gerar reads it when neither "all" nor
        /// "selected" is checked, so that branch must run first.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Read afresh on each access, so it always reflects the combo's current item, a Contas
        /// from the bound list.
        /// </summary>
        private Contas ContaSelecionada => ((Contas)cboBancoRemessa.SelectedItem);
        readonly BLLArquivoRemessa objAR = new BLLArquivoRemessa();
        readonly BLLTitulos objT = new BLLTitulos();
        readonly BLLContas objC = new BLLContas();

        /// <summary>
        /// InitializeComponent must come first because it creates every control used below. Binding
        /// the accounts raises SelectedIndexChanged, which enables pnImpressos per account. The
        /// filter combo starts at its first item and the saved folder is loaded; the list of
        /// generated files waits for Shown.
        /// </summary>
        public frmArquivosRemessa(DataGridView dgvTitulos)
        {
            InitializeComponent();
            CarregarBancos();
            dgv = dgvTitulos;
            cboFiltrarPor.SelectedIndex = 0;
            PrepararRegEdit(TipoKey.Ler);
        }

        private void CarregarBancos()
        {
            // DisplayMember and ValueMember make SelectedValue return idConta, which
            // ListarArquivosGerados and btExcluir_Click convert to long.
            cboBancoRemessa.DataSource = objC.ListaContasBoleto();
            cboBancoRemessa.DisplayMember = "Descricao";
            cboBancoRemessa.ValueMember = "idConta";
            // With no accounts, SelectedIndex stays -1, which btOk_Click and ListarArquivosGerados
            // both check before touching the account.
            if (cboBancoRemessa.Items.Count > 0) cboBancoRemessa.SelectedIndex = 0;
        }

        /// <summary>
        /// Reads or writes the PathRemessa string under HKEY_CURRENT_USER\GENOMA\Boletos, opening
        /// the key writable and creating it when absent. On a first read the value does not exist,
        /// GetValue returns null and ToString throws; the empty catch swallows that, leaving the
        /// folder box as it was.
        /// </summary>
        private void PrepararRegEdit(TipoKey tpk)
        {
            const string path = @"GENOMA\Boletos";
            RegistryKey regKey = Registry.CurrentUser.OpenSubKey(path, true);
            try
            {
                if (regKey == null) regKey = Registry.CurrentUser.CreateSubKey(path);
                // Gravar stores whatever the folder box holds at that moment; any other TipoKey
                // reads.
                if (tpk == TipoKey.Gravar) regKey.SetValue("PathRemessa", txtCaminhoRemessa.Text, RegistryValueKind.String);
                else txtCaminhoRemessa.Text = regKey.GetValue("PathRemessa").ToString();
            }
            catch { }
            finally { regKey.Close(); }
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmArquivosRemessa_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        /// <summary>
        /// Lets the user pick the output folder. The dialog result is not checked; after a cancel
        /// SelectedPath keeps its initial empty value, so the box is cleared.
        /// </summary>
        private void btLocalizarPastaRemessa_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog FolderBrowserDialog1 = new FolderBrowserDialog
            {
                ShowNewFolderButton = true,
                Description = "Selecione o local onde será gerado o arquivo de remessa."
            };
            FolderBrowserDialog1.ShowDialog();
            txtCaminhoRemessa.Text = FolderBrowserDialog1.SelectedPath; FolderBrowserDialog1.Dispose();
            // Only a non-empty path is saved, so a cancelled dialog leaves the stored folder
            // untouched.
            if (!String.IsNullOrEmpty(txtCaminhoRemessa.Text)) PrepararRegEdit(TipoKey.Gravar);
        }

        /// <summary>
        /// Enables the whole interval group with this radio button. The radio buttons share one
        /// container, so this runs both when it becomes checked and when another option is picked.
        /// </summary>
        private void optIntervalo_CheckedChanged(object sender, EventArgs e)
        {
            lblFiltrarPor.Enabled = cboFiltrarPor.Enabled = lblEntre.Enabled = txtDataIni.Enabled = lblE.Enabled = txtDataFim.Enabled = optIntervalo.Checked;
            if (optIntervalo.Checked)
            {
                // Both default dates are derived through DetalharData from today plus one month;
                // the same date is used for start and end.
                txtDataIni.Text = DetalharData.PrimeiroDia(DateTime.Today.AddMonths(1)).ToShortDateString();
                txtDataFim.Text = DetalharData.UltimoDia(DateTime.Today.AddMonths(1)).ToShortDateString();
            }
            else txtDataIni.Text = txtDataFim.Text = string.Empty;
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure: folder given, folder exists,
        /// account chosen, rows present for "all", a selection for "selected", and a positive
        /// sequence number for ImpBanco accounts. The "all" and "selected" checks apply to any
        /// account, though Gerar reads only selected rows when ImpBanco is false.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txtCaminhoRemessa.Text))
            {
                MessageBox.Show("É necessário informar o local onde será gravado o arquivo de remessa.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCaminhoRemessa.Focus();
            }
            else if (!Directory.Exists(txtCaminhoRemessa.Text))
            {
                MessageBox.Show("O local informado para armazenar o arquivo de remessa é inválido, não existe ou não foi encontrado.", "Dado inválido...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCaminhoRemessa.Focus();
            }
            else
            {
                // Saved here, before the remaining checks, so an existing folder is remembered
                // even if a later check fails.
                PrepararRegEdit(TipoKey.Gravar);
                if (cboBancoRemessa.SelectedIndex < 0)
                {
                    MessageBox.Show("É necessário selecionar um banco para gerar o arquivo remessa.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cboBancoRemessa.Focus();
                }
                else if (optTodos.Checked && !(dgv.Rows.Count > 0))
                {
                    MessageBox.Show("Não há títulos listados para geração do arquivo.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                else if (optSelecionados.Checked && !(dgv.SelectedRows.Count > 0))
                {
                    MessageBox.Show("Nenhum título foi selecionado para geração do arquivo.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                else if (ContaSelecionada.ImpBanco && !(txtProxNumArqRemessa.Valor32 > 0))
                {
                    MessageBox.Show("Número sequencial deve ser maior ou igual a 1 (um).", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtProxNumArqRemessa.Focus();
                }
                else
                {
                    // The date interval is only used for ImpBanco accounts, matching pnImpressos
                    // being enabled only for them.
                    if (ContaSelecionada.ImpBanco && optIntervalo.Checked)
                    {
                        if (!Verificar.isDate(txtDataIni.Text) || !Verificar.isDate(txtDataFim.Text))
                        {
                            MessageBox.Show("É necessário selecionar um intervalo de datas.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // Equal start and end dates pass; only a start later than the end is
                        // refused.
                        if (txtDataIni.Valor > txtDataFim.Valor)
                        {
                            MessageBox.Show("A data inicial deve ser menor que a data final.", "Dados incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // The combo index chooses the date column in item order: 0 Vencimento, 1
                        // Emissao, 2 Cadastro, 3 Atualizacao. Each clause also requires DataBaixa
                        // to be null and BoletoProtestar to match the protest checkbox (1 or 0).
                        // Dates use the yyyyMMdd form. The constructor sets index 0 and the list
                        // is DropDownList, so one branch always applies.
                        string filtro = string.Empty;
                        if (cboFiltrarPor.SelectedIndex == 0) filtro = string.Format("where cast(Vencimento as date) between '{0}' and '{1}' and DataBaixa is null and BoletoProtestar = {2}", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"), chkProtesto.Checked ? "1" : "0");
                        else if (cboFiltrarPor.SelectedIndex == 1) filtro = string.Format("where cast(Emissao as date) between '{0}' and '{1}' and DataBaixa is null and BoletoProtestar = {2}", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"), chkProtesto.Checked ? "1" : "0");
                        else if (cboFiltrarPor.SelectedIndex == 2) filtro = string.Format("where cast(Cadastro as date) between '{0}' and '{1}' and DataBaixa is null and BoletoProtestar = {2}", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"), chkProtesto.Checked ? "1" : "0");
                        else if (cboFiltrarPor.SelectedIndex == 3) filtro = string.Format("where cast(Atualizacao as date) between '{0}' and '{1}' and DataBaixa is null and BoletoProtestar = {2}", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"), chkProtesto.Checked ? "1" : "0");
                        // The result stays in the field dt so Gerar can read the idTitulo column.
                        dt = objT.Relatorio(filtro, "R", null, null);

                        // An empty result stops here, before Gerar builds anything.
                        if (!(dt.Rows.Count > 0))
                        {
                            MessageBox.Show("Não há títulos a baixar no período informado.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    Gerar();
                }
            }
        }
        /// <summary>
        /// Runs on the UI thread and keeps the window responsive with Application.DoEvents. It
        /// needs btOk_Click to have validated input and, in interval mode, to have filled dt.
        /// </summary>
        private void Gerar()
        {
            // Accounts not accredited for remittance files stop here, before any title is loaded
            // or the progress bar is touched.
            if (!ContaSelecionada.ContaCredenciadaParaBoletoRemessa)
            {
                btAbrir.Enabled = btExcluir.Enabled = btOk.Enabled = btCancelar.Enabled = true;
                MessageBox.Show("Banco não homologado para este recurso.", "Banco inválido...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // For ImpBanco accounts the ids come from all grid rows, the selected rows or dt, by
            // radio button. For other accounts they always come from the selected rows, whatever
            // option is checked.
            long[] titulos;
            if (ContaSelecionada.ImpBanco)
            {
                if (optTodos.Checked)
                {
                    titulos = new long[dgv.Rows.Count];
                    for (int i = 0; i < dgv.Rows.Count; i++)
                        titulos[i] = Convert.ToInt64(dgv.Rows[i].Cells["colidTitulo"].Value);
                }
                else if (optSelecionados.Checked)
                {
                    titulos = new long[dgv.SelectedRows.Count];
                    for (int i = 0; i < dgv.SelectedRows.Count; i++)
                        titulos[i] = Convert.ToInt64(dgv.SelectedRows[i].Cells["colidTitulo"].Value);
                }
                else
                {
                    titulos = new long[dt.Rows.Count];
                    for (int i = 0; i < dt.Rows.Count; i++)
                        titulos[i] = Convert.ToInt64(dt.Rows[i]["idTitulo"]);
                }
            }
            else
            {
                titulos = new long[dgv.SelectedRows.Count];
                for (int i = 0; i < dgv.SelectedRows.Count; i++)
                    titulos[i] = Convert.ToInt64(dgv.SelectedRows[i].Cells["colidTitulo"].Value);
            }

            // The bar's maximum equals the number of candidate ids; DoEvents lets the label
            // repaint before the loop starts.
            pgbProgresso.Value = 0;
            pgbProgresso.Maximum = titulos.Length;
            lblProgresso.Text = "Gerando arquivo. Aguarde...";
            Application.DoEvents();

            // bol collects every boleto for the file. boleto lives outside the loop because the
            // last one's Cedente is passed to GerarArquivoRemessa after the loop.
            BoletoNet.Boletos bol = new BoletoNet.Boletos();
            Boleto boleto = new Boleto();
            // Starts as null so the finally block closes the stream only if it was created.
            FileStream objFileStreamRemessa = null;

            try
            {
                // Buttons stay disabled while generating; the finally block turns them back on on
                // success or error.
                btAbrir.Enabled = btExcluir.Enabled = btOk.Enabled = btCancelar.Enabled = false;
                // Holds only the titles actually placed in the file; these are linked to the file
                // record afterwards.
                ArrayList idTitulos = new ArrayList();
                ArrayList AI_msg = null;
                // ImpBanco accounts choose messages once, in a modal dialog, and reuse them for
                // every title; other accounts take messages per title inside the loop.
                if (ContaSelecionada.ImpBanco)
                {
                    frmBoletoMensagensSel obj = new frmBoletoMensagensSel(false, false)
                    {
                        ShowInTaskbar = false
                    };
                    obj.ShowDialog();
                    AI_msg = obj.IDsMensagem;
                }
                // This is read once per file. The post-increment below formats the value before
                // adding one, so 57 is written as 0000000057 and the next slip gets 58.
                long NumeroDocumento = ContaSelecionada.ProximoIdBoleto;
                foreach (long id in titulos)
                {
                    // Each id is loaded fresh and turned into a base boleto; the account flag is
                    // passed so the business layer can build it to match.
                    Titulos objTitulos = objT.Exibir(id, false);
                    boleto = objT.ObterObjBoleto(objTitulos, ContaSelecionada.ImpBanco);

                    // A new list for each title, so messages from one title never carry over to
                    // the next; a null message list gives an empty one.
                    if (!ContaSelecionada.ImpBanco)
                    {
                        AI_msg = new ArrayList();
                        if (objTitulos.MensagensBoleto != null)
                            foreach (TitulosBoletoMensagens obj in objTitulos.MensagensBoleto) AI_msg.Add(obj.Mensagem);
                    }

                    // A title is used only if it has no file yet (idArquivo zero or below) and has
                    // a billing address. Others are skipped without notice but still advance the
                    // progress bar; if none qualify, the message after the loop explains why.
                    if (objTitulos.idArquivo <= 0 && objTitulos.Pessoa.EnderecoCobranca != null)
                    {
                        idTitulos.Add(id);

                        // Convenio is only replaced when it contains digits; otherwise the value
                        // from the base boleto stays.
                        if (!string.IsNullOrEmpty(Converter.toNumeros(ContaSelecionada.BoletoCedente.Convenio)))
                            boleto.Cedente.Convenio = Convert.ToInt64(ContaSelecionada.BoletoCedente.Convenio);
                        boleto.Cedente.Informacao = objTitulos.Historico;
                        // This Sicoob test reads the title's own account, not the selected one,
                        // and takes the sequence number as typed in the box.
                        if (objTitulos.Conta.Sicoob) { boleto.Cedente.NumeroSequencial = int.Parse(txtProxNumArqRemessa.Text); }
                        if (ContaSelecionada.Santander) boleto.Cedente.CodigoTransmissao = objTitulos.Conta.BoletoCedente.Modalidade;
                        if (ContaSelecionada.BancoDoBrasil)
                        {
                            // Posto's digits become a three-digit portfolio variation, e.g. "19"
                            // becomes "019"; with no digits the variation is left as built.
                            if (!string.IsNullOrEmpty(Converter.toNumeros(ContaSelecionada.Posto)))
                                boleto.VariacaoCarteira = Convert.ToInt32(Converter.toNumeros(ContaSelecionada.Posto)).ToString("000");
                        }
                        // Each message becomes a descriptive instruction of the matching bank's
                        // type. The flags are tried in a fixed order and the first match wins; for
                        // an account matching none of them the messages are not added.
                        foreach (string msg in AI_msg)
                        {
                            if (ContaSelecionada.BancoDoBrasil)
                            {
                                Instrucao_BancoBrasil InstrucaoNova1 = new Instrucao_BancoBrasil { Descricao = msg };
                                boleto.Instrucoes.Add(InstrucaoNova1);
                            }
                            else if (ContaSelecionada.Santander)
                            {
                                Instrucao_Santander InstrucaoNova1 = new Instrucao_Santander { Descricao = msg };
                                boleto.Instrucoes.Add(InstrucaoNova1);
                            }
                            else if (ContaSelecionada.CaixaEconomicaFederal)
                            {
                                Instrucao_Caixa InstrucaoNova1 = new Instrucao_Caixa { Descricao = msg };
                                boleto.Instrucoes.Add(InstrucaoNova1);
                            }
                            else if (ContaSelecionada.Bradesco)
                            {
                                Instrucao_Bradesco InstrucaoNova1 = new Instrucao_Bradesco { Descricao = msg };
                                boleto.Instrucoes.Add(InstrucaoNova1);
                            }
                            else if (ContaSelecionada.Itau)
                            {
                                Instrucao_Itau InstrucaoNova1 = new Instrucao_Itau { Descricao = msg };
                                boleto.Instrucoes.Add(InstrucaoNova1);
                            }
                            else if (ContaSelecionada.Sicredi)
                            {
                                Instrucao_Sicredi InstrucaoNova1 = new Instrucao_Sicredi { Descricao = msg };
                                boleto.Instrucoes.Add(InstrucaoNova1);
                            }
                            else if (ContaSelecionada.Sicoob)
                            {
                                Instrucao_Sicoob InstrucaoNova1 = new Instrucao_Sicoob { Descricao = msg };
                                boleto.Instrucoes.Add(InstrucaoNova1);
                            }
                        }

                        // ImpBanco boletos get a NossoNumero of nine spaces and a document number
                        // from the running counter; the rest keep the title's stored document
                        // number.
                        if (ContaSelecionada.ImpBanco) boleto.NossoNumero = new String((char)32, 9);
                        if (ContaSelecionada.ImpBanco) boleto.NumeroDocumento = NumeroDocumento++.ToString("0000000000");
                        else boleto.NumeroDocumento = objTitulos.BoletoNumeroDocumento;

                        boleto.DataDocumento = DateTime.Today;
                        boleto.DataProcessamento = DateTime.Today;
                        // Sicoob gets Config.Juros unchanged; every other bank gets Juros percent
                        // of the title total divided by 30.
                        boleto.PercJurosMora = ContaSelecionada.Sicoob ? Config.Juros : (Config.Juros / 100 * objTitulos.Total) / 30;
                        boleto.PercMulta = Config.Multa;

                        // The payer name loses accents and special characters, then is cut to 40
                        // characters.
                        string nome = Converter.toSemCaracterEspeciais(Converter.toSemAcento(objTitulos.Pessoa.Nome));
                        nome = nome.Length > 40 ? nome.Substring(0, 40) : nome;
                        boleto.Sacado = new Sacado(Converter.toNumeros(objTitulos.Pessoa.CPFCNPJ), nome);
                        // The street line must fit 40 characters. Without a number, the street
                        // alone is cut to 40. With one, the number plus ", " is reserved: a number
                        // "1234" reserves 6, so the street is cut to 34 and the whole line is 40.
                        // If the street already fits, the value built here stands.
                        string End = Converter.toSemCaracterEspeciais(Converter.toSemAcento(objTitulos.Pessoa.EnderecoCobranca.Logradouro)) + ", " + objTitulos.Pessoa.EnderecoCobranca.Numero;
                        if (string.IsNullOrEmpty(objTitulos.Pessoa.EnderecoCobranca.Numero))
                        {
                            End = Converter.toSemCaracterEspeciais(Converter.toSemAcento(objTitulos.Pessoa.EnderecoCobranca.Logradouro));
                            End = End.Length > 40 ? End.Substring(0, 40) : End;
                        }
                        else
                        {
                            int TamanhoComplemento = objTitulos.Pessoa.EnderecoCobranca.Numero.Length + 2;
                            int TamanhoBairro = 40 - TamanhoComplemento;
                            if (Converter.toSemCaracterEspeciais(Converter.toSemAcento(objTitulos.Pessoa.EnderecoCobranca.Logradouro)).Length > TamanhoBairro) End = Converter.toSemCaracterEspeciais(Converter.toSemAcento(objTitulos.Pessoa.EnderecoCobranca.Logradouro)).Substring(0, TamanhoBairro) + ", " + objTitulos.Pessoa.EnderecoCobranca.Numero;
                        }
                        // Sicredi also appends the district after a space and cuts the result back
                        // to 40 characters.
                        if (ContaSelecionada.Sicredi) { End = End + " " + Converter.toSemCaracterEspeciais(Converter.toSemAcento(objTitulos.Pessoa.EnderecoCobranca.Bairro)); if (End.Length > 40) End = End.Substring(0, 40); }
                        boleto.Sacado.Endereco.End = End;
                        boleto.Sacado.Endereco.Bairro = Converter.toSemCaracterEspeciais(Converter.toSemAcento(objTitulos.Pessoa.EnderecoCobranca.Bairro));
                        string Cidade = Converter.toSemCaracterEspeciais(Converter.toSemAcento(objTitulos.Pessoa.EnderecoCobranca.Cidade));
                        // City names are cut to 25 characters.
                        Cidade = Cidade.Length > 25 ? Cidade.Substring(0, 25) : Cidade;
                        boleto.Sacado.Endereco.Cidade = Cidade;
                        boleto.Sacado.Endereco.CEP = objTitulos.Pessoa.EnderecoCobranca.CEP;
                        boleto.Sacado.Endereco.UF = objTitulos.Pessoa.EnderecoCobranca.idUF;

                        // Each boleto gets its own Remessa object, so settings here never leak
                        // between titles.
                        boleto.Remessa = new Remessa();
                        boleto.Remessa.TipoDocumento = "A";

                        // After the messages, one protest instruction is added per bank. With
                        // protest checked it takes the days box and code 6 (Banco do Brasil,
                        // Santander, Caixa) or 9 (Bradesco, Itaú, Sicredi, Sicoob); otherwise zero
                        // days and code 1, except Santander, which uses 0.
                        if (ContaSelecionada.BancoDoBrasil)
                        {
                            Instrucao_BancoBrasil InstrucaoNova1 = new Instrucao_BancoBrasil();
                            if (chkProtesto.Checked)
                            {
                                InstrucaoNova1.QuantidadeDias = txtDiasParaProtesto.Valor32;
                                InstrucaoNova1.Codigo = 6;
                            }
                            else
                            {
                                InstrucaoNova1.QuantidadeDias = 0;
                                InstrucaoNova1.Codigo = 1;
                            }
                            boleto.Instrucoes.Add(InstrucaoNova1);
                        }
                        else if (ContaSelecionada.Santander)
                        {
                            // Santander alone also sets the occurrence code "01" on the
                            // remittance.
                            boleto.Remessa.CodigoOcorrencia = "01";
                            Instrucao_Santander InstrucaoNova1 = new Instrucao_Santander();
                            if (chkProtesto.Checked)
                            {
                                InstrucaoNova1.QuantidadeDias = txtDiasParaProtesto.Valor32;
                                InstrucaoNova1.Codigo = 6;
                            }
                            else
                            {
                                InstrucaoNova1.QuantidadeDias = 0;
                                InstrucaoNova1.Codigo = 0;
                            }
                            boleto.Instrucoes.Add(InstrucaoNova1);
                        }
                        else if (ContaSelecionada.CaixaEconomicaFederal)
                        {
                            Instrucao_Caixa InstrucaoNova1 = new Instrucao_Caixa();
                            if (chkProtesto.Checked)
                            {
                                InstrucaoNova1.QuantidadeDias = txtDiasParaProtesto.Valor32;
                                InstrucaoNova1.Codigo = 6;
                            }
                            else
                            {
                                InstrucaoNova1.QuantidadeDias = 0;
                                InstrucaoNova1.Codigo = 1;
                            }
                            boleto.Instrucoes.Add(InstrucaoNova1);
                        }
                        else if (ContaSelecionada.Bradesco)
                        {
                            Instrucao_Bradesco InstrucaoNova1 = new Instrucao_Bradesco();
                            if (chkProtesto.Checked)
                            {
                                InstrucaoNova1.QuantidadeDias = txtDiasParaProtesto.Valor32;
                                InstrucaoNova1.Codigo = 9;
                            }
                            else
                            {
                                InstrucaoNova1.QuantidadeDias = 0;
                                InstrucaoNova1.Codigo = 1;
                            }
                            boleto.Instrucoes.Add(InstrucaoNova1);
                        }
                        else if (ContaSelecionada.Itau)
                        {
                            Instrucao_Itau InstrucaoNova1 = new Instrucao_Itau();
                            if (chkProtesto.Checked)
                            {
                                InstrucaoNova1.QuantidadeDias = txtDiasParaProtesto.Valor32;
                                InstrucaoNova1.Codigo = 9;
                            }
                            else
                            {
                                InstrucaoNova1.QuantidadeDias = 0;
                                InstrucaoNova1.Codigo = 1;
                            }
                            boleto.Instrucoes.Add(InstrucaoNova1);
                        }
                        else if (ContaSelecionada.Sicredi)
                        {
                            // Sicredi also copies the title's own protest days into the boleto,
                            // whatever the checkbox says.
                            boleto.DiasProtesto = objTitulos.BoletoDiasProtesto;
                            Instrucao_Sicredi InstrucaoNova1 = new Instrucao_Sicredi();
                            if (chkProtesto.Checked)
                            {
                                InstrucaoNova1.QuantidadeDias = txtDiasParaProtesto.Valor32;
                                InstrucaoNova1.Codigo = 9;
                            }
                            else
                            {
                                InstrucaoNova1.QuantidadeDias = 0;
                                InstrucaoNova1.Codigo = 1;
                            }
                            boleto.Instrucoes.Add(InstrucaoNova1);
                        }
                        else if (ContaSelecionada.Sicoob)
                        {
                            Instrucao_Sicoob InstrucaoNova1 = new Instrucao_Sicoob();
                            if (chkProtesto.Checked)
                            {
                                InstrucaoNova1.QuantidadeDias = txtDiasParaProtesto.Valor32;
                                InstrucaoNova1.Codigo = 9;
                            }
                            else
                            {
                                InstrucaoNova1.QuantidadeDias = 0;
                                InstrucaoNova1.Codigo = 1;
                            }
                            boleto.Instrucoes.Add(InstrucaoNova1);
                        }

                        bol.Add(boleto);

                        // Document numbers are stored per title inside the loop, before the file
                        // exists, so an exception later leaves these stored.
                        if (ContaSelecionada.ImpBanco)
                            objAR.GravarNumeroDocumento(ContaSelecionada.idConta, id, boleto.NumeroDocumento);
                    }
                    // The percentage uses integer division: title 3 of 8 shows 300 / 8 = 37%.
                    pgbProgresso.Value++;
                    lblProgresso.Text = string.Format("Título {0}/{1} - {2}% concluído.", pgbProgresso.Value, titulos.Length, pgbProgresso.Value * 100 / titulos.Length);
                    Application.DoEvents();
                }
                // A file is created only if at least one title passed the eligibility test.
                if (idTitulos.Count > 0)
                {
                    // Sicoob accounts produce CNAB240 layout; every other bank produces CNAB400.
                    ArquivoRemessa arquivoRemessa = new ArquivoRemessa(ContaSelecionada.Sicoob ? TipoArquivo.CNAB240 : TipoArquivo.CNAB400);
                    string nomeArquivoRemessa = string.Empty;
                    // Default month part for Sicredi names: the month number without padding, e.g.
                    // "3" for March.
                    string mes_sicredi = DateTime.Today.Month.ToString();
                    if (ContaSelecionada.BancoDoBrasil || ContaSelecionada.Bradesco)
                    {
                        // The trailing two digits are the count of files already listed plus one;
                        // with two listed on 5 March the name is CB050303.REM. Caixa uses the same
                        // pattern without "CB".
                        nomeArquivoRemessa = string.Format("CB{0}{1}.REM", DateTime.Today.ToString("ddMM"), (lvArqRemessa.Items.Count + 1).ToString("00"));
                    }
                    else if (ContaSelecionada.CaixaEconomicaFederal)
                    {
                        nomeArquivoRemessa = string.Format("{0}{1}.REM", DateTime.Today.ToString("ddMM"), (lvArqRemessa.Items.Count + 1).ToString("00"));
                    }
                    else if (ContaSelecionada.Itau || ContaSelecionada.Santander)
                    {
                        // Itaú and Santander use only the date, so every file of the same day gets
                        // the same name.
                        nomeArquivoRemessa = string.Format("{0}.TXT", DateTime.Today.ToString("yyyyMMdd"));
                    }
                    else if (ContaSelecionada.Sicredi)
                    {
                        // Sicredi: five-digit cedente code, one month character, two-digit day.
                        // Months 10 to 12 use the first letter of the month name in the current
                        // culture. With code 123 on 5 March the name is 00123305.CRM for the first
                        // file, then .RM2, .RM3 and so on.
                        nomeArquivoRemessa = Convert.ToInt32(ContaSelecionada.BoletoCedente.Codigo).ToString("00000");
                        if (DateTime.Today.Month > 9)
                            mes_sicredi = DateTime.Today.ToString("MMMM").Substring(0, 1).ToUpper();
                        nomeArquivoRemessa += mes_sicredi + DateTime.Today.ToString("dd");
                        if (!(lvArqRemessa.Items.Count > 0)) nomeArquivoRemessa += ".CRM";
                        else nomeArquivoRemessa += string.Format(".RM{0}", lvArqRemessa.Items.Count + 1);
                    }
                    else if (ContaSelecionada.Sicoob)
                    {
                        // Sicoob names the file after the sequence number as shown in the box.
                        nomeArquivoRemessa = txtProxNumArqRemessa.Text + ".rem";
                    }
                    // File.Create replaces an existing file of the same name in that folder.
                    objFileStreamRemessa = File.Create(txtCaminhoRemessa.Text + "\\" + nomeArquivoRemessa);

                    // The file is written with the account's Convenio, a Banco built from idBanco,
                    // the last boleto's Cedente, all collected boletos and the sequence number.
                    arquivoRemessa.GerarArquivoRemessa(ContaSelecionada.BoletoCedente.Convenio.ToString(), new Banco(ContaSelecionada.idBanco), boleto.Cedente, bol, objFileStreamRemessa, txtProxNumArqRemessa.Valor32);

                    // The record uses the sequence number as its id and starts at index 1.
                    ArquivoRemessaRetorno obj = new ArquivoRemessaRetorno
                    {
                        idArquivo = txtProxNumArqRemessa.Valor32,
                        ArquivoCaminho = txtCaminhoRemessa.Text,
                        ArquivoNome = nomeArquivoRemessa,
                        Conta = ContaSelecionada,
                        Indice = 1
                    };
                    objAR.Incluir(obj);
                    // The full path comes from the stream's Name, so it matches the file actually
                    // created.
                    objAR.GravarArquivo(obj.Conta.idConta, obj.idArquivo, objFileStreamRemessa.Name);

                    foreach (long item in idTitulos) objAR.VincularArqRemessa(item, obj);

                    // Reloading the list also refreshes the next sequence number and the file
                    // counter used in later names.
                    ListarArquivosGerados();

                    MessageBox.Show("Arquivo gerado com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Não foi possível gerar o arquivo remessa.\n\n* Verifique se todos os títulos selecionados possuem\nendereço de cobrança cadastrado;\n\n* Verifique se há algum título selecionado que\njá foi informado em outro arquivo remessa.\n\nApós a verificação dos problemas, tente novamente."
                        , "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception erro)
            {
                MessageBox.Show("Houve um problema na geração do arquivo REMESSA.\nErro: " + erro.Message,
                    "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Closing here flushes the file whether generation finished or threw.
                if (objFileStreamRemessa != null) objFileStreamRemessa.Close();
                btAbrir.Enabled = btExcluir.Enabled = btOk.Enabled = btCancelar.Enabled = true;
            }
        }

        /// <summary>
        /// Rebuilds the file list and next sequence number for the selected account. Gerar's file
        /// names count these list items, so the list must match the current account before
        /// generating.
        /// </summary>
        private void ListarArquivosGerados()
        {
            lvArqRemessa.Items.Clear();
            if (cboBancoRemessa.SelectedIndex < 0) return;

            // Set before the list check, so the number refreshes even when the account has no
            // files yet.
            txtProxNumArqRemessa.Text = objAR.ProximoNumeroRemessa(Convert.ToInt64(cboBancoRemessa.SelectedValue)).ToString();
            List<ArquivoRemessaRetorno> lista = objAR.Relatorio(Convert.ToInt64(cboBancoRemessa.SelectedValue));
            // A null or empty result leaves the list empty.
            if (!(lista?.Any() ?? false)) return;

            foreach (ArquivoRemessaRetorno item in lista)
            {
                // The item text is the stored path; btAbrir_Click and btExcluir_Click read it as a
                // file path.
                ListViewItem obj = new ListViewItem
                {
                    Text = item.Arquivo
                };
                obj.SubItems.Add(item.Indice.ToString("00"));
                // The Tag keeps the full record so btExcluir_Click can pass it back to Excluir.
                obj.Tag = item;
                lvArqRemessa.Items.Add(obj);
            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on user changes, so the list is not reloaded while
        /// the constructor binds the accounts.
        /// </summary>
        private void cboBancoRemessa_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ListarArquivosGerados();
        }

        /// <summary>
        /// Runs once the form is visible, after the constructor has bound the accounts and loaded
        /// the folder.
        /// </summary>
        private void frmArquivosRemessa_Shown(object sender, EventArgs e)
        {
            ListarArquivosGerados();
        }

        /// <summary>
        /// Opens the folder of the single selected file in the shell; with zero or several items
        /// selected nothing happens, and any error is ignored.
        /// </summary>
        private void btAbrir_Click(object sender, EventArgs e)
        {
            if (!(lvArqRemessa.SelectedItems.Count == 1)) return;
            try
            {
                System.IO.FileInfo info = new System.IO.FileInfo(lvArqRemessa.SelectedItems[0].Text);
                Process.Start(info.Directory.ToString());
            }
            catch { }
        }

        private void chkProtesto_CheckedChanged(object sender, EventArgs e)
        {
            lblDiasParaProtesto.Enabled = txtDiasParaProtesto.Enabled = chkProtesto.Checked;
        }

        /// <summary>
        /// After confirmation, the record is removed through the business layer first, then the
        /// file on disk if it still exists, then the list item. Errors are swallowed without a
        /// message. The finally block refreshes the next sequence number even when the user answers
        /// No.
        /// </summary>
        private void btExcluir_Click(object sender, EventArgs e)
        {
            if (!(lvArqRemessa.SelectedItems.Count == 1)) return;
            try
            {
                const string msgAlerta = "Atenção!\n\nEssa operação apagará \"Nosso Número\" em todos os títulos do arquivo selecionado.\nDeseja realmente excluir o arquivo selecionado?";
                if (MessageBox.Show(msgAlerta, "Excluindo arquivo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ArquivoRemessaRetorno obj = (ArquivoRemessaRetorno)lvArqRemessa.SelectedItems[0].Tag;
                    objAR.Excluir(obj);
                    if (File.Exists(lvArqRemessa.SelectedItems[0].Text)) File.Delete(lvArqRemessa.SelectedItems[0].Text);
                    lvArqRemessa.Items.Remove(lvArqRemessa.SelectedItems[0]);
                    MessageBox.Show("Arquivo excluído com sucesso!", "Excluindo arquivo...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch { }
            finally
            {
                txtProxNumArqRemessa.Text = objAR.ProximoNumeroRemessa(Convert.ToInt64(cboBancoRemessa.SelectedValue)).ToString();
            }
        }

        /// <summary>
        /// Also fires while the constructor binds the data source, so the options panel matches the
        /// first account from the start.
        /// </summary>
        private void cboBancoRemessa_SelectedIndexChanged(object sender, EventArgs e)
        {
            pnImpressos.Enabled = ContaSelecionada.ImpBanco;
        }

    }
}
