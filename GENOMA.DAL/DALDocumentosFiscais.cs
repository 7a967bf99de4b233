/*
 * Builds the SQL Server batch that inserts one fiscal document row and returns the new row's key,
 * in a partial class that also holds the document and its item list. The batch declares only the
 * local @idDFiscal and reads @idEmitente to compute it, so every other @ name and @idEmitente must
 * be bound as parameters on the command that runs it. The batch opens a transaction, takes locks
 * while reading the highest key, inserts the row and commits. Its last statement is a SELECT of
 * the new key. QueryIncluir only produces text and reads neither DFiscal nor ListaItens, so its
 * output does not depend on how the object was built.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.DAL.Base.Interfaces;
using GENOMA.Modelos;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;
using Auxiliar;

namespace GENOMA.DAL
{
    public partial class DALDocumentosFiscais : DataAccessBaseDB<DocumentosFiscais>
    {
        /// <summary>
        /// The document to be stored; it is only set by the constructor that takes it, so with the
        /// parameterless constructor it stays null.
        /// </summary>
        private DocumentosFiscais DFiscal;
        /// <summary>
        /// Starts as an empty list, so code that walks the items never meets null even when no
        /// items are added.
        /// </summary>
        private List<DocumentosFiscaisItens> ListaItens = new List<DocumentosFiscaisItens>();

        /// <summary>
        /// Leaves the document unset; only suitable for calls that do not read it.
        /// </summary>
        public DALDocumentosFiscais()
        {
        }

        /// <summary>
        /// Keeps the reference that is passed in; changes to that object made after construction
        /// are visible here.
        /// </summary>
        public DALDocumentosFiscais(DocumentosFiscais dFiscal)
        {
            // Nothing is validated here; passing null gives the same state as the parameterless
            // constructor, and the error only appears when code later reads the document.
            DFiscal = dFiscal;
        }

        /// <summary>
        /// Returns the same text on every call, because no value is spliced into it; all data
        /// reaches the database through parameters, which also keeps quotes or commas inside field
        /// values from breaking the statement. The batch runs in a fixed order: declare the key
        /// variable, enable XACT_ABORT, open the transaction, compute the key under lock, insert,
        /// commit, then return the key. Changing that order changes how long the locks last or what
        /// the caller reads back.
        /// </summary>
        private string QueryIncluir()
        {
            // AppendLine ends every piece with a newline, so each statement and list entry sits on
            // its own line; SQL Server ignores these line breaks inside the lists and treats them
            // as separators between statements.
            StringBuilder sb = new StringBuilder();

            // BIGINT keeps the step of 10000 per document far from overflow; narrowing the
            // variable or the column would shrink the number of documents that can be stored.
            sb.AppendLine("DECLARE @idDFiscal BIGINT");
            // With XACT_ABORT ON, a runtime error such as a failed conversion or a constraint
            // violation in the INSERT rolls back the whole transaction and stops the batch. The
            // COMMIT and the final SELECT are then never reached, so no key is returned for a row
            // that was not stored. Without it, some errors would leave the transaction open and
            // still holding its locks.
            sb.AppendLine("SET XACT_ABORT ON");
            // The transaction must open before the key SELECT, because that is what makes its
            // locks last until COMMIT. If BEGIN TRAN moved below that SELECT, the locks would end
            // with the statement, and two sessions could compute the same key.
            sb.AppendLine("BEGIN TRAN");
            // The new key is the highest stored idDFiscal rounded down to a multiple of 10000, plus
            // 10000, plus @idEmitente. Example: with a maximum of 250003 and @idEmitente = 7 the new
            // document gets 260007; with no rows it gets 10007. Every key carries its emitter part.
            // The locks keep concurrent inserts from reading the same maximum until the commit.
            sb.AppendLine("SELECT @idDFiscal = COALESCE(MAX(idDFiscal) / 10000, 0) * 10000 + 10000 + @idEmitente FROM DocumentosFiscais WITH (UPDLOCK, HOLDLOCK)");
            // The column list and the VALUES list are matched by position, not by name. A column
            // added, removed or moved here must be changed at the same place below, or values land
            // in the wrong columns, possibly without an error when the types happen to agree.
            sb.AppendLine("INSERT INTO DocumentosFiscais(");
            // Entries pair by position with the VALUES list: the first column here takes
            // @idDFiscal, the second takes @idEmitente, and so on down both lists.
            sb.AppendLine("\tidDFiscal,");
            // This is stored from the same @idEmitente that forms the key, so the key divided by
            // 10000 leaves idEmitente as the remainder when idEmitente is between 0 and 9999. For
            // example, 260007 % 10000 = 7. For any idEmitente of 0 or more, the new key is above
            // the current maximum. The rounded maximum plus 10000 already exceeds it: from 250003
            // we get 250000 + 10000 = 260000.
            sb.AppendLine("\tidEmitente,");
            sb.AppendLine("\tidAPI,");
            sb.AppendLine("\tTipo,");
            // This is the date that VerificarRefECFDiferenteMesAno compares, by month and year,
            // with the server's current date.
            sb.AppendLine("\tEmissao,");
            sb.AppendLine("\tDataSaida,");
            sb.AppendLine("\tHoraSaida,");
            sb.AppendLine("\tDataEntrada,");
            sb.AppendLine("\tHoraEntrada,");
            sb.AppendLine("\tDataCancelamento,");
            sb.AppendLine("\tHomolog,");
            sb.AppendLine("\tNumero,");
            sb.AppendLine("\tPesoLiquido,");
            sb.AppendLine("\tPesoBruto,");
            sb.AppendLine("\tidResponsavel,");
            sb.AppendLine("\tidPessoa,");
            sb.AppendLine("\tidEndereco,");
            sb.AppendLine("\tidSuperior,");
            sb.AppendLine("\tidAtendimento,");
            sb.AppendLine("\tidDest,");
            sb.AppendLine("\tNome,");
            sb.AppendLine("\tCPFCNPJ,");
            sb.AppendLine("\tIE,");
            sb.AppendLine("\tIM,");
            sb.AppendLine("\tIsentoIE,");
            sb.AppendLine("\tIndIEDest,");
            sb.AppendLine("\tcodSuframa,");
            sb.AppendLine("\tEmail,");
            sb.AppendLine("\tTelefone,");
            sb.AppendLine("\tPais,");
            sb.AppendLine("\tcodPais,");
            sb.AppendLine("\tLogradouro,");
            sb.AppendLine("\tNumEndereco,");
            sb.AppendLine("\tCep,");
            sb.AppendLine("\tBairro,");
            sb.AppendLine("\tCidade,");
            sb.AppendLine("\tcodCidade,");
            sb.AppendLine("\tUF,");
            sb.AppendLine("\tcodUF,");
            sb.AppendLine("\tComplemento,");
            sb.AppendLine("\tUFEmbarque,");
            sb.AppendLine("\tLocalEmbarque,");
            sb.AppendLine("\tLocalDespacho,");
            sb.AppendLine("\tModelo,");
            sb.AppendLine("\tSerie,");
            sb.AppendLine("\tNatureza,");
            sb.AppendLine("\tTipoEmissao,");
            sb.AppendLine("\tdhCont,");
            sb.AppendLine("\tJustContingencia,");
            sb.AppendLine("\tTipoOperacao,");
            sb.AppendLine("\tFormaPagamento,");
            sb.AppendLine("\tModFrete,");
            sb.AppendLine("\tIndicPresenca,");
            sb.AppendLine("\tInfoAdicionais,");
            sb.AppendLine("\tInfoContribuinte,");
            sb.AppendLine("\tcMsg,");
            sb.AppendLine("\txMsg,");
            sb.AppendLine("\tQuantidade,");
            sb.AppendLine("\tEspecie,");
            sb.AppendLine("\tMarca,");
            sb.AppendLine("\tNumeracao,");
            sb.AppendLine("\tFaturaNumero,");
            sb.AppendLine("\tFaturaValOriginal,");
            sb.AppendLine("\tFaturaValDesconto,");
            sb.AppendLine("\tFaturaValLiquido,");
            sb.AppendLine("\tDescFinanc,");
            sb.AppendLine("\tChaveNfe,");
            sb.AppendLine("\tcNF,");
            sb.AppendLine("\tProtAutorizacao,");
            sb.AppendLine("\tProtCancelamento,");
            sb.AppendLine("\tLote,");
            sb.AppendLine("\tRecibo,");
            sb.AppendLine("\tFinalidade,");
            sb.AppendLine("\tTpNFDebitoCredito,");
            sb.AppendLine("\tSituacao,");
            // The reference checks in VerificarRefECF and VerificarRefECFDiferenteMesAno only find
            // rows whose stored Status is 'AU', so a row inserted with any other value is
            // invisible to them.
            sb.AppendLine("\tStatus,");
            sb.AppendLine("\tDigestValue,");
            sb.AppendLine("\tCOO,");
            sb.AppendLine("\tGNF,");
            sb.AppendLine("\tCancAntesSubTotal,");
            sb.AppendLine("\tOrdemDescAcre,");
            sb.AppendLine("\tNumSerie,");
            sb.AppendLine("\tAcrescimo,");
            sb.AppendLine("\tDesconto,");
            sb.AppendLine("\tBaseCalculoICMS,");
            sb.AppendLine("\tBaseCalculoICMSST,");
            sb.AppendLine("\tTotalProdutos,");
            sb.AppendLine("\tTotalServicos,");
            sb.AppendLine("\tTotalSeguro,");
            sb.AppendLine("\tTotalII,");
            sb.AppendLine("\tPIS,");
            sb.AppendLine("\tOutrasDespesas,");
            sb.AppendLine("\tTotalICMS,");
            sb.AppendLine("\tTotalICMSST,");
            sb.AppendLine("\tTotalFrete,");
            sb.AppendLine("\tTotalDesconto,");
            sb.AppendLine("\tTotalIPI,");
            sb.AppendLine("\tCOFINS,");
            sb.AppendLine("\tvICMSDesonTot,");
            sb.AppendLine("\tvFCPTot,");
            sb.AppendLine("\tvFCPSTTot,");
            sb.AppendLine("\tvFCPSTRetTot,");
            sb.AppendLine("\tvIPIDevolTot,");
            sb.AppendLine("\tTotalNota,");
            sb.AppendLine("\tvTotTrib,");
            sb.AppendLine("\tBaseCalculoISS,");
            sb.AppendLine("\tPISServico,");
            sb.AppendLine("\tTotalISS,");
            sb.AppendLine("\tDeduzirISS,");
            sb.AppendLine("\tDestacarISS,");
            sb.AppendLine("\tCOFINSServico,");
            sb.AppendLine("\tISSNaoTributICMS,");
            sb.AppendLine("\tISSRegimeEspecial,");
            sb.AppendLine("\tISSTotDeducoes,");
            sb.AppendLine("\tISSTotOutros,");
            sb.AppendLine("\tISSTotDescIncond,");
            sb.AppendLine("\tISSTotDescCond,");
            sb.AppendLine("\tISSTotRetencoes,");
            sb.AppendLine("\tISSDataPrestacao,");
            sb.AppendLine("\tValorRetidoPIS,");
            sb.AppendLine("\tPercentRetidoPIS,");
            sb.AppendLine("\tValorRetidoCSLL,");
            sb.AppendLine("\tPercentRetidoCSLL,");
            sb.AppendLine("\tValorRetidoIRRF,");
            sb.AppendLine("\tRetencaoPrevSocial,");
            sb.AppendLine("\tValorRetidoCOFINS,");
            sb.AppendLine("\tPercentRetidoCOFINS,");
            sb.AppendLine("\tBaseCalculoIRRF,");
            sb.AppendLine("\tBCRetencaoPrevSocial,");
            sb.AppendLine("\tidTransportador,");
            sb.AppendLine("\tidEnderecoTrans,");
            sb.AppendLine("\tTranspNome,");
            sb.AppendLine("\tTranspCPFCNPJ,");
            sb.AppendLine("\tTranspUF,");
            sb.AppendLine("\tTranspIE,");
            sb.AppendLine("\tTranspIsentoIE,");
            sb.AppendLine("\tTranspLogradouro,");
            sb.AppendLine("\tTranspCidade,");
            sb.AppendLine("\tTranspCodUF,");
            sb.AppendLine("\tTranspCodCidade,");
            sb.AppendLine("\tTranspBaseCalculo,");
            sb.AppendLine("\tTranspValorServico,");
            sb.AppendLine("\tTranspAliquota,");
            sb.AppendLine("\tTranspICMSRetido,");
            sb.AppendLine("\tTranspRetencaoUF,");
            sb.AppendLine("\tTranspRetencaoCidade,");
            sb.AppendLine("\tTranspCFOP,");
            sb.AppendLine("\tTranspVeiculoPlaca,");
            sb.AppendLine("\tTranspVeiculoUF,");
            sb.AppendLine("\tTranspVeiculoRNTC,");
            sb.AppendLine("\tUFIESubstituto,");
            // This entry still ends with a comma, because the payment group and the remaining
            // columns follow; the list only closes at the final column.
            sb.AppendLine("\tIESubstituto,");

            // The payment-type amounts form their own group; their place in this list must stay
            // equal to their place in the VALUES list.
            sb.AppendLine("\tPIX,");
            sb.AppendLine("\tDinheiro,");
            sb.AppendLine("\tCartao,");
            sb.AppendLine("\tCarteira,");
            sb.AppendLine("\tCheque,");

            sb.AppendLine("\tNaoMovEstoque,");
            sb.AppendLine("\tLinha1,");
            sb.AppendLine("\tLinha2,");
            sb.AppendLine("\tLinha3,");
            sb.AppendLine("\tLinha4,");
            sb.AppendLine("\txImprimeFatura,");
            sb.AppendLine("\txMovimentaFinanceiro,");

            // The last column closes the list with a parenthesis and no comma; adding a column
            // after it means moving that parenthesis.
            sb.AppendLine("\tIND_NAT_RET,");
            sb.AppendLine("\tIND_NAT_REC,");
            sb.AppendLine("\tIND_DEC,");
            sb.AppendLine("\tCOD_REC,");
            sb.AppendLine("\tTipoRecolhimento,");
            // The closing parenthesis here must pair with the one that ends the VALUES list; a
            // column appended after this line needs a comma added here and the parenthesis moved
            // down.
            sb.AppendLine("\tTipoRetenPisCofinsCsll)");
            // This list must keep the same count and order as the column list above; each entry
            // lines up with the column at the same position.
            sb.AppendLine("VALUES(");
            // This list and the column list each hold 170 entries, with each value named after its
            // column with an @ prefix. @idDFiscal here is the local variable declared at the top,
            // not a command parameter; binding a parameter with that name would clash with the
            // DECLARE and the batch would fail.
            sb.AppendLine("\t@idDFiscal,");
            sb.AppendLine("\t@idEmitente,");
            sb.AppendLine("\t@idAPI,");
            sb.AppendLine("\t@Tipo,");
            sb.AppendLine("\t@Emissao,");
            sb.AppendLine("\t@DataSaida,");
            sb.AppendLine("\t@HoraSaida,");
            sb.AppendLine("\t@DataEntrada,");
            sb.AppendLine("\t@HoraEntrada,");
            sb.AppendLine("\t@DataCancelamento,");
            sb.AppendLine("\t@Homolog,");
            sb.AppendLine("\t@Numero,");
            sb.AppendLine("\t@PesoLiquido,");
            sb.AppendLine("\t@PesoBruto,");
            sb.AppendLine("\t@idResponsavel,");
            sb.AppendLine("\t@idPessoa,");
            sb.AppendLine("\t@idEndereco,");
            sb.AppendLine("\t@idSuperior,");
            sb.AppendLine("\t@idAtendimento,");
            sb.AppendLine("\t@idDest,");
            sb.AppendLine("\t@Nome,");
            sb.AppendLine("\t@CPFCNPJ,");
            sb.AppendLine("\t@IE,");
            sb.AppendLine("\t@IM,");
            sb.AppendLine("\t@IsentoIE,");
            sb.AppendLine("\t@IndIEDest,");
            sb.AppendLine("\t@codSuframa,");
            sb.AppendLine("\t@Email,");
            sb.AppendLine("\t@Telefone,");
            sb.AppendLine("\t@Pais,");
            sb.AppendLine("\t@codPais,");
            sb.AppendLine("\t@Logradouro,");
            sb.AppendLine("\t@NumEndereco,");
            sb.AppendLine("\t@Cep,");
            sb.AppendLine("\t@Bairro,");
            sb.AppendLine("\t@Cidade,");
            sb.AppendLine("\t@codCidade,");
            sb.AppendLine("\t@UF,");
            sb.AppendLine("\t@codUF,");
            sb.AppendLine("\t@Complemento,");
            sb.AppendLine("\t@UFEmbarque,");
            sb.AppendLine("\t@LocalEmbarque,");
            sb.AppendLine("\t@LocalDespacho,");
            sb.AppendLine("\t@Modelo,");
            sb.AppendLine("\t@Serie,");
            sb.AppendLine("\t@Natureza,");
            sb.AppendLine("\t@TipoEmissao,");
            sb.AppendLine("\t@dhCont,");
            sb.AppendLine("\t@JustContingencia,");
            sb.AppendLine("\t@TipoOperacao,");
            sb.AppendLine("\t@FormaPagamento,");
            sb.AppendLine("\t@ModFrete,");
            sb.AppendLine("\t@IndicPresenca,");
            sb.AppendLine("\t@InfoAdicionais,");
            sb.AppendLine("\t@InfoContribuinte,");
            sb.AppendLine("\t@cMsg,");
            sb.AppendLine("\t@xMsg,");
            sb.AppendLine("\t@Quantidade,");
            sb.AppendLine("\t@Especie,");
            sb.AppendLine("\t@Marca,");
            sb.AppendLine("\t@Numeracao,");
            sb.AppendLine("\t@FaturaNumero,");
            sb.AppendLine("\t@FaturaValOriginal,");
            sb.AppendLine("\t@FaturaValDesconto,");
            sb.AppendLine("\t@FaturaValLiquido,");
            sb.AppendLine("\t@DescFinanc,");
            sb.AppendLine("\t@ChaveNfe,");
            sb.AppendLine("\t@cNF,");
            sb.AppendLine("\t@ProtAutorizacao,");
            sb.AppendLine("\t@ProtCancelamento,");
            sb.AppendLine("\t@Lote,");
            sb.AppendLine("\t@Recibo,");
            sb.AppendLine("\t@Finalidade,");
            // This line is indented with spaces instead of a tab, which has no effect; only its
            // position, matching TpNFDebitoCredito in the column list, matters.
            sb.AppendLine("    @TpNFDebitoCredito,");
            sb.AppendLine("\t@Situacao,");
            sb.AppendLine("\t@Status,");
            sb.AppendLine("\t@DigestValue,");
            sb.AppendLine("\t@COO,");
            sb.AppendLine("\t@GNF,");
            sb.AppendLine("\t@CancAntesSubTotal,");
            sb.AppendLine("\t@OrdemDescAcre,");
            sb.AppendLine("\t@NumSerie,");
            sb.AppendLine("\t@Acrescimo,");
            sb.AppendLine("\t@Desconto,");
            sb.AppendLine("\t@BaseCalculoICMS,");
            sb.AppendLine("\t@BaseCalculoICMSST,");
            sb.AppendLine("\t@TotalProdutos,");
            sb.AppendLine("\t@TotalServicos,");
            sb.AppendLine("\t@TotalSeguro,");
            sb.AppendLine("\t@TotalII,");
            sb.AppendLine("\t@PIS,");
            sb.AppendLine("\t@OutrasDespesas,");
            sb.AppendLine("\t@TotalICMS,");
            sb.AppendLine("\t@TotalICMSST,");
            sb.AppendLine("\t@TotalFrete,");
            sb.AppendLine("\t@TotalDesconto,");
            sb.AppendLine("\t@TotalIPI,");
            sb.AppendLine("\t@COFINS,");
            sb.AppendLine("\t@vICMSDesonTot,");
            sb.AppendLine("\t@vFCPTot,");
            sb.AppendLine("\t@vFCPSTTot,");
            sb.AppendLine("\t@vFCPSTRetTot,");
            sb.AppendLine("\t@vIPIDevolTot,");
            sb.AppendLine("\t@TotalNota,");
            sb.AppendLine("\t@vTotTrib,");
            sb.AppendLine("\t@BaseCalculoISS,");
            sb.AppendLine("\t@PISServico,");
            sb.AppendLine("\t@TotalISS,");
            sb.AppendLine("\t@DeduzirISS,");
            sb.AppendLine("\t@DestacarISS,");
            sb.AppendLine("\t@COFINSServico,");
            sb.AppendLine("\t@ISSNaoTributICMS,");
            sb.AppendLine("\t@ISSRegimeEspecial,");
            sb.AppendLine("\t@ISSTotDeducoes,");
            sb.AppendLine("\t@ISSTotOutros,");
            sb.AppendLine("\t@ISSTotDescIncond,");
            sb.AppendLine("\t@ISSTotDescCond,");
            sb.AppendLine("\t@ISSTotRetencoes,");
            sb.AppendLine("\t@ISSDataPrestacao,");
            sb.AppendLine("\t@ValorRetidoPIS,");
            sb.AppendLine("\t@PercentRetidoPIS,");
            sb.AppendLine("\t@ValorRetidoCSLL,");
            sb.AppendLine("\t@PercentRetidoCSLL,");
            sb.AppendLine("\t@ValorRetidoIRRF,");
            sb.AppendLine("\t@RetencaoPrevSocial,");
            sb.AppendLine("\t@ValorRetidoCOFINS,");
            sb.AppendLine("\t@PercentRetidoCOFINS,");
            sb.AppendLine("\t@BaseCalculoIRRF,");
            sb.AppendLine("\t@BCRetencaoPrevSocial,");
            sb.AppendLine("\t@idTransportador,");
            sb.AppendLine("\t@idEnderecoTrans,");
            sb.AppendLine("\t@TranspNome,");
            sb.AppendLine("\t@TranspCPFCNPJ,");
            sb.AppendLine("\t@TranspUF,");
            sb.AppendLine("\t@TranspIE,");
            sb.AppendLine("\t@TranspIsentoIE,");
            sb.AppendLine("\t@TranspLogradouro,");
            sb.AppendLine("\t@TranspCidade,");
            sb.AppendLine("\t@TranspCodUF,");
            sb.AppendLine("\t@TranspCodCidade,");
            sb.AppendLine("\t@TranspBaseCalculo,");
            sb.AppendLine("\t@TranspValorServico,");
            sb.AppendLine("\t@TranspAliquota,");
            sb.AppendLine("\t@TranspICMSRetido,");
            sb.AppendLine("\t@TranspRetencaoUF,");
            sb.AppendLine("\t@TranspRetencaoCidade,");
            sb.AppendLine("\t@TranspCFOP,");
            sb.AppendLine("\t@TranspVeiculoPlaca,");
            sb.AppendLine("\t@TranspVeiculoUF,");
            sb.AppendLine("\t@TranspVeiculoRNTC,");
            sb.AppendLine("\t@UFIESubstituto,");
            sb.AppendLine("\t@IESubstituto,");

            // Payment-type values, in the same order as the payment columns above.
            sb.AppendLine("\t@PIX,");
            sb.AppendLine("\t@Dinheiro,");
            sb.AppendLine("\t@Cartao,");
            sb.AppendLine("\t@Carteira,");
            sb.AppendLine("\t@Cheque,");

            sb.AppendLine("\t@NaoMovEstoque,");
            sb.AppendLine("\t@Linha1,");
            sb.AppendLine("\t@Linha2,");
            sb.AppendLine("\t@Linha3,");
            sb.AppendLine("\t@Linha4,");
            sb.AppendLine("\t@xImprimeFatura,");
            sb.AppendLine("\t@xMovimentaFinanceiro,");

            // The last value closes the list, matching the closing of the column list above.
            sb.AppendLine("\t@IND_NAT_RET,");
            sb.AppendLine("\t@IND_NAT_REC,");
            sb.AppendLine("\t@IND_DEC,");
            sb.AppendLine("\t@COD_REC,");
            sb.AppendLine("\t@TipoRecolhimento,");
            // This last value has no trailing comma and closes the VALUES list; a value added
            // after it must come with a matching column at the end of the column list.
            sb.AppendLine("\t@TipoRetenPisCofinsCsll)");
            // Committing releases the UPDLOCK and HOLDLOCK taken by the key SELECT, so other
            // inserts wait on this batch only until this point. Because the commit comes before
            // the final SELECT, the key is returned only for a row that has been committed.
            sb.AppendLine("COMMIT TRAN");
            // The last statement returns the new key as a one-row, one-column result, so the
            // caller can read it as a scalar; putting any other SELECT after this line would
            // change what the caller receives.
            sb.AppendLine("SELECT @idDFiscal");

            // Returns the batch text without running it; the code that executes it must bind every
            // parameter and read the single value produced by the last SELECT.
            return sb.ToString();
        }
    }
}
