/*
 * Builds and saves one fiscal document, either an NF-e (model "55") or an NFC-e (model "65"), from
 * one or more service orders, and returns it. A single order is passed to the per-order overload.
 * For several orders, the recipient data, numbering, header values and the destination code come
 * from the first order's person and address, and the header is saved through the class-level
 * DFiscal field. Each order item that passes the item-type filter is then priced, taxed (ICMS, ST,
 * PIS/COFINS, ISS, fuel, tax reform) and saved with a running sequence. After the items, the
 * totals are written back and the orders are linked to the document. If anything throws, the saved
 * header is deleted and the error is rethrown.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using GENOMA.Modelos.ReformaTributaria;
using static GENOMA.Modelos.Util;
using Auxiliar;

namespace GENOMA.DAL
{
    public partial class DALDocumentosFiscais : DataAccessBaseDB<DocumentosFiscais>
    {
        /// <summary>
        /// Conversão da estrutura do ATENDIMENTO para DF, já incluindo o DF
        /// </summary>
        /// <param name="atends"></param>
        /// <param name="NFe"></param>
        /// <param name="modeloDF"></param>
        /// <returns></returns>
        public DocumentosFiscais AtendimentoToDFiscal(List<Atendimentos> atends, bool NFe, string modeloDF, TipoFechamentoItens tipoItens, long? IdResponsavel)
        {
            // With exactly one order, control goes to the per-order overload, which gets the
            // destination from that order's address UF: a different state gives Interestadual, the
            // same state gives Interna. An empty list falls through to the multi-order path, where
            // atends[0] throws inside the try.
            if (atends.Count() == 1)
            {
                Atendimentos atd = atends[0];
                DestinoDaOperacao idDest = atd.Endereco.idUF != EmitentePadrao.idEstado ? DestinoDaOperacao.Interestadual : DestinoDaOperacao.Interna;
                return AtendimentoToDFiscal(atd, NFe, modeloDF, tipoItens, idDest);
            }
            using (SqlConnection cn = new SqlConnection(Dados.StringDeConexao))
            {
                long idIncluido = 0;
                try
                {
                    DALPessoas dalp = new DALPessoas();
                    DALEnderecos dale = new DALEnderecos();
                    // The person and address of the first order are used for the whole document.
                    // Any other orders supply only their ids, their totals and their items.
                    Pessoas pes = dalp.Exibir(atends[0].idPessoa, 0, "");
                    Enderecos end = dale.Exibir(atends[0].idPessoa, atends[0].idEndereco);
                    bool temIE = false;
                    bool consumo = false;
                    decimal TotalNota = 0;
                    List<long> idsATD = atends.Select(x => x.idAtendimento).ToList();
                    // The document total is the sum of the orders' own totals and not of the items
                    // built below. It stays the same whichever item-type filter is chosen, and
                    // changes only through the ISS deduction near the end.
                    TotalNota = atends.Sum(x => x.Total);
                    DFiscal = new DocumentosFiscais();
                    // Item1 of the tuple is the next document number and Item2 is the series. Both
                    // are used below for Numero, FaturaNumero and Serie.
                    Tuple<int, int> proxNumero = ProximoNumeroSerieDF(NFe, modeloDF, 0, Ambiente(modeloDF));
                    // The note is saved in the environment its number was taken for, as for one order.
                    DFiscal.Homolog = modeloDF == "65" ? Config.nfceConfig.tpAmb == 2 : modeloDF == "55" && EmitentePadrao.nfeConfig.tpAmb == 2;
                    DFiscal.IdAtendDocFiscal = idsATD;
                    DFiscal.Bairro = end.Bairro;
                    DFiscal.CancAntesSubTotal = true;
                    DFiscal.Cep = end.CEP;
                    DFiscal.Cidade = end.Cidade;
                    DFiscal.codCidade = end.CodCidade;
                    DFiscal.codPais = end.CodPais;
                    DFiscal.codSuframa = pes.SUFRAMA;
                    DFiscal.codUF = end.CodUF;
                    DFiscal.Complemento = end.Complemento;
                    DFiscal.CPFCNPJ = pes.CPFCNPJ;
                    DFiscal.DataSaida = DateTime.Today;
                    // The person must have at least one e-mail, because the first entry is read
                    // without a check.
                    DFiscal.Email = pes.Emails[0];
                    DFiscal.Emissao = DateTime.Now;
                    DFiscal.EmitenteCNPJ = EmitentePadrao.CNPJ;
                    DFiscal.Especie = "VOLUME(S)";
                    DFiscal.TotalNota = TotalNota;
                    DFiscal.FaturaValLiquido = TotalNota;
                    DFiscal.FaturaValOriginal = TotalNota;
                    DFiscal.Finalidade = (short)FinalidadeNFe.Normal;
                    DFiscal.TpNFDebitoCredito = 0;
                    DFiscal.FormaPagamento = (short)FormasPagamentoNFe.a_vista;
                    DFiscal.HoraSaida = DateTime.Now.TimeOfDay;
                    DFiscal.idEmitente = EmitentePadrao.idEmitente;
                    DFiscal.idEndereco = end.idEndereco;
                    DFiscal.idPessoa = pes.idPessoa;
                    // The responsible person is the one passed in or, when that is null, the
                    // current user. The items' idPessoa further down always takes the current
                    // user.
                    DFiscal.idResponsavel = (long)(IdResponsavel.HasValue ? IdResponsavel.Value : UsuarioAtual.idPessoa);
                    DFiscal.IM = pes.IM;
                    DFiscal.DeduzirISS = pes.xDeduzISS;
                    // DestacarISS is set to true only here. When the person does not deduct ISS it
                    // keeps whatever value the new document starts with.
                    if (pes.xDeduzISS) DFiscal.DestacarISS = true;
                    //Identificação do destinatário
                    DFiscal.IdAtendDocFiscal = idsATD;
                    // An NFC-e always goes to a non-contributor recipient with no IE. Every other
                    // model takes the model-55 rules in the else branch.
                    if (modeloDF == "65")
                    {
                        //NFC-e
                        //Essa propriedade será preenchida com valor diferente de nulo ou empty no momento em que
                        //a nota for emitida ao consumidor final e ele já tiver sido identificado
                        DFiscal.IE = string.Empty;
                        DFiscal.IsentoIE = true;
                        DFiscal.IndIEDest = (short)IndicadorIEDestinatario.NaoContribuinte;
                    }
                    else
                    {
                        //Modelo "55"
                        //Se o endereço for do tipo "R", informa a I.E. do endereço.
                        if (end.Tipo == "R")
                        {
                            // An address of type "R" takes priority over the person type. Its IE
                            // is used and the recipient counts as a contributor even for a natural
                            // person.
                            DFiscal.IE = end.IE;
                            DFiscal.IsentoIE = false;
                            DFiscal.IndIEDest = (short)IndicadorIEDestinatario.Contribuinte;
                        }
                        //Pessoa Jurídica, sempre informará a IE
                        else if (pes.Pessoa == "J")
                        {
                            // For a legal person, the IE, the exemption flag and the indicator are
                            // copied from the person record as they are.
                            DFiscal.IE = pes.IE;
                            DFiscal.IsentoIE = pes.IEIsento;
                            DFiscal.IndIEDest = pes.IndIEDest;
                        }
                        else if (pes.Pessoa == "F")
                        {
                            // For a natural person, the address IE decides the outcome: an empty
                            // IE makes the recipient an exempt non-contributor, and a filled IE
                            // makes it a contributor. A Pessoa value other than "J" or "F" leaves
                            // these three fields unset.
                            if (string.IsNullOrEmpty(end.IE))
                            {
                                DFiscal.IE = string.Empty;
                                DFiscal.IsentoIE = true;
                                DFiscal.IndIEDest = (short)IndicadorIEDestinatario.NaoContribuinte;
                            }
                            else
                            {
                                DFiscal.IE = end.IE;
                                DFiscal.IsentoIE = false;
                                DFiscal.IndIEDest = (short)IndicadorIEDestinatario.Contribuinte;
                            }
                        }
                    }
                    //Fim de Identificação do destinatário
                    string infCont = atends[0].TipoExtenso + ": " + atends[0].idAtendimento.ToString() + " DE " + atends[0].Abertura.ToShortDateString();
                    // Trim is called before the blank test, so each identifier, Autorizacao and
                    // Frota must be non-null. Only non-blank values add a "; Title: value"
                    // segment, with the titles taken from Config.
                    if (!string.IsNullOrWhiteSpace(atends[0].Identificador1.Trim())) infCont += "; " + Config.TituloIdent1 + ": " + atends[0].Identificador1.Trim();
                    if (!string.IsNullOrWhiteSpace(atends[0].Identificador2.Trim())) infCont += "; " + Config.TituloIdent2 + ": " + atends[0].Identificador2.Trim();
                    if (!string.IsNullOrWhiteSpace(atends[0].Identificador3.Trim())) infCont += "; " + Config.TituloIdent3 + ": " + atends[0].Identificador3.Trim();
                    if (!string.IsNullOrWhiteSpace(atends[0].Identificador4.Trim())) infCont += "; " + Config.TituloIdent4 + ": " + atends[0].Identificador4.Trim();
                    if (!string.IsNullOrWhiteSpace(atends[0].Identificador5.Trim())) infCont += "; " + Config.TituloIdent5 + ": " + atends[0].Identificador5.Trim();
                    if (!string.IsNullOrWhiteSpace(atends[0].Autorizacao.Trim())) infCont += "; Autorização: " + atends[0].Autorizacao.Trim();
                    if (!string.IsNullOrWhiteSpace(atends[0].Frota.Trim())) infCont += "; Frota: " + atends[0].Frota.Trim();
                    // InfCpl is read null-safely. When it is null the text still ends with "; "
                    // followed by nothing.
                    DFiscal.InfoContribuinte = infCont + "; " + atends[0].InfCpl?.Trim();
                    DFiscal.Logradouro = end.Logradouro;
                    DFiscal.Marca = "VARIADA(S)";
                    DFiscal.Modelo = modeloDF;
                    DFiscal.ModFrete = EmitentePadrao.nfeConfig.AutoModFrete;
                    DFiscal.Natureza = tipoItens == TipoFechamentoItens.Servicos ? "PRESTAÇÃO DE SERVIÇO" : "VENDA";
                    DFiscal.Nome = end != null ? end.NomeCF : pes.Nome;
                    DFiscal.NumEndereco = end.Numero;
                    DFiscal.Numeracao = string.Empty;
                    DFiscal.Numero = proxNumero.Item1;
                    // The invoice number is the document number padded to nine digits, so 1234
                    // becomes "000001234". The series is padded to three digits, so 1 becomes
                    // "001".
                    DFiscal.FaturaNumero = DFiscal.Numero.ToString("000000000");
                    DFiscal.Pais = end.Pais;
                    DFiscal.PesoBruto = 0;
                    DFiscal.PesoLiquido = 0;
                    DFiscal.Quantidade = 1;
                    DFiscal.Serie = proxNumero.Item2.ToString("000");
                    DFiscal.Status = "NF";
                    DFiscal.Telefone = pes.TelefoneRes;
                    DFiscal.Tipo = "N";
                    DFiscal.TipoEmissao = (short)TipoEmissaoNFe.Normal;
                    DFiscal.TipoOperacao = (short)OperacaoNota.Saida;
                    DFiscal.UF = end.idUF;
                    // Destination codes are 3 for abroad ("EX"), 2 for a state other than the
                    // emitter's, and 1 for the emitter's own state. Later tax choices test idDest
                    // != 1.
                    if (DFiscal.UF == "EX") DFiscal.idDest = 3; //Exterior
                    else if (DFiscal.UF != EmitentePadrao.idEstado) DFiscal.idDest = 2; //Interestadual
                    else DFiscal.idDest = 1; //Interna
                    DFiscal.xImprimeFatura = true;
                    DFiscal.xMovimentaFinanceiro = true;
                    // Incluir takes no arguments and works from the DFiscal field. idDFiscal is
                    // read back afterwards so that the catch block can delete this header if a
                    // later step throws.
                    Incluir();
                    idIncluido = DFiscal.idDFiscal;
                    DALAtendimentos dalatend = new DALAtendimentos();
                    // The items of all the orders come back together in one list. seq numbers only
                    // the items that are kept, so skipped items leave no gaps in idDFiscalItem.
                    List<AtendimentosItens> relAtends = dalatend.RelacaoItensAtendimento(idsATD);
                    int seq = 0;
                    decimal vTotTotais = 0;
                    decimal totalsISS = 0;
                    foreach (AtendimentosItens atdItem in relAtends)
                    {
                        if (Convert.ToInt16(atdItem.Tipo) != (int)Modelos.API.TipoItemAPI.Servico && tipoItens == TipoFechamentoItens.Todos ||
                        Convert.ToInt16(atdItem.Tipo) != (int)Modelos.API.TipoItemAPI.Servico && tipoItens == TipoFechamentoItens.Produtos ||
                        Convert.ToInt16(atdItem.Tipo) == (int)Modelos.API.TipoItemAPI.Servico && tipoItens == TipoFechamentoItens.Servicos ||
                        Convert.ToInt16(atdItem.Tipo) == (int)Modelos.API.TipoItemAPI.Servico && tipoItens == TipoFechamentoItens.Todos)
                        {
                            if (Convert.ToInt16(atdItem.Tipo) == (short)Modelos.API.TipoItemAPI.Servico)
                            {
                                //Serviço, tira a parcela do desconto e adiciona no VUnit
                                atdItem.ValorUnitario = ((atdItem.ValorUnitario * atdItem.Quantidade) - atdItem.DescontoTotal + atdItem.AcrescimoTotal) / atdItem.Quantidade;
                                atdItem.DescontoTotal = 0;
                                atdItem.AcrescimoTotal = 0;
                            }
                            DALItens dali = new DALItens();
                            // codBarras is the barcode chosen on the order item and supplies the
                            // unit and, when needed, cProd. cbFator1 is the item's factor-1
                            // barcode and is used only for the taxable EAN.
                            Itens itm = dali.Exibir(atdItem.idItem, atdItem.idCodBarras, 0, 0, true, true, true);
                            ItensCodBarras codBarras = dali.ExibirItemCodBarra(itm.idItem, atdItem.idCodBarras); //EAN seleciondado para cobrança
                            ItensCodBarras cbFator1 = dali.ExibirItemCodBarraFator1(itm.idItem); //EAN do Fator 1 que está cadastrado
                                                                                                 //Obtém os impostos para o item atual de acordo com o destino da operação.
                            if (itm.Tipo != (short)Modelos.API.TipoItemAPI.Servico && DFiscal.idDest != 1)
                            {
                                // For non-service items going outside the emitter's state, the
                                // item's own ICMS settings are replaced here. Non-exempt
                                // recipients use the tax rule of the recipient's UF, or the
                                // emitter's state when that is missing. If neither rule exists,
                                // the item keeps its registered settings.
                                if (!DFiscal.IsentoIE)
                                {
                                    //Busca a lista de natureza tributárias do cliente e obtém o primeiro item encontrado.
                                    DALTributacoes daltri = new DALTributacoes();
                                    Tributacoes tributo = daltri.Exibir(DFiscal.UF);
                                    if (tributo == null) tributo = daltri.Exibir(EmitentePadrao.idEstado); //Se o cliente não tiver, pega do emitente.
                                    if (tributo != null)
                                    {
                                        itm.idTabelaA = tributo.idTabelaA;
                                        itm.idTabelaB = tributo.idTabelaB;
                                        itm.MOD_BC_ICMS = tributo.MOD_BC_ICMS;
                                        itm.ALIQT_ICMS = tributo.ALIQT_ICMS;
                                        itm.P_RED_BC_ICMS = tributo.P_RED_BC_ICMS;
                                        itm.P_BC_OPE_PRO = tributo.P_BC_OPE_PRO;
                                        itm.MOD_BC_ICMS_ST = tributo.MOD_BC_ICMS_ST;
                                        itm.P_RED_BC_ICMS_ST = tributo.P_RED_BC_ICMS_ST;
                                        itm.P_MARG_VAL_ADIC_ICMS_ST = tributo.P_MARG_VAL_ADIC_ICMS_ST;
                                        itm.ALIQT_ICMS_ST = tributo.ALIQT_ICMS_ST;
                                        itm.MOTIVO_DESON_ICMS = tributo.MOTIVO_DESON_ICMS;
                                        itm.UF_ICMS_ST_DEVID_OPER = tributo.UF_ICMS_ST_DEVID_OPER;
                                        itm.COM_PART_ICMS_INTER_UF = tributo.COM_PART_ICMS_INTER_UF;
                                        itm.ICMSST_DEVID_UF = tributo.ICMSST_DEVID_UF;
                                        itm.ALIQT_APLIC_CALC_CREDITO = tributo.ALIQT_APLIC_CALC_CREDITO;
                                    }
                                }
                                else if (DFiscal.IsentoIE) //Se for isento de IE, utiliza a tributação de consumidor interestadual do cliente.
                                {
                                    // Exempt recipients get the interstate consumer taxation from
                                    // Config, in place of any per-state rule.
                                    itm.idTabelaA = Config.tributConsInter.idTabelaA;
                                    itm.idTabelaB = Config.tributConsInter.idTabelaB;
                                    itm.MOD_BC_ICMS = Config.tributConsInter.MOD_BC_ICMS;
                                    itm.ALIQT_ICMS = Config.tributConsInter.ALIQT_ICMS;
                                    itm.P_RED_BC_ICMS = Config.tributConsInter.P_RED_BC_ICMS;
                                    itm.P_BC_OPE_PRO = Config.tributConsInter.P_BC_OPE_PRO;
                                    itm.MOD_BC_ICMS_ST = Config.tributConsInter.MOD_BC_ICMS_ST;
                                    itm.P_RED_BC_ICMS_ST = Config.tributConsInter.P_RED_BC_ICMS_ST;
                                    itm.P_MARG_VAL_ADIC_ICMS_ST = Config.tributConsInter.P_MARG_VAL_ADIC_ICMS_ST;
                                    itm.ALIQT_ICMS_ST = Config.tributConsInter.ALIQT_ICMS_ST;
                                    itm.MOTIVO_DESON_ICMS = Config.tributConsInter.MOTIVO_DESON_ICMS;
                                    itm.UF_ICMS_ST_DEVID_OPER = Config.tributConsInter.UF_ICMS_ST_DEVID_OPER;
                                    itm.COM_PART_ICMS_INTER_UF = Config.tributConsInter.COM_PART_ICMS_INTER_UF;
                                    itm.ICMSST_DEVID_UF = Config.tributConsInter.ICMSST_DEVID_UF;
                                    itm.ALIQT_APLIC_CALC_CREDITO = Config.tributConsInter.ALIQT_APLIC_CALC_CREDITO;
                                }
                                else if (EmitentePadrao.RegimeTributario == Enums.RegimeTributarioPessoaJuridica.SimplesNacional)
                                {
                                    itm.idTabelaA = "0";
                                    itm.idTabelaB = "00";
                                }
                            }
                            DocumentosFiscaisItens DFItem = new DocumentosFiscaisItens();
                            // The item's own product code is used only when xCodNFe is set and the
                            // code is non-empty. Otherwise the trimmed barcode is used.
                            if (itm.xCodNFe && !string.IsNullOrEmpty(itm.cProd)) DFItem.cProd = itm.cProd.Trim();
                            else DFItem.cProd = codBarras.Codigo.Trim();
                            DFItem.idDFiscal = DFiscal.idDFiscal;
                            DFItem.idDFiscalItem = ++seq;
                            DFItem.Tipo = (int)itm.Tipo;
                            DFItem.idItem = itm.idItem;
                            DFItem.idCodBarras = codBarras.idCodBarras;
                            DFItem.idCarcaca = itm.idCarcaca;
                            DFItem.idPessoa = UsuarioAtual.idPessoa;
                            DFItem.Descricao = atdItem.Descricao;
                            DFItem.InfoAdicional = atdItem.InfoAdicional;
                            //Dados da venda: NCM, CFOP, ICMS
                            DFItem.NCM = itm.NCM;
                            //Se o País da NF não for o Brasil, então o CFOP será o da exportação.
                            if (DFiscal.codPais != (long)PaisNFe.Brasil) DFItem.CFOP = itm.CFOP_EX;
                            else if (EmitentePadrao.idEstado != end.idUF)
                            {   //Se UF do cliente for diferente do estado do emitente então é outro estado.
                                // The export CFOP is chosen first, based on codPais and not on UF.
                                // The remaining two cases compare the emitter's state with the
                                // address UF.
                                if (temIE) DFItem.CFOP = Config.CFOP_FE_Transf;
                                else DFItem.CFOP = itm.CFOP_FE;
                            }
                            else if (EmitentePadrao.idEstado == end.idUF)
                            {
                                if (consumo) DFItem.CFOP = Config.CFOP_ConsumoInterno; //Consumo Interno
                                else if (temIE) DFItem.CFOP = Config.CFOP_DE_Transf; //Para o caso de transportadora se tiver IE o CFOP será diferente.
                                else DFItem.CFOP = itm.CFOP_DE;
                            }
                            DFItem.Custo = itm.Custo;
                            DFItem.CustoMedio = itm.CustoMedio;
                            // A barcode is sent as the commercial EAN only when Verificar.isEAN
                            // accepts it and it does not start with "2". Otherwise an empty string
                            // is sent. The taxable EAN below follows the same rule with the
                            // factor-1 barcode.
                            if (Verificar.isEAN(codBarras.Codigo, false) && codBarras.Codigo[0].ToString() != "2") DFItem.EANComercial = codBarras.Codigo;
                            else DFItem.EANComercial = string.Empty;
                            DFItem.UnidComercial = DFItem.UnidTributavel = codBarras.idMedida;
                            DFItem.QtdeTributavel = DFItem.QtdeComercial = atdItem.Quantidade;
                            DFItem.VUnitTributavel = DFItem.VUnitComercial = atdItem.ValorUnitario;
                            if (Verificar.isEAN(cbFator1.Codigo, false) && cbFator1.Codigo[0].ToString() != "2") DFItem.EANTributavel = cbFator1.Codigo;
                            else DFItem.EANTributavel = string.Empty;
                            decimal TotItem = 0;
                            decimal BaseCalcICMS = 0M;
                            // vTotal is the net item value: quantity × unit price - discount +
                            // surcharge. It is the base for PIS, COFINS and ISS.
                            decimal vTotal = (DFItem.QtdeComercial * DFItem.VUnitComercial) - atdItem.DescontoTotal + atdItem.AcrescimoTotal;
                            decimal vTotalICMS = 0M;
                            // The pauta value replaces the unit price for ICMS only when pauta is
                            // enabled, positive and above the selling price. Example: quantity 2,
                            // pauta 60, price 50, discount 10 gives 110; without the pauta the
                            // value would be 90.
                            if (itm.UsaPauta && itm.ValPauta > 0 && itm.ValPauta > DFItem.VUnitComercial) vTotalICMS = (DFItem.QtdeComercial * itm.ValPauta) - atdItem.DescontoTotal + atdItem.AcrescimoTotal;
                            else vTotalICMS = (DFItem.QtdeComercial * DFItem.VUnitComercial) - atdItem.DescontoTotal + atdItem.AcrescimoTotal;
                            // The base reduction is a percentage. Example: 90 with a 20% reduction
                            // gives a base of 72.
                            BaseCalcICMS = vTotalICMS - ((vTotalICMS * itm.P_RED_BC_ICMS) / 100);
                            // The ST base is built only for persons other than "F" and stays 0 for
                            // natural persons. Example: base 72, ST reduction 0, margin 40 gives
                            // 72 + 28.8 = 100.8.
                            if (pes.Pessoa != "F") TotItem = BaseCalcICMS - ((BaseCalcICMS * itm.P_RED_BC_ICMS_ST) / 100) + ((BaseCalcICMS * itm.P_MARG_VAL_ADIC_ICMS_ST) / 100);
                            // ValorTotal is the gross quantity × price. The discount and surcharge
                            // are kept apart in DescontoTotal and Outros, and vTotTrib below is
                            // taken on this gross value.
                            DFItem.ValorTotal = DFItem.QtdeComercial * DFItem.VUnitComercial;
                            DFItem.DescontoTotal = atdItem.DescontoTotal;
                            DFItem.Outros = atdItem.AcrescimoTotal;
                            DFItem.CompoeTotalNF = true;
                            DFItem.idTabelaA = itm.idTabelaA;
                            DFItem.idTabelaB = itm.idTabelaB;
                            DFItem.MOD_BC_ICMS = itm.MOD_BC_ICMS;
                            DFItem.P_RED_BC_ICMS = itm.P_RED_BC_ICMS;
                            DFItem.ALIQT_ICMS = itm.ALIQT_ICMS;
                            // ICMS is filled only when the rate is positive. Example: base 72 at
                            // 18% gives 12.96. With a zero rate, BC_ICMS and ICMS keep the values
                            // the new item starts with.
                            if (itm.ALIQT_ICMS > 0)
                            {
                                DFItem.BC_ICMS = BaseCalcICMS;
                                DFItem.ICMS = (DFItem.BC_ICMS * itm.ALIQT_ICMS) / 100;
                            }
                            DFItem.P_BC_OPE_PRO = itm.P_BC_OPE_PRO;
                            DFItem.MOTIVO_DESON_ICMS = itm.MOTIVO_DESON_ICMS;
                            DFItem.MOD_BC_ICMS_ST = itm.MOD_BC_ICMS_ST;
                            DFItem.P_RED_BC_ICMS_ST = itm.P_RED_BC_ICMS_ST;
                            DFItem.P_MARG_VAL_ADIC_ICMS_ST = itm.P_MARG_VAL_ADIC_ICMS_ST;
                            DFItem.ALIQT_ICMS_ST = itm.ALIQT_ICMS_ST;
                            if (itm.ALIQT_ICMS_ST > 0)
                            {
                                DFItem.BC_ICMS_ST = TotItem;
                                // ST is the ST base times its rate minus the item's own ICMS, and
                                // a negative result becomes 0. Example: 100.8 × 18% = 18.144,
                                // minus 12.96, gives 5.184.
                                DFItem.ICMS_ST = ((DFItem.BC_ICMS_ST * itm.ALIQT_ICMS_ST) / 100) - DFItem.ICMS;
                                if (DFItem.ICMS_ST < 0) DFItem.ICMS_ST = 0;
                            }
                            DFItem.UF_ICMS_ST_DEVID_OPER = itm.UF_ICMS_ST_DEVID_OPER;
                            DFItem.ALIQT_APLIC_CALC_CREDITO = itm.ALIQT_APLIC_CALC_CREDITO;
                            DFItem.COM_PART_ICMS_INTER_UF = itm.COM_PART_ICMS_INTER_UF;
                            DFItem.ICMSST_DEVID_UF = itm.ICMSST_DEVID_UF;
                            //Para os CFOPs abaixo a tributação de PIS e COFINS deve ser zero, exceto no consumo interno.
                            if (DFItem.CFOP == Config.CFOP_ConsumoInterno || DFItem.CFOP != 5409 && DFItem.CFOP != 5909 &&
                            DFItem.CFOP != 5929 && DFItem.CFOP != 5949 && DFItem.CFOP != 5915 && DFItem.CFOP != 5916 &&
                            DFItem.CFOP != 5949 && DFItem.CFOP != 6409 && DFItem.CFOP != 6909 && DFItem.CFOP != 6929 &&
                            DFItem.CFOP != 6915 && DFItem.CFOP != 6916 && DFItem.CFOP != 6949)
                            //Fim do teste de CFOPs
                            {
                                // This branch runs for the internal-consumption CFOP or for any
                                // CFOP outside the listed transfer/remittance codes, and copies
                                // the item's PIS/COFINS settings.
                                DFItem.SITTRIBPIS = itm.SITTRIBPIS;
                                DFItem.TipoCalculoPIS = itm.TipoCalculoPIS;
                                DFItem.PISAliquota_P = itm.PAliquotaPIS;
                                DFItem.PISAliquota_V = itm.VAliquotaPIS;
                                // PIS and COFINS are taken on the net value minus ICMS. Example:
                                // 90 - 12.96 = 77.04 at 1.65% gives 1.27116. A zero percentage
                                // leaves the base and the value unset.
                                if (itm.PAliquotaPIS > 0)
                                {
                                    DFItem.BCPIS = vTotal - DFItem.ICMS;
                                    DFItem.PIS = (itm.PAliquotaPIS / 100) * (DFItem.BCPIS);
                                }
                                if (itm.PAliquotaCOFINS > 0)
                                {
                                    DFItem.BCCOFINS = vTotal - DFItem.ICMS;
                                    DFItem.COFINS = (itm.PAliquotaCOFINS / 100) * (DFItem.BCCOFINS);
                                }
                                DFItem.TipoCalculoPISST = itm.TipoCalculoPISST;
                                DFItem.PISSTAliquota_P = itm.PAliquotaPISST;
                                DFItem.PISSTAliquota_V = itm.VAliquotaPISST;
                                DFItem.SITTRIBCOFINS = itm.SITTRIBCOFINS;
                                DFItem.TipoCalculoCOFINS = itm.TipoCalculoCOFINS;
                                DFItem.COFINSAliquota_P = itm.PAliquotaCOFINS;
                                DFItem.COFINSAliquota_V = itm.VAliquotaCOFINS;
                                DFItem.TipoCalculoCOFINSST = itm.TipoCalculoCOFINSST;
                                DFItem.COFINSSTAliquota_P = itm.PAliquotaCOFINSST;
                                DFItem.COFINSSTAliquota_V = itm.VAliquotaCOFINSST;
                            }
                            else
                            {
                                // The listed CFOPs get zero PIS and COFINS. The situation code is
                                // 7 when the CFOP is one of the configured transfer CFOPs and 49
                                // otherwise.
                                DFItem.SITTRIBPIS = (short)((DFItem.CFOP == Config.CFOP_DE_Transf || DFItem.CFOP == Config.CFOP_FE_Transf) ? 7 : 49);
                                DFItem.TipoCalculoPIS = string.Empty;
                                DFItem.PISAliquota_P = DFItem.PISAliquota_V = DFItem.PIS = DFItem.BCPIS = decimal.Zero;
                                DFItem.COFINS = DFItem.BCCOFINS = decimal.Zero;
                                DFItem.TipoCalculoPISST = string.Empty;
                                DFItem.PISSTAliquota_P = DFItem.PISSTAliquota_V = decimal.Zero;
                                DFItem.SITTRIBCOFINS = (short)((DFItem.CFOP == Config.CFOP_DE_Transf || DFItem.CFOP == Config.CFOP_FE_Transf) ? 7 : 49);
                                DFItem.TipoCalculoCOFINS = string.Empty;
                                DFItem.COFINSAliquota_P = DFItem.COFINSAliquota_V = decimal.Zero;
                                DFItem.TipoCalculoCOFINSST = string.Empty;
                                DFItem.COFINSSTAliquota_P = DFItem.COFINSSTAliquota_V = decimal.Zero;
                            }
                            // Only the first character of the item's ISS situation is kept. The
                            // ISS city fields below always take the emitter's city.
                            if (!string.IsNullOrEmpty(itm.SITTRIBISS)) DFItem.SITTRIBISS = itm.SITTRIBISS.Substring(0, 1);
                            else DFItem.SITTRIBISS = string.Empty;
                            DFItem.idCidadeISS = DFItem.ISSidCidadeIncid = EmitentePadrao.idCidade;
                            DFItem.CodCidadeISS = DFItem.ISSCodCidadeIncid = (int)EmitentePadrao.CodCidade;
                            DFItem.ISSExigibilidade = 1;
                            // ISS is computed only for item type 9, on the net value. Example: 200
                            // at 5% gives 10. Each such value adds to the document's TotalISS.
                            if (itm.Tipo == 9)
                            {
                                DFItem.BCISS = vTotal;
                                DFItem.ALIQT_ISS = itm.ALIQT_ISS;
                                DFItem.ValorISS = (DFItem.BCISS * itm.ALIQT_ISS) / 100;
                                totalsISS += DFItem.ValorISS;
                                DFItem.ListaServico = itm.listaServico;
                                DFItem.ISSCodServico = itm.codServico;
                                DFItem.cnaeServico = itm.cnaeServico;
                            }
                            else
                            {
                                DFItem.BCISS = decimal.Zero;
                                DFItem.ALIQT_ISS = decimal.Zero;
                                DFItem.ValorISS = decimal.Zero;
                                DFItem.ListaServico = 0;
                                DFItem.ISSCodServico = string.Empty;
                                DFItem.cnaeServico = string.Empty;
                            }
                            //Dados do IPI
                            DFItem.SITTRIBIPI = "52"; //Saída isenta ou não tributada
                            //Adicionado em 17/08/2016
                            if (!string.IsNullOrWhiteSpace(atdItem.xPed) && !string.IsNullOrWhiteSpace(atdItem.nItemPed))
                            {
                                DFItem.PedidoCompra = atdItem.xPed;
                                DFItem.NumItemPedidoCompra = atdItem.nItemPed;
                            }
                            DFItem.ClasseEnquadIPI = string.Empty;
                            DFItem.CodEnquadIPI = string.Empty;
                            DFItem.CNPJProdutor = string.Empty;
                            DFItem.CodSeloControleIPI = string.Empty;
                            DFItem.QtdSeloControleIPI = 0;
                            DFItem.TipoCalculoIPI = string.Empty;
                            DFItem.BCIPI = decimal.Zero;
                            DFItem.AliquotaIPI = decimal.Zero;
                            DFItem.QuantUnidIPI = decimal.Zero;
                            DFItem.ValUnidIPI = decimal.Zero;
                            DFItem.IPI = decimal.Zero;
                            //Fim da mudança 17/08/2016

                            //Adicionado em 22/12/2017
                            DFItem.xCombustivel = false;
                            // xCombustivel is reset before this block, so non-fuel items always go
                            // out with false. The fuel data is copied from the item, and the
                            // consumer UF comes from the document.
                            if (itm.xCombustivel)
                            {
                                DFItem.xCombustivel = itm.xCombustivel;
                                DFItem.DescANP = itm.DescANP;
                                DFItem.cProdANP = itm.cProdANP;
                                DFItem.CODIF = itm.CODIF;
                                DFItem.indImport = itm.indImport;
                                DFItem.cUFOrig = itm.cUFOrig;
                                DFItem.UFCons = DFiscal.UF;
                                DFItem.pGLP = itm.pGLP;
                                DFItem.pGNn = itm.pGNn;
                                DFItem.pGNi = itm.pGNi;
                                DFItem.vPart = itm.vPart;
                                if (!string.IsNullOrEmpty(itm.unidTrib)) DFItem.UnidTributavel = itm.unidTrib;
                                if (itm.qtdTrib > 0)
                                {
                                    // The fuel conversion factor rescales quantity and price while
                                    // keeping their product. Example: factor 20, quantity 3, price
                                    // 100 gives 60 taxable units at 5, still 300. A factor of 0 or
                                    // less leaves the commercial values in place.
                                    DFItem.QtdeTributavel = (itm.qtdTrib * DFItem.QtdeComercial);
                                    DFItem.VUnitTributavel = DFItem.VUnitComercial / itm.qtdTrib;
                                }
                            }
                            //Fim da modificação de 22/12/2017

                            //Acrescentar a informação do item na v.Tot.Trib
                            //Esta informação poderá ser preenchida por meio da tabela de NCM (COFINS, e PIS já estão nessa tabela em %)
                            //Dessa tabela se <> 0 o valor retornado informará que a empresa optou pelo DE/PARA com o NCM,
                            //então o valor retornado com a aliquota será usado, valor na Tabela x (quantidade dos itens)
                            //Se zero então usa da coluna TotalTributoFederal e multiplica pelo total da nota.
                            //Para operação no DIFAL calcula a parcela que será enviada ao Estado de destino e a 
                            //soma de F.C.P. para uso na NFC-e - consumidor final, conforme instruções na nota técnica do NFe.
                            //Códigos de Tabelas: TabelaA - 0 ou 3 ou 4 ou 5; 2, 1, 6, 7 e 8 = Importado
                            //Regra do cálculo: Se tabela A for de produtos nacionais válido TotalTributoFederal
                            //Caso contrário TotalTributoImpostoFederal
                            string importado = "0345";
                            // Contains is a substring test on "0345". A single-character code such
                            // as "0" or "3" uses the national rate, and other codes use the import
                            // rate. Example: rate 10 on a gross value of 200 gives vTotTrib 20.
                            if (importado.Contains(itm.idTabelaA)) DFItem.vTotTrib = (itm.NCMCodigo.AliqNac * DFItem.ValorTotal) / 100;
                            else DFItem.vTotTrib = (itm.NCMCodigo.AliqImp * DFItem.ValorTotal) / 100;
                            // The per-item amounts are summed and saved to the header separately,
                            // through AlterarVTotTrib, after the items are done.
                            vTotTotais += DFItem.vTotTrib;
                            // DIFAL is set once the item's ICMS, ST and vTotTrib values have been
                            // filled.
                            ConfigurarDIFAL(DFItem, itm);
                            //Configurar Reforma Tributária para NFC-e/NFe.
                            ItensEmitenteRT its = itm.ReformaTributaria?.Where(x => x.Modelo == modeloDF).FirstOrDefault();
                            // Only the first tax-reform entry whose Modelo equals this document's
                            // model is used. Without one, the item's ReformaTributaria is not set.
                            if (its != null)
                            {
                                // The CBS and IBS values use the order item's Total as the base,
                                // not the values computed above. Each one is base × rate × (1 -
                                // reduction/100) / 100. Example: base 100, pCBS 0.9, reduction 60
                                // gives 0.36.
                                DFItem.ReformaTributaria = new DocumentosFiscaisItensRT()
                                {
                                    //Chaves
                                    idDFiscal = DFItem.idDFiscal,
                                    idDFiscalItem = DFItem.idDFiscalItem,
                                    //Novos valores para calculos de CBS e IBS
                                    cClassTrib = its.cClassTrib,
                                    indDoacao = false,
                                    vBC = atdItem.Total,
                                    pCBS = its.pCBS,
                                    pDifCBS = its.pDifCBS,
                                    pRedAliqCBS = its.pRedAliqCBS,
                                    pAliqEfetCBS = its.pAliqEfetCBS,
                                    vCBS = (atdItem.Total * its.pCBS * (1 - (its.pRedAliqCBS / 100))) / 100,
                                    pIBSUF = its.pIBSUF,
                                    pIBSMun = its.pIBSMun,
                                    pDifIBS = its.pDifIBS,
                                    pRedAliqIBS = its.pRedAliqIBS,
                                    pAliqEfetIBS = its.pAliqEfetIBS,
                                    vIBSUF = (atdItem.Total * its.pIBSUF * (1 - (its.pRedAliqIBS / 100))) / 100,
                                    vIBSMun = (atdItem.Total * its.pIBSMun * (1 - (its.pRedAliqIBS / 100))) / 100,
                                    vIBS = (atdItem.Total * its.pIBS * (1 - (its.pRedAliqIBS / 100))) / 100,
                                };
                            }
                            // Each item is saved as soon as it is built; on an exception the
                            // catch below deletes the header with the items saved up to that point.
                            IncluirItem(DFItem);
                        }
                    }
                    // TotalISS is set only after the loop, because the sum builds up as items are
                    // processed.
                    DFiscal.TotalISS = totalsISS;
                    //Se o prestador deduz o ISS do valor dos faturamentos então deduzz do valor total
                    if (pes.xDeduzISS)
                    {
                        // The deduction scales the total by one minus the configured per-unit ISS
                        // fraction. Example: 0.05 turns 1000 into 950. Both invoice values then
                        // follow the new total.
                        DFiscal.TotalNota *= (1 - Config.PercentualISSQNPor100);
                        DFiscal.FaturaValOriginal = DFiscal.FaturaValLiquido = DFiscal.TotalNota;
                    }
                    // The totals and invoice values set after the header was saved are stored with it.
                    Alterar();
                    //vTotTrib
                    DFiscal.vTotTrib = vTotTotais;
                    // The header's vTotTrib is written through its own call, after Alterar has
                    // saved the other totals.
                    AlterarVTotTrib(DFiscal.idDFiscal, vTotTotais);
                    // The link from the document to every order in the list is saved last, so it
                    // exists only once the header and all items have been written.
                    DALAtendDocFiscal.Incluir(DFiscal.idDFiscal, idsATD);
                    return DFiscal;
                }
                catch (Exception ex)
                {
                    // idIncluido stays 0 until the header has been saved, so a failure before that
                    // point deletes nothing.
                    if (idIncluido > 0) Excluir(idIncluido);
                    // The rethrown exception carries only the message text. Callers get neither
                    // the original exception type nor an inner exception.
                    throw new Exception(ex.Message);
                }
                finally
                {
                    cn.Close();
                }
            }
        }
    }
}
