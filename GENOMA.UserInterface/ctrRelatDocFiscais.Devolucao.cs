/*
 * Turns the single selected row of the fiscal-document grid into a return invoice and opens it in
 * the NF-e editor. Devolucao checks the status, the coupon reference, the document type and the
 * permission in that order, then takes the recipient from the row, or from a search dialog when
 * the row names no registered person. A received supplier invoice is rebuilt from its stored NF-e
 * XML: the supplier becomes the recipient, and each item's product data and ICMS, PIS and COFINS
 * groups are copied into a new outgoing return that ObjDF stores before the editor opens. Any
 * other type is passed to ObjDF.DFiscalToDevolucao, which returns the new document's id. After
 * either path, unless an exception was thrown, the grid is reloaded through Carregar.
 */
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.Base;
using System;
using System.Collections.Generic;
using System.Data;
using System.Timers;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Auxiliar;
using GENOMA.UserGeral;
using SolsaLor;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using GENOMA.Modelos.Base.Infraestructure.Types;
using XmlSources.Classes.Bases;
using XmlSources.Classes.NFe.procNFe_v4_00;
using GENOMA.Modelos.ReformaTributaria;
using System.Linq;
using static GENOMA.Modelos.Util;
using WelvaRa;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatDocFiscais : UserControl
    {
        #region Devolução de venda...

        /// <summary>
        /// Takes no arguments. Everything comes from dgvRelatDocFiscal.SelectedRows[0], ObjDF,
        /// EmitentePadrao, Config and UsuarioAtual. Each refusal returns before anything is
        /// created. All of them show a message except the first guard and a denied permission,
        /// which return silently. The two creation paths hand different things to the editor: the
        /// id of a document built by DFiscalToDevolucao, or the in-memory object built from the
        /// XML, which is passed to IncluirDevolucaoDeEntrada first.
        /// </summary>
        private void Devolucao()
        {
            // The try covers the dialogs as well as the conversions. A failing Convert, int.Parse,
            // short.Parse or cast anywhere below ends in the single catch at the bottom, and in
            // that case Carregar is not called.
            try
            {
                // The routine acts on exactly one selected row; no selection or several rows
                // returns silently.
                if (dgvRelatDocFiscal.SelectedRows.Count != 1) return;
                // Only authorized documents ("AU") may be returned. This cell and the others read
                // below are assumed to be non-null, and a missing value throws into the catch.
                if (dgvRelatDocFiscal.SelectedRows[0].Cells["colStatus"].Value.ToString() != "AU")
                {
                    // Any status text other than "AU" reaches this message. The text names
                    // cancelled and denied documents, but every other status is refused in the
                    // same way.
                    MessageBox.Show($"ATENÇÃO!\n\nO documento fiscal selecionado não está autorizado.\nNão será possível realizar devolução de documentos cancelados ou denegados.", "Dados incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                // Invoices that reference a coupon are refused. The return has to start from the
                // coupon itself.
                if (Convert.ToBoolean(dgvRelatDocFiscal.SelectedRows[0].Cells["colNFRef"].Value))
                {
                    // This is reached only when the colNFRef cell converts to true. The user is
                    // told to select the coupon row and start the return from there.
                    MessageBox.Show($"ATENÇÃO!\n\nO documento fiscal selecionado faz referência a um cupom fiscal.\nSelecione o cupom fiscal para realizar a devolução.", "Documento inválido...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                // Verifica se o documento selecionado para devolução, contempla a venda ao Sr. Consumidor ou de compras para revenda pelo CNPJ
                // Caso a escolha não for realizada por aqui, o registro da devolução de mercadorias será registrado errado como saída de mercadorias no estoque, uma vez que, em sua origem a devolução é de entrada mas o destino não.
                // Essa situação irá provocar problemas no movimento de estoque, financeiro e na apuração dos impostos devidos...
                if (dgvRelatDocFiscal.SelectedRows[0].Cells["colTipo"].Value.ToString() == "FRETE" ||
                    dgvRelatDocFiscal.SelectedRows[0].Cells["colTipo"].Value.ToString() == "ENERGIA" ||
                    (dgvRelatDocFiscal.SelectedRows[0].Cells["colTipo"].Value.ToString() == "EMITIDO" && dgvRelatDocFiscal.SelectedRows[0].Cells["colOperacao"].Value.ToString() == "ENTRADA") ||
                    (dgvRelatDocFiscal.SelectedRows[0].Cells["colCPFCNPJ"].Value != DBNull.Value && dgvRelatDocFiscal.SelectedRows[0].Cells["colCPFCNPJ"].Value.ToString().Length > 10 &&
                     dgvRelatDocFiscal.SelectedRows[0].Cells["colCPFCNPJ"].Value.ToString().Substring(0, 10) == EmitentePadrao.CNPJ.Substring(0, 10)))
                {
                    // Four cases are refused here: freight documents, energy documents, documents
                    // the enterprise issued as an entry, and any document whose CPF/CNPJ shares
                    // its first 10 characters with the emitter's CNPJ. For example, with an
                    // emitter CNPJ of 12345678000190, a row value of 12345678000271 also starts
                    // with 1234567800, so that row is refused. The Length > 10 test keeps
                    // Substring(0, 10) from throwing on a shorter value.
                    MessageBox.Show($"ATENÇÃO!\n\nO sistema está preparado para realizar devolução de venda.\nDevolução da entrada de mercadorias, é um recurso que será implementado em breve.", "Documento inválido...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    // This return comes before Permissao.Permitir, so selecting an unsupported
                    // document never triggers the permission check.
                    return;
                }
                // Verirfica se o usuário tem permissão para realizar devolução de venda
                if (!Permissao.Permitir("REA_DEV_MER", true)) return;
                // -1 marks "not known yet". Later checks rely on this value, not on 0.
                Int64 idPessoa = -1;
                // The address uses the same -1 placeholder as idPessoa. Take a row with registered
                // person 42 and a null address cell: idPessoa becomes 42 and idEndereco stays -1.
                // The search form below runs only when both are -1, so it is skipped, and -1 goes
                // on as the address.
                Int32 idEndereco = -1;
                // Recupera dados do destinatário
                if (dgvRelatDocFiscal.SelectedRows[0].Cells["xcolidPessoa"].Value != DBNull.Value)
                    if (Convert.ToInt64(dgvRelatDocFiscal.SelectedRows[0].Cells["xcolidPessoa"].Value) != Config.idConsumidor)
                        idPessoa = Convert.ToInt64(dgvRelatDocFiscal.SelectedRows[0].Cells["xcolidPessoa"].Value);
                // An address is read only when a non-consumer person was found. Consumer documents
                // always go through the search form.
                if (idPessoa > 0)
                    if (dgvRelatDocFiscal.SelectedRows[0].Cells["xcolidEndereco"].Value != DBNull.Value)
                        idEndereco = Convert.ToInt32(dgvRelatDocFiscal.SelectedRows[0].Cells["xcolidEndereco"].Value);
                // Caso o documento fiscal selecionado não referência algum ID de pessoa cadastrado, é exibido a tela para pesquisa e definição do destinatário
                if (idPessoa == -1 && idEndereco == -1)
                {
                    // This block runs only while both ids are still -1, so the form always
                    // receives -1 for the person and the address. Its idPessoa and idEndereco
                    // properties are read back after it closes.
                    frmNFeRefECF frmPessoa = new frmNFeRefECF(idPessoa, idEndereco);
                    frmPessoa.ShowInTaskbar = false;
                    // ShowDialog blocks until the form closes, so the properties checked next
                    // already hold what the user chose or left empty.
                    frmPessoa.ShowDialog();
                    // Closing the search form without picking both a person and an address stops
                    // the return here. Nothing has been created or saved at this point.
                    if (frmPessoa.idPessoa <= 0 || frmPessoa.idEndereco <= 0)
                    {
                        // An id of zero or below counts as missing. A person picked without an
                        // address is refused here just like an empty choice.
                        MessageBox.Show($"ATENÇÃO!\n\nDados do destinatário não informado.", "Dados incompletos...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                    // The chosen ids replace the placeholders and feed both creation paths: the
                    // header of the return rebuilt from XML, or the DFiscalToDevolucao call.
                    idPessoa = frmPessoa.idPessoa;
                    idEndereco = frmPessoa.idEndereco;
                }
                // This stays null unless the received path finds the XML and parses it. The editor
                // choice at the end tests it.
                DocumentosFiscais objDocFiscais = null;
                // Only the DFiscalToDevolucao call uses this id. The received path reads
                // colidDFiscal from the cell again when it asks for the XML.
                Int64 idDFiscal = Convert.ToInt64(dgvRelatDocFiscal.SelectedRows[0].Cells["colidDFiscal"].Value);
                // This stays 0 on the received path, so the test at the end goes on to
                // objDocFiscais.
                Int64 idDeVenda = 0;
                // Received invoices are rebuilt from their stored XML and saved with
                // IncluirDevolucaoDeEntrada. Every other type goes through DFiscalToDevolucao,
                // which returns the new id. Only one of idDeVenda and objDocFiscais is ever set.
                if (dgvRelatDocFiscal.SelectedRows[0].Cells["colTipo"].Value.ToString() == "RECEBIDO")
                {
                    // Only Item1 of the returned pair is read. It is tested for blank text and
                    // then passed unchanged to both the XML builder and the reform-tax importer,
                    // so both read the same source.
                    Tuple<String, String> arqXML = ObjDF.RecuperarArqXML(Convert.ToInt64(dgvRelatDocFiscal.SelectedRows[0].Cells["colidDFiscal"].Value));
                    // An empty XML path, or XML that does not parse, leaves objDocFiscais null and
                    // idDeVenda 0. The routine then opens no editor, shows no message, and only
                    // reloads the grid.
                    if (!String.IsNullOrWhiteSpace(arqXML.Item1))
                    {
                        // From the processed NF-e, the emit block supplies the header's recipient
                        // data, infNFe.det supplies the items, and protNFe.infProt.chNFe supplies
                        // the source access key that each item's RefNFItem carries.
                        TNfeProc procNFe = XmlSources.Classes.Bases.GenericXmlClass.BuildThroughFile<TNfeProc>(arqXML.Item1);
                        if (procNFe != null)
                        {
                            // The NFe component is created without a configuration and is used
                            // here only to read reform tax data from the file.
                            BriviliaNFeNFCe briviliaConfigNFe = new BriviliaNFeNFCe(null);
                            // Reform tax (IBS/CBS) data is read once for the whole file. It is
                            // matched to each item later by item number, and an item with no match
                            // gets a null ReformaTributaria.
                            List<DocumentosFiscaisItensRT> listItensRT = briviliaConfigNFe.ImportarIBSCBSdoXML(arqXML.Item1);

                            // Montando cabeçalho da nota fiscal
                            short CFOP;
                            // The header starts in typing state ("NF"/Digitacao) as an outgoing
                            // return invoice. It is finished and sent from the editor.
                            objDocFiscais = new DocumentosFiscais
                            {
                                idEmitente = EmitentePadrao.idEmitente,
                                EmitenteCNPJ = EmitentePadrao.CNPJ,
                                EmitenteUF = EmitentePadrao.codEstado.ToString(),
                                idPessoa = idPessoa,
                                idEndereco = idEndereco,
                                Tipo = "N",
                                Emissao = DateTime.Now,
                                DataSaida = DateTime.Today,
                                HoraSaida = DateTime.Now.TimeOfDay,
                                Homolog = EmitentePadrao.nfeConfig.tpAmb == (int)AmbienteNFe.Homologacao,
                                idResponsavel = UsuarioAtual.idPessoa,
                                Responsavel = UsuarioAtual.Nome,
                                idDest = (short)(procNFe.NFe.infNFe.emit.enderEmit.UF.GetDisplayShortName() != EmitentePadrao.idEstado ? (int)IdentificadorDestinoOp.Interestadual : (int)IdentificadorDestinoOp.Interno),
                                codSuframa = string.Empty,
                                Nome = procNFe.NFe.infNFe.emit.xNome,
                                CPFCNPJ = Converter.toCPFCNPJ(procNFe.NFe.infNFe.emit.Item),
                                IE = procNFe.NFe.infNFe.emit.IE,
                                IndIEDest = (short)IndicadorIEDestinatario.Contribuinte,
                                Email = "",
                                Telefone = procNFe.NFe.infNFe.emit.enderEmit.fone,
                                Pais = "BRASIL",
                                codPais = 1058,
                                Logradouro = procNFe.NFe.infNFe.emit.enderEmit.xLgr,
                                NumEndereco = procNFe.NFe.infNFe.emit.enderEmit.nro,
                                Cep = procNFe.NFe.infNFe.emit.enderEmit.CEP,
                                Bairro = procNFe.NFe.infNFe.emit.enderEmit.xBairro,
                                Cidade = procNFe.NFe.infNFe.emit.enderEmit.xMun,
                                codCidade = new TypeCodigoMunicipio { CodigoIBGE = Convert.ToInt32(procNFe.NFe.infNFe.emit.enderEmit.cMun) },
                                UF = procNFe.NFe.infNFe.emit.enderEmit.UF.GetDisplayShortName(),
                                Complemento = procNFe.NFe.infNFe.emit.enderEmit.xCpl,
                                Modelo = Enums.ModeloNotaFiscal.Nfe.GetDisplayShortName(),
                                Natureza = "DEVOLUÇÃO DE MERCADORIA",
                                TipoEmissao = (short)TipoEmissaoNFe.Normal,
                                TipoOperacao = (short)OperacaoNota.Saida,
                                FormaPagamento = 0,
                                xMovimentaFinanceiro = true,//por enquanto essa configuração será aplicada em todas as notas...
                                ModFrete = (short)ModalidadeFrete.SemFrete,
                                Finalidade = (short)FinalidadeNFe.Devolucao,
                                Situacao = 0,
                                Status = "NF",//Representa que a nota esta sendo emitida...
                                Especie = "VOLUME(S)",
                                Marca = "VARIADA(S)",
                                Quantidade = 1,
                                Numeracao = string.Empty
                            };
                            // The CFOP is chosen once per invoice from the supplier's state, and
                            // every item gets the same value. The interstate return CFOP is used
                            // when the states differ, and the in-state one otherwise.
                            CFOP = objDocFiscais.UF != EmitentePadrao.idEstado ? Config.CFOP_FE_Devol : Config.CFOP_DE_Devol;
                            // Preenche os itens e totais da nota fiscal
                            List<DocumentosFiscaisItens> itens = new List<DocumentosFiscaisItens>();
                            // Each det element becomes exactly one return item, in the order of
                            // the source file. The loop keeps no running totals, and an item that
                            // throws aborts the whole return.
                            foreach (TNFeInfNFeDet item in procNFe.NFe.infNFe.det)
                            {
                                // nItem is parsed three times: for idDFiscalItem, for the
                                // reform-tax lookup, and for RefNFItem.nItem. The new item
                                // therefore keeps the source item's number and points back to that
                                // line of the source key. A blank CEST becomes 0 and a blank
                                // EXTIPI becomes null. NCM is parsed directly, so non-numeric text
                                // there throws into the catch. Quantities and prices are copied as
                                // the XML states them.
                                var objItem = new DocumentosFiscaisItens
                                {
                                    idDFiscalItem = int.Parse(item.nItem),
                                    codForn = item.prod.cProd,
                                    Descricao = item.prod.xProd,
                                    NCM = int.Parse(item.prod.NCM),
                                    CEST = !string.IsNullOrWhiteSpace(item.prod.CEST) ? int.Parse(item.prod.CEST) : 0,
                                    ExTIPI = !string.IsNullOrWhiteSpace(item.prod.EXTIPI) ? item.prod.EXTIPI : null,
                                    EANComercial = item.prod.cEAN,
                                    UnidComercial = item.prod.uCom,
                                    QtdeComercial = Converter.toDecimal_en_US(item.prod.qCom),
                                    VUnitComercial = Converter.toDecimal_en_US(item.prod.vUnCom),
                                    ValorTotal = Converter.toDecimal_en_US(item.prod.vProd),
                                    EANTributavel = item.prod.cEANTrib,
                                    UnidTributavel = item.prod.uTrib,
                                    QtdeTributavel = Converter.toDecimal_en_US(item.prod.qTrib),
                                    VUnitTributavel = Converter.toDecimal_en_US(item.prod.vUnTrib),
                                    CompoeTotalNF = true,
                                    CFOP = CFOP,
                                    ReformaTributaria = listItensRT.Where(x => x.idDFiscalItem == int.Parse(item.nItem)).FirstOrDefault(),
                                    RefNFItem = new DocumentosFiscaisItensRefNFItem()
                                    {
                                        chaveAcesso = procNFe.protNFe.infProt.chNFe,
                                        nItem = int.Parse(item.nItem)
                                    }
                                };
                                #region [ Documentos Fiscais Itens Imposto ICMS ]
                                // Only the first element of imposto.Items is examined for ICMS.
                                // Each branch copies just the fields its group carries, and
                                // anything not listed stays at the item's default. If the cast to
                                // TNFeInfNFeDetImpostoICMS fails, the whole routine drops to the
                                // catch block and no return invoice is created.
                                if (((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item is TNFeInfNFeDetImpostoICMSICMS00)
                                {
                                    // ICMS00 copies origin, CST, base mode, base, rate and value,
                                    // plus the FCP rate and value. This branch reads no FCP base,
                                    // unlike ICMS10, ICMS20, ICMS51, ICMS70 and ICMS90.
                                    TNFeInfNFeDetImpostoICMSICMS00 icms00 = (TNFeInfNFeDetImpostoICMSICMS00)((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item;
                                    // Origin goes to idTabelaA and CST to idTabelaB, both as the
                                    // text GetDisplayXmlEnum returns. Every branch below that sets
                                    // them follows the same pattern.
                                    objItem.idTabelaA = icms00.orig.GetDisplayXmlEnum();
                                    objItem.idTabelaB = icms00.CST.GetDisplayXmlEnum();
                                    // The base mode text goes through short.Parse, which throws on
                                    // non-numeric text and sends the routine to the catch. The
                                    // same applies to every modBC and modBCST parse below.
                                    objItem.MOD_BC_ICMS = short.Parse(icms00.modBC.GetDisplayXmlEnum());
                                    // Base, rate and value are copied as the XML states them.
                                    // Nothing here recomputes the value from base times rate, so
                                    // any rounding in the source file carries over to the return.
                                    objItem.BC_ICMS = Converter.toDecimal_en_US(icms00.vBC);
                                    objItem.ALIQT_ICMS = Converter.toDecimal_en_US(icms00.pICMS);
                                    objItem.ICMS = Converter.toDecimal_en_US(icms00.vICMS);
                                    objItem.pFCP = Converter.toDecimal_en_US(icms00.pFCP);
                                    objItem.vFCP = Converter.toDecimal_en_US(icms00.vFCP);
                                }
                                else if (((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item is TNFeInfNFeDetImpostoICMSICMS02)
                                {
                                    // ICMS02 copies only origin and CST. No amounts from this
                                    // group are read, so the item's ICMS value fields keep their
                                    // defaults.
                                    TNFeInfNFeDetImpostoICMSICMS02 icms02 = (TNFeInfNFeDetImpostoICMSICMS02)((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item;
                                    objItem.idTabelaA = icms02.orig.GetDisplayXmlEnum();
                                    objItem.idTabelaB = icms02.CST.GetDisplayXmlEnum();
                                }
                                else if (((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item is TNFeInfNFeDetImpostoICMSICMS10)
                                {
                                    // ICMS10 is the first branch with a substitution part. Besides
                                    // its own ICMS and the FCP with base, it copies the ST base
                                    // mode, margin, base reduction, base, rate and value, and the
                                    // FCP-ST base, rate and value.
                                    TNFeInfNFeDetImpostoICMSICMS10 icms10 = (TNFeInfNFeDetImpostoICMSICMS10)((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item;
                                    objItem.idTabelaA = icms10.orig.GetDisplayXmlEnum();
                                    objItem.idTabelaB = icms10.CST.GetDisplayXmlEnum();
                                    objItem.MOD_BC_ICMS = short.Parse(icms10.modBC.GetDisplayXmlEnum());
                                    objItem.BC_ICMS = Converter.toDecimal_en_US(icms10.vBC);
                                    objItem.ALIQT_ICMS = Converter.toDecimal_en_US(icms10.pICMS);
                                    objItem.ICMS = Converter.toDecimal_en_US(icms10.vICMS);
                                    objItem.vBCFCP = Converter.toDecimal_en_US(icms10.vBCFCP);
                                    objItem.pFCP = Converter.toDecimal_en_US(icms10.pFCP);
                                    objItem.vFCP = Converter.toDecimal_en_US(icms10.vFCP);
                                    // Like modBC, modBCST goes through short.Parse and must be
                                    // numeric text.
                                    objItem.MOD_BC_ICMS_ST = short.Parse(icms10.modBCST.GetDisplayXmlEnum());
                                    objItem.P_MARG_VAL_ADIC_ICMS_ST = Converter.toDecimal_en_US(icms10.pMVAST);
                                    objItem.P_RED_BC_ICMS_ST = Converter.toDecimal_en_US(icms10.pRedBCST);
                                    objItem.BC_ICMS_ST = Converter.toDecimal_en_US(icms10.vBCST);
                                    objItem.ALIQT_ICMS_ST = Converter.toDecimal_en_US(icms10.pICMSST);
                                    objItem.ICMS_ST = Converter.toDecimal_en_US(icms10.vICMSST);
                                    objItem.vBCFCPST = Converter.toDecimal_en_US(icms10.vBCFCPST);
                                    objItem.pFCPST = Converter.toDecimal_en_US(icms10.pFCPST);
                                    objItem.vFCPST = Converter.toDecimal_en_US(icms10.vFCPST);
                                }
                                else if (((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item is TNFeInfNFeDetImpostoICMSICMS15)
                                {
                                    // ICMS15 copies only origin and CST, in the same way as
                                    // ICMS02, ICMS53 and ICMS61.
                                    TNFeInfNFeDetImpostoICMSICMS15 icms15 = (TNFeInfNFeDetImpostoICMSICMS15)((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item;
                                    objItem.idTabelaA = icms15.orig.GetDisplayXmlEnum();
                                    objItem.idTabelaB = icms15.CST.GetDisplayXmlEnum();
                                }
                                else if (((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item is TNFeInfNFeDetImpostoICMSICMS20)
                                {
                                    // ICMS20 adds the base reduction percentage and the exempted
                                    // amount with its reason to the ICMS00 fields, and it also
                                    // copies the FCP base.
                                    TNFeInfNFeDetImpostoICMSICMS20 icms20 = (TNFeInfNFeDetImpostoICMSICMS20)((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item;
                                    objItem.idTabelaA = icms20.orig.GetDisplayXmlEnum();
                                    objItem.idTabelaB = icms20.CST.GetDisplayXmlEnum();
                                    objItem.MOD_BC_ICMS = short.Parse(icms20.modBC.GetDisplayXmlEnum());
                                    objItem.P_RED_BC_ICMS = Converter.toDecimal_en_US(icms20.pRedBC);
                                    objItem.BC_ICMS = Converter.toDecimal_en_US(icms20.vBC);
                                    objItem.ALIQT_ICMS = Converter.toDecimal_en_US(icms20.pICMS);
                                    objItem.ICMS = Converter.toDecimal_en_US(icms20.vICMS);
                                    objItem.vBCFCP = Converter.toDecimal_en_US(icms20.vBCFCP);
                                    objItem.pFCP = Converter.toDecimal_en_US(icms20.pFCP);
                                    objItem.vFCP = Converter.toDecimal_en_US(icms20.vFCP);
                                    objItem.ICMSDeson = Converter.toDecimal_en_US(icms20.vICMSDeson);
                                    // When the exemption reason is missing, "0" is parsed instead,
                                    // so short.Parse never gets null. The same rule holds in the
                                    // other branches that read motDesICMS.
                                    objItem.MOTIVO_DESON_ICMS = short.Parse(icms20.motDesICMS ?? "0");
                                }
                                else if (((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item is TNFeInfNFeDetImpostoICMSICMS30)
                                {
                                    // ICMS30 has no own-ICMS fields. Only the ST block and the
                                    // exempted amount and reason are copied, so BC_ICMS,
                                    // ALIQT_ICMS and ICMS keep their defaults.
                                    TNFeInfNFeDetImpostoICMSICMS30 icms30 = (TNFeInfNFeDetImpostoICMSICMS30)((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item;
                                    objItem.idTabelaA = icms30.orig.GetDisplayXmlEnum();
                                    objItem.idTabelaB = icms30.CST.GetDisplayXmlEnum();
                                    objItem.MOD_BC_ICMS_ST = short.Parse(icms30.modBCST.GetDisplayXmlEnum());
                                    objItem.P_MARG_VAL_ADIC_ICMS_ST = Converter.toDecimal_en_US(icms30.pMVAST);
                                    objItem.P_RED_BC_ICMS_ST = Converter.toDecimal_en_US(icms30.pRedBCST);
                                    objItem.BC_ICMS_ST = Converter.toDecimal_en_US(icms30.vBCST);
                                    objItem.ALIQT_ICMS_ST = Converter.toDecimal_en_US(icms30.pICMSST);
                                    objItem.ICMS_ST = Converter.toDecimal_en_US(icms30.vICMSST);
                                    objItem.vBCFCPST = Converter.toDecimal_en_US(icms30.vBCFCPST);
                                    objItem.pFCPST = Converter.toDecimal_en_US(icms30.pFCPST);
                                    objItem.vFCPST = Converter.toDecimal_en_US(icms30.vFCPST);
                                    objItem.ICMSDeson = Converter.toDecimal_en_US(icms30.vICMSDeson);
                                    objItem.MOTIVO_DESON_ICMS = short.Parse(icms30.motDesICMS ?? "0");
                                }
                                else if (((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item is TNFeInfNFeDetImpostoICMSICMS40)
                                {
                                    // ICMS40 copies origin, CST and the exempted amount and reason
                                    // only. No base or rate is read.
                                    TNFeInfNFeDetImpostoICMSICMS40 icms40 = (TNFeInfNFeDetImpostoICMSICMS40)((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item;
                                    objItem.idTabelaA = icms40.orig.GetDisplayXmlEnum();
                                    objItem.idTabelaB = icms40.CST.GetDisplayXmlEnum();
                                    objItem.ICMSDeson = Converter.toDecimal_en_US(icms40.vICMSDeson);
                                    objItem.MOTIVO_DESON_ICMS = short.Parse(icms40.motDesICMS ?? "0");
                                }
                                else if (((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item is TNFeInfNFeDetImpostoICMSICMS51)
                                {
                                    // ICMS51 is the only branch that fills ICMSOp, DifPercentual
                                    // and DifICMS. All three are copied from the XML together with
                                    // vICMS, and none is derived from the others.
                                    TNFeInfNFeDetImpostoICMSICMS51 icms51 = (TNFeInfNFeDetImpostoICMSICMS51)((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item;
                                    objItem.idTabelaA = icms51.orig.GetDisplayXmlEnum();
                                    objItem.idTabelaB = icms51.CST.GetDisplayXmlEnum();
                                    objItem.MOD_BC_ICMS = short.Parse(icms51.modBC.GetDisplayXmlEnum());
                                    objItem.P_RED_BC_ICMS = Converter.toDecimal_en_US(icms51.pRedBC);
                                    objItem.BC_ICMS = Converter.toDecimal_en_US(icms51.vBC);
                                    objItem.ALIQT_ICMS = Converter.toDecimal_en_US(icms51.pICMS);
                                    objItem.ICMSOp = Converter.toDecimal_en_US(icms51.vICMSOp);
                                    objItem.DifPercentual = Converter.toDecimal_en_US(icms51.pDif);
                                    objItem.DifICMS = Converter.toDecimal_en_US(icms51.vICMSDif);
                                    objItem.ICMS = Converter.toDecimal_en_US(icms51.vICMS);
                                    objItem.vBCFCP = Converter.toDecimal_en_US(icms51.vBCFCP);
                                    objItem.pFCP = Converter.toDecimal_en_US(icms51.pFCP);
                                    objItem.vFCP = Converter.toDecimal_en_US(icms51.vFCP);
                                }
                                else if (((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item is TNFeInfNFeDetImpostoICMSICMS53)
                                {
                                    // ICMS53 copies only origin and CST, like the other
                                    // origin-and-code-only branches.
                                    TNFeInfNFeDetImpostoICMSICMS53 icms53 = (TNFeInfNFeDetImpostoICMSICMS53)((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item;
                                    objItem.idTabelaA = icms53.orig.GetDisplayXmlEnum();
                                    objItem.idTabelaB = icms53.CST.GetDisplayXmlEnum();
                                }
                                else if (((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item is TNFeInfNFeDetImpostoICMSICMS60)
                                {
                                    // ICMS60 copies the amounts withheld earlier, the substitute's
                                    // own ICMS, pST, the withheld FCP-ST base, rate and value, and
                                    // the effective base reduction, base, rate and value. No
                                    // current ICMS base or value is set.
                                    TNFeInfNFeDetImpostoICMSICMS60 icms60 = (TNFeInfNFeDetImpostoICMSICMS60)((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item;
                                    objItem.idTabelaA = icms60.orig.GetDisplayXmlEnum();
                                    objItem.idTabelaB = icms60.CST.GetDisplayXmlEnum();
                                    objItem.BC_ICMS_ST_RETIDO_ANTERIORMENTE = Converter.toDecimal_en_US(icms60.vBCSTRet);
                                    objItem.pST = Converter.toDecimal_en_US(icms60.pST);
                                    objItem.vICMSSubstituto = Converter.toDecimal_en_US(icms60.vICMSSubstituto);
                                    objItem.ICMS_ST_RETIDO_ANTERIORMENTE = Converter.toDecimal_en_US(icms60.vICMSSTRet);
                                    objItem.vBCFCPSTRet = Converter.toDecimal_en_US(icms60.vBCFCPSTRet);
                                    objItem.pFCPSTRet = Converter.toDecimal_en_US(icms60.pFCPSTRet);
                                    objItem.vFCPSTRet = Converter.toDecimal_en_US(icms60.vFCPSTRet);
                                    objItem.pRedBCEfet = Converter.toDecimal_en_US(icms60.pRedBCEfet);
                                    objItem.vBCEfet = Converter.toDecimal_en_US(icms60.vBCEfet);
                                    objItem.pICMSEfet = Converter.toDecimal_en_US(icms60.pICMSEfet);
                                    objItem.vICMSEfet = Converter.toDecimal_en_US(icms60.vICMSEfet);
                                }
                                else if (((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item is TNFeInfNFeDetImpostoICMSICMS61)
                                {
                                    // ICMS61 copies only origin and CST.
                                    TNFeInfNFeDetImpostoICMSICMS61 icms61 = (TNFeInfNFeDetImpostoICMSICMS61)((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item;
                                    objItem.idTabelaA = icms61.orig.GetDisplayXmlEnum();
                                    objItem.idTabelaB = icms61.CST.GetDisplayXmlEnum();
                                }
                                else if (((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item is TNFeInfNFeDetImpostoICMSICMS70)
                                {
                                    // ICMS70 combines the ICMS20 fields (reduction, own ICMS, FCP
                                    // with base, exempted amount and reason) with the full ST
                                    // block of ICMS10.
                                    TNFeInfNFeDetImpostoICMSICMS70 icms70 = (TNFeInfNFeDetImpostoICMSICMS70)((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item;
                                    objItem.idTabelaA = icms70.orig.GetDisplayXmlEnum();
                                    objItem.idTabelaB = icms70.CST.GetDisplayXmlEnum();
                                    objItem.MOD_BC_ICMS = short.Parse(icms70.modBC.GetDisplayXmlEnum());
                                    objItem.P_RED_BC_ICMS = Converter.toDecimal_en_US(icms70.pRedBC);
                                    objItem.BC_ICMS = Converter.toDecimal_en_US(icms70.vBC);
                                    objItem.ALIQT_ICMS = Converter.toDecimal_en_US(icms70.pICMS);
                                    objItem.ICMS = Converter.toDecimal_en_US(icms70.vICMS);
                                    objItem.vBCFCP = Converter.toDecimal_en_US(icms70.vBCFCP);
                                    objItem.pFCP = Converter.toDecimal_en_US(icms70.pFCP);
                                    objItem.vFCP = Converter.toDecimal_en_US(icms70.vFCP);
                                    objItem.MOD_BC_ICMS_ST = short.Parse(icms70.modBCST.GetDisplayXmlEnum());
                                    objItem.P_MARG_VAL_ADIC_ICMS_ST = Converter.toDecimal_en_US(icms70.pMVAST);
                                    objItem.P_RED_BC_ICMS_ST = Converter.toDecimal_en_US(icms70.pRedBCST);
                                    objItem.BC_ICMS_ST = Converter.toDecimal_en_US(icms70.vBCST);
                                    objItem.ALIQT_ICMS_ST = Converter.toDecimal_en_US(icms70.pICMSST);
                                    objItem.ICMS_ST = Converter.toDecimal_en_US(icms70.vICMSST);
                                    objItem.vBCFCPST = Converter.toDecimal_en_US(icms70.vBCFCPST);
                                    objItem.pFCPST = Converter.toDecimal_en_US(icms70.pFCPST);
                                    objItem.vFCPST = Converter.toDecimal_en_US(icms70.vFCPST);
                                    objItem.ICMSDeson = Converter.toDecimal_en_US(icms70.vICMSDeson);
                                    objItem.MOTIVO_DESON_ICMS = short.Parse(icms70.motDesICMS ?? "0");
                                }
                                else if (((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item is TNFeInfNFeDetImpostoICMSICMS90)
                                {
                                    // ICMS90 reads the same set of fields as ICMS70. Only the
                                    // order of the assignments differs.
                                    TNFeInfNFeDetImpostoICMSICMS90 icms90 = (TNFeInfNFeDetImpostoICMSICMS90)((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item;
                                    objItem.idTabelaA = icms90.orig.GetDisplayXmlEnum();
                                    objItem.idTabelaB = icms90.CST.GetDisplayXmlEnum();
                                    objItem.MOD_BC_ICMS = short.Parse(icms90.modBC.GetDisplayXmlEnum());
                                    objItem.BC_ICMS = Converter.toDecimal_en_US(icms90.vBC);
                                    objItem.P_RED_BC_ICMS = Converter.toDecimal_en_US(icms90.pRedBC);
                                    objItem.ALIQT_ICMS = Converter.toDecimal_en_US(icms90.pICMS);
                                    objItem.ICMS = Converter.toDecimal_en_US(icms90.vICMS);
                                    objItem.vBCFCP = Converter.toDecimal_en_US(icms90.vBCFCP);
                                    objItem.pFCP = Converter.toDecimal_en_US(icms90.pFCP);
                                    objItem.vFCP = Converter.toDecimal_en_US(icms90.vFCP);
                                    objItem.MOD_BC_ICMS_ST = short.Parse(icms90.modBCST.GetDisplayXmlEnum());
                                    objItem.P_MARG_VAL_ADIC_ICMS_ST = Converter.toDecimal_en_US(icms90.pMVAST);
                                    objItem.P_RED_BC_ICMS_ST = Converter.toDecimal_en_US(icms90.pRedBCST);
                                    objItem.BC_ICMS_ST = Converter.toDecimal_en_US(icms90.vBCST);
                                    objItem.ALIQT_ICMS_ST = Converter.toDecimal_en_US(icms90.pICMSST);
                                    objItem.ICMS_ST = Converter.toDecimal_en_US(icms90.vICMSST);
                                    objItem.vBCFCPST = Converter.toDecimal_en_US(icms90.vBCFCPST);
                                    objItem.pFCPST = Converter.toDecimal_en_US(icms90.pFCPST);
                                    objItem.vFCPST = Converter.toDecimal_en_US(icms90.vFCPST);
                                    objItem.ICMSDeson = Converter.toDecimal_en_US(icms90.vICMSDeson);
                                    objItem.MOTIVO_DESON_ICMS = short.Parse(icms90.motDesICMS ?? "0");
                                }
                                else if (((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item is TNFeInfNFeDetImpostoICMSICMSPart)
                                {
                                    // The partition group copies its own ICMS fields and the ST
                                    // fields but no FCP. It also stores the operation base
                                    // percentage in P_BC_OPE_PRO and the ST state in
                                    // UF_ICMS_ST_DEVID_OPER.
                                    TNFeInfNFeDetImpostoICMSICMSPart icmsPart = (TNFeInfNFeDetImpostoICMSICMSPart)((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item;
                                    objItem.idTabelaA = icmsPart.orig.GetDisplayXmlEnum();
                                    objItem.idTabelaB = icmsPart.CST.GetDisplayXmlEnum();
                                    objItem.MOD_BC_ICMS = short.Parse(icmsPart.modBC.GetDisplayXmlEnum());
                                    objItem.BC_ICMS = Converter.toDecimal_en_US(icmsPart.vBC);
                                    objItem.P_RED_BC_ICMS = Converter.toDecimal_en_US(icmsPart.pRedBC);
                                    objItem.ALIQT_ICMS = Converter.toDecimal_en_US(icmsPart.pICMS);
                                    objItem.ICMS = Converter.toDecimal_en_US(icmsPart.vICMS);
                                    objItem.MOD_BC_ICMS_ST = short.Parse(icmsPart.modBCST.GetDisplayXmlEnum());
                                    objItem.P_MARG_VAL_ADIC_ICMS_ST = Converter.toDecimal_en_US(icmsPart.pMVAST);
                                    objItem.P_RED_BC_ICMS_ST = Converter.toDecimal_en_US(icmsPart.pRedBCST);
                                    objItem.BC_ICMS_ST = Converter.toDecimal_en_US(icmsPart.vBCST);
                                    objItem.ALIQT_ICMS_ST = Converter.toDecimal_en_US(icmsPart.pICMSST);
                                    objItem.ICMS_ST = Converter.toDecimal_en_US(icmsPart.vICMSST);
                                    objItem.P_BC_OPE_PRO = Converter.toDecimal_en_US(icmsPart.pBCOp);
                                    // The state goes through ToString, while the other coded
                                    // fields in this loop go through GetDisplayXmlEnum.
                                    objItem.UF_ICMS_ST_DEVID_OPER = icmsPart.UFST.ToString();
                                }
                                else if (((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item is TNFeInfNFeDetImpostoICMSICMSST)
                                {
                                    // The ICMSST group copies the withheld amounts and the
                                    // effective values as ICMS60 does, and adds the ST base and
                                    // value for the destination state.
                                    TNFeInfNFeDetImpostoICMSICMSST icmsST = (TNFeInfNFeDetImpostoICMSICMSST)((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item;
                                    objItem.idTabelaA = icmsST.orig.GetDisplayXmlEnum();
                                    objItem.idTabelaB = icmsST.CST.GetDisplayXmlEnum();
                                    objItem.BC_ICMS_ST_RETIDO_ANTERIORMENTE = Converter.toDecimal_en_US(icmsST.vBCSTRet);
                                    objItem.pST = Converter.toDecimal_en_US(icmsST.pST);
                                    objItem.vICMSSubstituto = Converter.toDecimal_en_US(icmsST.vICMSSubstituto);
                                    objItem.ICMS_ST_RETIDO_ANTERIORMENTE = Converter.toDecimal_en_US(icmsST.vICMSSTRet);
                                    objItem.vBCFCPSTRet = Converter.toDecimal_en_US(icmsST.vBCFCPSTRet);
                                    objItem.pFCPSTRet = Converter.toDecimal_en_US(icmsST.pFCPSTRet);
                                    objItem.vFCPSTRet = Converter.toDecimal_en_US(icmsST.vFCPSTRet);
                                    objItem.BC_ICMS_ST_UF_DESTINO = Converter.toDecimal_en_US(icmsST.vBCSTDest);
                                    objItem.ICMS_ST_UF_DESTINO = Converter.toDecimal_en_US(icmsST.vICMSSTDest);
                                    objItem.pRedBCEfet = Converter.toDecimal_en_US(icmsST.pRedBCEfet);
                                    objItem.vBCEfet = Converter.toDecimal_en_US(icmsST.vBCEfet);
                                    objItem.pICMSEfet = Converter.toDecimal_en_US(icmsST.pICMSEfet);
                                    objItem.vICMSEfet = Converter.toDecimal_en_US(icmsST.vICMSEfet);
                                }
                                else if (((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item is TNFeInfNFeDetImpostoICMSICMSSN101)
                                {
                                    // From here on, the Simples Nacional groups put CSOSN into
                                    // idTabelaB instead of CST. SN101 also copies the credit rate
                                    // and the credit amount.
                                    TNFeInfNFeDetImpostoICMSICMSSN101 icmsSN101 = (TNFeInfNFeDetImpostoICMSICMSSN101)((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item;
                                    objItem.idTabelaA = icmsSN101.orig.GetDisplayXmlEnum();
                                    objItem.idTabelaB = icmsSN101.CSOSN.GetDisplayXmlEnum();
                                    objItem.ALIQT_APLIC_CALC_CREDITO = Converter.toDecimal_en_US(icmsSN101.pCredSN);
                                    objItem.CREDITO_ICMS_APROVEITADO = Converter.toDecimal_en_US(icmsSN101.vCredICMSSN);
                                }
                                else if (((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item is TNFeInfNFeDetImpostoICMSICMSSN102)
                                {
                                    // SN102 copies only origin and CSOSN.
                                    TNFeInfNFeDetImpostoICMSICMSSN102 icmsSN102 = (TNFeInfNFeDetImpostoICMSICMSSN102)((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item;
                                    objItem.idTabelaA = icmsSN102.orig.GetDisplayXmlEnum();
                                    objItem.idTabelaB = icmsSN102.CSOSN.GetDisplayXmlEnum();
                                }
                                else if (((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item is TNFeInfNFeDetImpostoICMSICMSSN201)
                                {
                                    // SN201 copies the ST block with FCP-ST and the credit rate
                                    // and amount. It reads no own-ICMS base or value.
                                    TNFeInfNFeDetImpostoICMSICMSSN201 icmsSN201 = (TNFeInfNFeDetImpostoICMSICMSSN201)((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item;
                                    objItem.idTabelaA = icmsSN201.orig.GetDisplayXmlEnum();
                                    objItem.idTabelaB = icmsSN201.CSOSN.GetDisplayXmlEnum();
                                    objItem.MOD_BC_ICMS_ST = short.Parse(icmsSN201.modBCST.GetDisplayXmlEnum());
                                    objItem.P_MARG_VAL_ADIC_ICMS_ST = Converter.toDecimal_en_US(icmsSN201.pMVAST);
                                    objItem.P_RED_BC_ICMS_ST = Converter.toDecimal_en_US(icmsSN201.pRedBCST);
                                    objItem.BC_ICMS_ST = Converter.toDecimal_en_US(icmsSN201.vBCST);
                                    objItem.ALIQT_ICMS_ST = Converter.toDecimal_en_US(icmsSN201.pICMSST);
                                    objItem.ICMS_ST = Converter.toDecimal_en_US(icmsSN201.vICMSST);
                                    objItem.vBCFCPST = Converter.toDecimal_en_US(icmsSN201.vBCFCPST);
                                    objItem.pFCPST = Converter.toDecimal_en_US(icmsSN201.pFCPST);
                                    objItem.vFCPST = Converter.toDecimal_en_US(icmsSN201.vFCPST);
                                    objItem.ALIQT_APLIC_CALC_CREDITO = Converter.toDecimal_en_US(icmsSN201.pCredSN);
                                    objItem.CREDITO_ICMS_APROVEITADO = Converter.toDecimal_en_US(icmsSN201.vCredICMSSN);
                                }
                                else if (((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item is TNFeInfNFeDetImpostoICMSICMSSN202)
                                {
                                    // SN202 reads the same ST block as SN201 but without the
                                    // credit fields.
                                    TNFeInfNFeDetImpostoICMSICMSSN202 icmsSN202 = (TNFeInfNFeDetImpostoICMSICMSSN202)((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item;
                                    objItem.idTabelaA = icmsSN202.orig.GetDisplayXmlEnum();
                                    objItem.idTabelaB = icmsSN202.CSOSN.GetDisplayXmlEnum();
                                    objItem.MOD_BC_ICMS_ST = short.Parse(icmsSN202.modBCST.GetDisplayXmlEnum());
                                    objItem.P_MARG_VAL_ADIC_ICMS_ST = Converter.toDecimal_en_US(icmsSN202.pMVAST);
                                    objItem.P_RED_BC_ICMS_ST = Converter.toDecimal_en_US(icmsSN202.pRedBCST);
                                    objItem.BC_ICMS_ST = Converter.toDecimal_en_US(icmsSN202.vBCST);
                                    objItem.ALIQT_ICMS_ST = Converter.toDecimal_en_US(icmsSN202.pICMSST);
                                    objItem.ICMS_ST = Converter.toDecimal_en_US(icmsSN202.vICMSST);
                                    objItem.vBCFCPST = Converter.toDecimal_en_US(icmsSN202.vBCFCPST);
                                    objItem.pFCPST = Converter.toDecimal_en_US(icmsSN202.pFCPST);
                                    objItem.vFCPST = Converter.toDecimal_en_US(icmsSN202.vFCPST);
                                }
                                else if (((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item is TNFeInfNFeDetImpostoICMSICMSSN500)
                                {
                                    // SN500 reads the same withheld and effective fields as
                                    // ICMS60, with CSOSN in place of CST.
                                    TNFeInfNFeDetImpostoICMSICMSSN500 icmsSN500 = (TNFeInfNFeDetImpostoICMSICMSSN500)((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item;
                                    objItem.idTabelaA = icmsSN500.orig.GetDisplayXmlEnum();
                                    objItem.idTabelaB = icmsSN500.CSOSN.GetDisplayXmlEnum();
                                    objItem.BC_ICMS_ST_RETIDO_ANTERIORMENTE = Converter.toDecimal_en_US(icmsSN500.vBCSTRet);
                                    objItem.pST = Converter.toDecimal_en_US(icmsSN500.pST);
                                    objItem.vICMSSubstituto = Converter.toDecimal_en_US(icmsSN500.vICMSSubstituto);
                                    objItem.ICMS_ST_RETIDO_ANTERIORMENTE = Converter.toDecimal_en_US(icmsSN500.vICMSSTRet);
                                    objItem.vBCFCPSTRet = Converter.toDecimal_en_US(icmsSN500.vBCFCPSTRet);
                                    objItem.pFCPSTRet = Converter.toDecimal_en_US(icmsSN500.pFCPSTRet);
                                    objItem.vFCPSTRet = Converter.toDecimal_en_US(icmsSN500.vFCPSTRet);
                                    objItem.pRedBCEfet = Converter.toDecimal_en_US(icmsSN500.pRedBCEfet);
                                    objItem.vBCEfet = Converter.toDecimal_en_US(icmsSN500.vBCEfet);
                                    objItem.pICMSEfet = Converter.toDecimal_en_US(icmsSN500.pICMSEfet);
                                    objItem.vICMSEfet = Converter.toDecimal_en_US(icmsSN500.vICMSEfet);
                                }
                                else if (((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item is TNFeInfNFeDetImpostoICMSICMSSN900)
                                {
                                    // SN900 is the broadest Simples group: it copies its own ICMS
                                    // with base reduction, the ST block with FCP-ST, and the
                                    // credit fields. It reads no FCP for its own ICMS.
                                    TNFeInfNFeDetImpostoICMSICMSSN900 icmsSN900 = (TNFeInfNFeDetImpostoICMSICMSSN900)((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item;
                                    objItem.idTabelaA = icmsSN900.orig.GetDisplayXmlEnum();
                                    objItem.idTabelaB = icmsSN900.CSOSN.GetDisplayXmlEnum();
                                    objItem.MOD_BC_ICMS = short.Parse(icmsSN900.modBC.GetDisplayXmlEnum());
                                    objItem.BC_ICMS = Converter.toDecimal_en_US(icmsSN900.vBC);
                                    objItem.P_RED_BC_ICMS = Converter.toDecimal_en_US(icmsSN900.pRedBC);
                                    objItem.ALIQT_ICMS = Converter.toDecimal_en_US(icmsSN900.pICMS);
                                    objItem.ICMS = Converter.toDecimal_en_US(icmsSN900.vICMS);
                                    objItem.MOD_BC_ICMS_ST = short.Parse(icmsSN900.modBCST.GetDisplayXmlEnum());
                                    objItem.P_MARG_VAL_ADIC_ICMS_ST = Converter.toDecimal_en_US(icmsSN900.pMVAST);
                                    objItem.P_RED_BC_ICMS_ST = Converter.toDecimal_en_US(icmsSN900.pRedBCST);
                                    objItem.BC_ICMS_ST = Converter.toDecimal_en_US(icmsSN900.vBCST);
                                    objItem.ALIQT_ICMS_ST = Converter.toDecimal_en_US(icmsSN900.pICMSST);
                                    objItem.ICMS_ST = Converter.toDecimal_en_US(icmsSN900.vICMSST);
                                    objItem.vBCFCPST = Converter.toDecimal_en_US(icmsSN900.vBCFCPST);
                                    objItem.pFCPST = Converter.toDecimal_en_US(icmsSN900.pFCPST);
                                    objItem.vFCPST = Converter.toDecimal_en_US(icmsSN900.vFCPST);
                                    objItem.ALIQT_APLIC_CALC_CREDITO = Converter.toDecimal_en_US(icmsSN900.pCredSN);
                                    objItem.CREDITO_ICMS_APROVEITADO = Converter.toDecimal_en_US(icmsSN900.vCredICMSSN);
                                }
                                else if (((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item is TNFeInfNFeDetImpostoICMSUFDest)
                                {
                                    // This branch sets no origin, so idTabelaA keeps its default,
                                    // while idTabelaB is still set after the COFINS block. Only
                                    // the destination-state sharing amounts are copied.
                                    TNFeInfNFeDetImpostoICMSUFDest ufDest = (TNFeInfNFeDetImpostoICMSUFDest)((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item;
                                    objItem.vBCUFDest = Converter.toDecimal_en_US(ufDest.vBCUFDest);
                                    objItem.vBCFCPUFDest = Converter.toDecimal_en_US(ufDest.vBCFCPUFDest);
                                    objItem.pFCPUFDest = Converter.toDecimal_en_US(ufDest.pFCPUFDest);
                                    objItem.pICMSUFDest = Converter.toDecimal_en_US(ufDest.pICMSUFDest);
                                    // pICMSInter first goes through GetDisplayXmlEnum, and that
                                    // text is then converted to a decimal. The other fields in
                                    // this branch are converted directly.
                                    objItem.pICMSInter = Converter.toDecimal_en_US(ufDest.pICMSInter.GetDisplayXmlEnum());
                                    objItem.pICMSInterPart = Converter.toDecimal_en_US(ufDest.pICMSInterPart);
                                    objItem.vFCPUFDest = Converter.toDecimal_en_US(ufDest.vFCPUFDest);
                                    objItem.vICMSUFDest = Converter.toDecimal_en_US(ufDest.vICMSUFDest);
                                    objItem.vICMSUFRemet = Converter.toDecimal_en_US(ufDest.vICMSUFRemet);
                                }
                                else if (((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item is TIpiIPITrib)
                                {
                                    // In this branch the IPI amount becomes vIPIDevol and no ICMS
                                    // field is set.
                                    TIpiIPITrib ipiTrib = (TIpiIPITrib)((TNFeInfNFeDetImpostoICMS)item.imposto.Items[0]).Item;
                                    objItem.vIPIDevol = Converter.toDecimal_en_US(ipiTrib.vIPI);
                                    // The zero check prevents a division by zero. For example, an
                                    // IPI of 15.00 on an item total of 150.00 gives pDevol = 15 /
                                    // 150 * 100 = 10.
                                    if (objItem.ValorTotal > 0)
                                        objItem.pDevol = (objItem.vIPIDevol / objItem.ValorTotal) * 100;
                                }
                                #endregion
                                #region [ Documentos Fiscais Itens Imposto PIS ]
                                // PIS is read from item.imposto.PIS.Item on its own, apart from
                                // the ICMS chain. Only the rate-based, not-taxed and "other"
                                // groups are handled. Any other group type leaves SITTRIBPIS,
                                // BCPIS, PISAliquota_P and PIS as the item was created.
                                if (item.imposto.PIS.Item is TNFeInfNFeDetImpostoPISPISAliq)
                                {
                                    TNFeInfNFeDetImpostoPISPISAliq pisAliq = (TNFeInfNFeDetImpostoPISPISAliq)item.imposto.PIS.Item;
                                    // The CST text is parsed as a short, so a non-numeric value
                                    // throws into the catch and no return is created.
                                    objItem.SITTRIBPIS = short.Parse(pisAliq.CST.GetDisplayXmlEnum());
                                    objItem.BCPIS = Converter.toDecimal_en_US(pisAliq.vBC);
                                    objItem.PISAliquota_P = Converter.toDecimal_en_US(pisAliq.pPIS);
                                    objItem.PIS = Converter.toDecimal_en_US(pisAliq.vPIS);
                                }
                                else if (item.imposto.PIS.Item is TNFeInfNFeDetImpostoPISPISNT)
                                {
                                    TNFeInfNFeDetImpostoPISPISNT pisNT = (TNFeInfNFeDetImpostoPISPISNT)item.imposto.PIS.Item;
                                    objItem.SITTRIBPIS = short.Parse(pisNT.CST.GetDisplayXmlEnum());
                                    // The not-taxed group carries no amounts, so base, rate and
                                    // value are set to zero here.
                                    objItem.BCPIS = 0;
                                    objItem.PISAliquota_P = 0;
                                    objItem.PIS = 0;
                                }

                                else if (item.imposto.PIS.Item is TNFeInfNFeDetImpostoPISPISOutr)
                                {
                                    TNFeInfNFeDetImpostoPISPISOutr pisOutr = (TNFeInfNFeDetImpostoPISPISOutr)item.imposto.PIS.Item;
                                    objItem.SITTRIBPIS = short.Parse(pisOutr.CST.GetDisplayXmlEnum());
                                    // For the "other" group, Items[0] is read as the base and
                                    // Items[1] as the rate. This depends on that element order in
                                    // the XML class, and a group with fewer than two items throws.
                                    objItem.BCPIS = Converter.toDecimal_en_US(pisOutr.Items[0]);
                                    objItem.PISAliquota_P = Converter.toDecimal_en_US(pisOutr.Items[1]);
                                    // As in the rate-based group, vPIS is copied from the XML and
                                    // is not computed from the base and rate read above.
                                    objItem.PIS = Converter.toDecimal_en_US(pisOutr.vPIS);
                                }
                                #endregion
                                #region [ Documentos Fiscais Itens Imposto COFINS ]
                                // COFINS follows PIS branch for branch. It handles the same three
                                // group types, zeroes the not-taxed case, and leaves the COFINS
                                // fields untouched for any other group.
                                if (item.imposto.COFINS.Item is TNFeInfNFeDetImpostoCOFINSCOFINSAliq)
                                {
                                    TNFeInfNFeDetImpostoCOFINSCOFINSAliq cofinsAliq = (TNFeInfNFeDetImpostoCOFINSCOFINSAliq)item.imposto.COFINS.Item;
                                    // As with PIS, a non-numeric CST text makes short.Parse throw.
                                    objItem.SITTRIBCOFINS = short.Parse(cofinsAliq.CST.GetDisplayXmlEnum());
                                    objItem.BCCOFINS = Converter.toDecimal_en_US(cofinsAliq.vBC);
                                    objItem.COFINSAliquota_P = Converter.toDecimal_en_US(cofinsAliq.pCOFINS);
                                    objItem.COFINS = Converter.toDecimal_en_US(cofinsAliq.vCOFINS);
                                }
                                else if (item.imposto.COFINS.Item is TNFeInfNFeDetImpostoCOFINSCOFINSNT)
                                {
                                    TNFeInfNFeDetImpostoCOFINSCOFINSNT cofinsNT = (TNFeInfNFeDetImpostoCOFINSCOFINSNT)item.imposto.COFINS.Item;
                                    objItem.SITTRIBCOFINS = short.Parse(cofinsNT.CST.GetDisplayXmlEnum());
                                    objItem.BCCOFINS = 0;
                                    objItem.COFINSAliquota_P = 0;
                                    objItem.COFINS = 0;
                                }
                                else if (item.imposto.COFINS.Item is TNFeInfNFeDetImpostoCOFINSCOFINSOutr)
                                {
                                    TNFeInfNFeDetImpostoCOFINSCOFINSOutr cofinsOutr = (TNFeInfNFeDetImpostoCOFINSCOFINSOutr)item.imposto.COFINS.Item;
                                    objItem.SITTRIBCOFINS = short.Parse(cofinsOutr.CST.GetDisplayXmlEnum());
                                    // The "other" group reads Items[0] as the base and Items[1] as
                                    // the rate, and it depends on that element order just as the
                                    // PIS block does.
                                    objItem.BCCOFINS = Converter.toDecimal_en_US(cofinsOutr.Items[0]);
                                    objItem.COFINSAliquota_P = Converter.toDecimal_en_US(cofinsOutr.Items[1]);
                                    objItem.COFINS = Converter.toDecimal_en_US(cofinsOutr.vCOFINS);
                                }
                                #endregion
                                // This runs after every ICMS branch, so the CST or CSOSN read from
                                // the XML into idTabelaB is always replaced. The value is "900"
                                // when the emitter is under Simples and "90" otherwise. The origin
                                // (idTabelaA) and the tax values copied above are kept as read.
                                objItem.idTabelaB = EmitentePadrao.Simples ? "900" : "90";
                                // The item is added only after all its tax fields and the final
                                // idTabelaB are set. Nothing in this routine changes an item after
                                // this point.
                                itens.Add(objItem);
                            }
                            // The assignment replaces whatever item list the header held. No
                            // totals are summed in this routine, so the header holds only what its
                            // initializer set, plus these items.
                            objDocFiscais.Itens = itens;
                            // The return is saved before the editor opens, so closing the editor
                            // still leaves the saved document.
                            ObjDF.IncluirDevolucaoDeEntrada(objDocFiscais);
                        }
                    }
                }
                else
                {
                    // For every type other than received, the source id and the resolved person
                    // and address go to DFiscalToDevolucao. If it returns zero or less, the test
                    // below opens no editor, and since objDocFiscais is still null, only the
                    // reload follows.
                    idDeVenda = ObjDF.DFiscalToDevolucao(idDFiscal, idPessoa, idEndereco);
                }
                // A positive id opens the editor on the saved sale return. Otherwise the in-memory
                // entry return is opened, and nothing opens when neither was built.
                if (idDeVenda > 0)
                    new frmNFe(idDeVenda, "DEVOLUCAO DE VENDA").ShowDialog();
                else if (objDocFiscais != null)
                    new frmNFe(objDocFiscais,false).ShowDialog();
                // The grid is reloaded whichever path ran, so the new document shows up in the
                // report.
                Carregar();
            }
            catch (Exception ex)
            {
                // Every failure ends here with just the message text. Any step already saved
                // before the failure is not undone here.
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        #endregion
    }
}
