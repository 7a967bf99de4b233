/*
 * Turns rows from the fiscal document queries into DocumentosFiscais objects and offers a few
 * read-only queries over the same tables. ListarDocumentosFiscaisDosAtendimentos extends the
 * select from SelectExibirDocumentoFiscal with an attendance filter, fills a DataTable and passes
 * it to MontarObjetos. MontarObjetos maps each row's own columns, the joined CFOP columns and two
 * optional records prefixed zpn_ and zacbr_, then runs further lookups per document for ECF
 * references, loose invoices, attendance links, referenced notes, observations, recipient,
 * authorized CNPJs and items. RelatDFiscalImportAtend returns a raw report table. ListarRefECF and
 * ListarNFCePorEmissao read through a SqlDataReader and return null instead of an empty list when
 * nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using GENOMA.DAL.Base.Classes;
using GENOMA.DAL.Base.Interfaces;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure;
using GENOMA.Modelos.Base.Infraestructure.Types;

namespace GENOMA.DAL
{
    using BeldeBex = GENOMA.Modelos.BeldeBex;
    using FendaTro = GENOMA.Modelos.FendaTro;

    public partial class DALDocumentosFiscais : DataAccessBaseDB<DocumentosFiscais>
    {
        /// <summary>
        /// Builds one DocumentosFiscais per row, in row order, and an empty table gives an empty
        /// list. The table must carry every column named here, because the DataRow indexer throws
        /// ArgumentException for a missing name. Columns read without a DBNull check are required:
        /// Convert.ToInt32 or Convert.ToDecimal on DBNull throws InvalidCastException. Columns read
        /// with ToString() alone become an empty string when null, since DBNull.ToString() returns
        /// "".
        /// </summary>
        private IEnumerable<DocumentosFiscais> MontarObjetos(DataTable tabela)
        {
            IList<DocumentosFiscais> listaDocumentosFiscais = new List<DocumentosFiscais>();

            // The rows are first copied into a List<DataRow>, so the lambda runs over that list
            // rather than over the table's row collection.
            tabela.Rows.Cast<DataRow>().ToList().ForEach(row =>
            {
                #region Listagem
                // idDFiscal, idEmitente, Tipo and Emissao are required here. idAPI is unboxed
                // straight to Guid, so its column must hold a uniqueidentifier or be null, and
                // null becomes a Guid? with no value.
                var tempDFiscais = new DocumentosFiscais
                {
                    idDFiscal = Convert.ToInt64(row["idDFiscal"]),
                    idEmitente = Convert.ToInt32(row["idEmitente"]),
                    idAPI = row["idAPI"] == DBNull.Value ? default(Guid?) : (Guid)row["idAPI"],
                    EmitenteCNPJ = row["EmitenteCNPJ"].ToString(),
                    idNFSe = row["idNFSe"].ToString(),
                    EmitenteUF = row["EmitenteUF"].ToString(),
                    Tipo = row["Tipo"].ToString(),
                    Emissao = Convert.ToDateTime(row["Emissao"])
                };

                // For each optional column checked against DBNull like this one, the property
                // keeps its default when the column is null, so a caller cannot tell a null column
                // from an unset field.
                if (row["DataCancelamento"] != DBNull.Value)
                    tempDFiscais.DataCancelamento = Convert.ToDateTime(row["DataCancelamento"]);

                if (row["DataSaida"] != DBNull.Value)
                    tempDFiscais.DataSaida = Convert.ToDateTime(row["DataSaida"]);

                // The value is unboxed, not converted, so the column must come back as TimeSpan,
                // which is how SQL Server time columns are read. Any other stored type throws
                // InvalidCastException.
                if (row["HoraSaida"] != DBNull.Value)
                    tempDFiscais.HoraSaida = (TimeSpan)row["HoraSaida"];

                if (row["DataEntrada"] != DBNull.Value)
                    tempDFiscais.DataEntrada = Convert.ToDateTime(row["DataEntrada"]);

                if (row["HoraEntrada"] != DBNull.Value)
                    tempDFiscais.HoraEntrada = (TimeSpan)row["HoraEntrada"];

                // Convert.ToBoolean accepts a bit value, any number (non-zero is true) or the
                // strings "True"/"False". A null here throws.
                tempDFiscais.Homolog = Convert.ToBoolean(row["Homolog"]);

                if (row["cNF"] != DBNull.Value)
                    tempDFiscais.cNF = row["cNF"].ToString();

                // Numero, the weights and idResponsavel have no null check and so must be present
                // in every row.
                tempDFiscais.Numero = Convert.ToInt32(row["Numero"]);
                tempDFiscais.PesoLiquido = Convert.ToDecimal(row["PesoLiquido"]);
                tempDFiscais.PesoBruto = Convert.ToDecimal(row["PesoBruto"]);
                tempDFiscais.idResponsavel = Convert.ToInt64(row["idResponsavel"]);
                tempDFiscais.Responsavel = row["Responsavel"].ToString();

                // idPessoa stays at its default when null, and that value is later passed
                // unchanged to the recipient lookup.
                if (row["idPessoa"] != DBNull.Value)
                    tempDFiscais.idPessoa = Convert.ToInt64(row["idPessoa"]);

                if (row["idEndereco"] != DBNull.Value)
                    tempDFiscais.idEndereco = Convert.ToInt32(row["idEndereco"]);

                if (row["idSuperior"] != DBNull.Value)
                    tempDFiscais.idSuperior = Convert.ToInt64(row["idSuperior"]);

                // The single attendance id from the joined row is wrapped in a one-element list.
                if (row["idAtendimento"] != DBNull.Value)
                    tempDFiscais.IdAtendDocFiscal = new List<long> { Convert.ToInt64(row["idAtendimento"]) };

                tempDFiscais.idDest = Convert.ToInt16(row["idDest"]);
                tempDFiscais.Nome = row["Nome"].ToString();
                tempDFiscais.CPFCNPJ = row["CPFCNPJ"].ToString();
                tempDFiscais.IE = row["IE"].ToString();
                tempDFiscais.IM = row["IM"].ToString();
                tempDFiscais.IsentoIE = Convert.ToBoolean(row["IsentoIE"]);
                tempDFiscais.IndIEDest = Convert.ToInt16(row["IndIEDest"]);
                tempDFiscais.codSuframa = row["codSuframa"].ToString();
                tempDFiscais.Email = row["Email"].ToString();
                tempDFiscais.Telefone = row["Telefone"].ToString();
                tempDFiscais.Pais = row["Pais"].ToString();
                tempDFiscais.codPais = Convert.ToInt32(row["codPais"]);
                tempDFiscais.Logradouro = row["Logradouro"].ToString();
                tempDFiscais.NumEndereco = row["NumEndereco"].ToString();
                // The stored NFe file is raw bytes decoded as UTF-8 text. The cast needs a binary
                // column, and null leaves ArquivoNFe null rather than empty.
                tempDFiscais.ArquivoNFe = row["ArquivoNFe"] != DBNull.Value
                                               ? Encoding.UTF8.GetString((byte[])row["ArquivoNFe"])
                                               : null;
                tempDFiscais.Cep = row["Cep"].ToString();
                tempDFiscais.Bairro = row["Bairro"].ToString();

                #region Valor SIAFI Inválido

                tempDFiscais.Cidade = row["Cidade"].ToString();
                // TypeCodigoMunicipio is produced by an explicit conversion from a two-element int
                // array: the municipal code goes first and the SIAFI value second. Both columns
                // are required, and swapping the order changes what the conversion receives.
                tempDFiscais.codCidade = (TypeCodigoMunicipio)new int[] { Convert.ToInt32(row["codCidade"]), Convert.ToInt32(row["SIAFI"]) };

                #endregion Valor SIAFI Inválido

                tempDFiscais.UF = row["UF"].ToString();
                tempDFiscais.codUF = Convert.ToInt32(row["codUF"]);
                tempDFiscais.Complemento = row["Complemento"].ToString();
                // Modelo is trimmed, so a padded value such as "65  " is stored as "65" and
                // matches plain comparisons against "65" or "55".
                tempDFiscais.Modelo = row["Modelo"].ToString().Trim();
                tempDFiscais.Serie = row["Serie"].ToString();
                tempDFiscais.Natureza = row["Natureza"].ToString();
                // TipoEmissao and the operation, payment, freight and presence codes below are
                // narrowed to short. A value outside -32768..32767 throws OverflowException.
                tempDFiscais.TipoEmissao = Convert.ToInt16(row["TipoEmissao"]);

                // Contingency date and justification are only set when present, so they keep their
                // defaults on documents issued normally.
                if (row["dhCont"] != DBNull.Value)
                    tempDFiscais.dhCont = Convert.ToDateTime(row["dhCont"]);

                if (row["JustContingencia"] != DBNull.Value)
                    tempDFiscais.JustContingencia = row["JustContingencia"].ToString();

                tempDFiscais.TipoOperacao = Convert.ToInt16(row["TipoOperacao"]);
                tempDFiscais.FormaPagamento = Convert.ToInt16(row["FormaPagamento"]);
                tempDFiscais.ModFrete = Convert.ToInt16(row["ModFrete"]);
                tempDFiscais.IndicPresenca = Convert.ToInt16(row["IndicPresenca"]);
                tempDFiscais.InfoAdicionais = row["InfoAdicionais"].ToString();
                tempDFiscais.InfoContribuinte = row["InfoContribuinte"].ToString();

                // cMsg and xMsg are optional and keep their defaults when the columns are null.
                if (row["cMsg"] != DBNull.Value)
                    tempDFiscais.cMsg = Convert.ToInt16(row["cMsg"]);

                if (row["xMsg"] != DBNull.Value)
                    tempDFiscais.xMsg = row["xMsg"].ToString();

                tempDFiscais.Quantidade = Convert.ToDecimal(row["Quantidade"]);
                tempDFiscais.Especie = row["Especie"].ToString();
                tempDFiscais.Marca = row["Marca"].ToString();
                tempDFiscais.Numeracao = row["Numeracao"].ToString();
                tempDFiscais.FaturaNumero = row["FaturaNumero"].ToString();
                // The invoice original, discount and net values are read independently. Nothing
                // here checks that net equals original minus discount.
                tempDFiscais.FaturaValOriginal = Convert.ToDecimal(row["FaturaValOriginal"]);
                tempDFiscais.FaturaValDesconto = Convert.ToDecimal(row["FaturaValDesconto"]);
                tempDFiscais.FaturaValLiquido = Convert.ToDecimal(row["FaturaValLiquido"]);
                tempDFiscais.DescFinanc = Convert.ToDecimal(row["DescFinanc"]);
                tempDFiscais.ChaveNFe = row["ChaveNFe"].ToString();
                tempDFiscais.ProtAutorizacao = row["ProtAutorizacao"].ToString();

                // The else branch makes DataAutorizacao explicitly null for documents that have no
                // authorization date.
                if (row["DataAutorizacao"] != DBNull.Value)
                    tempDFiscais.DataAutorizacao = Convert.ToDateTime(row["DataAutorizacao"]);
                else
                    tempDFiscais.DataAutorizacao = null;

                tempDFiscais.ProtCancelamento = row["ProtCancelamento"].ToString();

                if (row["JustCancelamento"] != null)
                    tempDFiscais.JustCancelamento = row["JustCancelamento"].ToString();

                tempDFiscais.Lote = row["Lote"].ToString();
                tempDFiscais.Recibo = row["Recibo"].ToString();
                tempDFiscais.Finalidade = Convert.ToInt16(row["Finalidade"]);
                tempDFiscais.TpNFDebitoCredito = Convert.ToInt16(row["TpNFDebitoCredito"]);
                // Situacao is read as a number and Status as text. Status is what
                // ListarNFCePorEmissao filters on, with the codes 'AU' and 'CA'.
                tempDFiscais.Situacao = Convert.ToInt16(row["Situacao"]);
                tempDFiscais.Status = row["Status"].ToString();
                tempDFiscais.DigestValue = row["DigestValue"].ToString();

                // GNF is optional and keeps its default when null.
                if (row["GNF"] != DBNull.Value)
                    tempDFiscais.GNF = Convert.ToInt32(row["GNF"]);

                tempDFiscais.CancAntesSubTotal = Convert.ToBoolean(row["CancAntesSubTotal"]);
                tempDFiscais.OrdemDescAcre = row["OrdemDescAcre"].ToString();
                tempDFiscais.Acrescimo = Convert.ToDecimal(row["Acrescimo"]);
                tempDFiscais.Desconto = Convert.ToDecimal(row["Desconto"]);
                tempDFiscais.Cadastro = Convert.ToDateTime(row["Cadastro"]);
                tempDFiscais.Atualizacao = Convert.ToDateTime(row["Atualizacao"]);
                // All the tax totals below are required decimals, and a null in any of them makes
                // the whole row fail to map.
                tempDFiscais.BaseCalculoICMS = Convert.ToDecimal(row["BaseCalculoICMS"]);
                tempDFiscais.BaseCalculoICMSST = Convert.ToDecimal(row["BaseCalculoICMSST"]);
                tempDFiscais.TotalProdutos = Convert.ToDecimal(row["TotalProdutos"]);
                tempDFiscais.TotalServicos = Convert.ToDecimal(row["TotalServicos"]);
                tempDFiscais.TotalSeguro = Convert.ToDecimal(row["TotalSeguro"]);
                tempDFiscais.TotalII = Convert.ToDecimal(row["TotalII"]);
                tempDFiscais.PIS = Convert.ToDecimal(row["PIS"]);
                tempDFiscais.OutrasDespesas = Convert.ToDecimal(row["OutrasDespesas"]);
                tempDFiscais.TotalICMS = Convert.ToDecimal(row["TotalICMS"]);
                tempDFiscais.TotalISS = Convert.ToDecimal(row["TotalISS"]);
                tempDFiscais.TotalICMSST = Convert.ToDecimal(row["TotalICMSST"]);
                tempDFiscais.TotalFrete = Convert.ToDecimal(row["TotalFrete"]);
                tempDFiscais.TotalDesconto = Convert.ToDecimal(row["TotalDesconto"]);
                tempDFiscais.TotalIPI = Convert.ToDecimal(row["TotalIPI"]);
                tempDFiscais.COFINS = Convert.ToDecimal(row["COFINS"]);
                tempDFiscais.vICMSDesonTot = Convert.ToDecimal(row["vICMSDesonTot"]);
                tempDFiscais.vFCPTot = Convert.ToDecimal(row["vFCPTot"]);
                tempDFiscais.vFCPSTTot = Convert.ToDecimal(row["vFCPSTTot"]);
                tempDFiscais.vFCPSTRetTot = Convert.ToDecimal(row["vFCPSTRetTot"]);
                tempDFiscais.vIPIDevolTot = Convert.ToDecimal(row["vIPIDevolTot"]);
                tempDFiscais.TotalNota = Convert.ToDecimal(row["TotalNota"]);
                tempDFiscais.vFCPUFDest = Convert.ToDecimal(row["vFCPUFDest"]);
                tempDFiscais.vICMSUFDest = Convert.ToDecimal(row["vICMSUFDest"]);
                tempDFiscais.vICMSUFRemet = Convert.ToDecimal(row["vICMSUFRemet"]);
                tempDFiscais.vTotTrib = Convert.ToDecimal(row["vTotTrib"]);
                tempDFiscais.BaseCalculoISS = Convert.ToDecimal(row["BaseCalculoISS"]);
                tempDFiscais.PISServico = Convert.ToDecimal(row["PISServico"]);
                tempDFiscais.TotalISS = Convert.ToDecimal(row["TotalISS"]);
                tempDFiscais.DeduzirISS = Convert.ToBoolean(row["DeduzirISS"]);
                tempDFiscais.DestacarISS = Convert.ToBoolean(row["DestacarISS"]);
                tempDFiscais.COFINSServico = Convert.ToDecimal(row["COFINSServico"]);
                tempDFiscais.ISSNaoTributICMS = Convert.ToDecimal(row["ISSNaoTributICMS"]);
                tempDFiscais.ISSRegimeEspecial = Convert.ToInt16(row["ISSRegimeEspecial"]);
                tempDFiscais.ISSTotDeducoes = Convert.ToDecimal(row["ISSTotDeducoes"]);
                tempDFiscais.ISSTotOutros = Convert.ToDecimal(row["ISSTotOutros"]);
                tempDFiscais.ISSTotDescIncond = Convert.ToDecimal(row["ISSTotDescIncond"]);
                tempDFiscais.ISSTotDescCond = Convert.ToDecimal(row["ISSTotDescCond"]);
                tempDFiscais.ISSTotRetencoes = Convert.ToDecimal(row["ISSTotRetencoes"]);

                // ISSDataPrestacao follows the same pattern as DataAutorizacao: explicitly null
                // when the column is null.
                if (row["ISSDataPrestacao"] != DBNull.Value)
                    tempDFiscais.ISSDataPrestacao = Convert.ToDateTime(row["ISSDataPrestacao"]);
                else
                    tempDFiscais.ISSDataPrestacao = null;

                // The retention values and percentages are copied as stored. Nothing here derives
                // a value from a percentage.
                tempDFiscais.ValorRetidoPIS = Convert.ToDecimal(row["ValorRetidoPIS"]);
                tempDFiscais.PercentRetidoPIS = Convert.ToDecimal(row["PercentRetidoPIS"]);
                tempDFiscais.ValorRetidoCSLL = Convert.ToDecimal(row["ValorRetidoCSLL"]);
                tempDFiscais.PercentRetidoCSLL = Convert.ToDecimal(row["PercentRetidoCSLL"]);
                tempDFiscais.ValorRetidoIRRF = Convert.ToDecimal(row["ValorRetidoIRRF"]);
                tempDFiscais.RetencaoPrevSocial = Convert.ToDecimal(row["RetencaoPrevSocial"]);
                tempDFiscais.verAplic = row["verAplic"].ToString();
                tempDFiscais.ValorRetidoCOFINS = Convert.ToDecimal(row["ValorRetidoCOFINS"]);
                tempDFiscais.PercentRetidoCOFINS = Convert.ToDecimal(row["PercentRetidoCOFINS"]);
                tempDFiscais.BaseCalculoIRRF = Convert.ToDecimal(row["BaseCalculoIRRF"]);
                tempDFiscais.BCRetencaoPrevSocial = Convert.ToDecimal(row["BCRetencaoPrevSocial"]);

                // FRETE Não deve retornar Transportador caso o modFrete for 9-Sem Ocorrencia de Transporte
                if (tempDFiscais.ModFrete != 9)
                {
                    // Besides the carrier ids, this block also guards every Transp* field and the
                    // shipping place and substitute IE fields. With ModFrete 9 they all keep their
                    // defaults even when the row has data for them.
                    if (row["idTransportador"] != DBNull.Value)
                        tempDFiscais.idTransportador = Convert.ToInt64(row["idTransportador"]);

                    if (row["idEnderecoTrans"] != DBNull.Value)
                        tempDFiscais.idEnderecoTrans = Convert.ToInt32(row["idEnderecoTrans"]);

                    tempDFiscais.TranspNome = row["TranspNome"].ToString();
                    tempDFiscais.TranspCPFCNPJ = row["TranspCPFCNPJ"].ToString();
                    tempDFiscais.TranspUF = row["TranspUF"].ToString();
                    tempDFiscais.TranspIE = row["TranspIE"].ToString();
                    // TranspIsentoIE has no null check, so it is required whenever ModFrete is not
                    // 9.
                    tempDFiscais.TranspIsentoIE = Convert.ToBoolean(row["TranspIsentoIE"]);
                    tempDFiscais.TranspLogradouro = row["TranspLogradouro"].ToString();
                    tempDFiscais.TranspCidade = row["TranspCidade"].ToString();

                    // The carrier's UF code, city code and CFOP are optional inside the block,
                    // while the other carrier amounts are required.
                    if (row["TranspCodUF"] != DBNull.Value)
                        tempDFiscais.TranspCodUF = Convert.ToInt32(row["TranspCodUF"]);

                    if (row["TranspCodCidade"] != DBNull.Value)
                        tempDFiscais.TranspCodCidade = Convert.ToInt32(row["TranspCodCidade"]);

                    // TranspBaseCalculo, TranspValorServico, TranspAliquota and TranspICMSRetido
                    // are required decimals, so a null in any of them makes the row fail to map
                    // unless ModFrete is 9.
                    tempDFiscais.TranspBaseCalculo = Convert.ToDecimal(row["TranspBaseCalculo"]);
                    tempDFiscais.TranspValorServico = Convert.ToDecimal(row["TranspValorServico"]);
                    tempDFiscais.TranspAliquota = Convert.ToDecimal(row["TranspAliquota"]);
                    tempDFiscais.TranspICMSRetido = Convert.ToDecimal(row["TranspICMSRetido"]);
                    tempDFiscais.TranspRetencaoUF = row["TranspRetencaoUF"].ToString();
                    tempDFiscais.TranspRetencaoCidade = row["TranspRetencaoCidade"].ToString();

                    if (row["TranspCFOP"] != DBNull.Value)
                        tempDFiscais.TranspCFOP = Convert.ToInt16(row["TranspCFOP"]);

                    tempDFiscais.TranspVeiculoPlaca = row["TranspVeiculoPlaca"].ToString();
                    tempDFiscais.TranspVeiculoUF = row["TranspVeiculoUF"].ToString();
                    tempDFiscais.TranspVeiculoRNTC = row["TranspVeiculoRNTC"].ToString();
                    tempDFiscais.UFEmbarque = row["UFEmbarque"].ToString();
                    tempDFiscais.LocalEmbarque = row["LocalEmbarque"].ToString();
                    tempDFiscais.LocalDespacho = row["LocalDespacho"].ToString();
                    tempDFiscais.UFIESubstituto = row["UFIESubstituto"].ToString();
                    tempDFiscais.IESubstituto = row["IESubstituto"].ToString();
                }

                // Each payment amount (PIX, cash, card, wallet, cheque) is optional, so a null
                // column leaves the property at its default rather than zero being read.
                if (row["PIX"] != DBNull.Value)
                    tempDFiscais.PIX = Convert.ToDecimal(row["PIX"]);

                if (row["Dinheiro"] != DBNull.Value)
                    tempDFiscais.Dinheiro = Convert.ToDecimal(row["Dinheiro"]);

                if (row["Cartao"] != DBNull.Value)
                    tempDFiscais.Cartao = Convert.ToDecimal(row["Cartao"]);

                if (row["Carteira"] != DBNull.Value)
                    tempDFiscais.Carteira = Convert.ToDecimal(row["Carteira"]);

                if (row["Cheque"] != DBNull.Value)
                    tempDFiscais.Cheque = Convert.ToDecimal(row["Cheque"]);

                // NaoMovEstoque is a required flag, so a null here makes the row fail to map.
                tempDFiscais.NaoMovEstoque = Convert.ToBoolean(row["NaoMovEstoque"]);

                // The four free text lines are only set when present.
                if (row["Linha1"] != DBNull.Value)
                    tempDFiscais.Linha1 = row["Linha1"].ToString();

                if (row["Linha2"] != DBNull.Value)
                    tempDFiscais.Linha2 = row["Linha2"].ToString();

                if (row["Linha3"] != DBNull.Value)
                    tempDFiscais.Linha3 = row["Linha3"].ToString();

                if (row["Linha4"] != DBNull.Value)
                    tempDFiscais.Linha4 = row["Linha4"].ToString();

                // xImprimeFatura and xMovimentaFinanceiro are required flags, read with the same
                // Convert.ToBoolean rules as Homolog.
                tempDFiscais.xImprimeFatura = Convert.ToBoolean(row["xImprimeFatura"]);
                tempDFiscais.xMovimentaFinanceiro = Convert.ToBoolean(row["xMovimentaFinanceiro"]);
                // QRCode is only set when present.
                if (row["QRCode"] != DBNull.Value)
                    tempDFiscais.QRCode = row["QRCode"].ToString();

                // The NFSe protocol, verification code and error text are only set when present.
                if (row["ProtAutorizacaoNFSe"] != DBNull.Value)
                    tempDFiscais.ProtAutorizacaoNFSe = row["ProtAutorizacaoNFSe"].ToString();

                if (row["ProtCancelamentoNFSe"] != DBNull.Value)
                    tempDFiscais.ProtCancelamentoNFSe = row["ProtCancelamentoNFSe"].ToString();

                // idNFSe was already read with ToString() in the initializer. This second read
                // only assigns when the column is not null.
                if (row["idNFSe"] != DBNull.Value)
                    tempDFiscais.idNFSe = row["idNFSe"].ToString();

                if (row["CodVerificacao"] != DBNull.Value)
                    tempDFiscais.CodVerificacao = row["CodVerificacao"].ToString();

                if (row["ErroNFSe"] != DBNull.Value)
                    tempDFiscais.ErroNFSe = row["ErroNFSe"].ToString();


                //2021-05-07 - "Info para Efd-Contribuicoes.
                tempDFiscais.IND_NAT_RET = row["IND_NAT_RET"] != DBNull.Value ? row["IND_NAT_RET"].ToString() : "99";
                // The fallbacks are strings: IND_NAT_REC and IND_DEC become "0" and COD_REC an
                // empty string when the column is null, alongside "99" for IND_NAT_RET above.
                tempDFiscais.IND_NAT_REC = row["IND_NAT_REC"] != DBNull.Value ? row["IND_NAT_REC"].ToString() : "0";
                tempDFiscais.IND_DEC = row["IND_DEC"] != DBNull.Value ? row["IND_DEC"].ToString() : "0";
                tempDFiscais.COD_REC = row["COD_REC"] != DBNull.Value ? row["COD_REC"].ToString() : string.Empty;

                // TipoRecolhimento has no null check, so a null column gives an empty string.
                tempDFiscais.TipoRecolhimento =  row["TipoRecolhimento"].ToString();
                // short.Parse runs on the text form, so a null column (empty string) throws
                // FormatException, text that is not an integer also throws, and a value outside
                // the short range throws OverflowException.
                tempDFiscais.TipoRetenPisCofinsCsll = short.Parse(row["TipoRetenPisCofinsCsll"].ToString());
                #endregion


                #region CFOP
                // The CFOP object is always created, even when no CFOP was joined. In that case
                // NumCFOP is 0, both flags are false and the text fields are empty. ContaContabil
                // is null when cfop_idpcc is null, and otherwise carries only idPCC.
                tempDFiscais.Cfop = new CFOP
                {
                    NumCFOP = row["cfop"] != DBNull.Value ? Convert.ToInt16(row["cfop"]) : Convert.ToInt16(0),
                    Descricao = row["cfop_descricao"].ToString(),
                    Tipo = row["cfop_tipo"].ToString(),
                    Destino = row["cfop_destino"].ToString(),
                    xEstoque = row["cfop_xestoque"] != DBNull.Value ? Convert.ToBoolean(row["cfop_xestoque"]) : false,
                    xFinanceiro = row["cfop_xfinanceiro"] != DBNull.Value ? Convert.ToBoolean(row["cfop_xfinanceiro"]) : false,
                    ContaContabil = row["cfop_idpcc"] == DBNull.Value ? null : new PContasContabil()
                    {
                        idPCC = Convert.ToInt32(row["cfop_idpcc"])
                    }
                };
                #endregion

                #region BriviliaPlug
                // BriviliaPlug is null when zpn_IdDFiscal is null. When it is present,
                // zpn_Cadastro and zpn_Atualizacao must also be present, and a null
                // zpn_ProtCancelamento stays null instead of becoming "".
                tempDFiscais.BriviliaPlug = row["zpn_IdDFiscal"] == DBNull.Value ? null : new BeldeBex(null)
                {
                    IdDFiscal = Convert.ToInt64(row["zpn_IdDFiscal"]),
                    Id = row["zpn_Id"].ToString(),
                    ProtLote = row["zpn_ProtLote"].ToString(),
                    ProtCancelamento = row["zpn_ProtCancelamento"] != DBNull.Value ? row["zpn_ProtCancelamento"].ToString() : null,
                    Cadastro = Convert.ToDateTime(row["zpn_Cadastro"]),
                    Atualizacao = Convert.ToDateTime(row["zpn_Atualizacao"])
                };
                #endregion

                #region BriviliaACBr

                // This follows the same rule as BriviliaPlug: it is null when no zacbr row was
                // joined, and the dates are required when one was.
                tempDFiscais.BriviliaACBr = row["zacbr_IdDFiscal"] == DBNull.Value ? null : new FendaTro(null)
                {
                    IdDFiscal = Convert.ToInt64(row["zacbr_IdDFiscal"]),
                    Id = row["zacbr_Id"].ToString(),
                    ProtLote = row["zacbr_ProtLote"].ToString(),
                    ProtCancelamento = row["zacbr_ProtCancelamento"] != DBNull.Value ? row["zacbr_ProtCancelamento"].ToString() : null,
                    Cadastro = Convert.ToDateTime(row["zacbr_Cadastro"]),
                    Atualizacao = Convert.ToDateTime(row["zacbr_Atualizacao"])
                };
                #endregion
                // ListarRefECF opens its own connection for each document and returns null when
                // none exist, so RefECF is null rather than an empty list for documents without
                // ECF references.
                tempDFiscais.RefECF = ListarRefECF(tempDFiscais.idDFiscal);

                listaDocumentosFiscais.Add(tempDFiscais);
                tabela.Dispose();

                //Fatura Avulsa
                tempDFiscais.DFiscaisFaturaAvulsa = DALDocumentosFiscaisDuplicatasAvulsas.ExibirDuplicatasAvulsas(tempDFiscais.idDFiscal);

                //Relação Atendimento<->Fiscais
                tempDFiscais.IdAtendDocFiscal = DALAtendDocFiscal.Relacao(tempDFiscais.idDFiscal);

                //Nota Fiscal Referenciada
                tempDFiscais.DFiscalRefNF = new DALDocumentosFiscaisRefNF().Exibir(tempDFiscais.idDFiscal);

                //FISCAIS OBS
                tempDFiscais.DFiscalObs = ExibirObs(tempDFiscais.idDFiscal);

                //Destinatario
                DALPessoas DALPessoas = new DALPessoas();
                // The recipient is looked up by idPessoa, which still holds its default if the
                // idPessoa column was null.
                tempDFiscais.destinatario = DALPessoas.Exibir(tempDFiscais.idPessoa, 0, "");

                //NFe CNPJ Autorizados
                tempDFiscais.NFeCNPJAutorizados = ExibirNFeCNPJAutorizado(tempDFiscais.idDFiscal);

                //Itens
                tempDFiscais.Itens = ExibirItens(tempDFiscais.idDFiscal);
            });
            // The list is already fully built, so enumerating the result runs no further queries.
            return listaDocumentosFiscais;
        }

        /// <summary>
        /// Returns the fiscal documents linked through AtendDocFiscal to any of the given
        /// attendance ids. The join can yield one row per matching link, so a document linked to
        /// two listed attendances appears twice.
        /// </summary>
        public IEnumerable<DocumentosFiscais> ListarDocumentosFiscaisDosAtendimentos(IEnumerable<long> listaIdAtendimento)
        {
            // The appended join and where clauses assume the base select gives the fiscal document
            // table the alias d.
            StringBuilder query = SelectExibirDocumentoFiscal();
            query.AppendLine("join AtendDocFiscal adf on adf.idDFiscal = d.idDFiscal");
            // The ids are joined with commas into the IN list: {10, 42} gives "in (10,42)". An
            // empty sequence gives "in ()", which SQL Server does not accept, so callers need at
            // least one id.
            query.AppendLine("where adf.idAtendimento in (" + string.Join(",", listaIdAtendimento) + ")");

            SqlDataAdapter adapter = new SqlDataAdapter(query.ToString(), Dados.StringDeConexao);

            DataTable tabela = new DataTable();

            // Fill opens the connection when it is closed and closes it again before returning.
            adapter.Fill(tabela);
            adapter.Dispose();

            // Every returned document also triggers the child lookups in MontarObjetos.
            return MontarObjetos(tabela);
        }

        /// <summary>
        /// Retorna o Relatorio de Documentos Fiscais com a quantidade de itens
        /// </summary>
        /// <param name="dataIni">Data Inicial Filtro</param>
        /// <param name="dataFim">Data Final Filtro</param>
        /// <returns>DataTable com os Documentos Fiscais do periodo</returns>
        public DataTable RelatDFiscalImportAtend(DateTime dataIni, DateTime dataFim)
        {
            // The inner join with DocumentosFiscaisItens leaves out documents that have no items,
            // and QtdItens counts item rows per document. Tipo shows 'Entrada' only for
            // TipoOperacao 0, and any other value, null included, shows 'Saida'.
            StringBuilder query = new StringBuilder();
            query.AppendLine("select");
            query.AppendLine("	df.idDFiscal,");
            query.AppendLine("	case when df.TipoOperacao = 0 then 'Entrada' else 'Saida' end Tipo,");
            query.AppendLine("	cast(df.Emissao as date) Emissao,");
            query.AppendLine("	df.Nome,");
            query.AppendLine("	df.Numero,");
            query.AppendLine("	df.Serie,");
            query.AppendLine("	df.TotalNota,");
            query.AppendLine("	count(dfi.idDFiscal) QtdItens");
            query.AppendLine("from DocumentosFiscais df");
            query.AppendLine("join DocumentosFiscaisItens dfi on dfi.idDFiscal = df.idDFiscal");
            // Documents with model 'SE' or 'SV' are left out of the report.
            query.AppendLine("where df.Modelo not in ('SE', 'SV')");
            // Emission is truncated to its date before the comparison, so with dataFim at midnight
            // a document emitted later that same day is still included.
            query.AppendLine("and cast(df.Emissao as date) between @dataini and @datafim");
            // The group by lists every non-aggregated selected column, which the count per
            // document requires.
            query.AppendLine("group by");
            query.AppendLine("	df.idDFiscal,");
            query.AppendLine("	df.TipoOperacao,");
            query.AppendLine("	df.Emissao,");
            query.AppendLine("	df.Nome,");
            query.AppendLine("	df.Numero,");
            query.AppendLine("	df.Serie,");
            query.AppendLine("	df.TotalNota");
            // Rows are ordered by emission, then name, series and number.
            query.AppendLine("order by");
            query.AppendLine("	df.Emissao,");
            query.AppendLine("	df.Nome,");
            query.AppendLine("	df.Serie,");
            query.AppendLine("	df.Numero");

            SqlDataAdapter adapter = new SqlDataAdapter(query.ToString(), Dados.StringDeConexao);
            // The dates go in as parameters, so their values are never spliced into the SQL text.
            adapter.SelectCommand.Parameters.AddWithValue("@dataini", dataIni);
            adapter.SelectCommand.Parameters.AddWithValue("@datafim", dataFim);

            DataTable tabela = new DataTable();
            try
            {
                adapter.Fill(tabela);
                adapter.Dispose();

                return tabela;
            }
            catch (Exception e)
            {
                // Callers receive a plain Exception that carries only the message text. The
                // original exception type and stack trace are not kept.
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reads the ECF references of one document into new objects whose idDFiscal is the
        /// argument itself. Returns null, not an empty list, when the document has none.
        /// </summary>
        public List<DocumentosFiscaisRefECF> ListarRefECF(long idDFiscal)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // An open failure disposes the connection and is rethrown as a plain Exception
                // with only the message.
                conn.Open();
            }
            catch (Exception e)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(e.Message);
            }

            SqlCommand sqlSelect = new SqlCommand("select * from DocumentosFiscaisRefECF where idDFiscal = @idDFiscal", conn);
            sqlSelect.Parameters.AddWithValue("@idDFiscal", idDFiscal);

            SqlDataReader Dr;

            try
            {
                // CommandBehavior.CloseConnection ties the connection to the reader, so the
                // Dr.Close() below is also what closes the connection on the normal path.
                Dr = sqlSelect.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception e)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(e.Message);
            }

            List<DocumentosFiscaisRefECF> refECFs = null;
            if (Dr.HasRows)
            {
                refECFs = new List<DocumentosFiscaisRefECF>();

                while (Dr.Read())
                {
                    // idDFiscalVinculado, nECF, nCOO and nCCF are required. nECF is narrowed to
                    // short, so a larger value throws OverflowException.
                    refECFs.Add(new DocumentosFiscaisRefECF
                    {
                        idDFiscal = idDFiscal,
                        idDFiscalVinculado = Convert.ToInt64(Dr["idDFiscalVinculado"]),
                        Modelo = Dr["Modelo"].ToString(),
                        nECF = Convert.ToInt16(Dr["nECF"]),
                        nCOO = Convert.ToInt32(Dr["nCOO"]),
                        nCCF = Convert.ToInt32(Dr["nCCF"])
                    });
                }
            }

            // Closing the reader here releases the connection opened above, and an exception
            // thrown while mapping a row skips this call.
            Dr.Close();

            return refECFs;
        }

        /// <summary>
        /// Lists documents with model 65 and status 'AU' or 'CA' emitted in the date range, ordered
        /// by emission time. Like ListarRefECF, it returns null when no row matches.
        /// </summary>
        public List<DadosNFCe> ListarNFCePorEmissao(DateTime dataIni, DateTime dataFim)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception e)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(e.Message);
            }

            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT");
            query.AppendLine("	df.idDFiscal,");
            query.AppendLine("	df.Emissao,");
            query.AppendLine("	df.Numero,");
            query.AppendLine("	df.Nome,");
            query.AppendLine("	df.TotalNota");
            query.AppendLine("FROM DocumentosFiscais df");
            // The same date truncation as in RelatDFiscalImportAtend applies, so both ends of the
            // range cover whole days when the bounds are given at midnight.
            query.AppendLine("WHERE CAST(df.Emissao AS DATE) BETWEEN @dataIni AND @dataFim");
            query.AppendLine("AND df.Modelo = '65' AND df.Status IN ('AU', 'CA')");
            query.AppendLine("ORDER BY df.Emissao");

            SqlCommand sqlSelect = new SqlCommand(query.ToString(), conn);
            sqlSelect.Parameters.AddWithValue("@dataIni", dataIni);
            sqlSelect.Parameters.AddWithValue("@dataFim", dataFim);

            SqlDataReader Dr;

            try
            {
                // The reader closes the connection when it is closed itself at the end of the
                // method.
                Dr = sqlSelect.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception e)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(e.Message);
            }

            List<DadosNFCe> dadosNfce = null;
            if (Dr.HasRows)
            {
                dadosNfce = new List<DadosNFCe>();

                while (Dr.Read())
                {
                    // Only identity, emission, number, name and total are mapped, and all five
                    // columns are required.
                    dadosNfce.Add(new DadosNFCe
                    {
                        IdDFiscal = Convert.ToInt64(Dr["idDFiscal"]),
                        Emissao = Convert.ToDateTime(Dr["Emissao"]),
                        Numero = Convert.ToInt32(Dr["Numero"]),
                        Nome = Dr["Nome"].ToString(),
                        TotalNota = Convert.ToDecimal(Dr["TotalNota"])
                    });
                }
            }

            Dr.Close();

            return dadosNfce;
        }
    }
}
