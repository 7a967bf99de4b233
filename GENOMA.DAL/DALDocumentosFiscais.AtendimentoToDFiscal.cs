/*
 * Turns one attendance record (Atendimentos) into a stored fiscal document and returns it. The
 * code first loads the recipient and address and fills the header from them, from the emitter
 * configuration and from any transport data. It then calls Incluir before building the items, so
 * each item copies DFiscal.idDFiscal as it stands at that point. Next it reads the attendance
 * lines, filters them by product or service kind, and builds each line's CFOP, ICMS/ST,
 * PIS/COFINS, ISS, fuel and reform-tax data, saving it with IncluirItem and adding it to running
 * totals. Those totals go back to the header through AlterarISS and AlterarTotais, and payment
 * details, withholdings and the quotation and attendance links follow. The DFiscal field carries
 * the document through every one of these calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using Auxiliar;

namespace GENOMA.DAL
{
    /// <summary>
    /// Rotinas de conexão com a tabela DocumentosFiscais
    /// </summary>
    public partial class DALDocumentosFiscais : DataAccessBaseDB<DocumentosFiscais>
    {
        /// <summary>.
        /// Converte um atendimento em um Documento Fiscal
        /// </summary>
        public DocumentosFiscais AtendimentoToDFiscal(Atendimentos atend, bool NFe, string modeloDF, TipoFechamentoItens tipoItens,
            DestinoDaOperacao idDest)
        {
            string strConn = Dados.StringDeConexao;
            var Conexao = new SqlConnection(strConn);

            // Fraction of the product total that the freight represents. It stays zero unless the
            // attendance has transport with a positive freight and a positive TotalP, and it is
            // used to split the freight across product lines.
            decimal percentualFrete = default; //Aliquota do Frete

            var dalPess = new DALPessoas();
            var dalEnd = new DALEnderecos();
            // Recipient and the address chosen on the attendance. Most header fields below are
            // copied from these two objects.
            Pessoas destinatario = dalPess.Exibir(atend.idPessoa, 0, "");
            Enderecos destEnd = dalEnd.Exibir(atend.idPessoa, atend.idEndereco);
            bool Transferencia = false;
            bool ConsumoInterno = false;

            // Payment form code. It is 0 when there are no payment details or all of them fall due
            // today, 1 when at least one installment falls on another day, and 2 when the
            // attendance mixes products and services. Example: details due today and in 30 days
            // leave one entry in cobranca, giving 1.
            short tipoFrmPgto = 0;

            if (atend.DetalhesPagtos?.Any() == true)
            {
                // Compares only the date part, so an installment due later today still counts as
                // due today.
                List<DetalhesPagto> cobranca = atend.DetalhesPagtos.Where(x => x.Vencimento.Date != DateTime.Today).ToList();
                tipoFrmPgto = (short)(cobranca != null && cobranca.Any() ? 1 : 0);
                if (atend.Tem_Produtos_E_Servicos) { tipoFrmPgto = 2; }
            }

            // DFiscal is an instance field, not a local. Incluir, IncluirItem, Alterar and the
            // final return all work on this same object, so a new object here replaces any
            // document the instance held before.
            DFiscal = new DocumentosFiscais();
            DFiscal.destinatario = destinatario;
            // Tuple from the numbering routine. Item1 becomes the document number and Item2 the
            // series, and both are formatted further down.
            var destninfe = ProximoNumeroSerieDF(NFe, modeloDF, 0L, this.Ambiente(modeloDF));

            // Homologation flag is true only when the configured tpAmb is 2. Model 65 reads the
            // NFC-e configuration, model 55 reads the emitter's NF-e configuration, and any other
            // model is always false.
            if (modeloDF == "65")
                DFiscal.Homolog = Config.nfceConfig.tpAmb == 2;
            else if (modeloDF == "55")
                DFiscal.Homolog = EmitentePadrao.nfeConfig.tpAmb == 2;
            else
                DFiscal.Homolog = false;


            DFiscal.Bairro = destEnd.Bairro;
            DFiscal.CancAntesSubTotal = true;
            DFiscal.Cep = destEnd.CEP;
            DFiscal.Cidade = destEnd.Cidade;
            DFiscal.codCidade = destEnd.CodCidade;
            DFiscal.codPais = destEnd.CodPais;
            DFiscal.codSuframa = destinatario.SUFRAMA;
            DFiscal.codUF = destEnd.CodUF;
            DFiscal.Complemento = destEnd.Complemento;
            DFiscal.CPFCNPJ = destinatario.CPFCNPJ;
            DFiscal.DataSaida = DateTime.Today;
            // Needs the recipient to have at least one e-mail entry; an empty collection raises an
            // exception here, before anything is saved.
            DFiscal.Email = destinatario.Emails[0];
            DFiscal.Emissao = DateTime.Now;
            DFiscal.EmitenteCNPJ = EmitentePadrao.CNPJ;
            DFiscal.Especie = "VOLUME(S)";
            // Provisional values. After the items are summed, both are overwritten from vNF and
            // vDesc.
            DFiscal.FaturaValLiquido = atend.Total;
            DFiscal.FaturaValOriginal = atend.Total;
            DFiscal.Finalidade = 1;
            DFiscal.TpNFDebitoCredito = 0;
            // Bonification ("BO") always gets payment form 2. Every other type uses the value
            // derived from the payment details above.
            DFiscal.FormaPagamento = atend.Tipo != "BO" ? tipoFrmPgto : (short)2;
            DFiscal.HoraSaida = DateTime.Now.TimeOfDay;
            DFiscal.idEmitente = EmitentePadrao.idEmitente;
            DFiscal.idEndereco = atend.idEndereco;
            DFiscal.idPessoa = atend.idPessoa;
            DFiscal.idResponsavel = UsuarioAtual.idPessoa;
            DFiscal.IM = destinatario.IM;
            DFiscal.DeduzirISS = destinatario.xDeduzISS;
            // Only sets DestacarISS to true. When the recipient does not deduct ISS, DestacarISS
            // keeps whatever the new object starts with.
            if (destinatario.xDeduzISS)
                DFiscal.DestacarISS = true;
            DFiscal.IdAtendDocFiscal = new List<long>() { atend.idAtendimento };
            DFiscal.IndicPresenca = 0;
            // State registration rules. Model 65 always treats the recipient as a non-contributor
            // (IndIEDest 9). For other models, an address of Tipo "R" uses the address IE as a
            // contributor (1). A "J" person copies the person's own IE settings. An "F" person
            // uses the address IE when present and otherwise 9. Any other Pessoa value leaves
            // these fields untouched.
            if (modeloDF == "65")
            {
                DFiscal.IE = string.Empty;
                DFiscal.IsentoIE = true;
                DFiscal.IndIEDest = 9;
            }
            else
            {
                // The address type is checked before the person type, so an "R" address wins even
                // for a legal entity.
                if (destEnd.Tipo == "R")
                {
                    DFiscal.IE = destEnd.IE;
                    DFiscal.IsentoIE = false;
                    DFiscal.IndIEDest = 1;
                }
                else if (destinatario.Pessoa == "J")
                {
                    DFiscal.IE = destinatario.IE;
                    DFiscal.IsentoIE = destinatario.IEIsento;
                    DFiscal.IndIEDest = destinatario.IndIEDest;
                }
                else if (destinatario.Pessoa == "F")
                {
                    if (string.IsNullOrEmpty(destEnd.IE))
                    {
                        DFiscal.IE = string.Empty;
                        DFiscal.IsentoIE = true;
                        DFiscal.IndIEDest = 9;
                    }
                    else
                    {
                        DFiscal.IE = destEnd.IE;
                        DFiscal.IsentoIE = false;
                        DFiscal.IndIEDest = 1;
                    }
                }
            }
            // Starts the taxpayer text as "<TipoExtenso>: <id> DE <date>", with the date formatted
            // by the current culture. Each non-blank identifier, authorization and fleet value
            // that follows is appended as "; Title: value". Every field is trimmed before the
            // blank test, so none of them may be null.
            var inf1 = atend.TipoExtenso + ": " + atend.idAtendimento.ToString() + " DE " + atend.Abertura.ToShortDateString();
            if (!String.IsNullOrWhiteSpace(atend.Identificador1.Trim()))
                inf1 = $"{inf1}; {Config.TituloIdent1}: {atend.Identificador1.Trim()}";
            if (!String.IsNullOrWhiteSpace(atend.Identificador2.Trim()))
                inf1 = $"{inf1}; {Config.TituloIdent2}: {atend.Identificador2.Trim()}";
            if (!String.IsNullOrWhiteSpace(atend.Identificador3.Trim()))
                inf1 = $"{inf1}; {Config.TituloIdent3}: {atend.Identificador3.Trim()}";
            if (!String.IsNullOrWhiteSpace(atend.Identificador4.Trim()))
                inf1 = $"{inf1}; {Config.TituloIdent4}: {atend.Identificador4.Trim()}";
            if (!String.IsNullOrWhiteSpace(atend.Identificador5.Trim()))
                inf1 = $"{inf1}; {Config.TituloIdent5}: {atend.Identificador5.Trim()}";
            if (!String.IsNullOrWhiteSpace(atend.Autorizacao.Trim()))
                inf1 = $"{inf1}; Autorização: {atend.Autorizacao.Trim()}";
            if (!String.IsNullOrWhiteSpace(atend.Frota.Trim()))
                inf1 = $"{inf1}; Frota: {atend.Frota.Trim()}";
            // The "; " separator is always added, so a null or empty InfCpl leaves the text ending
            // in "; ".
            DFiscal.InfoContribuinte = $"{inf1}; {atend.InfCpl?.Trim()}";

            DFiscal.Logradouro = destEnd.Logradouro;
            DFiscal.Marca = "VARIADA(S)";
            DFiscal.Modelo = modeloDF;
            // Default freight mode from the emitter configuration. When the attendance has
            // transport data, it is replaced by the transport's own mode.
            DFiscal.ModFrete = EmitentePadrao.nfeConfig.AutoModFrete;
            // Sets the nature text and two flags used later to pick the CFOP. ConsumoInterno is
            // true for "CI" and "PD", Transferencia only for "TR", and every other type is a plain
            // sale.
            switch (atend.Tipo)
            {
                case "BO":
                    DFiscal.Natureza = "REMESSA EM BONIFICAÇÃO, DOAÇÃO OU BRINDE";
                    ConsumoInterno = false;
                    Transferencia = false;
                    break;
                case "CI":
                    DFiscal.Natureza = "CONSUMO INTERNO";
                    ConsumoInterno = true;
                    Transferencia = false;
                    break;
                case "TR":
                    DFiscal.Natureza = "TRANSFERENCIA DE MERCADORIA";
                    ConsumoInterno = false;
                    Transferencia = true;
                    break;
                case "PR":
                    DFiscal.Natureza = "OUTRAS SAIDAS";
                    ConsumoInterno = false;
                    Transferencia = false;
                    break;
                case "PD":
                    DFiscal.Natureza = "PERDAS";
                    ConsumoInterno = true;
                    Transferencia = false;
                    break;
                default:
                    DFiscal.Natureza = "VENDA";
                    ConsumoInterno = false;
                    Transferencia = false;
                    break;
            }
            // Service models SV and SE override the nature chosen by the switch, whatever the
            // attendance type.
            if (new[] { "SV", "SE" }.Contains(DFiscal.Modelo.Trim()))
                DFiscal.Natureza = "PRESTAÇÃO DE SERVIÇO";

            // The address's NomeCF is preferred over the person's name.
            DFiscal.Nome = destEnd != null ? destEnd.NomeCF : destinatario.Nome;
            DFiscal.NumEndereco = destEnd.Numero;
            DFiscal.Numeracao = string.Empty;
            DFiscal.Numero = destninfe.Item1;
            // Invoice number padded to nine digits, for example 1234 becomes "000001234". The
            // series below is padded to three, so 1 becomes "001".
            DFiscal.FaturaNumero = $"{DFiscal.Numero:D9}";
            DFiscal.Pais = destEnd.Pais;
            DFiscal.PesoBruto = decimal.Zero;
            DFiscal.PesoLiquido = decimal.Zero;
            DFiscal.Quantidade = decimal.One;
            DFiscal.Serie = $"{destninfe.Item2:D3}";
            DFiscal.Status = "NF";
            DFiscal.Telefone = destinatario.TelefoneRes;
            DFiscal.Tipo = "N";
            DFiscal.TipoEmissao = 1;
            DFiscal.TipoOperacao = 1;
            DFiscal.UF = destEnd.idUF;
            // Maps the operation destination to 1 for internal, 2 for interstate and 3 for
            // anything else. Later code checks idDest to choose the CFOP, tax overrides and DIFAL.
            DFiscal.idDest = Convert.ToInt16(idDest == DestinoDaOperacao.Interna ? 1 : idDest == DestinoDaOperacao.Interestadual ? 2 : 3);
            DFiscal.xImprimeFatura = true;
            DFiscal.xMovimentaFinanceiro = true;
            DFiscal.InfoAdicionais = atend.InfAdFisco;

            if (atend.Transporte != null)
            {
                // Example: freight 50 on a product total of 1000 gives percentualFrete 0.05. A
                // zero product total leaves it at zero, which also avoids a division by zero.
                if (atend.Transporte.TotalFrete > decimal.Zero && atend.TotalP > decimal.Zero)
                    percentualFrete = atend.Transporte.TotalFrete / atend.TotalP;

                DFiscal.ModFrete = atend.Transporte.ModFrete;
                if (atend.Transporte.Transportador != null)
                {
                    DFiscal.idTransportador = atend.Transporte.Transportador.idPessoa;
                    if (atend.Transporte.Transportador.EnderecoCobranca != null)
                        DFiscal.idEnderecoTrans = atend.Transporte.Transportador.EnderecoCobranca.idEndereco;
                }

                DFiscal.TotalFrete = atend.Transporte.TotalFrete;
                DFiscal.Quantidade = atend.Transporte.Quantidade;
                DFiscal.Especie = atend.Transporte.Especie;
                DFiscal.Marca = atend.Transporte.Marca;
                DFiscal.Numeracao = atend.Transporte.Numeracao;
                DFiscal.PesoBruto = atend.Transporte.PesoBruto;
                DFiscal.PesoLiquido = atend.Transporte.PesoLiquido;

                // The transporter's UF starts as its IE state and is replaced by the billing
                // address's state whenever that address exists.
                Pessoas transp = atend.Transporte.Transportador;
                Enderecos endTransp = atend.Transporte.Transportador?.EnderecoCobranca;
                if (transp != null)
                {
                    DFiscal.TranspNome = transp.Nome;
                    DFiscal.TranspCPFCNPJ = transp.CPFCNPJ;
                    DFiscal.TranspIE = transp.IE;
                    DFiscal.TranspIsentoIE = transp.IEIsento;
                    DFiscal.TranspUF = transp.IEUF;

                    if (endTransp != null)
                    {
                        DFiscal.TranspUF = endTransp.idUF;
                        DFiscal.TranspLogradouro = endTransp.Logradouro;
                        DFiscal.TranspCidade = endTransp.Cidade;
                        DFiscal.TranspCodUF = endTransp.CodUF;
                        DFiscal.TranspCodCidade = (int)endTransp.CodCidade;
                    }
                }
            }

            // Inserts the header before the items, while the totals are still provisional. The
            // real totals are stored later by AlterarISS, AlterarTotais and, when there are
            // withholdings, Alterar.
            Incluir();

            var dalAtend = new DALAtendimentos();
            // Lines are read again from the database by attendance id, not taken from the atend
            // object that was passed in.
            List<AtendimentosItens> atendItens = dalAtend.ListaAtendItens(atend.idAtendimento);
            // Item sequence counter. The Select increments it for each line it builds, so the
            // first line gets 1, services included.
            int idDFiscalItem = 0;
            var vTotTrib = decimal.Zero;
            decimal aliqISS = 0.0M;
            var vBC = 0.0M;
            var vICMS = 0.0M;
            var vFCPUFDest = 0.0M;
            var vICMSUFDest = 0.0M;
            var vICMSUFRemet = 0.0M;
            var vBCST = 0.0M;
            var vST = 0.0M;
            var vProd = 0.0M;
            var vServ = 0.0M;
            var vFrete = 0.0M;
            var vSeg = 0.0M;
            var vDesc = 0.0M;
            var vII = 0.0M;
            var vIPI = 0.0M;
            var vBCPIS = 0.0M;
            var vPIS = 0.0M;
            var vBCCOFINS = 0.0M;
            var vCOFINS = 0.0M;
            var vOutro = 0.0M;
            var vNF = 0.0M;
            var vIPIDevol = 0.0M;
            var vFCPST = 0.0M;
            var vICMSDeson = 0.0M;

            //Rateio do frete
            foreach (AtendimentosItens atendItem in atendItens.Where(atendItem => atendItem.Tipo != 9))
            {
                vFrete += Math.Round(atendItem.Total * percentualFrete, decimals: 2);
            }
            decimal difFrete = default;
            // Rounding residue between the total freight and the sum of the rounded shares: 10 −
            // 9.99 = 0.01 in the example above. Without transport, both sides are zero, so
            // Transporte is never dereferenced.
            if (vFrete != (atend.Transporte?.TotalFrete ?? decimal.Zero))
                difFrete = atend.Transporte.TotalFrete - vFrete;

            // Keeps product lines (Tipo other than 9) when products or all are requested, and
            // service lines (Tipo 9) when services or all are requested. The Select is lazy, so
            // the lambda runs once per line only when the final ToList runs, and that is also when
            // IncluirItem and the running totals happen.
            DFiscal.Itens = atendItens.Where(atendItem => !atendItem.Cancelado
                                        && (atendItem.Tipo != 9
                                            && (tipoItens == TipoFechamentoItens.Produtos
                                                || tipoItens == TipoFechamentoItens.Todos))
                                        || (atendItem.Tipo == 9
                                            && (tipoItens == TipoFechamentoItens.Servicos
                                                || tipoItens == TipoFechamentoItens.Todos))).ToList().Select(atendItem =>
            {
                // Service lines fold discount and surcharge into the unit price and then zero
                // them, so ISS works on a single price. Example: 2 × 100 with a discount of 20
                // gives (200 − 20) / 2 = 90. A zero quantity would divide by zero.
                if (atendItem.Tipo == 9)
                {

                    atendItem.ValorUnitario = (atendItem.ValorUnitario * atendItem.Quantidade - atendItem.DescontoTotal + atendItem.AcrescimoTotal) / atendItem.Quantidade;
                    atendItem.AcrescimoTotal = atendItem.DescontoTotal = default;
                }

                var dalItem = new DALItens();
                // xprod is the barcode record chosen on the line and supplies cProd, the unit and
                // the commercial EAN. xribUni comes from ExibirItemCodBarraFator1 and supplies the
                // tributable EAN.
                ItensCodBarras xprod = dalItem.ExibirItemCodBarra(atendItem.idItem, atendItem.idCodBarras);
                ItensCodBarras xribUni = dalItem.ExibirItemCodBarraFator1(atendItem.idItem);

                // Overrides the product's ICMS settings only for product lines on operations that
                // are not internal. A contributor gets the state table for the recipient's UF,
                // falling back to the emitter's state. An exempt recipient gets
                // Config.tributConsInter. The values are written into atendItem.Item, which the
                // ICMS calculation further down reads.
                if (atendItem.Item.Tipo != 9 && DFiscal.idDest != 1)
                {

                    if (!DFiscal.IsentoIE)
                    {
                        var dalTribut = new DALTributacoes();

                        var tribut = dalTribut.Exibir(DFiscal.UF);
                        if (tribut == null)
                            tribut = dalTribut.Exibir(EmitentePadrao.idEstado);

                        if (tribut != null)
                        {
                            atendItem.Item.idTabelaA = tribut.idTabelaA;
                            atendItem.Item.idTabelaB = tribut.idTabelaB;
                            atendItem.Item.MOD_BC_ICMS = tribut.MOD_BC_ICMS;
                            atendItem.Item.ALIQT_ICMS = tribut.ALIQT_ICMS;
                            atendItem.Item.P_RED_BC_ICMS = tribut.P_RED_BC_ICMS;
                            atendItem.Item.P_BC_OPE_PRO = tribut.P_BC_OPE_PRO;
                            atendItem.Item.MOD_BC_ICMS_ST = tribut.MOD_BC_ICMS_ST;
                            atendItem.Item.P_RED_BC_ICMS_ST = tribut.P_RED_BC_ICMS_ST;
                            atendItem.Item.P_MARG_VAL_ADIC_ICMS_ST = tribut.P_MARG_VAL_ADIC_ICMS_ST;
                            atendItem.Item.ALIQT_ICMS_ST = tribut.ALIQT_ICMS_ST;
                            atendItem.Item.MOTIVO_DESON_ICMS = tribut.MOTIVO_DESON_ICMS;
                            atendItem.Item.UF_ICMS_ST_DEVID_OPER = tribut.UF_ICMS_ST_DEVID_OPER;
                            atendItem.Item.COM_PART_ICMS_INTER_UF = tribut.COM_PART_ICMS_INTER_UF;
                            atendItem.Item.ICMSST_DEVID_UF = tribut.ICMSST_DEVID_UF;
                            atendItem.Item.ALIQT_APLIC_CALC_CREDITO = tribut.ALIQT_APLIC_CALC_CREDITO;
                        }
                    }

                    else if (DFiscal.IsentoIE)
                    {
                        atendItem.Item.idTabelaA = Config.tributConsInter.idTabelaA;
                        atendItem.Item.idTabelaB = Config.tributConsInter.idTabelaB;
                        atendItem.Item.MOD_BC_ICMS = Config.tributConsInter.MOD_BC_ICMS;
                        atendItem.Item.ALIQT_ICMS = Config.tributConsInter.ALIQT_ICMS;
                        atendItem.Item.P_RED_BC_ICMS = Config.tributConsInter.P_RED_BC_ICMS;
                        atendItem.Item.P_BC_OPE_PRO = Config.tributConsInter.P_BC_OPE_PRO;
                        atendItem.Item.MOD_BC_ICMS_ST = Config.tributConsInter.MOD_BC_ICMS_ST;
                        atendItem.Item.P_RED_BC_ICMS_ST = Config.tributConsInter.P_RED_BC_ICMS_ST;
                        atendItem.Item.P_MARG_VAL_ADIC_ICMS_ST = Config.tributConsInter.P_MARG_VAL_ADIC_ICMS_ST;
                        atendItem.Item.ALIQT_ICMS_ST = Config.tributConsInter.ALIQT_ICMS_ST;
                        atendItem.Item.MOTIVO_DESON_ICMS = Config.tributConsInter.MOTIVO_DESON_ICMS;
                        atendItem.Item.UF_ICMS_ST_DEVID_OPER = Config.tributConsInter.UF_ICMS_ST_DEVID_OPER;
                        atendItem.Item.COM_PART_ICMS_INTER_UF = Config.tributConsInter.COM_PART_ICMS_INTER_UF;
                        atendItem.Item.ICMSST_DEVID_UF = Config.tributConsInter.ICMSST_DEVID_UF;
                        atendItem.Item.ALIQT_APLIC_CALC_CREDITO = Config.tributConsInter.ALIQT_APLIC_CALC_CREDITO;
                    }
                    else if (EmitentePadrao.RegimeTributario == RegimeTributarioPessoaJuridica.SimplesNacional)
                    {
                        atendItem.Item.idTabelaA = "0";
                        atendItem.Item.idTabelaB = "00";
                    }
                }

                var resultItem = new DocumentosFiscaisItens();
                // Uses the item's own NF-e code only when xCodNFe is set and the code is not
                // empty; otherwise it uses the barcode record's code.
                if (atendItem.Item.xCodNFe && !string.IsNullOrEmpty(atendItem.Item.cProd))
                    resultItem.cProd = atendItem.Item.cProd.Trim();
                else
                    resultItem.cProd = xprod.Codigo.Trim();
                // Copied from the header after Incluir ran, which links every line to the document
                // inserted above.
                resultItem.idDFiscal = DFiscal.idDFiscal;
                resultItem.idDFiscalItem = ++idDFiscalItem;
                resultItem.Tipo = (int)atendItem.Tipo;
                resultItem.idItem = atendItem.idItem;
                resultItem.idCodBarras = xprod.idCodBarras;
                resultItem.idCarcaca = atendItem.idCarcaca;
                resultItem.idPessoa = atendItem.idAtendente;
                resultItem.idTecnico = atendItem.idTecnico;
                resultItem.Descricao = atendItem.Descricao;

                // Text entered on the attendance line is preferred over the item's default
                // additional information.
                resultItem.InfoAdicional = !string.IsNullOrEmpty(atendItem.InfoAdicional) ? atendItem.InfoAdicional : atendItem.Item.InformacaoAdicional;
                resultItem.NCM = atendItem.Item.NCM;
                resultItem.CEST = atendItem.Item.CEST;


                // A country code other than 1058 always takes the item's export CFOP. With 1058,
                // interstate operations use 6910 for bonification, the configured transfer CFOP or
                // the item's CFOP_FE. Internal operations use 5910, the configured consumption or
                // transfer CFOP, or the item's CFOP_DE. Destination 3 with code 1058 leaves the
                // CFOP unset.
                if (DFiscal.codPais != 1058) //TIPO EXTERIOR DE COMPRA / EXPORTAÇÃO
                    resultItem.CFOP = atendItem.Item.CFOP_EX;
                else
                {
                    if (DFiscal.idDest == 2)
                    { //TIPO FORA DO ESTADO
                        if (atend.Tipo == "BO")
                            resultItem.CFOP = 6910; //REMESSA EM BONIFICACAO NAO COMERCIALIZACAO ICMS DEVIDO PELA OPERACAO PRIMEIRA OPERACAO
                        else
                        {
                            if (Transferencia)
                                resultItem.CFOP = Config.CFOP_FE_Transf;
                            else
                                resultItem.CFOP = atendItem.Item.CFOP_FE;
                        }
                    }
                    else if (DFiscal.idDest == 1)
                    { //TIPO DENTRO DO ESTADO
                        if (atend.Tipo == "BO")
                            resultItem.CFOP = 5910; //REMESSA EM BONIFICACAO NAO COMERCIALIZACAO ICMS DEVIDO PELA OPERACAO PRIMEIRA OPERACAO
                        else
                        {
                            if (ConsumoInterno)
                                resultItem.CFOP = Config.CFOP_ConsumoInterno;
                            else if (Transferencia)
                                resultItem.CFOP = Config.CFOP_DE_Transf;
                            else
                                resultItem.CFOP = atendItem.Item.CFOP_DE;
                        }
                    }
                }

                resultItem.Custo = atendItem.Item.Custo;
                resultItem.CustoMedio = atendItem.Item.CustoMedio;

                // Only product lines carry freight, using the same rounding as the earlier sum.
                // The residue goes to the line numbered 1, so when the first line built is a
                // service, no product line receives it.
                if (atendItem.Tipo != 9)
                {
                    resultItem.Frete = Math.Round(d: atendItem.Total * percentualFrete,
                                    decimals: 2);
                    if (resultItem.idDFiscalItem==1) {
                        resultItem.Frete+=difFrete;                        
                        //acaba a contribuição de centavos no primeiro produto
                    }
                }

                // The barcode is used as the EAN only when Verificar.isEAN accepts it and it does
                // not start with "2"; otherwise the field is left empty. The && evaluates isEAN
                // first, before the first character is read.
                resultItem.EANComercial =
                        Verificar.isEAN(xprod.Codigo, false)
                            && xprod.Codigo[0].ToString() != "2"
                        ? xprod.Codigo
                        : string.Empty;
                // Commercial and tributable unit, quantity and price start out equal. The fuel
                // block further down may change the tributable side.
                resultItem.UnidTributavel = resultItem.UnidComercial = xprod.idMedida;
                resultItem.QtdeTributavel = resultItem.QtdeComercial = atendItem.Quantidade;
                resultItem.VUnitTributavel = resultItem.VUnitComercial = atendItem.ValorUnitario;
                resultItem.EANTributavel =
                    Verificar.isEAN(xribUni.Codigo, false) && xribUni.Codigo[0].ToString() != "2" ? xribUni.Codigo : string.Empty;

                var xBCred = decimal.Zero;
                var xBCSTred = decimal.Zero;
                // Net line value: quantity × unit − discount + surcharge. Example: 3 × 10 − 2 + 1
                // = 29.
                var xBCust = resultItem.QtdeComercial * resultItem.VUnitComercial - atendItem.DescontoTotal + atendItem.AcrescimoTotal;
                var xBCustPauta = decimal.Zero;
                // The guideline value (pauta) replaces the unit price only when it is enabled,
                // positive and above the unit price. Example: 3 × 12 − 2 + 1 = 35.
                if (atendItem.Item.UsaPauta && atendItem.Item.ValPauta > decimal.Zero && atendItem.Item.ValPauta > resultItem.VUnitComercial)
                    xBCustPauta = resultItem.QtdeComercial * atendItem.Item.ValPauta - atendItem.DescontoTotal + atendItem.AcrescimoTotal;
                else
                    xBCustPauta = resultItem.QtdeComercial * resultItem.VUnitComercial - atendItem.DescontoTotal + atendItem.AcrescimoTotal;
                // ICMS base after the percentage reduction. Example: 35 with 10% reduction gives
                // 31.5.
                xBCred = xBCustPauta - (xBCustPauta * atendItem.Item.P_RED_BC_ICMS) / 100;
                // The ST base exists only for recipients whose Pessoa is not "F". It reduces and
                // then adds the added-value margin, both as percentages of xBCred. Example: 31.5
                // with no reduction and 40% margin gives 44.1. For "F" it stays zero.
                if (destinatario.Pessoa != "F")
                    xBCSTred = xBCred - (xBCred * atendItem.Item.P_RED_BC_ICMS_ST) / 100 +
                               (xBCred * atendItem.Item.P_MARG_VAL_ADIC_ICMS_ST) / 100;

                // Gross value before discount and surcharge. Those two go into their own fields
                // and are netted out in vNF.
                resultItem.ValorTotal = resultItem.QtdeComercial * resultItem.VUnitComercial;
                resultItem.DescontoTotal = atendItem.DescontoTotal;
                resultItem.Outros = atendItem.AcrescimoTotal;

                resultItem.CompoeTotalNF = true;

                resultItem.idTabelaA = atendItem.Item.idTabelaA;
                resultItem.idTabelaB = atendItem.Item.idTabelaB;

                //ICMS	
                resultItem.MOD_BC_ICMS = atendItem.Item.MOD_BC_ICMS;
                resultItem.P_RED_BC_ICMS = atendItem.Item.P_RED_BC_ICMS;
                resultItem.ALIQT_ICMS = atendItem.Item.ALIQT_ICMS;
                // ICMS is filled only for a positive rate. Example: base 31.5 at 18% gives 5.67;
                // otherwise the base and value keep their defaults.
                if (atendItem.Item.ALIQT_ICMS > 0.0M)
                {
                    resultItem.BC_ICMS = xBCred;
                    resultItem.ICMS = resultItem.BC_ICMS * atendItem.Item.ALIQT_ICMS / 100; //Calculo no Emitente
                }
                resultItem.P_BC_OPE_PRO = atendItem.Item.P_BC_OPE_PRO;
                resultItem.MOTIVO_DESON_ICMS = atendItem.Item.MOTIVO_DESON_ICMS;

                resultItem.MOD_BC_ICMS_ST = atendItem.Item.MOD_BC_ICMS_ST;
                resultItem.P_RED_BC_ICMS_ST = atendItem.Item.P_RED_BC_ICMS_ST;
                resultItem.P_MARG_VAL_ADIC_ICMS_ST = atendItem.Item.P_MARG_VAL_ADIC_ICMS_ST;
                resultItem.ALIQT_ICMS_ST = atendItem.Item.ALIQT_ICMS_ST;
                if (atendItem.Item.ALIQT_ICMS_ST > 0.0M)
                {
                    resultItem.BC_ICMS_ST = xBCSTred;
                    // ST is the rate on the ST base minus the line's own ICMS, floored at zero.
                    // Example: 44.1 × 18% = 7.938, minus 5.67, gives 2.268.
                    resultItem.ICMS_ST = resultItem.BC_ICMS_ST * atendItem.Item.ALIQT_ICMS_ST / 100 - resultItem.ICMS; //Calculo no Emitente
                    if(resultItem.ICMS_ST<0.0M)
                        resultItem.ICMS_ST=0.0M;
                }
                resultItem.UF_ICMS_ST_DEVID_OPER = atendItem.Item.UF_ICMS_ST_DEVID_OPER;
                resultItem.ALIQT_APLIC_CALC_CREDITO = atendItem.Item.ALIQT_APLIC_CALC_CREDITO;
                resultItem.COM_PART_ICMS_INTER_UF = atendItem.Item.COM_PART_ICMS_INTER_UF;
                resultItem.ICMSST_DEVID_UF = atendItem.Item.ICMSST_DEVID_UF;
                //fim ICMS

                if (resultItem.CFOP == Config.CFOP_ConsumoInterno
                    || (resultItem.CFOP != 5409
                        && resultItem.CFOP != 5909
                        && resultItem.CFOP != 5929
                        && resultItem.CFOP != 5949
                        && resultItem.CFOP != 5915
                        && resultItem.CFOP != 5916
                        && resultItem.CFOP != 5949
                        && resultItem.CFOP != 6409
                        && resultItem.CFOP != 6909
                        && resultItem.CFOP != 6929
                        && resultItem.CFOP != 6915
                        && resultItem.CFOP != 6916
                        && resultItem.CFOP != 6949))
                {
                    resultItem.SITTRIBPIS = atendItem.Item.SITTRIBPIS;
                    resultItem.TipoCalculoPIS = atendItem.Item.TipoCalculoPIS;
                    resultItem.PISAliquota_P = atendItem.Item.PAliquotaPIS;
                    resultItem.PISAliquota_V = atendItem.Item.VAliquotaPIS;
                    if (atendItem.Item.PAliquotaPIS > 0.0M)
                    {
                        // The PIS and COFINS bases are the net line value minus the line's ICMS.
                        // Example: 29 − 5.67 = 23.33, and at 1.65% PIS is about 0.385.
                        resultItem.BCPIS = xBCust - resultItem.ICMS; //Calculo no Emitente
                        resultItem.PIS = (atendItem.Item.PAliquotaPIS / 100) * resultItem.BCPIS;
                    }
                    if (atendItem.Item.PAliquotaCOFINS > 0.0M)
                    {
                        resultItem.BCCOFINS = xBCust - resultItem.ICMS; //Calculo no Emitente
                        resultItem.COFINS = (atendItem.Item.PAliquotaCOFINS / 100) * resultItem.BCCOFINS;
                    }

                    resultItem.TipoCalculoPISST = atendItem.Item.TipoCalculoPISST;
                    resultItem.PISSTAliquota_P = atendItem.Item.PAliquotaPISST;
                    resultItem.PISSTAliquota_V = atendItem.Item.VAliquotaPISST;
                    resultItem.SITTRIBCOFINS = atendItem.Item.SITTRIBCOFINS;
                    resultItem.TipoCalculoCOFINS = atendItem.Item.TipoCalculoCOFINS;
                    resultItem.COFINSAliquota_P = atendItem.Item.PAliquotaCOFINS;
                    resultItem.COFINSAliquota_V = atendItem.Item.VAliquotaCOFINS;
                    resultItem.TipoCalculoCOFINSST = atendItem.Item.TipoCalculoCOFINSST;
                    resultItem.COFINSSTAliquota_P = atendItem.Item.PAliquotaCOFINSST;
                    resultItem.COFINSSTAliquota_V = atendItem.Item.VAliquotaCOFINSST;
                }
                else
                {
                    resultItem.SITTRIBPIS = 49;
                    resultItem.TipoCalculoPIS = string.Empty;
                    resultItem.PISAliquota_P = decimal.Zero;
                    resultItem.PISAliquota_V = decimal.Zero;
                    resultItem.PIS = decimal.Zero;
                    resultItem.BCPIS = decimal.Zero;
                    resultItem.COFINS = decimal.Zero;
                    resultItem.BCCOFINS = decimal.Zero;
                    resultItem.TipoCalculoPISST = string.Empty;
                    resultItem.PISSTAliquota_P = decimal.Zero;
                    resultItem.PISSTAliquota_V = decimal.Zero;
                    resultItem.SITTRIBCOFINS = 49;
                    resultItem.TipoCalculoCOFINS = string.Empty;
                    resultItem.COFINSAliquota_P = decimal.Zero;
                    resultItem.COFINSAliquota_V = decimal.Zero;
                    resultItem.TipoCalculoCOFINSST = string.Empty;
                    resultItem.COFINSSTAliquota_P = decimal.Zero;
                    resultItem.COFINSSTAliquota_V = decimal.Zero;
                }

                // Only the first character of the item's ISS situation code is kept.
                if (!string.IsNullOrEmpty(atendItem.Item.SITTRIBISS))
                    resultItem.SITTRIBISS = atendItem.Item.SITTRIBISS.Substring(0, 1);
                else
                    resultItem.SITTRIBISS = string.Empty;
                // The ISS place of incidence is always the emitter's state and city, for products
                // and services alike.
                resultItem.UFISS = resultItem.ISSUFIncid = EmitentePadrao.idEstado;
                resultItem.idCidadeISS = resultItem.ISSidCidadeIncid = EmitentePadrao.idCidade;
                resultItem.CodCidadeISS = resultItem.ISSCodCidadeIncid = (int)EmitentePadrao.CodCidade;
                resultItem.ISSExigibilidade = 1;
                // For services, adds the net value to the header ISS base and the line Total to
                // vServ, and computes ISS per line. Example: 200 at 5% gives 10. aliqISS is
                // overwritten by each service line, so the header's TotalISS uses the last
                // service's rate.
                if (atendItem.Tipo == 9)
                {
                    DFiscal.BaseCalculoISS += xBCust;
                    vServ += atendItem.Total;
                    aliqISS = atendItem.Item.ALIQT_ISS;
                    resultItem.BCISS = xBCust;
                    resultItem.ALIQT_ISS = aliqISS;
                    resultItem.ValorISS = resultItem.BCISS * atendItem.Item.ALIQT_ISS / 100;
                    resultItem.ListaServico = atendItem.Item.listaServico;
                    resultItem.ISSCodServico = atendItem.Item.codServico;
                    resultItem.cnaeServico = atendItem.Item.cnaeServico;
                    // When the recipient deducts ISS, the deduction equals the line's ISS value;
                    // otherwise it is zero.
                    resultItem.ISSValDeducoes = destinatario.xDeduzISS ? resultItem.BCISS * aliqISS / 100 : 0.0M;
                }
                else
                {
                    resultItem.BCISS = decimal.Zero;
                    resultItem.ALIQT_ISS = decimal.Zero;
                    resultItem.ValorISS = decimal.Zero;
                    resultItem.ListaServico = 0;
                    resultItem.ISSCodServico = string.Empty;
                    resultItem.cnaeServico = string.Empty;
                }

                // IPI is always written with situation "52" and zero values.
                resultItem.SITTRIBIPI = "52";
                resultItem.PedidoCompra = atendItem.xPed;
                resultItem.NumItemPedidoCompra = atendItem.nItemPed;
                resultItem.ClasseEnquadIPI = string.Empty;
                resultItem.CodEnquadIPI = string.Empty;
                resultItem.CNPJProdutor = string.Empty;
                resultItem.CodSeloControleIPI = string.Empty;
                resultItem.QtdSeloControleIPI = 0;
                resultItem.TipoCalculoIPI = string.Empty;
                resultItem.BCIPI = decimal.Zero;
                resultItem.AliquotaIPI = decimal.Zero;
                resultItem.QuantUnidIPI = decimal.Zero;
                resultItem.ValUnidIPI = decimal.Zero;
                resultItem.IPI = decimal.Zero;

                // Technicians are copied only when the array has at least one entry.
                if (atendItem.idsTecnicos != null && atendItem.idsTecnicos.Length > 0)
                    resultItem.Tecnicos = atendItem.idsTecnicos;

                resultItem.xCombustivel = false;
                // Fuel lines convert the tributable side by qtdTrib. Example: quantity 2, qtdTrib
                // 13, unit price 130 gives a tributable quantity of 26 at 10 each. A non-positive
                // qtdTrib keeps the commercial values.
                if (atendItem.Item.xCombustivel)
                {
                    resultItem.xCombustivel = atendItem.Item.xCombustivel;
                    resultItem.DescANP = atendItem.Item.DescANP;
                    resultItem.cProdANP = atendItem.Item.cProdANP;
                    resultItem.CODIF = atendItem.Item.CODIF;
                    resultItem.indImport = atendItem.Item.indImport;
                    resultItem.cUFOrig = atendItem.Item.cUFOrig;
                    resultItem.UFCons = DFiscal.UF;
                    resultItem.pGLP = atendItem.Item.pGLP;
                    resultItem.pGNn = atendItem.Item.pGNn;
                    resultItem.pGNi = atendItem.Item.pGNi;
                    resultItem.vPart = atendItem.Item.vPart;
                    if (!string.IsNullOrEmpty(atendItem.Item.unidTrib))
                        resultItem.UnidTributavel = atendItem.Item.unidTrib;
                    if (atendItem.Item.qtdTrib > decimal.Zero)
                    {
                        resultItem.QtdeTributavel = atendItem.Item.qtdTrib * resultItem.QtdeComercial;
                        resultItem.VUnitTributavel = resultItem.VUnitComercial / atendItem.Item.qtdTrib;
                    }
                }

                // idTabelaA is tested with string.Contains against this string, which selects the
                // national rate; other values use the import rate.
                string tribEstadual = "03458";
                if (tribEstadual.Contains(atendItem.Item.idTabelaA))
                {
                    // Formatting with "N2" and parsing back rounds to two decimals using the
                    // current culture. Example: 4.5% of 333.33 = 14.99985, which becomes 15.00.
                    resultItem.vTotTrib = Convert.ToDecimal((atendItem.Item.NCMCodigo.AliqNac * resultItem.ValorTotal / 100).ToString("N2"));
                }
                else
                {
                    resultItem.vTotTrib = Convert.ToDecimal((atendItem.Item.NCMCodigo.AliqImp * resultItem.ValorTotal / 100).ToString("N2"));
                }
                vTotTrib += resultItem.vTotTrib;

                // ConfigurarDIFAL runs before the sums below and only for interstate operations,
                // so whatever it sets on the line is counted in the DIFAL totals.
                if (DFiscal.idDest == 2)
                {
                    ConfigurarDIFAL(resultItem, atendItem.Item);
                }

                vBC += resultItem.BC_ICMS;
                vICMS += resultItem.ICMS;
                vFCPUFDest += resultItem.vFCPUFDest;
                vICMSUFDest += resultItem.vICMSUFDest;
                vICMSUFRemet += resultItem.vICMSUFRemet;
                vBCST += resultItem.BC_ICMS_ST;
                vST += resultItem.ICMS_ST;
                vProd += resultItem.ValorTotal;
                vFrete += resultItem.Frete;
                vSeg += resultItem.Seguro;
                vDesc += resultItem.DescontoTotal;
                vII += resultItem.Valor_II;
                vIPI += resultItem.IPI;
                vBCPIS += resultItem.BCPIS;
                vPIS += resultItem.PIS;
                vBCCOFINS += resultItem.BCCOFINS;
                vCOFINS += resultItem.COFINS;
                vOutro += resultItem.Outros;
                vICMSDeson += resultItem.ICMSDeson;
                vIPIDevol += resultItem.vIPIDevol;
                vFCPST += resultItem.vFCPST;
                // Line contribution to the invoice total. Example: 30 gross + 1.50 freight + 1
                // other + 2.27 ST − 2 discount = 32.77.
                vNF += resultItem.ValorTotal + resultItem.Frete + resultItem.Seguro + resultItem.Outros
                    + resultItem.IPI + resultItem.vIPIDevol + resultItem.ICMS_ST + resultItem.vFCPST + resultItem.Valor_II
                    - resultItem.DescontoTotal - resultItem.ICMSDeson;

                // Takes the first reform-tax entry whose model matches the document model; without
                // one, the line gets no reform data.
                var t = atendItem.Item.ReformaTributaria?.Where(x => x.Modelo == modeloDF)?.FirstOrDefault();
                if (t != null)
                {
                    // The CBS and IBS bases are the line Total, and the reduction is applied to
                    // the rate. Example: Total 100, pCBS 0.9 and a 60% reduction give 100 × 0.9 ×
                    // 0.4 / 100 = 0.36. indDoacao is true only for bonification.
                    resultItem.ReformaTributaria = new GENOMA.Modelos.ReformaTributaria.DocumentosFiscaisItensRT()
                    {
                        idDFiscal = resultItem.idDFiscal,
                        idDFiscalItem = resultItem.idDFiscalItem,
                        cClassTrib = t.cClassTrib,
                        indDoacao = atend.Tipo == "BO",
                        vBC = atendItem.Total,
                        pCBS = t.pCBS,
                        pDifCBS = t.pDifCBS,
                        pRedAliqCBS = t.pRedAliqCBS,
                        pAliqEfetCBS = t.pAliqEfetCBS,
                        vCBS = atendItem.Total * t.pCBS * (1 - t.pRedAliqCBS / 100) / 100,
                        pIBSUF = t.pIBSUF,
                        pIBSMun = t.pIBSMun,
                        pDifIBS = t.pDifIBS,
                        pRedAliqIBS = t.pRedAliqIBS,
                        pAliqEfetIBS = t.pAliqEfetIBS,
                        vIBSUF = atendItem.Total * t.pIBSUF * (1 - t.pRedAliqIBS / 100) / 100,
                        vIBSMun = atendItem.Total * t.pIBSMun * (1 - t.pRedAliqIBS / 100) / 100,
                        vIBS = atendItem.Total * t.pIBS * (1 - t.pRedAliqIBS / 100) / 100,
                    };
                }


                // Each line is saved as soon as it is built, inside the ToList enumeration.
                IncluirItem(resultItem);

                return resultItem;
            }).ToList();

            // Copies the accumulated sums onto the header. TotalFrete is not reassigned here and
            // keeps the transport value set earlier.
            DFiscal.BaseCalculoICMS = vBC;
            DFiscal.TotalICMS = vICMS;
            DFiscal.vFCPUFDest = vFCPUFDest;
            DFiscal.vICMSUFDest = vICMSUFDest;
            DFiscal.vICMSUFRemet = vICMSUFRemet;
            DFiscal.BaseCalculoICMSST = vBCST;
            DFiscal.TotalICMSST = vST;
            DFiscal.TotalProdutos = vProd;
            DFiscal.TotalSeguro = vSeg;
            DFiscal.TotalDesconto = vDesc;
            DFiscal.TotalII = vII;
            DFiscal.TotalIPI = vIPI;
            DFiscal.PIS = vPIS;
            DFiscal.COFINS = vCOFINS;
            DFiscal.OutrasDespesas = vOutro;
            DFiscal.TotalNota = vNF;
            // Header ISS uses the summed base and the last service line's rate. Example: base 300
            // at 5% gives 15.
            DFiscal.TotalISS = DFiscal.BaseCalculoISS * aliqISS / 100;
            DFiscal.TotalServicos = vServ;
            DFiscal.vTotTrib = vTotTrib;
            DFiscal.FaturaValDesconto = vDesc;
            DFiscal.FaturaValLiquido = vNF;
            // Adding the discounts back onto the net total gives the gross invoice value.
            DFiscal.FaturaValOriginal = vNF + vDesc;
            DFiscal.ISSTotDeducoes = DFiscal.Itens?.Sum(x => x.ISSValDeducoes) ?? 0.0m;
            DFiscal.vFCPSTTot = vFCPST;
            DFiscal.vIPIDevolTot = vIPIDevol;
            DFiscal.vICMSDesonTot = vICMSDeson;

            // When the recipient deducts ISS and there is a service base, the deductions are taken
            // off the note total and both invoice values follow it.
            if (destinatario.xDeduzISS && DFiscal.BaseCalculoISS > decimal.Zero)
            {
                DFiscal.TotalNota -= DFiscal.ISSTotDeducoes;
                DFiscal.FaturaValLiquido = DFiscal.FaturaValOriginal = DFiscal.TotalNota;
            }

            // The first line's CFOP decides whether the document moves stock and money. At least
            // one line must have been built, and that CFOP must exist in the list, or this throws.
            var cfop = DALGeral.ListaCFOP(DFiscal.Itens[0].CFOP).FirstOrDefault();
            DFiscal.NaoMovEstoque = !(cfop.xEstoque);
            DFiscal.xMovimentaFinanceiro = cfop.xFinanceiro;

            // Saves the ISS and the other totals onto the row that Incluir inserted.
            AlterarISS(DFiscal.idDFiscal, DFiscal.TotalISS, DFiscal.TotalNota);
            AlterarTotais(DFiscal);

            // Payment details are attached only when the attendance is not already invoiced,
            // closed or cancelled. Each detail's id is overwritten with the document id on the
            // attendance's own objects.
            if (!atend.FaturadoFechadoCancelado && atend.DetalhesPagtos != null)
            {
                foreach (var item in atend.DetalhesPagtos)
                {
                    item.id = DFiscal.idDFiscal;
                    IncluirDetalhePagto(item);
                }
            }

            // The withholding indicators are copied for any model. Model 55 computes withholdings
            // on the note values, SE/SV on TotalServicos, and other models get only the
            // indicators. Alterar then saves the header again.
            if (atend.Pessoa.xRetemTributos && atend.Pessoa.RetemTributos != null)
            {
                DFiscal.IND_DEC = atend.Pessoa.RetemTributos.IND_DEC;
                DFiscal.IND_NAT_REC = atend.Pessoa.RetemTributos.IND_NAT_REC;
                DFiscal.IND_NAT_RET = atend.Pessoa.RetemTributos.IND_NAT_RET;
                DFiscal.COD_REC = atend.Pessoa.RetemTributos.COD_REC;

                if (DFiscal.Modelo == "55") //NFE
                {
                    if (!string.IsNullOrWhiteSpace(atend.Pessoa.RetemTributos.InfComplementarNFe))
                    {
                        if (!String.IsNullOrWhiteSpace(DFiscal.InfoContribuinte))
                            DFiscal.InfoContribuinte += "; ";

                        // The NF-e complementary text is appended with a "; " separator only when
                        // text already exists.
                        DFiscal.InfoContribuinte += atend.Pessoa.RetemTributos.InfComplementarNFe.Trim();
                    }

                    DFiscal.PercentRetidoPIS = atend.Pessoa.RetemTributos.pRetPIS;
                    // A zero percentage withholds the whole computed PIS; otherwise the percentage
                    // applies to the PIS base. Example: base 1000 at 0.65% gives 6.50. COFINS
                    // below follows the same rule.
                    if (atend.Pessoa.RetemTributos.pRetPIS == decimal.Zero)
                        DFiscal.ValorRetidoPIS = DFiscal.PIS;
                    else
                        DFiscal.ValorRetidoPIS = vBCPIS * atend.Pessoa.RetemTributos.pRetPIS / 100;

                    DFiscal.PercentRetidoCOFINS = atend.Pessoa.RetemTributos.pRetCOFINS;
                    if (atend.Pessoa.RetemTributos.pRetCOFINS == decimal.Zero)
                        DFiscal.ValorRetidoCOFINS = DFiscal.COFINS;
                    else
                        DFiscal.ValorRetidoCOFINS = vBCCOFINS * atend.Pessoa.RetemTributos.pRetCOFINS / 100;

                    DFiscal.PercentRetidoCSLL = atend.Pessoa.RetemTributos.pRetCSLL;
                    // CSLL is always computed on the note total, so a zero rate gives zero. IRRF
                    // and social security are set only for positive rates.
                    DFiscal.ValorRetidoCSLL = DFiscal.TotalNota * atend.Pessoa.RetemTributos.pRetCSLL / 100;
                   
                    if (atend.Pessoa.RetemTributos.pRetIRRF > decimal.Zero) {
                        DFiscal.BaseCalculoIRRF = DFiscal.TotalNota;
                        DFiscal.ValorRetidoIRRF = DFiscal.TotalNota * atend.Pessoa.RetemTributos.pRetIRRF / 100;
                    }
                    if (atend.Pessoa.RetemTributos.pRetPrev > decimal.Zero) {
                        DFiscal.BCRetencaoPrevSocial = DFiscal.TotalNota;
                        DFiscal.RetencaoPrevSocial = DFiscal.TotalNota * atend.Pessoa.RetemTributos.pRetPrev / 100;
                    }
                }
                else if (new[] { "SE", "SV" }.Contains(DFiscal.Modelo)) //NFSE
                {
                    if (!string.IsNullOrWhiteSpace(atend.Pessoa.RetemTributos.InfComplementarNFSe))
                    {
                        if (!String.IsNullOrWhiteSpace(DFiscal.InfoContribuinte))
                            DFiscal.InfoContribuinte += "; ";

                        DFiscal.InfoContribuinte += atend.Pessoa.RetemTributos.InfComplementarNFSe.Trim();
                    }

                    DFiscal.PercentRetidoPIS = atend.Pessoa.RetemTributos.pRetPIS_servico;
                    if (atend.Pessoa.RetemTributos.pRetPIS_servico == decimal.Zero)
                        DFiscal.ValorRetidoPIS = DFiscal.PIS;
                    else
                        DFiscal.ValorRetidoPIS = DFiscal.TotalServicos * atend.Pessoa.RetemTributos.pRetPIS_servico / 100;

                    DFiscal.PercentRetidoCOFINS = atend.Pessoa.RetemTributos.pRetCOFINS_servico;
                    if (atend.Pessoa.RetemTributos.pRetCOFINS_servico == decimal.Zero)
                        DFiscal.ValorRetidoCOFINS = DFiscal.COFINS;
                    else
                        DFiscal.ValorRetidoCOFINS = DFiscal.TotalServicos * atend.Pessoa.RetemTributos.pRetCOFINS_servico / 100;

                    DFiscal.PercentRetidoCSLL = atend.Pessoa.RetemTributos.pRetCSLL_servico;
                    DFiscal.ValorRetidoCSLL = DFiscal.TotalServicos * atend.Pessoa.RetemTributos.pRetCSLL_servico / 100;
                   
                    if (atend.Pessoa.RetemTributos.pRetIRRF_servico > decimal.Zero) {
                        DFiscal.BaseCalculoIRRF = DFiscal.TotalServicos;
                        DFiscal.ValorRetidoIRRF = DFiscal.TotalServicos * atend.Pessoa.RetemTributos.pRetIRRF_servico / 100;
                    }
                    if (atend.Pessoa.RetemTributos.pRetPrev_servico > decimal.Zero) {
                        DFiscal.BCRetencaoPrevSocial = DFiscal.TotalServicos;
                        DFiscal.RetencaoPrevSocial = DFiscal.TotalServicos * atend.Pessoa.RetemTributos.pRetPrev_servico / 100;
                    }
                }

                Alterar();
            }

            // A linked quotation is updated from the attendances; otherwise a quotation is created
            // from this attendance.
            if (atend.idCotacao > 0)
                DALCotacoes.AtualizaPorAtendimentos(atend.idCotacao);
            else
                DALCotacoes.CriarPorAtendimento(atend.idAtendimento);

            // Records the link between the new document and the attendance it came from.
            DALAtendDocFiscal.Incluir(DFiscal.idDFiscal, new List<long>() { atend.idAtendimento });

            // Returns the shared DFiscal instance, with its Itens list built above.
            return DFiscal;
        }
    }
}
