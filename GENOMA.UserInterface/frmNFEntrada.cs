/*
 * Loads an authorized NF-e XML file into the incoming-invoice form: it checks the file against
 * stored invoices and the company's own data, then fills the header, totals, billing, transport
 * and item fields. ImportarXML runs as one chain of gates: responsible person, file choice,
 * duplicate invoice, recipient CPF/CNPJ and IE, protocol and signature digest, and blocking
 * manifest events. Most failing gates show a frmNFEntradaAlerta or message box, re-enable
 * btImportarXML and stop. The supplier is then found or created, and each item is matched to a
 * local product through the supplier's de-para list or its barcode. The matched items are
 * collected in the shared ListaDFItemAux list and handed to DePara.
 */
using Auxiliar;
using BoletoNet;
using DevExpress.XtraEditors;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using GENOMA.Modelos.ReformaTributaria;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using zFerramentas;
using System.IO;
using Newtonsoft.Json;
using XmlSources.Classes.NFe.procNFe_v4_00;
using XmlSources.Classes.NFe.Interface;

namespace GENOMA.UserInterface
{
    public partial class frmNFEntrada : Form
    {

        #region ..:: IMPORTAÇÃO DE XML EM AUTOMÁTICO ::..

        /// <summary>
        /// An empty or null _pathArquivo makes the user pick the file in a dialog, and any other
        /// value is used as the path directly. The import button is disabled for the whole run.
        /// Each early exit turns it back on, while a finished import leaves it disabled.
        /// </summary>
        private void ImportarXML(string _pathArquivo)
        {
            // Disabling first keeps a second click from starting another import while dialogs are
            // open.
            btImportarXML.Enabled = false;

            // Index 0 is taken as "no selection", so the first real responsible person sits at
            // index 1 or later.
            if (cboResponsavel.SelectedIndex <= 0)
            {
                tabNotaFiscal.SelectedTabPage = tpPrincipal;
                MessageBox.Show("É necessário selecionar um responsável pelo lançamento da nota.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cboResponsavel.Focus();
                btImportarXML.Enabled = true;
                return;
            }

            // If the dialog is cancelled, FileName is an empty string, so File.Exists below is
            // false and the user sees "Nenhum arquivo selecionado".
            if (String.IsNullOrEmpty(_pathArquivo))
            {
                OpenFileDialog of = new OpenFileDialog() { DefaultExt = "*.xml", Multiselect = false, Filter = "Nota Fiscal Eletrônica.|*.xml" };
                of.ShowDialog();

                ArqXML = of.FileName;
            }
            else
                ArqXML = _pathArquivo;

            // Every import step is nested inside this check, so a missing path never reaches the
            // XML parser.
            if (System.IO.File.Exists(ArqXML))
            {
                // The IBS/CBS tax-reform data is read from the same file before the main parse. It
                // is matched to items by item number further down.
                WelvaRa.BriviliaNFeNFCe NFCe = new WelvaRa.BriviliaNFeNFCe(null);
                List<DocumentosFiscaisItensRT> DFiscaisItensRT = NFCe.ImportarIBSCBSdoXML(ArqXML);

                // The whole procNFe v4.00 document, including the invoice and its authorization
                // protocol, is deserialized into NF. Every field read below comes from this
                // object.
                XmlSources.Classes.NFe.procNFe_v4_00.TNfeProc NF = XmlSources.Classes.Bases.GenericXmlClass.BuildThroughFile<XmlSources.Classes.NFe.procNFe_v4_00.TNfeProc>(ArqXML);

                // In the NF-e schema, emit.Item holds either the issuer's CNPJ or its CPF, so
                // CNPJFornecedor may contain either kind of document number.
                CNPJFornecedor = NF.NFe.infNFe.emit.Item;
                // This lookup uses the formatted CPF/CNPJ, and it can return more than one person
                // for the same document.
                List<Pessoas> LstPessoa = ObjPessoa.ExibirPorCPFCNPJ(Auxiliar.Converter.toCPFCNPJ(CNPJFornecedor), false);

                // The duplicate check runs only when the supplier is already registered, because
                // the stored invoice is keyed by the supplier's idPessoa.
                if (LstPessoa != null && LstPessoa.Any())
                {
                    int NumNFe = Convert.ToInt32(NF.NFe.infNFe.ide.nNF);
                    string Modelo = NF.NFe.infNFe.ide.mod.GetDisplayXmlEnum();
                    string Serie = NF.NFe.infNFe.ide.serie;

                    // The search uses the invoice number, model, series in the form given by
                    // toCodigo with width 3, the production environment and the first matching
                    // supplier. A positive result is the id of the stored document.
                    long TemNF = ObjDF.ExisteNFe(NumNFe, Modelo, Auxiliar.Converter.toCodigo(Serie, 3), AmbienteNFe.Producao, LstPessoa.First().idPessoa);
                    if (TemNF > 0)
                    {
                        // The stored record supplies the registration date and name shown in the
                        // warning, so the user can recognize the earlier entry.
                        DocumentosFiscais DFiscalBD = ObjDF.Exibir(TemNF);

                        var msgAlerta = new string[]
                        {
                    "ATENÇÃO!\n\r\n\r",
                    "Nota Fiscal já lançada no sistema.\n\r\n\r",
                    string.Format("Número da Nota: {0:D9} Série: {1}", NumNFe, Auxiliar.Converter.toCodigo(Serie, 3)),
                    string.Format("Data do Lançamento: {0:G}", DFiscalBD.Cadastro),
                    "Fornecedor: " + DFiscalBD.Nome + "\n\r\n\r",
                    "Deseja registrar a entrada novamente?"
                        };
                        frmNFEntradaAlerta Alerta = new frmNFEntradaAlerta(NF.NFe.infNFe.Id, msgAlerta, ArqXML, false, true, true, false);
                        Alerta.ShowDialog();

                        // Sim is false when the user declines, and the import ends without
                        // touching the form fields.
                        if (!Alerta.Sim)
                        {
                            btImportarXML.Enabled = true;
                            return;
                        }
                    }
                }

                // The issuer's state is kept for CarregarDestEnd when an existing supplier is
                // selected further down.
                string Estado = NF.NFe.infNFe.emit.enderEmit.UF.ToString();

                CNPJDestinatario = NF.NFe.infNFe.dest.Item;
                // The check is skipped when Config.xInsNFFornecDifCNPJIE allows invoices addressed
                // to another CPF/CNPJ or IE. Both sides go through toCPFCNPJ, so differences in
                // punctuation alone do not cause a mismatch.
                if (!Config.xInsNFFornecDifCNPJIE && Auxiliar.Converter.toCPFCNPJ(CNPJDestinatario) != Auxiliar.Converter.toCPFCNPJ(EmitentePadrao.CNPJ))
                {
                    var msgAlerta = new string[]
                    {
                "ATENÇÃO!\n\r\n\r",
                "O CPF/CNPJ da empresa: " + EmitentePadrao.RazaoSocial + " é: " + Auxiliar.Converter.toCPFCNPJ(EmitentePadrao.CNPJ) + ".",
                "O CPF/CNPJ informado como destinatário da Nota Fiscal a ser importada é: " + Auxiliar.Converter.toCPFCNPJ(CNPJDestinatario) + ".",
                "Isso indica que a Nota Fiscal selecionada não foi emitida para: " + EmitentePadrao.RazaoSocial + ".\n\r\n\r",
                "Verifique essa informação e tente novamente."
                    };
                    // This alert only informs. Because every remaining step lives in the else
                    // branch, the method ends after it without an explicit return.
                    frmNFEntradaAlerta Alerta = new frmNFEntradaAlerta(NF.NFe.infNFe.Id, msgAlerta, ArqXML, true, false, false, false);
                    Alerta.ShowDialog();

                    btImportarXML.Enabled = true;
                }
                else
                {
                    // Splitting the formatted numbers at '/' keeps only the part before the branch
                    // digits. Two establishments of the same company therefore match and the note
                    // is treated as a transfer. For example, 12.345.678/0001-90 and
                    // 12.345.678/0002-71 both give 12.345.678.
                    considerarComoTransferencia = Auxiliar.Converter.toCPFCNPJ(CNPJFornecedor).Split('/')[0].ToString() == Auxiliar.Converter.toCPFCNPJ(EmitentePadrao.CNPJ).Split('/')[0].ToString();

                    string IE = NF.NFe.infNFe.dest.IE;
                    // The IE is normalized with toIE using the company's own state on both sides
                    // before the comparison.
                    if (!Config.xInsNFFornecDifCNPJIE && Auxiliar.Converter.toIE(IE, EmitentePadrao.idEstado) != Auxiliar.Converter.toIE(EmitentePadrao.IE, EmitentePadrao.idEstado))
                    {
                        var msgAlerta = new string[]
                           {
                    "ATENÇÃO!\n\r\n\r",
                    "A Inscrição Estadual do destinatário da Nota Fiscal não confere com o cadastro de sua empresa.\n\r\n\r",
                    "Deseja importar a nota mesmo assim?"
                           };
                        frmNFEntradaAlerta Alerta = new frmNFEntradaAlerta(NF.NFe.infNFe.Id, msgAlerta, ArqXML, false, true, true, false);
                        Alerta.ShowDialog();

                        if (!Alerta.Sim)
                        {
                            btImportarXML.Enabled = true;
                            return;
                        }

                        // Accepting a mismatched IE needs a second step: the current user must
                        // also hold the CAD_NOT_FIS_DAD_INC permission. Without it the import
                        // stops even after "yes".
                        if (!Permissao.Permitir("CAD_NOT_FIS_DAD_INC", true))
                        {
                            btImportarXML.Enabled = true;
                            return;
                        }
                    }

                    // The protocol proves SEFAZ authorization and the signature proves who issued
                    // the file. The import demands both, and the else branch below blocks the file
                    // when either one is missing.
                    bool temProtocolo = NF.protNFe != null;
                    bool temAssinatura = NF.NFe.Signature != null;
                    // Comparing digVal from the authorization protocol with the DigestValue of the
                    // signature shows whether the signed content is the same one that was
                    // authorized. A file changed after authorization would fail this comparison.
                    if (temProtocolo && temAssinatura)
                    {
                        // verificar se a assinatura da nota é igual ao envidado na consulta e/ou consulta protocolo
                        if (!NF.protNFe.infProt.digVal.SequenceEqual(NF.NFe.Signature.SignedInfo.Reference.DigestValue))
                        {
                            var msgAlerta = new string[]
                            {
                        "ATENÇÃO!\n\r\n\r",
                        "Há um erro com a assinatura do arquivo XML.",
                        "Entre em contato com a empresa que emitiu a nota para verificação desta informação.",
                        "É aconselhável verificar a autenticidade da nota antes de aceitá-la.\n\r\n\r",
                        "Deseja importar a nota mesmo assim?"
                            };
                            frmNFEntradaAlerta Alerta = new frmNFEntradaAlerta(NF.NFe.infNFe.Id, msgAlerta, ArqXML, false, true, true, false);
                            Alerta.ShowDialog();

                            if (!Alerta.Sim)
                            {
                                btImportarXML.Enabled = true;
                                return;
                            }

                            // As with the IE mismatch, accepting a digest mismatch also needs the
                            // CAD_NOT_FIS_DAD_INC permission.
                            if (!Permissao.Permitir("CAD_NOT_FIS_DAD_INC", true))
                            {
                                btImportarXML.Enabled = true;
                                return;
                            }
                        }
                        else
                        {
                            #region ..:: VERIFICA SE HÁ MANIFESTO REGISTRADO COM EVENTO DE OPERAÇÃO NÃO REALIZADA OU DESCONHECIDO ::..

                            // The manifest check keyed by the access key runs only on this branch,
                            // when the digests match. A true result blocks the import without
                            // offering to continue.
                            if (ExisteMDeImpedimento(NF.protNFe.infProt.chNFe))
                            {
                                var msgAlerta = new string[]
                                {
                                "ATENÇÃO!\n\r\n\r",
                                "Existe um ou mais manifestos para esta nota fiscal que impede seu lançamento no sistema.\n\r\n\r",
                                "Os manifestos abaixo impedem lançamentos de notas fiscais:",
                                "210220 - Desconhecimento da Operação ou",
                                "210240 - Operação não realizada"
                                };
                                frmNFEntradaAlerta Alerta = new frmNFEntradaAlerta(NF.NFe.infNFe.Id, msgAlerta, ArqXML, true, false, false, false);
                                Alerta.ShowDialog();

                                btImportarXML.Enabled = true;
                                return;
                            }

                            #endregion
                        }
                    }
                    else
                    {
                        // A file without a protocol or a signature cannot be imported at all, so
                        // this alert offers no option to go on.
                        var msgAlerta = new string[]
                                        {
                        "ATENÇÃO!\n\r\n\r",
                        "Este arquivo não possui um protocolo de autorização ou não está assinado digitalmente.",
                        "Entre em contato com a empresa que emitiu a nota para verificação desta informação.",
                        "É aconselhável verificar a autenticidade da nota antes de aceitá-la.",
                        "Não será possível importar nota sem protocolo de autorização e/ou assinatura."
                                        };
                        frmNFEntradaAlerta Alerta = new frmNFEntradaAlerta(NF.NFe.infNFe.Id, msgAlerta, ArqXML, true, false, false, false);
                        Alerta.ShowDialog();

                        btImportarXML.Enabled = true;
                        return;
                    }

                    // This is the second use of LstPessoa. Each person found is flagged as a
                    // supplier and saved, which turns an existing client record into a supplier as
                    // well.
                    if (LstPessoa != null && LstPessoa.Any())
                    {
                        foreach (Pessoas pessoa in LstPessoa)
                        {
                            pessoa.xFornecedor = true;
                            try
                            {
                                ObjPessoa.Alterar(pessoa); // atualiza o cadastro do fornecedor
                            }
                            catch (Exception ex)
                            {
                                // A failed save does not stop the import. The error is shown, and
                                // the user may open that person's record to fix it before the loop
                                // moves on.
                                MessageBox.Show("Ocorreu um erro ao atualizar os dados no cadastro do Fornecedor.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message, "Erro ao atualizar Fornecedor...", MessageBoxButtons.OK, MessageBoxIcon.Error);

                                if (MessageBox.Show("Deseja corrigir esta informação agora?", "Erro ao atualizar Fornecedor...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
                                {
                                    new frmPessoas(pessoa.idPessoa).ShowDialog();
                                }
                            }
                        }

                        // When there are duplicates, the first person is preselected and the user
                        // is told to pick the right one in the supplier combo.
                        if (LstPessoa?.Count() > 1)
                            MessageBox.Show("Foram encontrados dois ou mais fornecedores cadastrados com o CPF/CNPJ informado.\nSelecione um deles na relação de fornecedores.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        // The address is loaded before the combo value is set, using the issuer's
                        // state read earlier.
                        CarregarDestEnd(LstPessoa[0].idPessoa, Estado);
                        cboFornecedor.SelectedValue = LstPessoa[0].idPessoa;
                    }
                    else
                    {
                        string RazaoSocial = NF.NFe.infNFe.emit.xNome;
                        string NomeFantasia = NF.NFe.infNFe.emit.xFant;
                        string CPFCNPJ = NF.NFe.infNFe.emit.Item;
                        string InscricaoEstadual = NF.NFe.infNFe.emit.IE;
                        string Logradouro = NF.NFe.infNFe.emit.enderEmit.xLgr;
                        string NroEnd = NF.NFe.infNFe.emit.enderEmit.nro;
                        string Bairro = NF.NFe.infNFe.emit.enderEmit.xBairro;
                        string Cidade = NF.NFe.infNFe.emit.enderEmit.xMun;
                        string Estado2 = NF.NFe.infNFe.emit.enderEmit.UF.ToString();
                        string CEP = NF.NFe.infNFe.emit.enderEmit.CEP;
                        string Mensagem = "Atenção!\n\nNão há um cadastro de fornecedor com os seguintes dados:\n\nRazão Social: " + RazaoSocial + "\nNome Fantasia: " + NomeFantasia + "\nCPF/CNPJ: " + Auxiliar.Converter.toCPFCNPJ(CPFCNPJ) + "\n" + Logradouro + ", " + NroEnd + " CEP: " + CEP + "\n" + Bairro + " - " + Cidade + "/" + Estado2 + "\n\nDeseja cadastrá-lo agora?";
                        // Answering "No" ends the import, because an invoice cannot be entered
                        // without a supplier.
                        if (MessageBox.Show(Mensagem, "Fornecedor não encontrado...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            btImportarXML.Enabled = true;
                            return;
                        }

                        // The new record is built only from the issuer block of the XML. Every
                        // field the XML lacks is set to empty, false or zero so that no value is
                        // left null.
                        Pessoas NovoFornecedor = new Pessoas();
                        NovoFornecedor.Nome = RazaoSocial.ToUpper();
                        NovoFornecedor.idAuxiliar = -1;
                        NovoFornecedor.Fantasia = NomeFantasia?.ToUpper();
                        NovoFornecedor.CPFCNPJ = Auxiliar.Converter.toCPFCNPJ(CPFCNPJ);
                        NovoFornecedor.IndIEDest = 1;
                        // CPF/CNPJ values of 14 characters or fewer mark a natural person ("F"),
                        // and longer values mark a company ("J").
                        NovoFornecedor.Pessoa = NovoFornecedor.CPFCNPJ.Length <= 14 ? "F" : "J";
                        NovoFornecedor.Contato = string.Empty;
                        NovoFornecedor.Email = string.Empty;
                        NovoFornecedor.TelefoneRes = string.Empty;
                        NovoFornecedor.TelefoneCom = NF.NFe.infNFe.emit.enderEmit.fone ?? string.Empty;
                        NovoFornecedor.OE = string.Empty;
                        NovoFornecedor.OEUF = EmitentePadrao.idEstado;
                        NovoFornecedor.Celular = string.Empty;
                        NovoFornecedor.SUFRAMA = string.Empty;
                        NovoFornecedor.URL = string.Empty;
                        NovoFornecedor.xFornecedor = true;
                        NovoFornecedor.xCliente = false;
                        NovoFornecedor.xColaborador = false;
                        NovoFornecedor.xContador = false;
                        NovoFornecedor.ContadorCRC = string.Empty;
                        NovoFornecedor.ContadorCNPJ = string.Empty;
                        NovoFornecedor.xFuncionario = false;
                        NovoFornecedor.xTransportador = false;
                        NovoFornecedor.Sexo = string.Empty;
                        NovoFornecedor.Filiacao = string.Empty;
                        NovoFornecedor.Nacionalidade = string.Empty;
                        NovoFornecedor.Naturalidade = string.Empty;
                        NovoFornecedor.EstadoCivil = string.Empty;
                        NovoFornecedor.Conjuge = string.Empty;
                        NovoFornecedor.xAcesso = false;
                        NovoFornecedor.Inativo = false;
                        NovoFornecedor.xCheque = false;
                        NovoFornecedor.ValorLimite = 0;
                        NovoFornecedor.TipoLimite = "M";
                        NovoFornecedor.Mensagem = string.Empty;
                        NovoFornecedor.MensagemTitulo = string.Empty;
                        NovoFornecedor.Obs = string.Empty;

                        // An issuer IE in the XML is stored along with the issuer's state. Without
                        // one, the supplier is recorded as exempt from IE.
                        if (!String.IsNullOrEmpty(NF.NFe.infNFe.emit.IE))
                        {
                            NovoFornecedor.IE = NF.NFe.infNFe.emit.IE;
                            NovoFornecedor.IEIsento = false;
                            NovoFornecedor.IEUF = Estado2;
                        }
                        else
                            NovoFornecedor.IEIsento = true;

                        // Obs was set to empty just above, so this text becomes its whole content.
                        NovoFornecedor.Obs += "CADASTRADO AUTOMATICAMENTE PELO SISTEMA DE IMPORTAÇÃO DO ARQUIVO XML DE NOTA FISCAL ELETRÔNICA.";
                        NovoFornecedor.IM = NF.NFe.infNFe.emit.IM;
                        NovoFornecedor.CNAE = NF.NFe.infNFe.emit.CNAE;

                        Enderecos EnderecoCobranca = new Enderecos();

                        // The record has not been saved yet, so this copies whatever idPessoa the
                        // new object currently holds.
                        EnderecoCobranca.idPessoa = NovoFornecedor.idPessoa;
                        EnderecoCobranca.Bairro = Bairro.ToUpper();
                        EnderecoCobranca.CEP = CEP;
                        EnderecoCobranca.Complemento = NF.NFe.infNFe.emit.enderEmit.xCpl?.ToUpper();
                        EnderecoCobranca.Cidade = NF.NFe.infNFe.emit.enderEmit.xMun.ToUpper();

                        BLLPaises objPaises = new BLLPaises();
                        // The country is read from the table with the fixed code "1058". Its
                        // description and id fill the address.
                        Paises nomePaisDest = objPaises.Exibir("1058");
                        EnderecoCobranca.Pais = nomePaisDest.Descricao;
                        EnderecoCobranca.idPais = nomePaisDest.idPais;

                        // cMun is the municipality code from the NF-e. An unknown code, which
                        // makes the lookup return null, leaves idCidade at 0.
                        EnderecoCobranca.idCidade = BLLCidades.Exibir(Convert.ToInt32(NF.NFe.infNFe.emit.enderEmit.cMun))?.idCidade ?? 0;
                        EnderecoCobranca.idUF = Estado2;
                        EnderecoCobranca.Logradouro = Logradouro.ToUpper();
                        EnderecoCobranca.NomeRural = string.Empty;
                        EnderecoCobranca.NomeCF = NovoFornecedor.Nome;
                        EnderecoCobranca.Numero = NroEnd.ToUpper();
                        EnderecoCobranca.Tipo = "U";
                        EnderecoCobranca.TipoRural = string.Empty;
                        // This single address is registered as the billing address of the new
                        // supplier.
                        EnderecoCobranca.Cobranca = true;
                        EnderecoCobranca.idRegiao = -1;
                        NovoFornecedor.EnderecoCobranca = EnderecoCobranca;

                        CadastrarFornecedor(NovoFornecedor);
                    }

                    // IDENTIFICAÇÃO DA NOTA
                    txtNumNF.Text = NF.NFe.infNFe.ide.nNF;
                    txtModelo.Text = NF.NFe.infNFe.ide.mod.GetDisplayXmlEnum();
                    txtSerie.Text = NF.NFe.infNFe.ide.serie;
                    // dhEmi carries a UTC offset, so it is parsed as a DateTimeOffset and only its
                    // date part is shown.
                    txtEmissao.Text = DateTimeOffset.Parse(NF.NFe.infNFe.ide.dhEmi).Date.ToShortDateString();
                    // In the NF-e, tpNF "0" is an entry and "1" is an exit. Code "0" selects the
                    // second item of the combo, and any other code selects the first.
                    cboTipoOperacao.SelectedIndex = NF.NFe.infNFe.ide.tpNF.GetDisplayXmlEnum() == "0" ? 1 : 0;
                    cboFinalidade.SelectedIndex = Convert.ToInt16(NF.NFe.infNFe.ide.finNFe.GetDisplayXmlEnum()) - 1; // -1 porÉ o CB inicia com "". Assim , EX: Normal = 0 e normal é o 2º item - Devolução de Mercadoria seria ""negativo""
                    // A finNFe code that would give a negative index falls back to the first item
                    // instead of raising an error.
                    if (cboFinalidade.SelectedIndex < 0)
                        cboFinalidade.SelectedIndex = 0;

                    lblDescricaoModelo.Text = Util.ModeloNFDescricao(txtModelo.Text);

                    // The agency CNPJ exists only on an "avulsa" invoice, so CNPJAgenfa is left
                    // unchanged for normal notes.
                    if (NF.NFe.infNFe.avulsa != null)
                    {
                        CNPJAgenfa = NF.NFe.infNFe.avulsa.CNPJ;
                    }

                    // TRANSPORTE
                    cboModalidadeFrete.SelectedIndex = RetornarIndice(Convert.ToInt16(NF.NFe.infNFe.transp.modFrete.GetDisplayXmlEnum()), "ModFrete");

                    // INFO ADICIONAL
                    txtInfoAdicional.Text = NF.NFe.infNFe.infAdic?.infAdFisco?.ToString();
                    txtInfoComplementar.Text = NF.NFe.infNFe.infAdic?.infCpl?.ToString();

                    #region ..:: SE ZERAR OS CRÉDITOS ::..
                    // When Config.xZerarCreditosNFEntrada is on, the ICMS base and value are not
                    // copied from the XML, and those fields keep their current content.
                    if (!Config.xZerarCreditosNFEntrada)
                    {
                        // BASE DE CÁLCULO / VALOR ICMS
                        txtBaseCalculoICMS.Text = Parse(NF.NFe.infNFe.total.ICMSTot.vBC).ToString();
                        txtValorICMS.Text = Parse(NF.NFe.infNFe.total.ICMSTot.vICMS).ToString();
                    }
                    #endregion

                    // ICMS SUBSTITUIÇÃO
                    txtBaseCalculoICMSST.Text = Parse(NF.NFe.infNFe.total.ICMSTot.vBCST).ToString();
                    txtICMSRetidoST.Text = Parse(NF.NFe.infNFe.total.ICMSTot.vST).ToString();

                    // IPI
                    txtValorIPI.Text = Parse(NF.NFe.infNFe.total.ICMSTot.vIPI).ToString();

                    // PIS / COFINS
                    txtValorPIS.Text = Parse(NF.NFe.infNFe.total.ICMSTot.vPIS).ToString();
                    txtValorCOFINS.Text = Parse(NF.NFe.infNFe.total.ICMSTot.vCOFINS).ToString();

                    // TOTAIS
                    txtValorMercadorias.Text = Parse(NF.NFe.infNFe.total.ICMSTot.vProd).ToString();
                    txtValorFrete.Text = Parse(NF.NFe.infNFe.total.ICMSTot.vFrete).ToString();
                    txtValorSeguro.Text = Parse(NF.NFe.infNFe.total.ICMSTot.vSeg).ToString();
                    txtValorDesconto.Text = Parse(NF.NFe.infNFe.total.ICMSTot.vDesc).ToString();
                    txtValorOutrasDespesas.Text = Parse(NF.NFe.infNFe.total.ICMSTot.vOutro).ToString();
                    txtValorTotalDocumento.Text = Parse(NF.NFe.infNFe.total.ICMSTot.vNF).ToString();

                    // CHAVE NFE
                    txtChaveNFe.Text = NF.protNFe.infProt.chNFe;

                    // PROTOCOLO NFE
                    txtProtocoloNFe.Text = NF.protNFe.infProt.nProt;
                    // The key, protocol and lookup controls are enabled only now that they hold
                    // values from an authorized file.
                    lblChaveNFe.Enabled = txtChaveNFe.Enabled = lblProtocoloNFe.Enabled = txtProtocoloNFe.Enabled = btConsultar.Enabled = true;

                    BLLMDe ObjMDe = new BLLMDe();
                    List<MDe> LstMDe = ObjMDe.ExibirPorChave(txtChaveNFe.Text);
                    // A null manifest list counts as "no manifest". Only events 210220 and 210240,
                    // the ones named in the earlier alert, block the rest of the import.
                    if (LstMDe?.Exists(x => new int[] { 210220, 210240 }.Contains(x.Evento)) ?? false)
                    {
                        // On this path no return is made and btImportarXML stays disabled. The
                        // header fields already filled remain on the form.
                        MessageBox.Show(string.Format("Há um manifesto registrado para esta nota com o evento:\n{0}.\n\n", LstMDe.First()) + "Portando a nota não poderá ser importada para o sistema.", "Nota inválida...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        #region ..:: FATURA ::..
                        // The cobr block is optional in the NF-e, so the invoice and installments
                        // are filled only when present.
                        if (NF.NFe.infNFe.cobr?.fat != null)
                        {
                            txtFaturaNumero.Text = NF.NFe.infNFe.cobr.fat.nFat;
                            txtFaturaValOriginal.Text = Parse(NF.NFe.infNFe.cobr.fat.vOrig).ToString();
                            txtFaturaValDesconto.Text = Parse(NF.NFe.infNFe.cobr.fat.vDesc).ToString();
                            txtFaturaValLiquido.Text = Parse(NF.NFe.infNFe.cobr.fat.vLiq).ToString();
                        }

                        if (NF.NFe.infNFe.cobr?.dup != null)
                        {
                            int linhaDup = 0;
                            // Rows.Add with a count appends that many empty rows in one call. They
                            // are then filled by a running index that starts at 0.
                            dgvDuplicatas.Rows.Add(NF.NFe.infNFe.cobr.dup.Count());
                            foreach (var itemNota in NF.NFe.infNFe.cobr.dup)
                            {
                                dgvDuplicatas.Rows[linhaDup].Cells["colVencimento"].Value = Convert.ToDateTime(itemNota.dVenc).ToShortDateString();
                                dgvDuplicatas.Rows[linhaDup].Cells["colDocumento"].Value = itemNota.nDup.ToString();
                                dgvDuplicatas.Rows[linhaDup].Cells["colValor"].Value = Parse(itemNota.vDup).ToString("N2");
                                dgvDuplicatas.Rows[linhaDup].Cells["colPortador"].Value = "DUPLICATA";
                                // Every installment gets the invoice's issue date, read back from
                                // the field filled above.
                                dgvDuplicatas.Rows[linhaDup].Cells["colEmissao"].Value = txtEmissao.Valor.Date;
                                linhaDup++;
                            }
                        }
                        #endregion

                        #region ..:: TRANSPORTE ::..

                        if (NF.NFe.infNFe.transp.transporta != null)
                        {
                            // The value -1 stays only when the transporter has no city name. A
                            // name that is not found in the table becomes 0.
                            int idCidade2 = -1;
                            txtTransportador.Text = NF.NFe.infNFe.transp.transporta.xNome;
                            txtEnderecoTransportador.Text = NF.NFe.infNFe.transp.transporta.xEnder;
                            cboUFTransportador.SelectedValue = NF.NFe.infNFe.transp.transporta.UF.ToString();
                            txtIETransportador.UF = cboUFTransportador.SelectedValue.ToString();
                            txtIETransportador.Text = Converter.toIE(txtIETransportador.Text, txtIETransportador.UF);

                            // The transporter's city is found by its upper-case name and state,
                            // because the transporter block carries no municipality code.
                            if (!String.IsNullOrEmpty(NF.NFe.infNFe.transp.transporta.xMun))
                                idCidade2 = BLLCidades.Exibir(0, NF.NFe.infNFe.transp.transporta.xMun?.ToUpper(), NF.NFe.infNFe.transp.transporta.UF.ToString())?.idCidade ?? 0;

                            txtCPFCNPJTransportador.Text = Converter.toCPFCNPJ(NF.NFe.infNFe.transp.transporta.Item ?? string.Empty);
                            txtIETransportador.Text = NF.NFe.infNFe.transp.transporta.IE?.ToString();
                            // The IE is treated as exempt when it has no digits at all, including
                            // when it is null or empty.
                            chkIEIsentoTransportador.Checked = (Converter.toNumeros(txtIETransportador.Text).Length <= 0);

                            cboCidadeTransportador.SelectedValue = idCidade2;
                        }

                        // Retido TRANSPORTE
                        if (NF.NFe.infNFe.transp.retTransp != null)
                        {
                            // The CFOP is used only when it is present and above zero. TrocaCFOP
                            // changes it before it is selected in the combo.
                            if (!String.IsNullOrEmpty(NF.NFe.infNFe.transp.retTransp.CFOP) && Convert.ToInt16(NF.NFe.infNFe.transp.retTransp.CFOP) > 0)
                                cboCFOPTransp.SelectedValue = Convert.ToInt16(TrocaCFOP(NF.NFe.infNFe.transp.retTransp.CFOP));
                        }

                        if (NF.NFe.infNFe.transp.vol != null)
                        {
                            // Only the first volume entry is read, so any further volumes in the
                            // XML are not loaded.
                            txtQuantidade.Text = NF.NFe.infNFe.transp.vol[0].qVol;
                            txtEspecie.Text = NF.NFe.infNFe.transp.vol[0].esp?.ToUpper();
                            txtMarca.Text = NF.NFe.infNFe.transp.vol[0].marca?.ToString();
                            txtNumeracao.Text = NF.NFe.infNFe.transp.vol[0].nVol?.ToString();
                            txtPesoLiquido.Text = Parse(NF.NFe.infNFe.transp.vol[0].pesoL).ToString();
                            txtPesoBruto.Text = Parse(NF.NFe.infNFe.transp.vol[0].pesoB).ToString();
                        }
                        #endregion

                        //Carrega de/para de Itens daquele Fornecedor/Cliente
                        var ObjNFFornItensDePara = new BLLNFFornItensDePara();
                        // The supplier's stored code-to-product mappings are fetched once for
                        // every product code on the invoice. This avoids one query per item.
                        var LstNFFornItensDePara =
                            ObjNFFornItensDePara
                            .Exibir(
                                CPFCNPJ: Auxiliar.Converter.toCPFCNPJ(CNPJFornecedor),
                                //todos os códigos de produto, sem repetições
                                codsFornItens: NF.NFe.infNFe.det
                                                .Select(x => x.prod).ToList()
                                                .Select(y => y.cProd).ToList()
                            );

                        var LstItensCodBarrasFornItens =
                            ObjNFFornItensDePara
                            .ListaItensCodBarrasFornItens(
                                //todos os Códigos de Barras que não sejam os "SEM GTIN" e sem repetições
                                ceansFornItens: NF.NFe.infNFe.det
                                                .Select(x => x.prod).ToList()
                                                .Where(c => c.cEAN != "SEM GTIN") //Removi os itens sem código de barras da consulta pois nesse caso sempre vinha preenchido com o primeiro da consulta.
                                                .Select(y => y.cEAN).ToList()
                            );

                        // Each det element becomes one DocumentosFiscaisItens, whose idDFiscalItem
                        // is the item number from the XML.
                        foreach (var itemNota in NF.NFe.infNFe.det)
                        {
                            #region ..:: ITENS DA NOTA ::..
                            {
                                DocumentosFiscaisItens DFItemAux = new DocumentosFiscaisItens();

                                DFItemAux.InfoAdicional = itemNota.infAdProd;
                                DFItemAux.idDFiscalItem = Convert.ToInt32(itemNota.nItem);

                                #region ..:: IMPOSTO DO ITEM ::..
                                // Each helper returns the updated item, so the result is assigned
                                // back to DFItemAux. Later helpers write onto the values set by
                                // earlier ones.
                                if (itemNota.imposto.Items?.Any() ?? false)
                                {
                                    foreach (IImpostoNfe itemImp in itemNota.imposto.Items)
                                    {
                                        // ObterValorImposto receives each tax group in
                                        // imposto.Items one at a time, in the order they appear in
                                        // the XML.
                                        DFItemAux = ObterValorImposto(itemImp, DFItemAux);
                                    }

                                }

                                // The PIS and COFINS groups are cast to their interfaces so one
                                // helper can read whichever variant the item uses. Their ST groups
                                // are passed separately.
                                DFItemAux = ObterValorPIS((IPisNFe)itemNota.imposto.PIS.Item, DFItemAux);
                                DFItemAux = ObterValorPISST(itemNota.imposto.PISST, DFItemAux);
                                DFItemAux = ObterValorCOFINS((ICofinsNfe)itemNota.imposto.COFINS.Item, DFItemAux);
                                DFItemAux = ObterValorCOFINSST(itemNota.imposto.COFINSST, DFItemAux);
                                #endregion


                                #region ..:: BUSCA PRODUTO DO FORNECEDOR ::..

                                var codForn = itemNota.prod.cProd;

                                // Verifica se já existe no de para
                                var NFFornItensDePara = LstNFFornItensDePara?.Where(x => x.codFornItem == codForn)?.FirstOrDefault();

                                if (NFFornItensDePara != null)
                                {
                                    DFItemAux.idItem = NFFornItensDePara.idItem;
                                    DFItemAux.idCodBarras = NFFornItensDePara.idCodBarras;
                                }
                                else
                                {
                                    // Se Não existe no de para, verifica pelo codigo de Barras nos produtos
                                    var ItensCodBarrasFornItens = LstItensCodBarrasFornItens?.Where(x => x.Codigo == itemNota.prod.cEAN)?.FirstOrDefault();

                                    if (ItensCodBarrasFornItens != null)
                                    {
                                        DFItemAux.idItem = ItensCodBarrasFornItens.idItem;
                                        DFItemAux.idCodBarras = ItensCodBarrasFornItens.idCodBarras;
                                    }
                                }

                                // The supplier's own code is kept in both fields whether or not a
                                // local product was found, so DePara can save a new mapping later.
                                DFItemAux.cProd = codForn; // Id para referência do fornecedor.
                                DFItemAux.codForn = codForn;

                                #endregion


                                // DADOS ITEM PRODUTO
                                DFItemAux.EANComercial = itemNota.prod.cEAN;
                                // "SEM GTIN" marks an item without a barcode, and it is stored as
                                // an empty string instead of that text.
                                if (DFItemAux.EANComercial.Trim() == "SEM GTIN") DFItemAux.EANComercial = string.Empty;
                                DFItemAux.Descricao = itemNota.prod.xProd;
                                DFItemAux.NCM = Convert.ToInt32(itemNota.prod.NCM);
                                DFItemAux.ExTIPI = itemNota.prod.EXTIPI;

                                DFItemAux.CFOP = Convert.ToInt16(itemNota.prod.CFOP);
                                DFItemAux.UnidComercial = itemNota.prod.uCom;
                                DFItemAux.QtdeComercial = Parse(itemNota.prod.qCom);
                                DFItemAux.VUnitComercial = Parse(itemNota.prod.vUnCom);
                                DFItemAux.ValorTotal = Parse(itemNota.prod.vProd);
                                DFItemAux.EANTributavel = itemNota.prod.cEANTrib;
                                if (DFItemAux.EANTributavel.Trim() == "SEM GTIN") DFItemAux.EANTributavel = string.Empty;
                                DFItemAux.UnidTributavel = itemNota.prod.uTrib;
                                DFItemAux.QtdeTributavel = Parse(itemNota.prod.qTrib);
                                DFItemAux.VUnitTributavel = Parse(itemNota.prod.vUnTrib);
                                // Cost and average cost both start from the taxable unit value,
                                // not from the commercial one.
                                DFItemAux.Custo = DFItemAux.CustoMedio = DFItemAux.VUnitTributavel;
                                // Freight, insurance, discount and other costs are optional per
                                // item. When absent, the item keeps its default values rather than
                                // a parsed zero.
                                if (itemNota.prod.vFrete != null) DFItemAux.Frete = Parse(itemNota.prod.vFrete);
                                if (itemNota.prod.vSeg != null) DFItemAux.Seguro = Parse(itemNota.prod.vSeg);
                                if (itemNota.prod.vDesc != null) DFItemAux.DescontoTotal = Parse(itemNota.prod.vDesc);
                                if (itemNota.prod.vOutro != null) DFItemAux.Outros = Parse(itemNota.prod.vOutro);
                                // indTot "1" means the item value is part of the invoice total.
                                DFItemAux.CompoeTotalNF = (itemNota.prod.indTot.GetDisplayXmlEnum() == "1");
                                DFItemAux.PedidoCompra = itemNota.prod.xPed;
                                DFItemAux.NumItemPedidoCompra = itemNota.prod.nItemPed;

                                // The tax-reform data read at the start is linked through the same
                                // item number. An item without a match gets null.
                                DFItemAux.ReformaTributaria = DFiscaisItensRT?.Where(x => x.idDFiscalItem == DFItemAux.idDFiscalItem)?.FirstOrDefault();
                                // ListaDFItemAux is a form field, so items are added to whatever
                                // it already holds.
                                ListaDFItemAux.Add(DFItemAux);
                            }

                            #endregion
                        }

                        #region ..:: DEPARA ::..
                        // DePara receives the items together with both lookup lists. The totals
                        // and the item-screen buttons change only when it returns true.
                        if (DePara(ListaDFItemAux, LstNFFornItensDePara, LstItensCodBarrasFornItens))
                        {
                            // Totals are recalculated from the imported items, after DePara has
                            // had the chance to change the item list.
                            CalcularTotaisProdutos();

                            btImportarXML.Enabled = false;
                            // Manual add and delete are hidden so the imported item list stays as
                            // the XML gave it. Identification through btIdentificar stays
                            // available.
                            btIncluirItem.Visible = false;
                            btExcluirItem.Visible = false;
                            btIdentificar.Visible = true;

                            tabNotaFiscal.SelectedTabPage = tpProdutosServicos; //Após importar o XML direciona para a aba itens da nota
                        }

                        // Whatever DePara returns, the button stays disabled, so the same file
                        // cannot be imported twice into this form.
                        btImportarXML.Enabled = false;

                        #endregion
                    }
                }
            }
            else
            {
                // This is reached when the path is empty or the chosen file no longer exists. The
                // button is enabled again for another try.
                MessageBox.Show("Nenhum arquivo selecionado.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btImportarXML.Enabled = true;
            }
        }


        #endregion

    }
}
