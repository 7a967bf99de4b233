/*
 * Updates one existing row in DocumentosFiscais from the DFiscal model held by this data-access
 * class. It then copies the document's IndIEDest onto the linked Pessoas row and, when the
 * document has a related atendimento, recomputes that atendimento's totals. All of these writes
 * share one SqlConnection and one SqlTransaction, so they become visible together at Commit. Many
 * model values are adjusted while being bound: empty strings, zero ids and non-positive amounts
 * often become NULL, two text fields are cut to 20 characters, and a missing country gets a fixed
 * name and code. A failure in either UPDATE rolls back, releases the connection and rethrows.
 */
using System;
using System.Text;
using GENOMA.Modelos;
using System.Data.SqlClient;
using System.Windows.Forms;
using GENOMA.DAL.Base.Classes;
using Auxiliar;

namespace GENOMA.DAL
{
    public partial class DALDocumentosFiscais : DataAccessBaseDB<DocumentosFiscais>
    {

        /// <summary>
        /// Takes no arguments: every value comes from the DFiscal model on this instance, and its
        /// idDFiscal selects the row. Returns nothing, so success means no exception was thrown. A
        /// key that matches no row still completes without error, because the affected-row count
        /// from ExecuteNonQuery is not checked.
        /// </summary>
        public void Alterar()
        {
            // Declared outside the inner blocks because the same builder is cleared and reused for
            // the second UPDATE against Pessoas after the first statement runs.
            StringBuilder SQL;
            try
            {
                SQL = new StringBuilder();

                // Each @name in this SET list needs a parameter of the same name added below, or
                // SQL Server rejects the batch with a must-declare-the-scalar-variable error, so a
                // new column means changing both places. The column order here need not match the
                // order of the AddWithValue calls, because SqlClient binds parameters by name.
                SQL.AppendLine("UPDATE DocumentosFiscais SET");
                SQL.AppendLine("    Tipo = @Tipo,");
                SQL.AppendLine("    Emissao = @Emissao,");
                SQL.AppendLine("    DataSaida = @DataSaida,");
                SQL.AppendLine("    HoraSaida = @HoraSaida,");
                SQL.AppendLine("    DataEntrada = @DataEntrada,");
                SQL.AppendLine("    HoraEntrada = @HoraEntrada,");
                SQL.AppendLine("    DataCancelamento = @DataCancelamento,");
                SQL.AppendLine("    Homolog = @Homolog,");
                // cNF is assigned near the top of the list, but its parameter is bound much later,
                // next to ChaveNfe; binding by name makes that placement harmless.
                SQL.AppendLine("    cNF = @cNF,");
                SQL.AppendLine("    Numero = @Numero,");
                SQL.AppendLine("    PesoLiquido = @PesoLiquido,");
                SQL.AppendLine("    PesoBruto = @PesoBruto,");
                SQL.AppendLine("    idResponsavel = @idResponsavel,");
                SQL.AppendLine("    idPessoa = @idPessoa,");
                SQL.AppendLine("    idEndereco = @idEndereco,");
                SQL.AppendLine("    idSuperior = @idSuperior,");
                SQL.AppendLine("    idAtendimento = @idAtendimento,");
                SQL.AppendLine("    idDest = @idDest,");
                SQL.AppendLine("    Nome = @Nome,");
                SQL.AppendLine("    CPFCNPJ = @CPFCNPJ,");
                SQL.AppendLine("    IE = @IE,");
                SQL.AppendLine("    IM = @IM,");
                SQL.AppendLine("    IsentoIE = @IsentoIE,");
                SQL.AppendLine("    IndIEDest = @IndIEDest,");
                SQL.AppendLine("    codSuframa = @codSuframa,");                
                SQL.AppendLine("    Email = @Email,");
                SQL.AppendLine("    Telefone = @Telefone,");
                // Pais and codPais are bound as a pair below: either both come from the model or
                // both get the fixed default.
                SQL.AppendLine("    Pais = @Pais,");
                SQL.AppendLine("    codPais = @codPais,");
                SQL.AppendLine("    Logradouro = @Logradouro,");
                SQL.AppendLine("    NumEndereco = @NumEndereco,");
                SQL.AppendLine("    Cep = @Cep,");
                SQL.AppendLine("    Bairro = @Bairro,");
                SQL.AppendLine("    Cidade = @Cidade,");
                // codCidade receives the CodigoIBGE of the model's codCidade object, not the
                // object itself.
                SQL.AppendLine("    codCidade = @codCidade,");
                SQL.AppendLine("    UF = @UF,");
                SQL.AppendLine("    codUF = @codUF,");
                SQL.AppendLine("    Complemento = @Complemento,");
                SQL.AppendLine("    UFEmbarque = @UFEmbarque,");
                SQL.AppendLine("    LocalEmbarque = @LocalEmbarque,");
                SQL.AppendLine("    LocalDespacho = @LocalDespacho,");
                SQL.AppendLine("    Modelo = @Modelo,");
                SQL.AppendLine("    Serie = @Serie,");
                SQL.AppendLine("    Natureza = @Natureza,");
                SQL.AppendLine("    TipoEmissao = @TipoEmissao,");
                // dhCont and JustContingencia each become NULL on their own when their model value
                // is missing; neither depends on the other.
                SQL.AppendLine("    dhCont = @dhCont,");
                SQL.AppendLine("    JustContingencia = @JustContingencia,");
                SQL.AppendLine("    TipoOperacao = @TipoOperacao,");
                SQL.AppendLine("    FormaPagamento = @FormaPagamento,");
                SQL.AppendLine("    ModFrete = @ModFrete,");
                SQL.AppendLine("    IndicPresenca = @IndicPresenca,");
                SQL.AppendLine("    InfoAdicionais = @InfoAdicionais,");
                SQL.AppendLine("    InfoContribuinte = @InfoContribuinte,");
                SQL.AppendLine("    cMsg = @cMsg,");
                SQL.AppendLine("    xMsg = @xMsg,");
                SQL.AppendLine("    Quantidade = @Quantidade,");
                SQL.AppendLine("    Especie = @Especie,");
                SQL.AppendLine("    Marca = @Marca,");
                SQL.AppendLine("    Numeracao = @Numeracao,");
                SQL.AppendLine("    FaturaNumero = @FaturaNumero,");
                SQL.AppendLine("    FaturaValOriginal = @FaturaValOriginal,");
                SQL.AppendLine("    FaturaValDesconto = @FaturaValDesconto,");
                SQL.AppendLine("    FaturaValLiquido = @FaturaValLiquido,");
                SQL.AppendLine("    DescFinanc = @DescFinanc,");
                // The column is spelled ChaveNfe while the model property is ChaveNFe; the
                // parameter name follows the column.
                SQL.AppendLine("    ChaveNfe = @ChaveNfe,");
                SQL.AppendLine("    ProtAutorizacao = @ProtAutorizacao,");
                SQL.AppendLine("    DataAutorizacao = @DataAutorizacao,");
                SQL.AppendLine("    ProtCancelamento = @ProtCancelamento,");
                SQL.AppendLine("    Lote = @Lote,");
                SQL.AppendLine("    Recibo = @Recibo,");
                SQL.AppendLine("    Finalidade = @Finalidade,");
                SQL.AppendLine("    TpNFDebitoCredito = @TpNFDebitoCredito,");
                SQL.AppendLine("    Situacao = @Situacao,");
                SQL.AppendLine("    Status = @Status,");
                SQL.AppendLine("    DigestValue = @DigestValue,");
                // COO and NumSerie are in the update list but are bound below to constants, so
                // every call overwrites them whatever the model holds.
                SQL.AppendLine("    COO = @COO,");
                SQL.AppendLine("    GNF = @GNF,");
                SQL.AppendLine("    CancAntesSubTotal = @CancAntesSubTotal,");
                SQL.AppendLine("    OrdemDescAcre = @OrdemDescAcre,");
                SQL.AppendLine("    NumSerie = @NumSerie,");
                SQL.AppendLine("    Acrescimo = @Acrescimo,");
                SQL.AppendLine("    Desconto = @Desconto,");
                SQL.AppendLine("    BaseCalculoICMS = @BaseCalculoICMS,");
                SQL.AppendLine("    BaseCalculoICMSST = @BaseCalculoICMSST,");
                SQL.AppendLine("    TotalProdutos = @TotalProdutos,");
                SQL.AppendLine("    TotalServicos = @TotalServicos,");
                SQL.AppendLine("    TotalSeguro = @TotalSeguro,");
                SQL.AppendLine("    TotalII = @TotalII,");
                SQL.AppendLine("    PIS = @PIS,");
                SQL.AppendLine("    OutrasDespesas = @OutrasDespesas,");
                SQL.AppendLine("    TotalICMS = @TotalICMS,");
                SQL.AppendLine("    TotalICMSST = @TotalICMSST,");
                SQL.AppendLine("    TotalFrete = @TotalFrete,");
                SQL.AppendLine("    TotalDesconto = @TotalDesconto,");
                SQL.AppendLine("    TotalIPI = @TotalIPI,");
                SQL.AppendLine("    COFINS = @COFINS,");

                // Tax totals are bound straight from the model with no NULL mapping, so a zero
                // total is stored as zero.
                SQL.AppendLine("    vICMSDesonTot = @vICMSDesonTot,");
                SQL.AppendLine("    vFCPTot = @vFCPTot,");
                SQL.AppendLine("    vFCPSTTot = @vFCPSTTot,");
                SQL.AppendLine("    vFCPSTRetTot = @vFCPSTRetTot,");
                SQL.AppendLine("    vIPIDevolTot = @vIPIDevolTot,");
                SQL.AppendLine("    TotalNota = @TotalNota,");
                SQL.AppendLine("    vFCPUFDest = @vFCPUFDest,");
                SQL.AppendLine("    vICMSUFDest = @vICMSUFDest,");
                SQL.AppendLine("    vICMSUFRemet = @vICMSUFRemet,");
                SQL.AppendLine("    vTotTrib = @vTotTrib,");


                // Service-related ISS columns; only ISSDataPrestacao has a NULL path, and the rest
                // are written as they are.
                SQL.AppendLine("    BaseCalculoISS = @BaseCalculoISS,");
                SQL.AppendLine("    PISServico = @PISServico,");
                SQL.AppendLine("    TotalISS = @TotalISS,");
                SQL.AppendLine("    DeduzirISS = @DeduzirISS,");
                SQL.AppendLine("    DestacarISS = @DestacarISS,");
                SQL.AppendLine("    COFINSServico = @COFINSServico,");
                SQL.AppendLine("    ISSNaoTributICMS = @ISSNaoTributICMS,");
                SQL.AppendLine("    ISSRegimeEspecial = @ISSRegimeEspecial,");
                SQL.AppendLine("    ISSTotDeducoes = @ISSTotDeducoes,");
                SQL.AppendLine("    ISSTotOutros = @ISSTotOutros,");
                SQL.AppendLine("    ISSTotDescIncond = @ISSTotDescIncond,");
                SQL.AppendLine("    ISSTotDescCond = @ISSTotDescCond,");
                SQL.AppendLine("    ISSTotRetencoes = @ISSTotRetencoes,");
                SQL.AppendLine("    ISSDataPrestacao = @ISSDataPrestacao,");


                // Retention values and percentages, all bound directly from the model without
                // conditions.
                SQL.AppendLine("    ValorRetidoPIS = @ValorRetidoPIS,");
                SQL.AppendLine("    PercentRetidoPIS = @PercentRetidoPIS,");
                SQL.AppendLine("    ValorRetidoCSLL = @ValorRetidoCSLL,");
                SQL.AppendLine("    PercentRetidoCSLL = @PercentRetidoCSLL,");
                SQL.AppendLine("    ValorRetidoIRRF = @ValorRetidoIRRF,");
                SQL.AppendLine("    RetencaoPrevSocial = @RetencaoPrevSocial,");
                SQL.AppendLine("    ValorRetidoCOFINS = @ValorRetidoCOFINS,");
                SQL.AppendLine("    PercentRetidoCOFINS = @PercentRetidoCOFINS,");
                SQL.AppendLine("    BaseCalculoIRRF = @BaseCalculoIRRF,");
                SQL.AppendLine("    BCRetencaoPrevSocial = @BCRetencaoPrevSocial,");

                // Carrier block: ids and codes of zero or less, and empty strings, are stored as
                // NULL. A document without a carrier therefore clears these columns instead of
                // keeping their earlier values.
                SQL.AppendLine("    idTransportador = @idTransportador,");
                SQL.AppendLine("    idEnderecoTrans = @idEnderecoTrans,");
                SQL.AppendLine("    TranspNome = @TranspNome,");
                SQL.AppendLine("    TranspCPFCNPJ = @TranspCPFCNPJ,");
                SQL.AppendLine("    TranspUF = @TranspUF,");
                SQL.AppendLine("    TranspIE = @TranspIE,");
                SQL.AppendLine("    TranspIsentoIE = @TranspIsentoIE,");
                SQL.AppendLine("    TranspLogradouro = @TranspLogradouro,");
                SQL.AppendLine("    TranspCidade = @TranspCidade,");
                SQL.AppendLine("    TranspCodUF = @TranspCodUF,");
                SQL.AppendLine("    TranspCodCidade = @TranspCodCidade,");
                SQL.AppendLine("    TranspBaseCalculo = @TranspBaseCalculo,");
                SQL.AppendLine("    TranspValorServico = @TranspValorServico,");
                SQL.AppendLine("    TranspAliquota = @TranspAliquota,");
                SQL.AppendLine("    TranspICMSRetido = @TranspICMSRetido,");
                SQL.AppendLine("    TranspRetencaoUF = @TranspRetencaoUF,");
                SQL.AppendLine("    TranspRetencaoCidade = @TranspRetencaoCidade,");
                SQL.AppendLine("    TranspCFOP = @TranspCFOP,");
                SQL.AppendLine("    TranspVeiculoPlaca = @TranspVeiculoPlaca,");
                SQL.AppendLine("    TranspVeiculoUF = @TranspVeiculoUF,");
                SQL.AppendLine("    TranspVeiculoRNTC = @TranspVeiculoRNTC,");
                SQL.AppendLine("    UFIESubstituto = @UFIESubstituto,");
                SQL.AppendLine("    IESubstituto = @IESubstituto,");


                // Payment-method amounts follow a positive-or-NULL rule, while Linha1 to Linha4
                // follow an empty-or-NULL rule.
                SQL.AppendLine("    PIX = @PIX,");
                SQL.AppendLine("    Dinheiro = @Dinheiro,");
                SQL.AppendLine("    Cartao = @Cartao,");
                SQL.AppendLine("    Carteira = @Carteira,");
                SQL.AppendLine("    Cheque = @Cheque,");
                SQL.AppendLine("    NaoMovEstoque = @NaoMovEstoque,");
                SQL.AppendLine("    Linha1 = @Linha1,");
                SQL.AppendLine("    Linha2 = @Linha2,");
                SQL.AppendLine("    Linha3 = @Linha3,");
                SQL.AppendLine("    Linha4 = @Linha4,");
                SQL.AppendLine("    xImprimeFatura = @xImprimeFatura,");
                SQL.AppendLine("    xMovimentaFinanceiro = @xMovimentaFinanceiro,");
                SQL.AppendLine("    IND_NAT_RET = @IND_NAT_RET,");
                SQL.AppendLine("    IND_NAT_REC = @IND_NAT_REC,");
                SQL.AppendLine("    IND_DEC = @IND_DEC,");
                SQL.AppendLine("    COD_REC = @COD_REC,");
                SQL.AppendLine("    verAplic = @verAplic,");
                SQL.AppendLine("    TipoRecolhimento = @TipoRecolhimento,");
                // The last assignment has no trailing comma because WHERE follows; a column
                // appended after it needs a comma added here.
                SQL.AppendLine("    TipoRetenPisCofinsCsll = @TipoRetenPisCofinsCsll");
                // Limits the update to the single document whose key is bound to @idDFiscal
                // further down.
                SQL.AppendLine("WHERE idDFiscal = @idDFiscal");



                // A new connection is created for each call from the shared connection string. It
                // is closed and disposed on the open, execute and commit failure paths, and in the
                // finally block after commit.
                SqlConnection _SqlConnection = new SqlConnection(Dados.StringDeConexao);
                try
                {
                    _SqlConnection.Open();
                }
                catch (Exception ex)
                {
                    // Open failed, so the connection is released and the error is wrapped in
                    // ApplicationException with the original as InnerException. The later failure
                    // paths differ: they rethrow only the message text.
                    _SqlConnection.Close();
                    _SqlConnection.Dispose();
                    throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
                }
                // The transaction started here spans the document UPDATE, the Pessoas UPDATE and,
                // when applicable, the atendimento totals, so none of them is visible unless
                // Commit succeeds.
                SqlTransaction _SqlTransation = _SqlConnection.BeginTransaction();
                SqlCommand _SqlCommand = _SqlConnection.CreateCommand();
                // SqlClient refuses to run a command on a connection that has a pending local
                // transaction unless the command's Transaction is set. This assignment is
                // therefore required, and it is repeated for the second command.
                _SqlCommand.Transaction = _SqlTransation;

                _SqlCommand.CommandText = SQL.ToString();

                // AddWithValue infers the SQL type from the runtime value, so each property's C#
                // type decides the parameter type; for example, a decimal total becomes a decimal
                // parameter.
                _SqlCommand.Parameters.AddWithValue("@Tipo", DFiscal.Tipo);
                _SqlCommand.Parameters.AddWithValue("@Emissao", DFiscal.Emissao);
                // A parameter whose Value is a C# null is treated as not supplied and makes the
                // statement fail. Nullable dates therefore pass DBNull.Value to store NULL.
                if (DFiscal.DataSaida.HasValue)
                    _SqlCommand.Parameters.AddWithValue("@DataSaida", DFiscal.DataSaida);
                else
                    _SqlCommand.Parameters.AddWithValue("@DataSaida", DBNull.Value);
                if (DFiscal.HoraSaida.HasValue)
                    _SqlCommand.Parameters.AddWithValue("@HoraSaida", DFiscal.HoraSaida);
                else
                    _SqlCommand.Parameters.AddWithValue("@HoraSaida", DBNull.Value);
                if (DFiscal.DataEntrada.HasValue)
                    _SqlCommand.Parameters.AddWithValue("@DataEntrada", DFiscal.DataEntrada);
                else
                    _SqlCommand.Parameters.AddWithValue("@DataEntrada", DBNull.Value);
                if (DFiscal.HoraEntrada.HasValue)
                    _SqlCommand.Parameters.AddWithValue("@HoraEntrada", DFiscal.HoraEntrada);
                else
                    _SqlCommand.Parameters.AddWithValue("@HoraEntrada", DBNull.Value);
                if (DFiscal.DataCancelamento.HasValue)
                    _SqlCommand.Parameters.AddWithValue("@DataCancelamento", DFiscal.DataCancelamento);
                else
                    _SqlCommand.Parameters.AddWithValue("@DataCancelamento", DBNull.Value);
                // Only true is written as 1; any other value, false included, is written as 0.
                _SqlCommand.Parameters.AddWithValue("@Homolog", (DFiscal.Homolog == true) ? 1 : 0);
                _SqlCommand.Parameters.AddWithValue("@Numero", DFiscal.Numero);
                _SqlCommand.Parameters.AddWithValue("@PesoLiquido", DFiscal.PesoLiquido);
                _SqlCommand.Parameters.AddWithValue("@PesoBruto", DFiscal.PesoBruto);
                _SqlCommand.Parameters.AddWithValue("@idResponsavel", DFiscal.idResponsavel);
                // An idPessoa of zero is treated as no person and stored as NULL, so the document
                // can be saved without a linked person.
                if (DFiscal.idPessoa != default(Int64))
                    _SqlCommand.Parameters.AddWithValue("@idPessoa", DFiscal.idPessoa);
                else
                    _SqlCommand.Parameters.AddWithValue("@idPessoa", DBNull.Value);
                // The same rule applies to idEndereco, compared against the Int32 default: 0
                // becomes NULL.
                if (DFiscal.idEndereco != default(Int32))
                    _SqlCommand.Parameters.AddWithValue("@idEndereco", DFiscal.idEndereco);
                else
                    _SqlCommand.Parameters.AddWithValue("@idEndereco", DBNull.Value);
                // idSuperior is bound as it is, with no zero-to-NULL mapping, unlike idPessoa and
                // idEndereco.
                _SqlCommand.Parameters.AddWithValue("@idSuperior", DFiscal.idSuperior);
                // Only the first entry of IdAtendDocFiscal is stored, and the column is cleared to
                // NULL when there is no related atendimento. A first entry of 0 is still written
                // as 0 here.
                if (DFiscal.TemAtendimentoRelacionado)
                    _SqlCommand.Parameters.AddWithValue("@idAtendimento", DFiscal.IdAtendDocFiscal[0]);
                else
                    _SqlCommand.Parameters.AddWithValue("@idAtendimento", DBNull.Value);
                // Values outside 1 to 3 fall back to 1: idDest 2 is stored as 2, while 0 and 4 are
                // both stored as 1.
                if (DFiscal.idDest > 0 && DFiscal.idDest < 4)
                    _SqlCommand.Parameters.AddWithValue("@idDest", DFiscal.idDest);
                else
                    _SqlCommand.Parameters.AddWithValue("@idDest", 1);  // 1 = dentro do estado
                // Nome is trimmed before it is stored, so it must not be null here; a null would
                // throw before the command runs.
                _SqlCommand.Parameters.AddWithValue("@Nome", DFiscal.Nome.Trim());
                _SqlCommand.Parameters.AddWithValue("@CPFCNPJ", DFiscal.CPFCNPJ);
                _SqlCommand.Parameters.AddWithValue("@IE", DFiscal.IE);
                // An empty or null IM becomes NULL rather than an empty string.
                if (String.IsNullOrEmpty(DFiscal.IM))
                    _SqlCommand.Parameters.AddWithValue("@IM", DBNull.Value);
                else
                    _SqlCommand.Parameters.AddWithValue("@IM", DFiscal.IM);
                // IsentoIE, IndIEDest and codSuframa are bound directly. IndIEDest is also reused
                // by the Pessoas update that follows this statement.
                _SqlCommand.Parameters.AddWithValue("@IsentoIE", DFiscal.IsentoIE);
                _SqlCommand.Parameters.AddWithValue("@IndIEDest", DFiscal.IndIEDest);
                _SqlCommand.Parameters.AddWithValue("@codSuframa", DFiscal.codSuframa);
              
                _SqlCommand.Parameters.AddWithValue("@Email", DFiscal.Email);
                // Telefone is never stored as NULL: a missing value becomes an empty string, and a
                // longer value is cut to its first 20 characters. For example, a 25-character
                // number keeps characters 0 to 19.
                if (!String.IsNullOrEmpty(DFiscal.Telefone))
                {
                    if (DFiscal.Telefone.Length > 20)
                        _SqlCommand.Parameters.AddWithValue("@Telefone", DFiscal.Telefone.Substring(0, 20));
                    else
                        _SqlCommand.Parameters.AddWithValue("@Telefone", DFiscal.Telefone);
                }
                else
                    _SqlCommand.Parameters.AddWithValue("@Telefone", String.Empty);
                // When Pais is missing, the name BRASIL and the code 1058 are written together,
                // and the model's codPais is ignored even if it is set.
                if (!String.IsNullOrEmpty(DFiscal.Pais))
                {
                    _SqlCommand.Parameters.AddWithValue("@Pais", DFiscal.Pais);
                    _SqlCommand.Parameters.AddWithValue("@codPais", DFiscal.codPais);
                }
                else
                {
                    _SqlCommand.Parameters.AddWithValue("@Pais", "BRASIL");
                    _SqlCommand.Parameters.AddWithValue("@codPais", 1058);
                }
                _SqlCommand.Parameters.AddWithValue("@Logradouro", DFiscal.Logradouro);
                _SqlCommand.Parameters.AddWithValue("@NumEndereco", DFiscal.NumEndereco);
                _SqlCommand.Parameters.AddWithValue("@Cep", DFiscal.Cep);
                _SqlCommand.Parameters.AddWithValue("@Bairro", DFiscal.Bairro);
                _SqlCommand.Parameters.AddWithValue("@Cidade", DFiscal.Cidade);
                // This dereferences codCidade, so that object must be non-null; its CodigoIBGE is
                // what reaches the database.
                _SqlCommand.Parameters.AddWithValue("@codCidade", DFiscal.codCidade.CodigoIBGE);
                _SqlCommand.Parameters.AddWithValue("@UF", DFiscal.UF);
                _SqlCommand.Parameters.AddWithValue("@codUF", DFiscal.codUF);
                _SqlCommand.Parameters.AddWithValue("@Complemento", DFiscal.Complemento);
                // UFEmbarque, LocalEmbarque and LocalDespacho each become NULL when empty, which
                // clears any earlier value on the row.
                if (!String.IsNullOrEmpty(DFiscal.UFEmbarque))
                    _SqlCommand.Parameters.AddWithValue("@UFEmbarque", DFiscal.UFEmbarque);
                else
                    _SqlCommand.Parameters.AddWithValue("@UFEmbarque", DBNull.Value);
                if (!String.IsNullOrEmpty(DFiscal.LocalEmbarque))
                    _SqlCommand.Parameters.AddWithValue("@LocalEmbarque", DFiscal.LocalEmbarque);
                else
                    _SqlCommand.Parameters.AddWithValue("@LocalEmbarque", DBNull.Value);
                if (!String.IsNullOrEmpty(DFiscal.LocalDespacho))
                    _SqlCommand.Parameters.AddWithValue("@LocalDespacho", DFiscal.LocalDespacho);
                else
                    _SqlCommand.Parameters.AddWithValue("@LocalDespacho", DBNull.Value);
                // Modelo, Serie, Natureza and TipoEmissao are copied without conditions.
                _SqlCommand.Parameters.AddWithValue("@Modelo", DFiscal.Modelo);
                _SqlCommand.Parameters.AddWithValue("@Serie", DFiscal.Serie);
                _SqlCommand.Parameters.AddWithValue("@Natureza", DFiscal.Natureza);
                _SqlCommand.Parameters.AddWithValue("@TipoEmissao", DFiscal.TipoEmissao);
                // The nullable is unwrapped with .Value only in the branch where it has a value.
                if (!DFiscal.dhCont.HasValue)
                    _SqlCommand.Parameters.AddWithValue("@dhCont", System.DBNull.Value);
                else
                    _SqlCommand.Parameters.AddWithValue("@dhCont", DFiscal.dhCont.Value);
                if (string.IsNullOrEmpty(DFiscal.JustContingencia))
                    _SqlCommand.Parameters.AddWithValue("@JustContingencia", DBNull.Value);
                else
                    _SqlCommand.Parameters.AddWithValue("@JustContingencia", DFiscal.JustContingencia);
                _SqlCommand.Parameters.AddWithValue("@TipoOperacao", DFiscal.TipoOperacao);
                _SqlCommand.Parameters.AddWithValue("@FormaPagamento", DFiscal.FormaPagamento);
                _SqlCommand.Parameters.AddWithValue("@ModFrete", DFiscal.ModFrete);
                _SqlCommand.Parameters.AddWithValue("@IndicPresenca", DFiscal.IndicPresenca);
                if (!String.IsNullOrEmpty(DFiscal.InfoAdicionais))
                    _SqlCommand.Parameters.AddWithValue("@InfoAdicionais", DFiscal.InfoAdicionais);
                else
                    _SqlCommand.Parameters.AddWithValue("@InfoAdicionais", DBNull.Value);
                if (!String.IsNullOrEmpty(DFiscal.InfoContribuinte))
                    _SqlCommand.Parameters.AddWithValue("@InfoContribuinte", DFiscal.InfoContribuinte);
                else
                    _SqlCommand.Parameters.AddWithValue("@InfoContribuinte", DBNull.Value);
                // A cMsg of zero or less is stored as NULL; only positive codes are kept.
                if (DFiscal.cMsg > 0)
                    _SqlCommand.Parameters.AddWithValue("@cMsg", DFiscal.cMsg);
                else
                    _SqlCommand.Parameters.AddWithValue("@cMsg", DBNull.Value);
                if (!String.IsNullOrEmpty(DFiscal.xMsg))
                    _SqlCommand.Parameters.AddWithValue("@xMsg", DFiscal.xMsg);
                else
                    _SqlCommand.Parameters.AddWithValue("@xMsg", DBNull.Value);
                _SqlCommand.Parameters.AddWithValue("@Quantidade", DFiscal.Quantidade);
                _SqlCommand.Parameters.AddWithValue("@Especie", DFiscal.Especie);
                _SqlCommand.Parameters.AddWithValue("@Marca", DFiscal.Marca);
                _SqlCommand.Parameters.AddWithValue("@Numeracao", DFiscal.Numeracao);
                // FaturaNumero is cut to its first 20 characters: a 3-character value is stored
                // whole, a 24-character value loses its last four, and an empty value becomes
                // NULL.
                if (!String.IsNullOrEmpty(DFiscal.FaturaNumero))
                    _SqlCommand.Parameters.AddWithValue("@FaturaNumero", (DFiscal.FaturaNumero.Length > 20 ? DFiscal.FaturaNumero.Substring(0, 20) : DFiscal.FaturaNumero));
                else
                    _SqlCommand.Parameters.AddWithValue("@FaturaNumero", DBNull.Value);
                _SqlCommand.Parameters.AddWithValue("@FaturaValOriginal", DFiscal.FaturaValOriginal);
                _SqlCommand.Parameters.AddWithValue("@FaturaValDesconto", DFiscal.FaturaValDesconto);
                _SqlCommand.Parameters.AddWithValue("@FaturaValLiquido", DFiscal.FaturaValLiquido);
                _SqlCommand.Parameters.AddWithValue("@DescFinanc", DFiscal.DescFinanc);
                if (!String.IsNullOrEmpty(DFiscal.ChaveNFe))
                    _SqlCommand.Parameters.AddWithValue("@ChaveNfe", DFiscal.ChaveNFe);
                else
                    _SqlCommand.Parameters.AddWithValue("@ChaveNfe", DBNull.Value);
                // Bound here rather than next to Tipo and Emissao; binding by name means the
                // placement does not matter.
                if (!String.IsNullOrEmpty(DFiscal.cNF))
                    _SqlCommand.Parameters.AddWithValue("@cNF", DFiscal.cNF);
                else
                    _SqlCommand.Parameters.AddWithValue("@cNF", DBNull.Value);
                // The authorization, cancellation, lote and recibo fields all clear to NULL when
                // the model has no value. Saving the document without them therefore erases the
                // values stored earlier.
                if (!string.IsNullOrEmpty(DFiscal.ProtAutorizacao))
                    _SqlCommand.Parameters.AddWithValue("@ProtAutorizacao", DFiscal.ProtAutorizacao);
                else
                    _SqlCommand.Parameters.AddWithValue("@ProtAutorizacao", DBNull.Value);
                if (DFiscal.DataAutorizacao.HasValue)
                    _SqlCommand.Parameters.AddWithValue("@DataAutorizacao", DFiscal.DataAutorizacao.Value);
                else
                    _SqlCommand.Parameters.AddWithValue("@DataAutorizacao", DBNull.Value);
                if (!string.IsNullOrEmpty(DFiscal.ProtCancelamento))
                    _SqlCommand.Parameters.AddWithValue("@ProtCancelamento", DFiscal.ProtCancelamento);
                else
                    _SqlCommand.Parameters.AddWithValue("@ProtCancelamento", DBNull.Value);
                if (!string.IsNullOrEmpty(DFiscal.Lote))
                    _SqlCommand.Parameters.AddWithValue("@Lote", DFiscal.Lote);
                else
                    _SqlCommand.Parameters.AddWithValue("@Lote", DBNull.Value);
                if (!string.IsNullOrEmpty(DFiscal.Recibo))
                    _SqlCommand.Parameters.AddWithValue("@Recibo", DFiscal.Recibo);
                else
                    _SqlCommand.Parameters.AddWithValue("@Recibo", DBNull.Value);
                _SqlCommand.Parameters.AddWithValue("@Finalidade", DFiscal.Finalidade);
                _SqlCommand.Parameters.AddWithValue("@TpNFDebitoCredito", DFiscal.TpNFDebitoCredito);
                _SqlCommand.Parameters.AddWithValue("@Situacao", DFiscal.Situacao);
                // Status and DigestValue follow the same empty-to-NULL rule as the other optional
                // strings.
                if (!String.IsNullOrEmpty(DFiscal.Status))
                    _SqlCommand.Parameters.AddWithValue("@Status", DFiscal.Status);
                else
                    _SqlCommand.Parameters.AddWithValue("@Status", DBNull.Value);
                if (!String.IsNullOrEmpty(DFiscal.DigestValue))
                    _SqlCommand.Parameters.AddWithValue("@DigestValue", DFiscal.DigestValue);
                else
                    _SqlCommand.Parameters.AddWithValue("@DigestValue", DBNull.Value);
                // COO is written as the constant 0, not taken from the model, so any stored value
                // is reset on every update.
                _SqlCommand.Parameters.AddWithValue("@COO", 0);
                _SqlCommand.Parameters.AddWithValue("@GNF", DFiscal.GNF);
                _SqlCommand.Parameters.AddWithValue("@CancAntesSubTotal", DFiscal.CancAntesSubTotal);
                if (!String.IsNullOrEmpty(DFiscal.OrdemDescAcre))
                    _SqlCommand.Parameters.AddWithValue("@OrdemDescAcre", DFiscal.OrdemDescAcre);
                else
                    _SqlCommand.Parameters.AddWithValue("@OrdemDescAcre", DBNull.Value);
                // NumSerie is likewise always written as NULL.
                _SqlCommand.Parameters.AddWithValue("@NumSerie", DBNull.Value);
                // From here the totals are bound without any condition; whatever the model holds,
                // 0 included, is written.
                _SqlCommand.Parameters.AddWithValue("@Acrescimo", DFiscal.Acrescimo);
                _SqlCommand.Parameters.AddWithValue("@Desconto", DFiscal.Desconto);
                _SqlCommand.Parameters.AddWithValue("@BaseCalculoICMS", DFiscal.BaseCalculoICMS);
                _SqlCommand.Parameters.AddWithValue("@BaseCalculoICMSST", DFiscal.BaseCalculoICMSST);
                _SqlCommand.Parameters.AddWithValue("@TotalProdutos", DFiscal.TotalProdutos);
                _SqlCommand.Parameters.AddWithValue("@TotalServicos", DFiscal.TotalServicos);
                _SqlCommand.Parameters.AddWithValue("@TotalSeguro", DFiscal.TotalSeguro);
                _SqlCommand.Parameters.AddWithValue("@TotalII", DFiscal.TotalII);
                _SqlCommand.Parameters.AddWithValue("@PIS", DFiscal.PIS);
                _SqlCommand.Parameters.AddWithValue("@OutrasDespesas", DFiscal.OutrasDespesas);
                _SqlCommand.Parameters.AddWithValue("@TotalICMS", DFiscal.TotalICMS);
                _SqlCommand.Parameters.AddWithValue("@TotalICMSST", DFiscal.TotalICMSST);
                _SqlCommand.Parameters.AddWithValue("@TotalFrete", DFiscal.TotalFrete);
                _SqlCommand.Parameters.AddWithValue("@TotalDesconto", DFiscal.TotalDesconto);
                _SqlCommand.Parameters.AddWithValue("@TotalIPI", DFiscal.TotalIPI);
                _SqlCommand.Parameters.AddWithValue("@COFINS", DFiscal.COFINS);

                _SqlCommand.Parameters.AddWithValue("@vICMSDesonTot", DFiscal.vICMSDesonTot);
                _SqlCommand.Parameters.AddWithValue("@vFCPTot", DFiscal.vFCPTot);
                _SqlCommand.Parameters.AddWithValue("@vFCPSTTot", DFiscal.vFCPSTTot);
                _SqlCommand.Parameters.AddWithValue("@vFCPSTRetTot", DFiscal.vFCPSTRetTot);
                _SqlCommand.Parameters.AddWithValue("@vIPIDevolTot", DFiscal.vIPIDevolTot);
                _SqlCommand.Parameters.AddWithValue("@TotalNota", DFiscal.TotalNota);
                _SqlCommand.Parameters.AddWithValue("@vFCPUFDest", DFiscal.vFCPUFDest);
                _SqlCommand.Parameters.AddWithValue("@vICMSUFDest", DFiscal.vICMSUFDest);
                _SqlCommand.Parameters.AddWithValue("@vICMSUFRemet", DFiscal.vICMSUFRemet);
                _SqlCommand.Parameters.AddWithValue("@vTotTrib", DFiscal.vTotTrib);


                _SqlCommand.Parameters.AddWithValue("@BaseCalculoISS", DFiscal.BaseCalculoISS);
                _SqlCommand.Parameters.AddWithValue("@PISServico", DFiscal.PISServico);
                _SqlCommand.Parameters.AddWithValue("@TotalISS", DFiscal.TotalISS);
                _SqlCommand.Parameters.AddWithValue("@DeduzirISS", DFiscal.DeduzirISS);
                _SqlCommand.Parameters.AddWithValue("@DestacarISS", DFiscal.DestacarISS);
                _SqlCommand.Parameters.AddWithValue("@COFINSServico", DFiscal.COFINSServico);
                _SqlCommand.Parameters.AddWithValue("@ISSNaoTributICMS", DFiscal.ISSNaoTributICMS);
                _SqlCommand.Parameters.AddWithValue("@ISSRegimeEspecial", DFiscal.ISSRegimeEspecial);
                _SqlCommand.Parameters.AddWithValue("@ISSTotDeducoes", DFiscal.ISSTotDeducoes);
                _SqlCommand.Parameters.AddWithValue("@ISSTotOutros", DFiscal.ISSTotOutros);
                _SqlCommand.Parameters.AddWithValue("@ISSTotDescIncond", DFiscal.ISSTotDescIncond);
                _SqlCommand.Parameters.AddWithValue("@ISSTotDescCond", DFiscal.ISSTotDescCond);
                _SqlCommand.Parameters.AddWithValue("@ISSTotRetencoes", DFiscal.ISSTotRetencoes);
                // Convert.ToDateTime turns the boxed nullable into a plain DateTime in the branch
                // where it has a value; an empty value becomes NULL.
                if (DFiscal.ISSDataPrestacao.HasValue)
                    _SqlCommand.Parameters.AddWithValue("@ISSDataPrestacao", Convert.ToDateTime(DFiscal.ISSDataPrestacao));
                else
                    _SqlCommand.Parameters.AddWithValue("@ISSDataPrestacao", DBNull.Value);


                _SqlCommand.Parameters.AddWithValue("@ValorRetidoPIS", DFiscal.ValorRetidoPIS);
                _SqlCommand.Parameters.AddWithValue("@PercentRetidoPIS", DFiscal.PercentRetidoPIS);
                _SqlCommand.Parameters.AddWithValue("@ValorRetidoCSLL", DFiscal.ValorRetidoCSLL);
                _SqlCommand.Parameters.AddWithValue("@PercentRetidoCSLL", DFiscal.PercentRetidoCSLL);
                _SqlCommand.Parameters.AddWithValue("@ValorRetidoIRRF", DFiscal.ValorRetidoIRRF);
                _SqlCommand.Parameters.AddWithValue("@RetencaoPrevSocial", DFiscal.RetencaoPrevSocial);
                _SqlCommand.Parameters.AddWithValue("@ValorRetidoCOFINS", DFiscal.ValorRetidoCOFINS);
                _SqlCommand.Parameters.AddWithValue("@PercentRetidoCOFINS", DFiscal.PercentRetidoCOFINS);
                _SqlCommand.Parameters.AddWithValue("@BaseCalculoIRRF", DFiscal.BaseCalculoIRRF);
                _SqlCommand.Parameters.AddWithValue("@BCRetencaoPrevSocial", DFiscal.BCRetencaoPrevSocial);

                // A carrier id of zero or less means no carrier and is stored as NULL. The same
                // positive-or-NULL test is applied to idEnderecoTrans, TranspCodUF,
                // TranspCodCidade and TranspCFOP.
                if (DFiscal.idTransportador > 0)
                    _SqlCommand.Parameters.AddWithValue("@idTransportador", DFiscal.idTransportador);
                else
                    _SqlCommand.Parameters.AddWithValue("@idTransportador", DBNull.Value);

                if (DFiscal.idEnderecoTrans > 0)
                    _SqlCommand.Parameters.AddWithValue("@idEnderecoTrans", DFiscal.idEnderecoTrans);
                else
                    _SqlCommand.Parameters.AddWithValue("@idEnderecoTrans", DBNull.Value);

                // The carrier name is trimmed like Nome, but an empty or null value is caught
                // first and becomes NULL, so Trim never runs on null here.
                if (!string.IsNullOrEmpty(DFiscal.TranspNome))
                    _SqlCommand.Parameters.AddWithValue("@TranspNome", DFiscal.TranspNome.Trim());
                else
                    _SqlCommand.Parameters.AddWithValue("@TranspNome", DBNull.Value);

                if (!string.IsNullOrEmpty(DFiscal.TranspCPFCNPJ))
                    _SqlCommand.Parameters.AddWithValue("@TranspCPFCNPJ", DFiscal.TranspCPFCNPJ);
                else
                    _SqlCommand.Parameters.AddWithValue("@TranspCPFCNPJ", DBNull.Value);

                if (!string.IsNullOrEmpty(DFiscal.TranspUF))
                    _SqlCommand.Parameters.AddWithValue("@TranspUF", DFiscal.TranspUF);
                else
                    _SqlCommand.Parameters.AddWithValue("@TranspUF", DBNull.Value);

                if (!string.IsNullOrEmpty(DFiscal.TranspIE))
                    _SqlCommand.Parameters.AddWithValue("@TranspIE", DFiscal.TranspIE);
                else
                    _SqlCommand.Parameters.AddWithValue("@TranspIE", DBNull.Value);
                // TranspIsentoIE is the one carrier flag bound without a NULL path.
                _SqlCommand.Parameters.AddWithValue("@TranspIsentoIE", DFiscal.TranspIsentoIE);

                if (!string.IsNullOrEmpty(DFiscal.TranspLogradouro))
                    _SqlCommand.Parameters.AddWithValue("@TranspLogradouro", DFiscal.TranspLogradouro);
                else
                    _SqlCommand.Parameters.AddWithValue("@TranspLogradouro", DBNull.Value);

                if (!string.IsNullOrEmpty(DFiscal.TranspCidade))
                    _SqlCommand.Parameters.AddWithValue("@TranspCidade", DFiscal.TranspCidade);
                else
                    _SqlCommand.Parameters.AddWithValue("@TranspCidade", DBNull.Value);

                if (DFiscal.TranspCodUF > 0)
                    _SqlCommand.Parameters.AddWithValue("@TranspCodUF", DFiscal.TranspCodUF);
                else
                    _SqlCommand.Parameters.AddWithValue("@TranspCodUF", DBNull.Value);

                if (DFiscal.TranspCodCidade > 0)
                    _SqlCommand.Parameters.AddWithValue("@TranspCodCidade", DFiscal.TranspCodCidade);
                else
                    _SqlCommand.Parameters.AddWithValue("@TranspCodCidade", DBNull.Value);

                // Carrier service values are bound directly, so zero stays zero.
                _SqlCommand.Parameters.AddWithValue("@TranspBaseCalculo", DFiscal.TranspBaseCalculo);
                _SqlCommand.Parameters.AddWithValue("@TranspValorServico", DFiscal.TranspValorServico);
                _SqlCommand.Parameters.AddWithValue("@TranspAliquota", DFiscal.TranspAliquota);
                _SqlCommand.Parameters.AddWithValue("@TranspICMSRetido", DFiscal.TranspICMSRetido);

                if (!string.IsNullOrEmpty(DFiscal.TranspRetencaoUF))
                    _SqlCommand.Parameters.AddWithValue("@TranspRetencaoUF", DFiscal.TranspRetencaoUF);
                else
                    _SqlCommand.Parameters.AddWithValue("@TranspRetencaoUF", DBNull.Value);

                if (!string.IsNullOrEmpty(DFiscal.TranspRetencaoCidade))
                    _SqlCommand.Parameters.AddWithValue("@TranspRetencaoCidade", DFiscal.TranspRetencaoCidade);
                else
                    _SqlCommand.Parameters.AddWithValue("@TranspRetencaoCidade", DBNull.Value);

                if (DFiscal.TranspCFOP > 0)
                    _SqlCommand.Parameters.AddWithValue("@TranspCFOP", DFiscal.TranspCFOP);
                else
                    _SqlCommand.Parameters.AddWithValue("@TranspCFOP", DBNull.Value);

                if (!string.IsNullOrEmpty(DFiscal.TranspVeiculoPlaca))
                    _SqlCommand.Parameters.AddWithValue("@TranspVeiculoPlaca", DFiscal.TranspVeiculoPlaca);
                else
                    _SqlCommand.Parameters.AddWithValue("@TranspVeiculoPlaca", DBNull.Value);

                if (!string.IsNullOrEmpty(DFiscal.TranspVeiculoUF))
                    _SqlCommand.Parameters.AddWithValue("@TranspVeiculoUF", DFiscal.TranspVeiculoUF);
                else
                    _SqlCommand.Parameters.AddWithValue("@TranspVeiculoUF", DBNull.Value);

                if (!string.IsNullOrEmpty(DFiscal.TranspVeiculoRNTC))
                    _SqlCommand.Parameters.AddWithValue("@TranspVeiculoRNTC", DFiscal.TranspVeiculoRNTC);
                else
                    _SqlCommand.Parameters.AddWithValue("@TranspVeiculoRNTC", DBNull.Value);

                // UFIESubstituto and IESubstituto become NULL when empty.
                if (!String.IsNullOrEmpty(DFiscal.UFIESubstituto))
                    _SqlCommand.Parameters.AddWithValue("@UFIESubstituto", DFiscal.UFIESubstituto);
                else
                    _SqlCommand.Parameters.AddWithValue("@UFIESubstituto", DBNull.Value);
                if (!String.IsNullOrEmpty(DFiscal.IESubstituto))
                    _SqlCommand.Parameters.AddWithValue("@IESubstituto", DFiscal.IESubstituto);
                else
                    _SqlCommand.Parameters.AddWithValue("@IESubstituto", DBNull.Value);

                // Payment amounts are stored only when strictly positive: a PIX of 0.00 or a
                // negative value becomes NULL, while 12.50 is stored as 12.50. Dinheiro, Cartao,
                // Carteira and Cheque follow the same rule.
                if (DFiscal.PIX > 0.00M)
                    _SqlCommand.Parameters.AddWithValue("@PIX", DFiscal.PIX);
                else
                    _SqlCommand.Parameters.AddWithValue("@PIX", DBNull.Value);
                if (DFiscal.Dinheiro > 0.00M)
                    _SqlCommand.Parameters.AddWithValue("@Dinheiro", DFiscal.Dinheiro);
                else
                    _SqlCommand.Parameters.AddWithValue("@Dinheiro", DBNull.Value);
                if (DFiscal.Cartao > 0.00M)
                    _SqlCommand.Parameters.AddWithValue("@Cartao", DFiscal.Cartao);
                else
                    _SqlCommand.Parameters.AddWithValue("@Cartao", DBNull.Value);
                if (DFiscal.Carteira > 0.00M)
                    _SqlCommand.Parameters.AddWithValue("@Carteira", DFiscal.Carteira);
                else
                    _SqlCommand.Parameters.AddWithValue("@Carteira", DBNull.Value);
                if (DFiscal.Cheque > 0.00M)
                    _SqlCommand.Parameters.AddWithValue("@Cheque", DFiscal.Cheque);
                else
                    _SqlCommand.Parameters.AddWithValue("@Cheque", DBNull.Value);
                // Binds the row key used by the WHERE clause; if no row has this id, the update
                // changes nothing and raises no error.
                _SqlCommand.Parameters.AddWithValue("@idDFiscal", DFiscal.idDFiscal);
                // The booleans NaoMovEstoque, xImprimeFatura and xMovimentaFinanceiro are written
                // as 1 or 0.
                _SqlCommand.Parameters.AddWithValue("@NaoMovEstoque", (DFiscal.NaoMovEstoque ? 1 : 0));
                // Linha1 to Linha4 each clear to NULL when empty.
                if (!String.IsNullOrEmpty(DFiscal.Linha1))
                    _SqlCommand.Parameters.AddWithValue("@Linha1", DFiscal.Linha1);
                else
                    _SqlCommand.Parameters.AddWithValue("@Linha1", DBNull.Value);
                if (!String.IsNullOrEmpty(DFiscal.Linha2))
                    _SqlCommand.Parameters.AddWithValue("@Linha2", DFiscal.Linha2);
                else
                    _SqlCommand.Parameters.AddWithValue("@Linha2", DBNull.Value);
                if (!String.IsNullOrEmpty(DFiscal.Linha3))
                    _SqlCommand.Parameters.AddWithValue("@Linha3", DFiscal.Linha3);
                else
                    _SqlCommand.Parameters.AddWithValue("@Linha3", DBNull.Value);
                if (!String.IsNullOrEmpty(DFiscal.Linha4))
                    _SqlCommand.Parameters.AddWithValue("@Linha4", DFiscal.Linha4);
                else
                    _SqlCommand.Parameters.AddWithValue("@Linha4", DBNull.Value);
                _SqlCommand.Parameters.AddWithValue("@xImprimeFatura", (DFiscal.xImprimeFatura == true) ? 1 : 0);
                _SqlCommand.Parameters.AddWithValue("@xMovimentaFinanceiro", (DFiscal.xMovimentaFinanceiro == true) ? 1 : 0);
                _SqlCommand.Parameters.AddWithValue("@IND_NAT_RET", DFiscal.IND_NAT_RET);
                _SqlCommand.Parameters.AddWithValue("@IND_NAT_REC", DFiscal.IND_NAT_REC);
                _SqlCommand.Parameters.AddWithValue("@IND_DEC", DFiscal.IND_DEC);
                // COD_REC and verAplic use IsNullOrWhiteSpace, so a value of only spaces becomes
                // NULL here. The IsNullOrEmpty checks above would store such a value unchanged.
                if (!string.IsNullOrWhiteSpace(DFiscal.COD_REC))
                    _SqlCommand.Parameters.AddWithValue("@COD_REC", DFiscal.COD_REC);
                else
                    _SqlCommand.Parameters.AddWithValue("@COD_REC", DBNull.Value);
                if (!string.IsNullOrWhiteSpace(DFiscal.verAplic))
                    _SqlCommand.Parameters.AddWithValue("@verAplic", DFiscal.verAplic);
                else
                    _SqlCommand.Parameters.AddWithValue("@verAplic", DBNull.Value);
                _SqlCommand.Parameters.AddWithValue("@TipoRecolhimento", DFiscal.TipoRecolhimento);
                _SqlCommand.Parameters.AddWithValue("@TipoRetenPisCofinsCsll", DFiscal.TipoRetenPisCofinsCsll);

                try
                {
                    // Runs the document UPDATE inside the transaction; the affected-row count is
                    // discarded.
                    _SqlCommand.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    // On failure the transaction is rolled back and the connection released before
                    // rethrowing. The caller gets a plain Exception carrying only the original
                    // message, without the inner exception or its original type.
                    _SqlTransation.Rollback();
                    _SqlConnection.Close();
                    _SqlConnection.Dispose();
                    throw new Exception(ex.Message);
                }
                // Reuses the builder for the second statement, which copies the document's
                // IndIEDest onto the linked person.
                SQL.Clear();
                // When idPessoa is 0, the key parameter is NULL. Under SQL's default null
                // comparison, idPessoa = NULL matches no row, so this statement then updates
                // nothing.
                SQL.AppendLine("UPDATE Pessoas SET IndIEDest = @IndIEDest WHERE idPessoa = @idPessoa");
                // A new command is needed because the first one already carries the document
                // parameters, and it must again be enlisted in the open transaction.
                _SqlCommand = _SqlConnection.CreateCommand();
                _SqlCommand.Transaction = _SqlTransation;
                _SqlCommand.CommandText = SQL.ToString();
                _SqlCommand.Parameters.AddWithValue("@IndIEDest", DFiscal.IndIEDest);
                // Same zero-to-NULL rule as the idPessoa of the first statement.
                if (DFiscal.idPessoa != default(Int64))
                    _SqlCommand.Parameters.AddWithValue("@idPessoa", DFiscal.idPessoa);
                else
                    _SqlCommand.Parameters.AddWithValue("@idPessoa", DBNull.Value);

                try
                {
                    // A failure here also undoes the document UPDATE, because both statements ran
                    // in the same transaction.
                    _SqlCommand.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    _SqlTransation.Rollback();
                    _SqlConnection.Close();
                    _SqlConnection.Dispose();
                    throw new Exception(ex.Message);
                }

                // The atendimento recalculation reuses this connection and transaction, so its
                // writes commit or roll back with the document. Unlike the bind near the top, a
                // first id of 0 or less skips this step.
                if (DFiscal.TemAtendimentoRelacionado)
                {
                    Int64 _idAtendimento = DFiscal.IdAtendDocFiscal[0];
                    if (_idAtendimento > 0)
                    {
                        GENOMA.DAL.DALAtendimentos _DALAtendimentos = new DALAtendimentos();
                        _DALAtendimentos.AtualizarTotaisAtendimento(_SqlConnection, _SqlTransation, _idAtendimento, false);
                    }
                }
                try
                {
                    // Commit makes all the writes visible at once, and the finally block closes
                    // and disposes the connection whether commit succeeds or fails.
                    _SqlTransation.Commit();
                }
                catch (Exception ex)
                {
                    _SqlTransation.Rollback();
                    throw new Exception(ex.Message);
                }
                finally
                {
                    _SqlConnection.Close();
                    _SqlConnection.Dispose();
                }

            }
            catch
            {
                // A bare throw rethrows the exception unchanged, with its original stack trace.
                throw;
            }
        }

    }
}
