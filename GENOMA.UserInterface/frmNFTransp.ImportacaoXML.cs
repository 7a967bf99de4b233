/*
 * Imports a CT-e XML file into the transport-invoice form. ImportarXML reads the file into a
 * DataSet, warns if the same document is already recorded for a carrier with the issuer's CNPJ,
 * and refuses files without an authorization protocol. It then updates or registers the carrier
 * and copies the document fields into the form controls. CadastrarTransportador builds a new
 * person with one address from the emit and enderEmit rows, and TrocaCFOP maps the document's CFOP
 * code onto the form's list. The chosen file is kept in the ArqXML field so that a later
 * interactive save can attach the XML file to the stored record.
 */
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace GENOMA.UserInterface
{
    public partial class frmNFTransp : Form
    {
        /// <summary>
        /// Builds a new person, flagged as both supplier and carrier, from the issuer row and its
        /// address row, and saves it through objPessoa.Incluir. It then opens the person form so
        /// the user can complete the record, reloads the carrier's addresses and selects the new
        /// carrier. Any exception is shown in a message box, and the carrier selection is then left
        /// unchanged.
        /// </summary>
        private void CadastrarTransportador(DataRow Fornecedor, DataRow Endereco)
        {
            try
            {
                var objFornecedor = new Pessoas();

                // Obter dados do Fornecedor
                objFornecedor.Nome = Fornecedor["xNome"].ToString().ToUpper();
                // A DataTable built by ReadXml only has columns for elements present in the file,
                // and reading a missing column throws. Optional values like xFant are therefore
                // read only after their column is found, and otherwise keep the empty default set
                // first.
                objFornecedor.Fantasia = string.Empty;
                foreach (DataColumn coluna in Fornecedor.Table.Columns)
                    if (coluna.Caption == "xFant")
                        objFornecedor.Fantasia = Fornecedor["xFant"].ToString().ToUpper();
                objFornecedor.CPFCNPJ = Converter.toCPFCNPJ(Fornecedor["CNPJ"].ToString());
                // The person type follows the length of the formatted document. A value of 14
                // characters or fewer is stored as an individual ("F"), and anything longer as a
                // company ("J").
                objFornecedor.Pessoa = (objFornecedor.CPFCNPJ.Length <= 14) ? "F" : "J";
                objFornecedor.Contato = string.Empty;
                objFornecedor.Email = string.Empty;
                objFornecedor.TelefoneRes = string.Empty;
                objFornecedor.TelefoneCom = string.Empty;
                foreach (DataColumn coluna in Endereco.Table.Columns)
                    if (coluna.Caption == "fone")
                        objFornecedor.TelefoneCom = Endereco["fone"].ToString().ToUpper();
                objFornecedor.OE = string.Empty;
                // The registration state defaults to the state of the default issuer, not to the
                // state in the XML address.
                objFornecedor.OEUF = EmitentePadrao.idEstado;
                objFornecedor.Celular = string.Empty;
                objFornecedor.SUFRAMA = string.Empty;
                objFornecedor.URL = string.Empty;
                objFornecedor.xFornecedor = true;
                objFornecedor.xCliente = false;
                objFornecedor.xContador = false;
                objFornecedor.ContadorCRC = string.Empty;
                objFornecedor.ContadorCNPJ = string.Empty;
                objFornecedor.xColaborador = false;
                objFornecedor.xFuncionario = false;
                objFornecedor.xTransportador = true;
                objFornecedor.Sexo = string.Empty;
                objFornecedor.Filiacao = string.Empty;
                objFornecedor.Nacionalidade = string.Empty;
                objFornecedor.Naturalidade = string.Empty;
                objFornecedor.EstadoCivil = string.Empty;
                objFornecedor.Conjuge = string.Empty;
                objFornecedor.xAcesso = false;
                objFornecedor.Inativo = false;
                objFornecedor.xCheque = false;
                objFornecedor.ValorLimite = 0;
                objFornecedor.TipoLimite = "M";
                objFornecedor.Mensagem = string.Empty;
                objFornecedor.Obs = string.Empty;
                // A non-empty IE marks the carrier as registered, with indicator 1 and the address
                // UF as the IE state. An empty IE marks it exempt, with indicator 9, and leaves IE
                // and IEUF unset.
                if (Fornecedor["IE"].ToString() != string.Empty)
                {
                    objFornecedor.IE = Fornecedor["IE"].ToString();
                    objFornecedor.IEIsento = false;
                    objFornecedor.IEUF = Endereco["UF"].ToString();
                    objFornecedor.IndIEDest = (short)1;
                }
                else
                {
                    objFornecedor.IEIsento = true;
                    objFornecedor.IndIEDest = (short)9;
                }
                // This replaces the empty Obs set above, so every auto-registered carrier carries
                // this note.
                objFornecedor.Obs = "CADASTRADO AUTOMATICAMENTE PELO SISTEMA DE IMPORTAÇÃO DO " +
                    "ARQUIVO XML DE CONHECIMENTO DE TRANSPORTE ELETRÔNICO.";
                // IM and CNAE are copied only when their columns exist. Otherwise they keep
                // whatever default Pessoas gives them.
                foreach (DataColumn coluna in Fornecedor.Table.Columns)
                    if (coluna.Caption == "IM")
                        objFornecedor.IM = Fornecedor["IM"].ToString();
                    else if (coluna.Caption == "CNAE")
                        objFornecedor.CNAE = Fornecedor["CNAE"].ToString();

                // Obter dados do Endereço do Emitente
                var objEndereco = new Modelos.Enderecos();
                objEndereco.Bairro = Endereco["xBairro"].ToString().ToUpper();
                objEndereco.CEP = Endereco["CEP"].ToString();
                foreach (DataColumn coluna in Endereco.Table.Columns)
                    if (coluna.Caption == "xCpl")
                        objEndereco.Complemento = Endereco["xCpl"].ToString().ToUpper();
                var cidade = Endereco["xMun"].ToString().ToUpper();
                // The city is looked up by its numeric cMun code, and the xMun name is not used
                // for the lookup. If no city comes back, the address gets city id 0 and an empty
                // state id. A non-numeric cMun throws, and the catch below reports it.
                var idCidade = BLLCidades.Exibir(Convert.ToInt32(Endereco["cMun"]), "", "");
                objEndereco.idCidade = (idCidade?.idCidade) ?? 0;
                objEndereco.idUF = (idCidade?.Estado?.idEstado) ?? "";
                objEndereco.Logradouro = Endereco["xLgr"].ToString().ToUpper();
                objEndereco.NomeRural = string.Empty;
                objEndereco.Numero = Endereco["nro"].ToString().ToUpper();
                objEndereco.Tipo = "U";
                objEndereco.TipoRural = string.Empty;
                // The single address is flagged as the billing address and is also set as
                // EnderecoCobranca, so the person and the address list refer to the same object.
                objEndereco.Cobranca = true;
                objFornecedor.Enderecos = new List<Modelos.Enderecos>() { objEndereco };
                objFornecedor.EnderecoCobranca = objEndereco;

                // Incluir o Fornecedor no Banco de Dados
                objPessoa.Incluir(objFornecedor);
                // The person form opens on the id of the person just included, so the user can
                // fill in what the XML does not provide before the carrier is selected.
                var frmCadPessoas = new frmPessoas(objFornecedor.idPessoa, null, 0);
                frmCadPessoas.ShowInTaskbar = false;
                frmCadPessoas.ShowDialog();

                // The carrier's addresses are reloaded before the carrier is selected, so the
                // address combo holds the new address when the selection changes.
                this.CarregarDestEndTrans(objFornecedor.idPessoa);
                cboTransportador.SelectedValue = objFornecedor.idPessoa;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The first digit of the CFOP is replaced and the next three are kept. A code starting
        /// with "5" becomes "1", and any other first digit becomes "2". Example: "5353" gives
        /// "1353", and "6353" gives "2353". Substring(1, 3) throws if the code has fewer than four
        /// characters.
        /// </summary>
        private string TrocaCFOP(string campo)
        {
            string novoCampo;
            if (campo.Substring(0, 1) == "5")
            {
                novoCampo = "1" + campo.Substring(1, 3);
            }
            else
                novoCampo = "2" + campo.Substring(1, 3);
            return novoCampo;
        }
        private void ImportarXML()
        {
            try
            {
                // A fresh DataSet and file dialog are created on each import. The dialog result is
                // not checked. File.Exists decides instead, so a cancelled dialog, whose FileName
                // is empty, takes the "no file selected" branch.
                dsXML = new DataSet();
                ArqXML = new OpenFileDialog();
                ArqXML.DefaultExt = "*.xml";
                ArqXML.Multiselect = false;
                ArqXML.Filter = "Conhecimento de Transporte Eletrônico.|*.xml";
                ArqXML.ShowDialog();
                if (File.Exists(ArqXML.FileName))
                {
                    // Files containing a DTD are rejected, and with no resolver no external
                    // resource is loaded while reading.
                    var configuracaoLeitura = new XmlReaderSettings
                    {
                        DtdProcessing = DtdProcessing.Prohibit,
                        XmlResolver = null
                    };
                    // ReadXml infers one table per repeated or nested element, so names such as
                    // emit, ide, dest, infProt and vPrest become table names. The code below reads
                    // only row 0 of each table.
                    using (var leitor = XmlReader.Create(ArqXML.FileName, configuracaoLeitura))
                        dsXML.ReadXml(leitor);

                    // Verificar se a nota já foi importada
                    this.CNPJFornecedor = dsXML.Tables["emit"].Rows[0]["CNPJ"].ToString();
                    // This local objPessoa holds the matching people and hides the form's
                    // objPessoa service, so the service is reached through this.objPessoa. The
                    // lookup uses the formatted CNPJ and can return several people.
                    var objPessoa = this.objPessoa.ExibirPorCPFCNPJ(
                        Converter.toCPFCNPJ(this.CNPJFornecedor), false);
                    // The duplicate check runs only when a carrier with this CNPJ already exists,
                    // since ExisteDFiscalTransp needs a person id. It uses the document's nCT, mod
                    // and serie with an empty subseries.
                    if (objPessoa?.Any() ?? false)
                    {
                        var idNota = Convert.ToInt32(dsXML.Tables["ide"].Rows[0]["nCT"]);
                        var modelo = dsXML.Tables["ide"].Rows[0]["mod"].ToString();
                        var idSerie = dsXML.Tables["ide"].Rows[0]["serie"].ToString();
                        var idDocumentoFiscal = objDFT.ExisteDFiscalTransp(idNota, modelo,
                            idSerie, string.Empty, objPessoa.First().idPessoa);
                        if (idDocumentoFiscal > 0)
                        {
                            var objDocumentoFiscal = this.objDFT.Exibir(idDocumentoFiscal);
                            var msg = "ATENÇÃO!\n\nConhecimento de Transporte Eletrônico " +
                                "já lançado no sistema.\n\nNúmero da Nota: {0} Série: " +
                                "{1}\nData do Lançamento: {2}\nFornecedor: {3}\n\n" +
                                "Deseja lançar esta nota novamente?";
                            // The number is padded to nine digits in the message, so 123 shows as
                            // "000000123". The default button is No, so pressing Enter cancels the
                            // import.
                            if (MessageBox.Show(string.Format(msg, idNota.ToString("000000000"),
                                Converter.toCodigo(idSerie, 3),
                                objDocumentoFiscal.Cadastro.ToString("G"),
                                objDocumentoFiscal.Nome), "CT-e já lançado...",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                        }
                    }

                    // Obter o CNPJ do destinatário
                    this.CNPJDestinatario = string.Empty;
                    // CNPJFornecedor held the raw CNPJ for the lookup above and is replaced here
                    // by the formatted value.
                    this.CNPJFornecedor =
                        Converter.toCPFCNPJ(dsXML.Tables["emit"].Rows[0]["CNPJ"].ToString());
                    // The recipient can be identified by either CNPJ or CPF. Whichever column
                    // exists is read, and if both exist the later column in the table wins. A file
                    // without a dest table throws here and is reported as an invalid file.
                    foreach (DataColumn coluna in dsXML.Tables["dest"].Columns)
                        if (coluna.Caption == "CNPJ" || coluna.Caption == "CPF")
                            this.CNPJDestinatario = dsXML.Tables["dest"].Rows[0][coluna.Caption].ToString();

                    // Obter o IE do destinatário
                    var IE = string.Empty;
                    foreach (DataColumn coluna in dsXML.Tables["dest"].Columns)
                        if (coluna.Caption == "IE")
                            IE = dsXML.Tables["dest"].Rows[0][coluna.Caption].ToString();

                    // Verificar se há dados de verificação da assinatura
                    var dadosVerificacao = false;
                    // An infProt table exists only when the file carries the authorization
                    // protocol. Without it the import stops below.
                    foreach (DataTable tabela in dsXML.Tables)
                        if (tabela.TableName == "infProt")
                        {
                            dadosVerificacao = true;
                            break;
                        }
                    // The digest recorded in the protocol must equal the DigestValue in the
                    // signature reference. On a mismatch the user may still continue, but only
                    // with the CAD_NOT_FIS_DAD_INC permission.
                    if (dadosVerificacao)
                    {
                        // Verificar o DigestValue
                        if (dsXML.Tables["infProt"].Rows[0]["digVal"].ToString() !=
                            dsXML.Tables["Reference"].Rows[0]["DigestValue"].ToString())
                        {
                            if (MessageBox.Show("ATENÇÃO!\n\nHá um erro com a assinatura do " +
                                "arquivo XML.\n\nEntre em contato com a empresa que emitiu o " +
                                "CT-e para verificação desta informação.\nÉ aconselhável " +
                                "verificar a autenticidade do CT-e antes de aceitá-la.\n\nDeseja " +
                                "importar o CT-e mesmo assim?", "Dados incorretos...",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) ==
                                DialogResult.No) return;
                            if (!Permissao.Permitir("CAD_NOT_FIS_DAD_INC", true)) return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("ATENÇÃO!\n\nEste arquivo não possui um protocolo de " +
                            "autorização.\n\nEntre em contato com a empresa que emitiu o CT-e " +
                            "para verificação desta informação.\nÉ aconselhável verificar a " +
                            "autenticidade do CT-e antes de aceitá-la.\n\nNão será possível " +
                            "importar o CT-e sem protocolo de autorização.", "Dados incorretos...",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Verificar se existe o Fornecedor do XML cadastrado
                    if (objPessoa?.Any() ?? false)
                    {
                        // Atualizar o Fornecedor
                        foreach (var fornecedor in objPessoa)
                        {
                            // Each matching person is flagged as a supplier and saved on its own.
                            // A failure on one person offers the person form for correction and
                            // then goes on to the next.
                            fornecedor.xFornecedor = true;
                            try
                            {
                                this.objPessoa.Alterar(fornecedor);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Ocorreu um erro ao atualizar os dados no " +
                                    "cadastro do Fornecedor.\nA mensagem abaixo poderá " +
                                    "ajudá-lo a identificar o problema:\n\n" + ex.Message,
                                    "Erro ao atualizar Fornecedor...", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);

                                if (MessageBox.Show("Deseja corrigir esta informação agora?",
                                    "Erro ao atualizar Fornecedor...", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.No) continue;

                                // Abrir o frmPessoas para correção dos dados
                                var frmCadPessoas = new frmPessoas(fornecedor.idPessoa, null, 0);
                                frmCadPessoas.ShowInTaskbar = false;
                                frmCadPessoas.ShowDialog();
                            }
                        }
                        // When several people share the CNPJ, the first one is selected and the
                        // user is told to pick the right one from the list.
                        if ((objPessoa?.Count() ?? 0) > 1)
                            MessageBox.Show("Foram encontrados dois ou mais fornecedores " +
                                "cadastrados com o CPF/CNPJ informado.\nSelecione um deles na " +
                                "relação de fornecedores.", "Atenção...", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);

                        this.CarregarDestEndTrans(objPessoa.First().idPessoa);
                        cboTransportador.SelectedValue = objPessoa.First().idPessoa;
                        // The transport CFOP list is reloaded after the carrier is selected. The
                        // new-carrier branch does not reload it.
                        CarregarCFOPTransporte();
                    }
                    else
                    {
                        // Only the fields whose columns exist are read for the confirmation
                        // message. Missing ones show as empty text.
                        var Fantasia = string.Empty;
                        var Razão = string.Empty;
                        var CNPJ = string.Empty;
                        var IEEmitente = string.Empty;
                        foreach (DataColumn coluna in dsXML.Tables["emit"].Columns)
                        {
                            if (coluna.Caption == "xNome")
                                Razão = dsXML.Tables["emit"].Rows[0]["xNome"].ToString();
                            if (coluna.Caption == "xFant")
                                Fantasia = dsXML.Tables["emit"].Rows[0]["xFant"].ToString();
                            if (coluna.Caption == "CNPJ")
                                CNPJ = dsXML.Tables["emit"].Rows[0]["CNPJ"].ToString();
                            if (coluna.Caption == "IE")
                                IEEmitente = dsXML.Tables["emit"].Rows[0]["IE"].ToString();
                        }
                        var Rua = string.Empty;
                        var Número = string.Empty;
                        var Bairro = string.Empty;
                        var Cidade = string.Empty;
                        var UF = string.Empty;
                        foreach (DataColumn coluna in dsXML.Tables["enderEmit"].Columns)
                        {
                            if (coluna.Caption == "xLgr")
                                Rua = dsXML.Tables["enderEmit"].Rows[0]["xLgr"].ToString();
                            if (coluna.Caption == "nro")
                                Número = dsXML.Tables["enderEmit"].Rows[0]["nro"].ToString();
                            if (coluna.Caption == "xBairro")
                                Bairro = dsXML.Tables["enderEmit"].Rows[0]["xBairro"].ToString();
                            if (coluna.Caption == "xMun")
                                Cidade = dsXML.Tables["enderEmit"].Rows[0]["xMun"].ToString();
                            if (coluna.Caption == "UF")
                                UF = dsXML.Tables["enderEmit"].Rows[0]["UF"].ToString();
                        }
                        var msg = "Atenção!\n\nNão há um cadastro de fornecedor com os seguintes " +
                            "dados:\n\n" + string.Format("Razão Social: {0}\n", Razão) +
                            string.Format("Nome Fantasia: {0}\n", Fantasia) +
                            string.Format("CPF/CNPJ: {0}\n", Converter.toCPFCNPJ(CNPJ)) +
                            string.Format("{0}\n", Rua + ", " + Número) +
                            string.Format("{0} - {1}/{2}\n\n", Bairro, Cidade, UF) +
                            "Deseja cadastrá-lo agora?";
                        // Declining registration ends the import before any document field is
                        // filled.
                        if (MessageBox.Show(msg, "Fornecedor não encontrado...",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                            DialogResult.No) return;

                        // Preencher o cadastro de Fornecedor
                        this.CadastrarTransportador(dsXML.Tables["emit"].Rows[0],
                            dsXML.Tables["enderEmit"].Rows[0]);
                    }

                    // Preencher os dados do documento fiscal
                    foreach (DataTable tabela in dsXML.Tables)
                        if (tabela.TableName == "ide")
                        {
                            // Each value is copied only when its column exists, so fields absent
                            // from the XML keep their current text. Dates are converted and shown
                            // in the current culture's short date format.
                            foreach (DataColumn coluna in tabela.Columns)
                                if (coluna.Caption == "nCT")
                                    txtNumNF.Text = tabela.Rows[0]["nCT"].ToString();
                                else if (coluna.Caption == "mod")
                                    txtSerie.Text = tabela.Rows[0]["serie"].ToString();
                                else if (coluna.Caption == "serie")
                                    cboModelo.SelectedIndex =
                                        RetornarIndiceModelo(tabela.Rows[0]["mod"].ToString());
                                else if (coluna.Caption == "dhEmi")
                                    txtEmissao.Text =
                                        Convert.ToDateTime(tabela.Rows[0]["dhEmi"]).ToShortDateString();
                                else if (coluna.Caption == "dSaiEnt")
                                    txtAquisicao.Text =
                                        Convert.ToDateTime(tabela.Rows[0]["dSaiEnt"]).ToShortDateString();
                                else if (coluna.Caption == "CFOP")
                                    cboCFOP.SelectedValue = TrocaCFOP(tabela.Rows[0]["CFOP"].ToString());
                        }
                        else if (tabela.TableName == "vPrest")
                        {
                            // The dot is replaced with a comma before conversion, so the parse
                            // relies on a culture that uses a comma as the decimal separator.
                            // Example: "1500.50" becomes "1500,50" and parses as 1,500.50 in such
                            // a culture.
                            foreach (DataColumn coluna in tabela.Columns)
                                if (coluna.Caption == "vTPrest")
                                    txtValorTotalServicos.Text =
                                        Convert.ToDecimal(tabela.Rows[0]["vTPrest"].ToString().Replace(".", ",")).ToString();
                                else if (coluna.Caption == "vRec")
                                    txtValorTotalDocumento.Text =
                                        Convert.ToDecimal(tabela.Rows[0]["vRec"].ToString().Replace(".", ",")).ToString();
                        }
                        else if (tabela.TableName == "infProt")
                        {
                            // The access key is taken from the protocol, which the checks above
                            // require to exist.
                            txtChaveCTe.Text = tabela.Rows[0]["chCTe"].ToString();
                        }
                        else if (tabela.TableName == "compl")
                        {
                            foreach (DataColumn coluna in tabela.Columns)
                                if (coluna.Caption == "xObs")
                                    txtObservacoes.Text = tabela.Rows[0]["xObs"].ToString();
                        }
                    // The duplicate check runs again now that number, model, series and carrier
                    // are filled, so the existing-invoice warning reflects the imported document.
                    this.verificarExistenciaNF();
                }
                else
                {
                    // Only the DataSet is disposed here. ArqXML keeps the dialog with an empty
                    // FileName, so a later save finds no file to attach.
                    dsXML.Dispose();
                    MessageBox.Show("Nenhum arquivo selecionado.", "Atenção...", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Missing tables or rows, unparseable values and read errors all end here.
                // Tables[...] returns null for a missing name, so the access that follows throws,
                // and everything is reported as an invalid CT-e file.
                dsXML.Dispose();
                MessageBox.Show(ex.Message + "\n\nFormato de arquivo inválido ou o arquivo " +
                    "XML selecionado não é um Conhecimento de Transporte eletrônico.", "Atenção...",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
