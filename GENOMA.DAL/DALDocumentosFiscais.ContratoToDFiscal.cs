/*
 * Turns one contract billing entry into a stored service-type fiscal document and returns it with
 * its items loaded. It loads the client and the client's address, reserves the next number and
 * series, and fills the header with ISS-adjusted totals. It saves the header with Incluir() before
 * any item exists. Items are then built either one per taxed contract item (when the contract is
 * flagged xDocumentoUnico) or as a single item from ContratoValor. Each item is saved with
 * IncluirItem, the summed approximate tax goes to AlterarVTotTrib, any linked title gets the
 * document id, and the items and NCM are re-read. The work runs through the DFiscal member rather
 * than a local.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;

namespace GENOMA.DAL
{
    public partial class DALDocumentosFiscais : DataAccessBaseDB<DocumentosFiscais>
    {
        #region Função para converter Contrato em Documento
        /// <summary>
        /// contratoToDFiscal supplies the Contrato, the ContratoValor and an optional Titulo.
        /// contratoTributacao is read only in the xDocumentoUnico branch, to list the contract
        /// items. infoContribuinte is copied to the header as is. The method returns null when the
        /// client has no address, and otherwise returns the saved document with Itens and NCMNBS
        /// filled.
        /// </summary>
        public DocumentosFiscais ContratoToDFiscal(ContratosToDFiscal contratoToDFiscal, ContratosTributacoes contratoTributacao, string infoContribuinte)
        {
            // This connection is used only for the title update near the end. The finally block
            // closes it on every exit path, including the early null return and exceptions.
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // DFiscal is a class member, not a local. Incluir() is called with no argument
                // after this member is filled, and the items read DFiscal.idDFiscal afterwards, so
                // each call starts from a new object here.
                DFiscal = new DocumentosFiscais();

                //carrega informações do cliente
                DALEnderecos _DALEnderecos = new DALEnderecos();
                DALPessoas _DALPessoas = new DALPessoas();
                // Both lookups use the contract's person id. The destinatario supplies identity,
                // tax ids, email and phone. The endereco supplies location, IE and the country and
                // state used later to choose each item's CFOP.
                Pessoas destinatario = _DALPessoas.Exibir(contratoToDFiscal.Contrato.Pessoa.idPessoa, 0, "");
                Enderecos endereco = _DALEnderecos.Exibir(contratoToDFiscal.Contrato.Pessoa.idPessoa, 0);
                // This returns before a number is reserved and before anything is written, so a
                // client with no address leaves no partial document behind.
                if (endereco == null) return null;
                // Item1 of the returned pair becomes Numero and Item2 becomes Serie. The
                // environment is Producao only when the default emitter's tpAmb is 1; any other
                // value selects Homologacao.
                Tuple<int, int> num = ProximoNumeroSerieDF(false, "SE", 0, (EmitentePadrao.nfeConfig.tpAmb == 1 ? AmbienteNFe.Producao : AmbienteNFe.Homologacao));

                DFiscal.Bairro = endereco.Bairro;
                DFiscal.CancAntesSubTotal = true;
                DFiscal.Cep = endereco.CEP;
                DFiscal.Cidade = endereco.Cidade;
                DFiscal.codCidade = endereco.CodCidade;
                DFiscal.codPais = endereco.CodPais;
                DFiscal.codSuframa = destinatario.SUFRAMA;
                DFiscal.codUF = endereco.CodUF;
                DFiscal.Complemento = endereco.Complemento;
                DFiscal.CPFCNPJ = destinatario.CPFCNPJ;
                DFiscal.DataSaida = DateTime.Today;
                // This reads the first entry of Emails, so the client must have at least one
                // email. Otherwise the indexer throws, and the catch below rethrows it.
                DFiscal.Email = destinatario.Emails[0];
                DFiscal.Emissao = DateTime.Now;
                DFiscal.EmitenteCNPJ = EmitentePadrao.CNPJ;
                DFiscal.Especie = "VOLUME(S)";
                // With xDocumentoUnico, the deduct and highlight ISS flags come from the contract.
                // Otherwise they come from this ContratoValor entry. In both branches the amount
                // and the ISS base are ContratoValor.Valor.
                if (contratoToDFiscal.Contrato.xDocumentoUnico)
                {
                    DFiscal.DeduzirISS = contratoToDFiscal.Contrato.DeducaoISS;
                    DFiscal.DestacarISS = contratoToDFiscal.Contrato.DestacarISS ;
                    DFiscal.BaseCalculoISS = contratoToDFiscal.ContratoValor.Valor;
                    if (contratoToDFiscal.Contrato.DeducaoISS)
                    {
                        // With deduction, the invoice value is the gross amount less the
                        // configured ISS share. For example, Valor 1000 and PercentualISSQNPor100
                        // 0.05 give FaturaValOriginal = FaturaValLiquido = 950, and the next line
                        // gives ISSTotDeducoes = 50.
                        DFiscal.FaturaValOriginal = DFiscal.FaturaValLiquido = (contratoToDFiscal.ContratoValor.Valor * (1 - ((decimal)Config.PercentualISSQNPor100)));
                        DFiscal.ISSTotDeducoes = (contratoToDFiscal.ContratoValor.Valor * ((decimal)Config.PercentualISSQNPor100));
                    }
                    else
                        DFiscal.FaturaValOriginal = DFiscal.FaturaValLiquido = contratoToDFiscal.ContratoValor.Valor;
                }
                else
                {
                    // This branch mirrors the one above but reads the flags from ContratoValor.
                    // Without deduction, both invoice values equal the gross Valor and
                    // ISSTotDeducoes keeps its default.
                    DFiscal.DeduzirISS = contratoToDFiscal.ContratoValor.DeducaoISS;
                    DFiscal.DestacarISS = contratoToDFiscal.ContratoValor.DestacarISS;
                    DFiscal.BaseCalculoISS = contratoToDFiscal.ContratoValor.Valor;
                    if (contratoToDFiscal.ContratoValor.DeducaoISS)
                    {
                        DFiscal.FaturaValOriginal = DFiscal.FaturaValLiquido = (contratoToDFiscal.ContratoValor.Valor * (1 - ((decimal)Config.PercentualISSQNPor100)));
                        DFiscal.ISSTotDeducoes = (contratoToDFiscal.ContratoValor.Valor * ((decimal)Config.PercentualISSQNPor100));
                    }
                    else
                        DFiscal.FaturaValOriginal = DFiscal.FaturaValLiquido = contratoToDFiscal.ContratoValor.Valor;
                }
                DFiscal.Finalidade = (short)1;
                DFiscal.TpNFDebitoCredito = (short)0;
                DFiscal.FormaPagamento = (short)1;
                DFiscal.HoraSaida = DateTime.Now.TimeOfDay;
                DFiscal.idEmitente = EmitentePadrao.idEmitente;
                DFiscal.idEndereco = endereco.idEndereco;
                DFiscal.idPessoa = destinatario.idPessoa;
                DFiscal.destinatario = destinatario;
                // The responsible user is whoever is currently logged in, as held in UsuarioAtual,
                // not anyone taken from the contract.
                DFiscal.idResponsavel = UsuarioAtual.idPessoa;
                DFiscal.InfoContribuinte = infoContribuinte;
                DFiscal.IM = destinatario.IM;
                // An address of Tipo "R" always uses the address IE, whatever the person type.
                // Otherwise a legal person ("J") uses the IE data on the person record, and a
                // natural person ("F") uses the address IE when one is present. When Pessoa is
                // neither value, the IE fields keep their defaults.
                if (endereco.Tipo == "R")
                {
                    DFiscal.IE = endereco.IE;
                    DFiscal.IsentoIE = false;
                    DFiscal.IndIEDest = (short)1;
                }
                else if (destinatario.Pessoa == "J")
                {
                    DFiscal.IE = destinatario.IE;
                    DFiscal.IsentoIE = destinatario.IEIsento;
                    DFiscal.IndIEDest = destinatario.IndIEDest;
                }
                else if (destinatario.Pessoa == "F")
                {

                    // A natural person whose address has no IE is marked exempt, with an empty IE
                    // and IndIEDest 9. A natural person with an address IE is treated as a
                    // contributor with IndIEDest 1.
                    if (String.IsNullOrEmpty(endereco.IE))
                    {
                        DFiscal.IE = string.Empty;
                        DFiscal.IsentoIE = true;
                        DFiscal.IndIEDest = (short)9;
                    }
                    else
                    {
                        DFiscal.IE = endereco.IE;
                        DFiscal.IsentoIE = false;
                        DFiscal.IndIEDest = (short)1;
                    }
                }
                DFiscal.Logradouro = endereco.Logradouro;
                DFiscal.Marca = "VARIADA(S)";
                DFiscal.Modelo = "SE";
                DFiscal.ModFrete = (short)9;
                DFiscal.Natureza = "PRESTAÇÃO DE SERVIÇOS";
                DFiscal.Nome = destinatario.Nome;
                DFiscal.NumEndereco = endereco.Numero;
                DFiscal.Numeracao = string.Empty;
                DFiscal.Numero = num.Item1;
                // The number is zero-padded to nine digits for the invoice, so 42 becomes
                // "000000042". The series below is padded to three digits, so 1 becomes "001".
                DFiscal.FaturaNumero = DFiscal.Numero.ToString("000000000");
                DFiscal.Pais = endereco.Pais;
                DFiscal.PesoBruto = 0;
                DFiscal.PesoLiquido = 0;
                DFiscal.Quantidade = 1;
                DFiscal.Serie = num.Item2.ToString("000");
                DFiscal.Status = "NF";
                DFiscal.Telefone = destinatario.TelefoneRes;
                DFiscal.Tipo = "N";
                DFiscal.TipoEmissao = (short)1;
                DFiscal.TipoOperacao = (short)1;
                DFiscal.UF = endereco.idUF;
                // TotalNota follows the net invoice value, so with deduction it is 950 in the
                // example above. TotalServicos keeps the gross 1000.
                DFiscal.TotalNota = DFiscal.FaturaValLiquido;
                // TotalISS is always base times the configured percentage, whether or not ISS was
                // deducted. With base 1000 and 0.05 it is 50, which matches ISSTotDeducoes when
                // deduction applies.
                DFiscal.TotalISS = DFiscal.BaseCalculoISS * ((decimal)Config.PercentualISSQNPor100);
                DFiscal.TotalServicos = contratoToDFiscal.ContratoValor.Valor;

                string areaFiscoVenc = string.Empty;
                // Without a title, Linha1 is an empty string. With one, it holds the due date in
                // the current culture's short date format, followed by the boleto document number
                // when that number is present.
                if (contratoToDFiscal.Titulo != null)
                {
                    areaFiscoVenc =
                        "VENCIMENTO: " + contratoToDFiscal.Titulo.Vencimento.ToShortDateString();
                    if (!String.IsNullOrEmpty(contratoToDFiscal.Titulo.BoletoNumeroDocumento))
                        areaFiscoVenc += " BOLETO N." + contratoToDFiscal.Titulo.BoletoNumeroDocumento;
                }

                DFiscal.Linha1 = areaFiscoVenc;

                // The header is saved here, before its items are known. That is why the
                // approximate tax total is written again later through AlterarVTotTrib instead of
                // at insertion.
                Incluir();
                // One item is built per contract item returned for contratoTributacao. The header
                // totals were already set from ContratoValor.Valor above, not from the sum of
                // these items.
                if (contratoToDFiscal.Contrato.xDocumentoUnico)
                {
                    // Item numbers restart at 1 on each call and increase by one per saved item.
                    int itemSequencial = 0;
                    decimal vTotTrib = 0;
                    var dalContratos = new DALContratos();
                    List<ContratosItens> itensContrato = dalContratos.ContratosItensTributacao(contratoTributacao);
                    decimal valorContratoTotal = 0.00m;
                    decimal servicoTotal = 0.00m;
                    foreach (var item in itensContrato)
                    {
                        //pesquisa os códigos de barras do item
                        var dalItens = new DALItens();
                        // The barcode lookup runs only when the object has an idItem above zero. A
                        // missing object or id yields null, and both unit fields below then fall
                        // back to "UNID".
                        var itemCodBarra = item.ContratoObjeto?.idItem > 0 ? dalItens.ExibirItemCodBarraFator1((long)item.ContratoObjeto?.idItem) : null;

                        DocumentosFiscaisItens itemDoc = new DocumentosFiscaisItens();
                        // Every item takes DFiscal.idDFiscal as it stands after Incluir(), which
                        // ties it to the header saved above.
                        itemDoc.idDFiscal = DFiscal.idDFiscal;
                        itemDoc.idDFiscalItem = ++itemSequencial;
                        itemDoc.Tipo = 9; //Item de serviço
                        itemDoc.idItem = item.ContratoObjeto?.idItem ?? 0;
                        itemDoc.idCodBarras = 1;
                        itemDoc.idPessoa = contratoToDFiscal.Contrato.Pessoa.idPessoa;
                        itemDoc.idTecnico = 0;

                        itemDoc.Descricao = item.ContratoObjeto.Descricao;
                        itemDoc.InfoAdicional = String.Empty;
                        itemDoc.ISSExigibilidade = 1;

                        itemDoc.NCM = item.ContratoObjeto.Item.NCM;
                        // The CFOP depends on where the client is. An address outside country 1058
                        // uses CFOP_EX. Inside it, a state different from the emitter's uses
                        // CFOP_FE, and the emitter's own state uses CFOP_DE.
                        if (endereco.CodPais != 1058)
                            itemDoc.CFOP = item.ContratoObjeto.Item.CFOP_EX;
                        else if (EmitentePadrao.idEstado != endereco.idUF)
                            itemDoc.CFOP = item.ContratoObjeto.Item.CFOP_FE;
                        else if (EmitentePadrao.idEstado == endereco.idUF)
                            itemDoc.CFOP = item.ContratoObjeto.Item.CFOP_DE;

                        itemDoc.Custo = item.ContratoObjeto.Item.Custo;
                        itemDoc.CustoMedio = item.ContratoObjeto.Item.CustoMedio;
                        itemDoc.EANComercial = string.Empty;
                        itemDoc.UnidComercial = itemCodBarra?.idMedida ?? "UNID";
                        itemDoc.QtdeComercial = 1;
                        itemDoc.VUnitComercial = item.Valor;
                        itemDoc.EANTributavel = string.Empty;
                        // Quantities are fixed at 1, so tVlr equals the item's Valor. This one
                        // value then serves as the base for ICMS, ICMS ST, PIS, COFINS and ISS.
                        decimal tVlr = itemDoc.QtdeComercial * itemDoc.VUnitComercial;

                        itemDoc.UnidTributavel = itemCodBarra?.idMedida ?? "UNID"; ;
                        itemDoc.QtdeTributavel = 1;
                        // With both quantities at 1, the taxable unit price equals the commercial
                        // unit price. For example, 200 * 1 / 1 = 200.
                        itemDoc.VUnitTributavel = itemDoc.VUnitComercial * itemDoc.QtdeComercial / itemDoc.QtdeTributavel;
                        itemDoc.ValorTotal = itemDoc.QtdeComercial * itemDoc.VUnitComercial;
                        itemDoc.DescontoTotal = 0;
                        itemDoc.Outros = 0;
                        itemDoc.CompoeTotalNF = true;
                        itemDoc.idTabelaA = item.ContratoObjeto.Item.idTabelaA;
                        itemDoc.idTabelaB = item.ContratoObjeto.Item.idTabelaB;
                        itemDoc.MOD_BC_ICMS = item.ContratoObjeto.Item.MOD_BC_ICMS;
                        itemDoc.P_RED_BC_ICMS = item.ContratoObjeto.Item.P_RED_BC_ICMS;
                        itemDoc.ALIQT_ICMS = item.ContratoObjeto.Item.ALIQT_ICMS;
                        // The ICMS base and value are set only for a positive rate, so a zero rate
                        // leaves them at their defaults. For example, tVlr 200 and rate 18 give
                        // BC_ICMS 200 and ICMS 36.
                        if (item.ContratoObjeto.Item.ALIQT_ICMS > 0)
                        {
                            itemDoc.BC_ICMS = tVlr;
                            itemDoc.ICMS = itemDoc.BC_ICMS * (item.ContratoObjeto.Item.ALIQT_ICMS) / 100;
                        }
                        itemDoc.P_BC_OPE_PRO = item.ContratoObjeto.Item.P_BC_OPE_PRO;
                        itemDoc.MOTIVO_DESON_ICMS = item.ContratoObjeto.Item.MOTIVO_DESON_ICMS;
                        itemDoc.MOD_BC_ICMS_ST = item.ContratoObjeto.Item.MOD_BC_ICMS_ST;
                        itemDoc.P_RED_BC_ICMS_ST = item.ContratoObjeto.Item.P_RED_BC_ICMS_ST;
                        itemDoc.P_MARG_VAL_ADIC_ICMS_ST = item.ContratoObjeto.Item.P_MARG_VAL_ADIC_ICMS_ST;
                        itemDoc.ALIQT_ICMS_ST = item.ContratoObjeto.Item.ALIQT_ICMS_ST;
                        // ICMS ST follows the same rule with its own rate: it is filled only when
                        // ALIQT_ICMS_ST is above zero.
                        if (item.ContratoObjeto.Item.ALIQT_ICMS_ST > 0)
                        {
                            itemDoc.BC_ICMS_ST = tVlr;
                            itemDoc.ICMS_ST = itemDoc.BC_ICMS_ST * (item.ContratoObjeto.Item.ALIQT_ICMS_ST) / 100;
                        }
                        itemDoc.UF_ICMS_ST_DEVID_OPER = item.ContratoObjeto.Item.UF_ICMS_ST_DEVID_OPER;
                        itemDoc.ALIQT_APLIC_CALC_CREDITO = item.ContratoObjeto.Item.ALIQT_APLIC_CALC_CREDITO;
                        itemDoc.COM_PART_ICMS_INTER_UF = item.ContratoObjeto.Item.COM_PART_ICMS_INTER_UF;
                        itemDoc.ICMSST_DEVID_UF = item.ContratoObjeto.Item.ICMSST_DEVID_UF;
                        // For every CFOP outside this list, PIS and COFINS data are copied from
                        // the item's registration. For a CFOP in the list, the else block forces
                        // situation 49 and clears every PIS and COFINS rate and value.
                        if (itemDoc.CFOP != 5409 && itemDoc.CFOP != 5909 && itemDoc.CFOP != 5929 && itemDoc.CFOP != 5949 && itemDoc.CFOP != 5915 && itemDoc.CFOP != 5916
                            && itemDoc.CFOP != 5949 && itemDoc.CFOP != 6409 && itemDoc.CFOP != 6909 && itemDoc.CFOP != 6929 && itemDoc.CFOP != 6915 && itemDoc.CFOP != 6916
                            && itemDoc.CFOP != 6949)//Remessa/Devolução/Garantia
                        {
                            itemDoc.SITTRIBPIS = item.ContratoObjeto.Item.SITTRIBPIS;
                            itemDoc.TipoCalculoPIS = item.ContratoObjeto.Item.TipoCalculoPIS;
                            itemDoc.PISAliquota_P = item.ContratoObjeto.Item.PAliquotaPIS;
                            itemDoc.PISAliquota_V = item.ContratoObjeto.Item.VAliquotaPIS;

                            // The rate is a percentage applied to tVlr. For example, 1.65 / 100 *
                            // 200 = 3.30. The PIS base is set only when the result is positive, so
                            // a zero rate leaves BCPIS at its default. COFINS below follows the
                            // same rule.
                            itemDoc.PIS = (item.ContratoObjeto.Item.PAliquotaPIS) / 100 * tVlr;
                            if (itemDoc.PIS > 0)
                                itemDoc.BCPIS = tVlr;

                            itemDoc.COFINS = (item.ContratoObjeto.Item.PAliquotaCOFINS) / 100 * tVlr;
                            if (itemDoc.COFINS > 0)
                                itemDoc.BCCOFINS = tVlr;

                            itemDoc.TipoCalculoPISST = item.ContratoObjeto.Item.TipoCalculoPISST;
                            itemDoc.PISSTAliquota_P = item.ContratoObjeto.Item.PAliquotaPISST;
                            itemDoc.PISSTAliquota_V = item.ContratoObjeto.Item.VAliquotaPISST;

                            itemDoc.SITTRIBCOFINS = item.ContratoObjeto.Item.SITTRIBCOFINS;
                            itemDoc.TipoCalculoCOFINS = item.ContratoObjeto.Item.TipoCalculoCOFINS;
                            itemDoc.COFINSAliquota_P = item.ContratoObjeto.Item.PAliquotaCOFINS;
                            itemDoc.COFINSAliquota_V = item.ContratoObjeto.Item.VAliquotaCOFINS;

                            itemDoc.TipoCalculoCOFINSST = item.ContratoObjeto.Item.TipoCalculoCOFINSST;
                            itemDoc.COFINSSTAliquota_P = item.ContratoObjeto.Item.PAliquotaCOFINSST;
                            itemDoc.COFINSSTAliquota_V = item.ContratoObjeto.Item.VAliquotaCOFINSST;
                        }
                        else
                        {
                            itemDoc.SITTRIBPIS = 49;
                            itemDoc.TipoCalculoPIS = string.Empty;
                            itemDoc.PISAliquota_P = 0;
                            itemDoc.PISAliquota_V = 0;
                            itemDoc.PIS = 0;
                            itemDoc.BCPIS = 0;
                            itemDoc.COFINS = 0;
                            itemDoc.BCCOFINS = 0;

                            itemDoc.TipoCalculoPISST = string.Empty;
                            itemDoc.PISSTAliquota_P = 0;
                            itemDoc.PISSTAliquota_V = 0;

                            itemDoc.SITTRIBCOFINS = 49;
                            itemDoc.TipoCalculoCOFINS = string.Empty;
                            itemDoc.COFINSAliquota_P = 0;
                            itemDoc.COFINSAliquota_V = 0;

                            itemDoc.TipoCalculoCOFINSST = string.Empty;
                            itemDoc.COFINSSTAliquota_P = 0;
                            itemDoc.COFINSSTAliquota_V = 0;
                        }
                        // Only the first character of the registered ISS situation is kept, so
                        // "12" would be stored as "1". A null or empty value is stored as an empty
                        // string.
                        if (!string.IsNullOrEmpty(item.ContratoObjeto.Item.SITTRIBISS))
                            itemDoc.SITTRIBISS = item.ContratoObjeto.Item.SITTRIBISS.Substring(0, 1);
                        else itemDoc.SITTRIBISS = string.Empty;
                        // The ISS place is always the default emitter's state and city, never the
                        // client's address.
                        itemDoc.UFISS = EmitentePadrao.idEstado;
                        itemDoc.idCidadeISS = EmitentePadrao.idCidade;
                        itemDoc.CodCidadeISS = (int)EmitentePadrao.CodCidade;
                        itemDoc.BCISS = tVlr;
                        itemDoc.ALIQT_ISS = item.ContratoObjeto.Item.ALIQT_ISS;
                        // The per-item ISS uses the item's own ALIQT_ISS, while the header
                        // TotalISS uses the configured percentage, so the two totals can differ.
                        // For example, 200 * 5 / 100 = 10.
                        itemDoc.ValorISS = (itemDoc.BCISS * item.ContratoObjeto.Item.ALIQT_ISS) / 100;
                        itemDoc.ListaServico = item.ContratoObjeto.Item.listaServico;
                        itemDoc.ISSCodServico = item.ContratoObjeto.Item.codServico;
                        itemDoc.cnaeServico = item.ContratoObjeto.Item.cnaeServico;

                        // IPI is not calculated for these service items: the situation is fixed
                        // and every IPI field is set to empty or zero.
                        itemDoc.SITTRIBIPI = "52";
                        itemDoc.PedidoCompra = String.Empty;
                        itemDoc.ClasseEnquadIPI = String.Empty;
                        itemDoc.CodEnquadIPI = String.Empty;
                        itemDoc.CNPJProdutor = String.Empty;
                        itemDoc.CodSeloControleIPI = String.Empty;
                        itemDoc.QtdSeloControleIPI = 0;

                        itemDoc.TipoCalculoIPI = String.Empty;
                        itemDoc.BCIPI = 0;
                        itemDoc.AliquotaIPI = 0;
                        itemDoc.QuantUnidIPI = 0;
                        itemDoc.ValUnidIPI = 0;
                        itemDoc.IPI = 0;
                        string tabelasA = "0345";
                        // The national rate is used when idTabelaA occurs in the text "0345", and
                        // the import rate is used otherwise. Either rate is a percentage of
                        // ValorTotal, so 13.45 on 200 gives 26.90.
                        if (tabelasA.Contains(item.ContratoObjeto.Item.idTabelaA))
                            itemDoc.vTotTrib = item.ContratoObjeto.Item.NCMCodigo.AliqNac * itemDoc.ValorTotal / 100;
                        else
                            itemDoc.vTotTrib = item.ContratoObjeto.Item.NCMCodigo.AliqImp * itemDoc.ValorTotal / 100;
                        vTotTrib += itemDoc.vTotTrib;
                        valorContratoTotal += tVlr;
                        servicoTotal += itemDoc.ValorISS;

                        // Each item is saved as soon as it is built, so a failure partway through
                        // leaves the header and the earlier items stored.
                        IncluirItem(itemDoc);
                    }
                    // The summed approximate tax is set on the in-memory header and also written
                    // through AlterarVTotTrib, because the header row was inserted before this sum
                    // existed.
                    DFiscal.vTotTrib = vTotTrib;
                    AlterarVTotTrib(DFiscal.idDFiscal, vTotTrib);
                }
                else
                {
                    // This is the single-item path. The inner braces only scope the locals, and
                    // the item is built from ContratoValor.Objeto with the same rules as the loop
                    // above, so it always becomes item number 1.
                    int itemSequencial = 0;
                    decimal vTotTrib = 0;
                    {
                        //pesquisa os códigos de barras do item
                        var dalItens = new DALItens();
                        // As in the loop, the barcode lookup runs only for a positive idItem, and
                        // null falls back to "UNID" for both units.
                        var itemCodBarra = contratoToDFiscal.ContratoValor.Objeto?.idItem > 0 ? dalItens.ExibirItemCodBarraFator1((long)contratoToDFiscal.ContratoValor.Objeto?.idItem) : null;

                        DocumentosFiscaisItens itemDoc = new DocumentosFiscaisItens();
                        itemDoc.idDFiscal = DFiscal.idDFiscal;
                        itemDoc.idDFiscalItem = ++itemSequencial;
                        itemDoc.Tipo = 9; //Item de serviço
                        itemDoc.idItem = contratoToDFiscal.ContratoValor.Objeto?.idItem ?? 0;
                        itemDoc.idCodBarras = 1;
                        itemDoc.idPessoa = contratoToDFiscal.Contrato.Pessoa.idPessoa;
                        itemDoc.idTecnico = 0;

                        itemDoc.Descricao = contratoToDFiscal.ContratoValor.Objeto.Descricao;
                        itemDoc.InfoAdicional = String.Empty;
                        itemDoc.ISSExigibilidade = 1;

                        itemDoc.NCM = contratoToDFiscal.ContratoValor.Objeto.Item.NCM;
                        // The same CFOP choice as in the loop applies, driven by the address
                        // country and by comparing the address state with the emitter's state.
                        if (endereco.CodPais != 1058)
                            itemDoc.CFOP = contratoToDFiscal.ContratoValor.Objeto.Item.CFOP_EX;
                        else if (EmitentePadrao.idEstado != endereco.idUF)
                            itemDoc.CFOP = contratoToDFiscal.ContratoValor.Objeto.Item.CFOP_FE;
                        else if (EmitentePadrao.idEstado == endereco.idUF)
                            itemDoc.CFOP = contratoToDFiscal.ContratoValor.Objeto.Item.CFOP_DE;

                        itemDoc.Custo = contratoToDFiscal.ContratoValor.Objeto.Item.Custo;
                        itemDoc.CustoMedio = contratoToDFiscal.ContratoValor.Objeto.Item.CustoMedio;
                        itemDoc.EANComercial = string.Empty;
                        itemDoc.UnidComercial = itemCodBarra?.idMedida ?? "UNID";
                        itemDoc.QtdeComercial = 1;
                        // The single item is priced at the full ContratoValor.Valor, so its
                        // ValorTotal and tax bases equal the header's TotalServicos.
                        itemDoc.VUnitComercial = contratoToDFiscal.ContratoValor.Valor;
                        itemDoc.EANTributavel = string.Empty;
                        decimal tVlr = itemDoc.QtdeComercial * itemDoc.VUnitComercial;

                        itemDoc.UnidTributavel = itemCodBarra?.idMedida ?? "UNID"; ;
                        itemDoc.QtdeTributavel = 1;
                        itemDoc.VUnitTributavel = itemDoc.VUnitComercial * itemDoc.QtdeComercial / itemDoc.QtdeTributavel;
                        itemDoc.ValorTotal = itemDoc.QtdeComercial * itemDoc.VUnitComercial;
                        itemDoc.DescontoTotal = 0;
                        itemDoc.Outros = 0;
                        itemDoc.CompoeTotalNF = true;
                        itemDoc.idTabelaA = contratoToDFiscal.ContratoValor.Objeto.Item.idTabelaA;
                        itemDoc.idTabelaB = contratoToDFiscal.ContratoValor.Objeto.Item.idTabelaB;
                        itemDoc.MOD_BC_ICMS = contratoToDFiscal.ContratoValor.Objeto.Item.MOD_BC_ICMS;
                        itemDoc.P_RED_BC_ICMS = contratoToDFiscal.ContratoValor.Objeto.Item.P_RED_BC_ICMS;
                        itemDoc.ALIQT_ICMS = contratoToDFiscal.ContratoValor.Objeto.Item.ALIQT_ICMS;
                        if (contratoToDFiscal.ContratoValor.Objeto.Item.ALIQT_ICMS > 0)
                        {
                            itemDoc.BC_ICMS = tVlr;
                            itemDoc.ICMS = itemDoc.BC_ICMS * (contratoToDFiscal.ContratoValor.Objeto.Item.ALIQT_ICMS) / 100;
                        }
                        itemDoc.P_BC_OPE_PRO = contratoToDFiscal.ContratoValor.Objeto.Item.P_BC_OPE_PRO;
                        itemDoc.MOTIVO_DESON_ICMS = contratoToDFiscal.ContratoValor.Objeto.Item.MOTIVO_DESON_ICMS;
                        itemDoc.MOD_BC_ICMS_ST = contratoToDFiscal.ContratoValor.Objeto.Item.MOD_BC_ICMS_ST;
                        itemDoc.P_RED_BC_ICMS_ST = contratoToDFiscal.ContratoValor.Objeto.Item.P_RED_BC_ICMS_ST;
                        itemDoc.P_MARG_VAL_ADIC_ICMS_ST = contratoToDFiscal.ContratoValor.Objeto.Item.P_MARG_VAL_ADIC_ICMS_ST;
                        itemDoc.ALIQT_ICMS_ST = contratoToDFiscal.ContratoValor.Objeto.Item.ALIQT_ICMS_ST;
                        if (contratoToDFiscal.ContratoValor.Objeto.Item.ALIQT_ICMS_ST > 0)
                        {
                            itemDoc.BC_ICMS_ST = tVlr;
                            itemDoc.ICMS_ST = itemDoc.BC_ICMS_ST * (contratoToDFiscal.ContratoValor.Objeto.Item.ALIQT_ICMS_ST) / 100;
                        }
                        itemDoc.UF_ICMS_ST_DEVID_OPER = contratoToDFiscal.ContratoValor.Objeto.Item.UF_ICMS_ST_DEVID_OPER;
                        itemDoc.ALIQT_APLIC_CALC_CREDITO = contratoToDFiscal.ContratoValor.Objeto.Item.ALIQT_APLIC_CALC_CREDITO;
                        itemDoc.COM_PART_ICMS_INTER_UF = contratoToDFiscal.ContratoValor.Objeto.Item.COM_PART_ICMS_INTER_UF;
                        itemDoc.ICMSST_DEVID_UF = contratoToDFiscal.ContratoValor.Objeto.Item.ICMSST_DEVID_UF;
                        // The CFOP list and the fixed fallback values match the loop branch. A
                        // change to either branch has to be repeated in the other.
                        if (itemDoc.CFOP != 5409 && itemDoc.CFOP != 5909 && itemDoc.CFOP != 5929 && itemDoc.CFOP != 5949 && itemDoc.CFOP != 5915 && itemDoc.CFOP != 5916
                            && itemDoc.CFOP != 5949 && itemDoc.CFOP != 6409 && itemDoc.CFOP != 6909 && itemDoc.CFOP != 6929 && itemDoc.CFOP != 6915 && itemDoc.CFOP != 6916
                            && itemDoc.CFOP != 6949)//Remessa/Devolução/Garantia
                        {
                            itemDoc.SITTRIBPIS = contratoToDFiscal.ContratoValor.Objeto.Item.SITTRIBPIS;
                            itemDoc.TipoCalculoPIS = contratoToDFiscal.ContratoValor.Objeto.Item.TipoCalculoPIS;
                            itemDoc.PISAliquota_P = contratoToDFiscal.ContratoValor.Objeto.Item.PAliquotaPIS;
                            itemDoc.PISAliquota_V = contratoToDFiscal.ContratoValor.Objeto.Item.VAliquotaPIS;

                            itemDoc.PIS = (contratoToDFiscal.ContratoValor.Objeto.Item.PAliquotaPIS) / 100 * tVlr;
                            if (itemDoc.PIS > 0)
                                itemDoc.BCPIS = tVlr;

                            itemDoc.COFINS = (contratoToDFiscal.ContratoValor.Objeto.Item.PAliquotaCOFINS) / 100 * tVlr;
                            if (itemDoc.COFINS > 0)
                                itemDoc.BCCOFINS = tVlr;

                            itemDoc.TipoCalculoPISST = contratoToDFiscal.ContratoValor.Objeto.Item.TipoCalculoPISST;
                            itemDoc.PISSTAliquota_P = contratoToDFiscal.ContratoValor.Objeto.Item.PAliquotaPISST;
                            itemDoc.PISSTAliquota_V = contratoToDFiscal.ContratoValor.Objeto.Item.VAliquotaPISST;

                            itemDoc.SITTRIBCOFINS = contratoToDFiscal.ContratoValor.Objeto.Item.SITTRIBCOFINS;
                            itemDoc.TipoCalculoCOFINS = contratoToDFiscal.ContratoValor.Objeto.Item.TipoCalculoCOFINS;
                            itemDoc.COFINSAliquota_P = contratoToDFiscal.ContratoValor.Objeto.Item.PAliquotaCOFINS;
                            itemDoc.COFINSAliquota_V = contratoToDFiscal.ContratoValor.Objeto.Item.VAliquotaCOFINS;

                            itemDoc.TipoCalculoCOFINSST = contratoToDFiscal.ContratoValor.Objeto.Item.TipoCalculoCOFINSST;
                            itemDoc.COFINSSTAliquota_P = contratoToDFiscal.ContratoValor.Objeto.Item.PAliquotaCOFINSST;
                            itemDoc.COFINSSTAliquota_V = contratoToDFiscal.ContratoValor.Objeto.Item.VAliquotaCOFINSST;
                        }
                        else
                        {
                            itemDoc.SITTRIBPIS = 49;
                            itemDoc.TipoCalculoPIS = string.Empty;
                            itemDoc.PISAliquota_P = 0;
                            itemDoc.PISAliquota_V = 0;
                            itemDoc.PIS = 0;
                            itemDoc.BCPIS = 0;
                            itemDoc.COFINS = 0;
                            itemDoc.BCCOFINS = 0;

                            itemDoc.TipoCalculoPISST = string.Empty;
                            itemDoc.PISSTAliquota_P = 0;
                            itemDoc.PISSTAliquota_V = 0;

                            itemDoc.SITTRIBCOFINS = 49;
                            itemDoc.TipoCalculoCOFINS = string.Empty;
                            itemDoc.COFINSAliquota_P = 0;
                            itemDoc.COFINSAliquota_V = 0;

                            itemDoc.TipoCalculoCOFINSST = string.Empty;
                            itemDoc.COFINSSTAliquota_P = 0;
                            itemDoc.COFINSSTAliquota_V = 0;
                        }
                        if (!string.IsNullOrEmpty(contratoToDFiscal.ContratoValor.Objeto.Item.SITTRIBISS))
                            itemDoc.SITTRIBISS = contratoToDFiscal.ContratoValor.Objeto.Item.SITTRIBISS.Substring(0, 1);
                        else itemDoc.SITTRIBISS = string.Empty;
                        itemDoc.UFISS = EmitentePadrao.idEstado;
                        itemDoc.idCidadeISS = EmitentePadrao.idCidade;
                        itemDoc.CodCidadeISS = (int)EmitentePadrao.CodCidade;
                        itemDoc.BCISS = tVlr;
                        itemDoc.ALIQT_ISS = contratoToDFiscal.ContratoValor.Objeto.Item.ALIQT_ISS;
                        itemDoc.ValorISS = (itemDoc.BCISS * contratoToDFiscal.ContratoValor.Objeto.Item.ALIQT_ISS) / 100;
                        itemDoc.ListaServico = contratoToDFiscal.ContratoValor.Objeto.Item.listaServico;
                        itemDoc.ISSCodServico = contratoToDFiscal.ContratoValor.Objeto.Item.codServico;
                        itemDoc.cnaeServico = contratoToDFiscal.ContratoValor.Objeto.Item.cnaeServico;

                        itemDoc.SITTRIBIPI = "52";
                        itemDoc.PedidoCompra = String.Empty;
                        itemDoc.ClasseEnquadIPI = String.Empty;
                        itemDoc.CodEnquadIPI = String.Empty;
                        itemDoc.CNPJProdutor = String.Empty;
                        itemDoc.CodSeloControleIPI = String.Empty;
                        itemDoc.QtdSeloControleIPI = 0;

                        itemDoc.TipoCalculoIPI = String.Empty;
                        itemDoc.BCIPI = 0;
                        itemDoc.AliquotaIPI = 0;
                        itemDoc.QuantUnidIPI = 0;
                        itemDoc.ValUnidIPI = 0;
                        itemDoc.IPI = 0;
                        string tabelasA = "0345";
                        // The approximate tax is chosen with the same table test as in the loop.
                        // The sum has only this one item, and it is then written to the header
                        // below.
                        if (tabelasA.Contains(contratoToDFiscal.ContratoValor.Objeto.Item.idTabelaA))
                            itemDoc.vTotTrib = contratoToDFiscal.ContratoValor.Objeto.Item.NCMCodigo.AliqNac * itemDoc.ValorTotal / 100;
                        else
                            itemDoc.vTotTrib = contratoToDFiscal.ContratoValor.Objeto.Item.NCMCodigo.AliqImp * itemDoc.ValorTotal / 100;
                        vTotTrib += itemDoc.vTotTrib;

                        IncluirItem(itemDoc);
                    }
                    DFiscal.vTotTrib = vTotTrib;
                    AlterarVTotTrib(DFiscal.idDFiscal, vTotTrib);
                }
                

                // The title is linked to the document only after the header and all items are
                // saved, and only when a title was supplied. The connection is opened just for
                // this statement.
                if (contratoToDFiscal.Titulo != null)
                {
                    //altera titulo adicionando o doc fiscal
                    string sqlTitulo = "update Titulos set iddFiscal = @iddFiscal, Atualizacao = getdate() where idTitulo = @idTitulo;";
                    SqlCommand cmdTitulo = new SqlCommand(sqlTitulo, cn);
                    cmdTitulo.Parameters.AddWithValue("@iddFiscal", DFiscal.idDFiscal);
                    cmdTitulo.Parameters.AddWithValue("@idTitulo", contratoToDFiscal.Titulo.idTitulo);
                    cn.Open();
                    cmdTitulo.ExecuteNonQuery();
                    cn.Close();
                }
                
                // The items are re-read from storage instead of reusing the objects built above,
                // so the returned document carries them as they were saved.
                DFiscal.Itens = ExibirItens(DFiscal.idDFiscal);

                // First() requires at least one saved item. With none, for example when the
                // contract has no taxed items, it throws and the catch rethrows. The NCM is taken
                // from the first item only.
                DFiscal.NCMNBS = DALTabelaNCM.Exibir(DFiscal.Itens.First().NCM);

                return DFiscal;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception that carries only the message.
                // Callers cannot see the original exception type or stack trace.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Closing an already-closed SqlConnection has no effect, so this call is harmless
                // after the title update has closed it or when it was never opened.
                cn.Close();
            }
        }
        #endregion
    }
}
