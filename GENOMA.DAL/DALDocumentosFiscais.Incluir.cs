/*
 * Inserts the fiscal document held in DFiscal as one database row inside its own SQL transaction,
 * then stores the scalar the insert returns in DFiscal.idDFiscal. Incluir opens a connection,
 * binds a command to a new transaction and takes the command text from QueryIncluir. It then maps
 * each DFiscal property to a named parameter, deciding field by field whether an empty or zero
 * value becomes NULL, an empty string or a default. Before binding, it overwrites the emitter
 * fields from EmitentePadrao and may assign idAPI and cNF, and these changes stay on DFiscal even
 * if the insert is rolled back. Failures while opening or while executing are rethrown as a plain
 * Exception carrying only the original message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using System.Windows.Forms;
using static GENOMA.Modelos.Util;

namespace GENOMA.DAL
{
    public partial class DALDocumentosFiscais : DataAccessBaseDB<DocumentosFiscais>
    {
        /// <summary>
        /// Takes no arguments and returns nothing: its input is DFiscal and its result is
        /// DFiscal.idDFiscal plus the side changes made while binding. The text from QueryIncluir
        /// must use exactly the parameter names added below, and the first column of its first
        /// result row must convert to Int64.
        /// </summary>
        public void Incluir()
        {
            // A new connection is created on each call and is not shared; it is released in the
            // open-failure handler and in the finally block around execution.
            SqlConnection _sqlCon = new SqlConnection(Dados.StringDeConexao);
            SqlTransaction _sqlTran;
            SqlCommand objCmd;

            try
            {
                _sqlCon.Open();
            }
            catch (Exception Err)
            {
                // If Open fails, the connection is released here and the error is rethrown as a
                // new Exception holding only the message, so callers never see the original
                // SqlException type.
                _sqlCon.Close();
                _sqlCon.Dispose();
                throw new Exception(Err.Message);
            }
            // The transaction starts only after a successful open. The command must be attached to
            // it on the next lines because SqlClient refuses to execute a command without its
            // Transaction set on a connection that has a pending local transaction.
            _sqlTran = _sqlCon.BeginTransaction();
            objCmd = _sqlCon.CreateCommand();
            objCmd.Transaction = _sqlTran;
            objCmd.CommandText = QueryIncluir();

            // The emitter always comes from EmitentePadrao, replacing whatever DFiscal held;
            // EmitenteUF stores the ToString text of codEstado.
            DFiscal.idEmitente = EmitentePadrao.idEmitente;
            DFiscal.EmitenteUF = EmitentePadrao.codEstado.ToString();

            // Only documents with Modelo "SE" under the PRODATA or SPARTA NFSe API get an idAPI.
            // Each call makes a new GUID, so including the same document twice yields two
            // different idAPI values.
            if (DFiscal.Modelo == "SE" &&
               (Config.ApiNFSe == ApiNFSe.PRODATA || Config.ApiNFSe == ApiNFSe.SPARTA))
            {
                // The GUID is written to DFiscal as well as to the parameter, so later code can
                // reuse the same value; unlike the parameters below, @idAPI is declared with an
                // explicit UniqueIdentifier type.
                DFiscal.idAPI = Guid.NewGuid();
                objCmd.Parameters.Add("@idAPI", SqlDbType.UniqueIdentifier).Value = DFiscal.idAPI;
            }
            else //apaga o idrelacionamento previamente criado, caso houvesse
            {
                DFiscal.idAPI = null;
                objCmd.Parameters.Add("@idAPI", SqlDbType.UniqueIdentifier).Value = DBNull.Value;
            }

            // From here on, parameters are added with AddWithValue, so each SQL type is inferred
            // from the .NET value. Inputs that must become SQL NULL are converted to DBNull.Value
            // explicitly in the branches that follow.
            objCmd.Parameters.AddWithValue("@idEmitente", DFiscal.idEmitente);
            objCmd.Parameters.AddWithValue("@Tipo", DFiscal.Tipo);
            objCmd.Parameters.AddWithValue("@Emissao", DFiscal.Emissao);
            // The date and hour fields are compared with null, so an unset value is stored as NULL
            // rather than as a default date.
            if (DFiscal.DataSaida != null)
                objCmd.Parameters.AddWithValue("@DataSaida", DFiscal.DataSaida);
            else
                objCmd.Parameters.AddWithValue("@DataSaida", DBNull.Value);
            if (DFiscal.HoraSaida != null)
                objCmd.Parameters.AddWithValue("@HoraSaida", DFiscal.HoraSaida);
            else
                objCmd.Parameters.AddWithValue("@HoraSaida", DBNull.Value);
            if (DFiscal.DataEntrada != null)
                objCmd.Parameters.AddWithValue("@DataEntrada", DFiscal.DataEntrada);
            else
                objCmd.Parameters.AddWithValue("@DataEntrada", DBNull.Value);
            if (DFiscal.HoraEntrada != null)
                objCmd.Parameters.AddWithValue("@HoraEntrada", DFiscal.HoraEntrada);
            else
                objCmd.Parameters.AddWithValue("@HoraEntrada", DBNull.Value);
            if (DFiscal.DataCancelamento != null)
                objCmd.Parameters.AddWithValue("@DataCancelamento", DFiscal.DataCancelamento);
            else
                objCmd.Parameters.AddWithValue("@DataCancelamento", DBNull.Value);
            // Homolog is sent as 1 or 0 rather than as a bool; NaoMovEstoque, xImprimeFatura and
            // xMovimentaFinanceiro use the same form.
            objCmd.Parameters.AddWithValue("@Homolog", DFiscal.Homolog ? 1 : 0);
            objCmd.Parameters.AddWithValue("@Numero", DFiscal.Numero);
            objCmd.Parameters.AddWithValue("@PesoLiquido", DFiscal.PesoLiquido);
            objCmd.Parameters.AddWithValue("@PesoBruto", DFiscal.PesoBruto);
            objCmd.Parameters.AddWithValue("@idResponsavel", DFiscal.idResponsavel);
            // A zero idPessoa or idEndereco means no linked record and is stored as NULL. Negative
            // values pass through unchanged because only zero is tested.
            if (DFiscal.idPessoa != 0)
                objCmd.Parameters.AddWithValue("@idPessoa", DFiscal.idPessoa);
            else
                objCmd.Parameters.AddWithValue("@idPessoa", DBNull.Value);
            if (DFiscal.idEndereco != 0)
                objCmd.Parameters.AddWithValue("@idEndereco", DFiscal.idEndereco);
            else
                objCmd.Parameters.AddWithValue("@idEndereco", DBNull.Value);
            // idSuperior has no zero check, so 0 is stored as 0 rather than NULL.
            objCmd.Parameters.AddWithValue("@idSuperior", DFiscal.idSuperior);
            // When TemAtendimentoRelacionado is true, only the first element of IdAtendDocFiscal
            // is stored. That collection must then hold at least one element, and this insert does
            // not write any further elements.
            if (DFiscal.TemAtendimentoRelacionado)
                objCmd.Parameters.AddWithValue("@idAtendimento", DFiscal.IdAtendDocFiscal[0]);
            else
                objCmd.Parameters.AddWithValue("@idAtendimento", DBNull.Value);
            // idDest accepts only 1, 2 or 3; any other value, such as 0 or 7, is stored as 1.
            if (DFiscal.idDest > 0 && DFiscal.idDest < 4)
                objCmd.Parameters.AddWithValue("@idDest", DFiscal.idDest);
            else
                objCmd.Parameters.AddWithValue("@idDest", 1);
            // Nome is trimmed, so it must not be null at this point; for example, "  abc  " is
            // stored as "abc".
            objCmd.Parameters.AddWithValue("@Nome", DFiscal.Nome.Trim());
            // A missing CPFCNPJ is stored as an empty string, not NULL, unlike IM just below,
            // where an empty value becomes NULL.
            objCmd.Parameters.AddWithValue("@CPFCNPJ", (DFiscal.CPFCNPJ ?? ""));
            objCmd.Parameters.AddWithValue("@IE", DFiscal.IE);
            if (String.IsNullOrEmpty(DFiscal.IM))
                objCmd.Parameters.AddWithValue("@IM", DBNull.Value);
            else
                objCmd.Parameters.AddWithValue("@IM", DFiscal.IM);
            objCmd.Parameters.AddWithValue("@IsentoIE", DFiscal.IsentoIE);
            objCmd.Parameters.AddWithValue("@IndIEDest", DFiscal.IndIEDest);
            objCmd.Parameters.AddWithValue("@codSuframa", DFiscal.codSuframa);
            objCmd.Parameters.AddWithValue("@Email", DFiscal.Email);
            // Telefone is cut to its first 20 characters, so a 25-character value keeps characters
            // 0 to 19 and drops the last 5. A null or empty value is stored as an empty string.
            if (!String.IsNullOrEmpty(DFiscal.Telefone))
            {
                if (DFiscal.Telefone.Length > 20)
                    objCmd.Parameters.AddWithValue("@Telefone", DFiscal.Telefone.Substring(0, 20));
                else
                    objCmd.Parameters.AddWithValue("@Telefone", DFiscal.Telefone);
            }
            else
                objCmd.Parameters.AddWithValue("@Telefone", "");
            // Each address text field maps null or empty to string.Empty, so these columns receive
            // empty text rather than NULL.
            objCmd.Parameters.AddWithValue("@Pais", String.IsNullOrEmpty(DFiscal.Pais) ? string.Empty : DFiscal.Pais);
            objCmd.Parameters.AddWithValue("@codPais", DFiscal.codPais);
            objCmd.Parameters.AddWithValue("@Logradouro", String.IsNullOrEmpty(DFiscal.Logradouro) ? string.Empty : DFiscal.Logradouro);
            objCmd.Parameters.AddWithValue("@NumEndereco", String.IsNullOrEmpty(DFiscal.NumEndereco) ? string.Empty : DFiscal.NumEndereco);
            objCmd.Parameters.AddWithValue("@Cep", String.IsNullOrEmpty(DFiscal.Cep) ? string.Empty : DFiscal.Cep);
            objCmd.Parameters.AddWithValue("@Bairro", String.IsNullOrEmpty(DFiscal.Bairro) ? string.Empty : DFiscal.Bairro);
            objCmd.Parameters.AddWithValue("@Cidade", String.IsNullOrEmpty(DFiscal.Cidade) ? string.Empty : DFiscal.Cidade);
            // CodigoIBGE is read directly from codCidade, so codCidade must be set before this
            // call.
            objCmd.Parameters.AddWithValue("@codCidade", DFiscal.codCidade.CodigoIBGE);
            objCmd.Parameters.AddWithValue("@UF", String.IsNullOrEmpty(DFiscal.UF) ? string.Empty : DFiscal.UF);
            objCmd.Parameters.AddWithValue("@codUF", DFiscal.codUF);
            objCmd.Parameters.AddWithValue("@Complemento", String.IsNullOrEmpty(DFiscal.Complemento) ? string.Empty : DFiscal.Complemento);
            // The shipping fields follow the opposite rule from the address block: empty text
            // becomes NULL.
            if (!String.IsNullOrEmpty(DFiscal.UFEmbarque))
                objCmd.Parameters.AddWithValue("@UFEmbarque", DFiscal.UFEmbarque);
            else
                objCmd.Parameters.AddWithValue("@UFEmbarque", DBNull.Value);
            if (!String.IsNullOrEmpty(DFiscal.LocalEmbarque))
                objCmd.Parameters.AddWithValue("@LocalEmbarque", DFiscal.LocalEmbarque);
            else
                objCmd.Parameters.AddWithValue("@LocalEmbarque", DBNull.Value);
            if (!String.IsNullOrEmpty(DFiscal.LocalDespacho))
                objCmd.Parameters.AddWithValue("@LocalDespacho", DFiscal.LocalDespacho);
            else
                objCmd.Parameters.AddWithValue("@LocalDespacho", DBNull.Value);
            objCmd.Parameters.AddWithValue("@Modelo", DFiscal.Modelo);
            objCmd.Parameters.AddWithValue("@Serie", DFiscal.Serie);
            objCmd.Parameters.AddWithValue("@Natureza", DFiscal.Natureza);
            objCmd.Parameters.AddWithValue("@TipoEmissao", DFiscal.TipoEmissao);
            // The contingency timestamp and its justification are stored as NULL when absent.
            if (!DFiscal.dhCont.HasValue) objCmd.Parameters.AddWithValue("@dhCont", DBNull.Value);
            else objCmd.Parameters.AddWithValue("@dhCont", DFiscal.dhCont.Value);
            if (String.IsNullOrEmpty(DFiscal.JustContingencia)) objCmd.Parameters.AddWithValue("@JustContingencia", DBNull.Value);
            else objCmd.Parameters.AddWithValue("@JustContingencia", DFiscal.JustContingencia);
            objCmd.Parameters.AddWithValue("@TipoOperacao", DFiscal.TipoOperacao);
            objCmd.Parameters.AddWithValue("@FormaPagamento", DFiscal.FormaPagamento);
            objCmd.Parameters.AddWithValue("@ModFrete", DFiscal.ModFrete);
            objCmd.Parameters.AddWithValue("@IndicPresenca", DFiscal.IndicPresenca);
            if (!String.IsNullOrEmpty(DFiscal.InfoAdicionais))
                objCmd.Parameters.AddWithValue("@InfoAdicionais", DFiscal.InfoAdicionais);
            else
                objCmd.Parameters.AddWithValue("@InfoAdicionais", DBNull.Value);
            if (!String.IsNullOrEmpty(DFiscal.InfoContribuinte))
                objCmd.Parameters.AddWithValue("@InfoContribuinte", DFiscal.InfoContribuinte);
            else
                objCmd.Parameters.AddWithValue("@InfoContribuinte", DBNull.Value);
            // cMsg is kept only when positive; 0 or a negative value becomes NULL.
            if (DFiscal.cMsg > 0)
                objCmd.Parameters.AddWithValue("@cMsg", DFiscal.cMsg);
            else
                objCmd.Parameters.AddWithValue("@cMsg", DBNull.Value);
            if (!String.IsNullOrEmpty(DFiscal.xMsg))
                objCmd.Parameters.AddWithValue("@xMsg", DFiscal.xMsg);
            else
                objCmd.Parameters.AddWithValue("@xMsg", DBNull.Value);
            objCmd.Parameters.AddWithValue("@Quantidade", DFiscal.Quantidade);
            objCmd.Parameters.AddWithValue("@Especie", DFiscal.Especie);
            objCmd.Parameters.AddWithValue("@Marca", DFiscal.Marca);
            objCmd.Parameters.AddWithValue("@Numeracao", DFiscal.Numeracao);
            // FaturaNumero is limited to 20 characters in the same way as Telefone, but here an
            // empty value becomes NULL instead of empty text.
            if (!String.IsNullOrEmpty(DFiscal.FaturaNumero))
                objCmd.Parameters.AddWithValue("@FaturaNumero", DFiscal.FaturaNumero.Length > 20 ? DFiscal.FaturaNumero.Substring(0, 20) : DFiscal.FaturaNumero);
            else
                objCmd.Parameters.AddWithValue("@FaturaNumero", DBNull.Value);
            objCmd.Parameters.AddWithValue("@FaturaValOriginal", DFiscal.FaturaValOriginal);
            objCmd.Parameters.AddWithValue("@FaturaValDesconto", DFiscal.FaturaValDesconto);
            objCmd.Parameters.AddWithValue("@FaturaValLiquido", DFiscal.FaturaValLiquido);
            objCmd.Parameters.AddWithValue("@DescFinanc", DFiscal.DescFinanc);
            // Models 55, 57, 58 and 65 carry an access key and a cNF. Every other model, including
            // "SE", stores NULL in both columns.
            if ((new string[] { "55", "57", "58", "65" }).Contains(DFiscal.Modelo))
            {
                objCmd.Parameters.AddWithValue("@ChaveNfe", DFiscal.ChaveNFe);
                if (DFiscal.Tipo == "N")
                {
                    // For Tipo "N", a missing cNF is produced by Retorna_cNF from Numero and saved
                    // back on DFiscal, so a repeated call reuses it instead of generating another.
                    if (string.IsNullOrEmpty(DFiscal.cNF)) DFiscal.cNF = Retorna_cNF(DFiscal.Numero);
                    objCmd.Parameters.AddWithValue("@cNF", DFiscal.cNF);
                }
                else
                {
                    // For any other Tipo, cNF is the eight characters of ChaveNFe at zero-based
                    // positions 35 to 42. ChaveNFe must therefore be non-null and at least 43
                    // characters long, or Substring throws before the insert runs.
                    objCmd.Parameters.AddWithValue("@cNF", DFiscal.ChaveNFe.Substring(35, 8));
                }
            }
            else
            {
                objCmd.Parameters.AddWithValue("@cNF", DBNull.Value);
                objCmd.Parameters.AddWithValue("@ChaveNfe", DBNull.Value);
            }
            // The authorization and cancellation protocols, the batch and the receipt are each
            // stored as NULL until they have a value.
            if (!String.IsNullOrEmpty(DFiscal.ProtAutorizacao))
                objCmd.Parameters.AddWithValue("@ProtAutorizacao", DFiscal.ProtAutorizacao);
            else
                objCmd.Parameters.AddWithValue("@ProtAutorizacao", DBNull.Value);
            if (!String.IsNullOrEmpty(DFiscal.ProtCancelamento))
                objCmd.Parameters.AddWithValue("@ProtCancelamento", DFiscal.ProtCancelamento);
            else
                objCmd.Parameters.AddWithValue("@ProtCancelamento", DBNull.Value);
            if (!String.IsNullOrEmpty(DFiscal.Lote))
                objCmd.Parameters.AddWithValue("@Lote", DFiscal.Lote);
            else
                objCmd.Parameters.AddWithValue("@Lote", DBNull.Value);
            if (!String.IsNullOrEmpty(DFiscal.Recibo))
                objCmd.Parameters.AddWithValue("@Recibo", DFiscal.Recibo);
            else
                objCmd.Parameters.AddWithValue("@Recibo", DBNull.Value);
            // Finalidade, TpNFDebitoCredito and Situacao are sent as they are, with no mapping of
            // empty values to NULL.
            objCmd.Parameters.AddWithValue("@Finalidade", DFiscal.Finalidade);
            objCmd.Parameters.AddWithValue("@TpNFDebitoCredito", DFiscal.TpNFDebitoCredito);
            objCmd.Parameters.AddWithValue("@Situacao", DFiscal.Situacao);
            if (!String.IsNullOrEmpty(DFiscal.Status))
                objCmd.Parameters.AddWithValue("@Status", DFiscal.Status);
            else
                objCmd.Parameters.AddWithValue("@Status", DBNull.Value);
            if (!String.IsNullOrEmpty(DFiscal.DigestValue))
                objCmd.Parameters.AddWithValue("@DigestValue", DFiscal.DigestValue);
            else
                objCmd.Parameters.AddWithValue("@DigestValue", DBNull.Value);
            // COO is always written as 0 and NumSerie always as NULL, whatever DFiscal holds.
            objCmd.Parameters.AddWithValue("@COO", 0);
            objCmd.Parameters.AddWithValue("@GNF", DFiscal.GNF);
            objCmd.Parameters.AddWithValue("@CancAntesSubTotal", DFiscal.CancAntesSubTotal);
            if (!String.IsNullOrEmpty(DFiscal.OrdemDescAcre))
                objCmd.Parameters.AddWithValue("@OrdemDescAcre", DFiscal.OrdemDescAcre);
            else
                objCmd.Parameters.AddWithValue("@OrdemDescAcre", DBNull.Value);
            objCmd.Parameters.AddWithValue("@NumSerie", DBNull.Value);

            // Totals, tax amounts and retentions are passed without any zero or empty check,
            // unlike the payment amounts further down.
            objCmd.Parameters.AddWithValue("@Acrescimo", DFiscal.Acrescimo);
            objCmd.Parameters.AddWithValue("@Desconto", DFiscal.Desconto);
            objCmd.Parameters.AddWithValue("@BaseCalculoICMS", DFiscal.BaseCalculoICMS);
            objCmd.Parameters.AddWithValue("@BaseCalculoICMSST", DFiscal.BaseCalculoICMSST);
            objCmd.Parameters.AddWithValue("@TotalProdutos", DFiscal.TotalProdutos);
            objCmd.Parameters.AddWithValue("@TotalServicos", DFiscal.TotalServicos);
            objCmd.Parameters.AddWithValue("@TotalSeguro", DFiscal.TotalSeguro);
            objCmd.Parameters.AddWithValue("@TotalII", DFiscal.TotalII);
            objCmd.Parameters.AddWithValue("@PIS", DFiscal.PIS);
            objCmd.Parameters.AddWithValue("@OutrasDespesas", DFiscal.OutrasDespesas);
            objCmd.Parameters.AddWithValue("@TotalICMS", DFiscal.TotalICMS);
            objCmd.Parameters.AddWithValue("@TotalICMSST", DFiscal.TotalICMSST);
            objCmd.Parameters.AddWithValue("@TotalFrete", DFiscal.TotalFrete);
            objCmd.Parameters.AddWithValue("@TotalDesconto", DFiscal.TotalDesconto);
            objCmd.Parameters.AddWithValue("@TotalIPI", DFiscal.TotalIPI);
            objCmd.Parameters.AddWithValue("@COFINS", DFiscal.COFINS);
            objCmd.Parameters.AddWithValue("@vICMSDesonTot", DFiscal.vICMSDesonTot);
            objCmd.Parameters.AddWithValue("@vFCPTot", DFiscal.vFCPTot);
            objCmd.Parameters.AddWithValue("@vFCPSTTot", DFiscal.vFCPSTTot);
            objCmd.Parameters.AddWithValue("@vFCPSTRetTot", DFiscal.vFCPSTRetTot);
            objCmd.Parameters.AddWithValue("@vIPIDevolTot", DFiscal.vIPIDevolTot);
            objCmd.Parameters.AddWithValue("@TotalNota", DFiscal.TotalNota);
            objCmd.Parameters.AddWithValue("@vTotTrib", DFiscal.vTotTrib);
            objCmd.Parameters.AddWithValue("@BaseCalculoISS", DFiscal.BaseCalculoISS);
            objCmd.Parameters.AddWithValue("@PISServico", DFiscal.PISServico);
            objCmd.Parameters.AddWithValue("@TotalISS", DFiscal.TotalISS);
            objCmd.Parameters.AddWithValue("@DeduzirISS", DFiscal.DeduzirISS);
            objCmd.Parameters.AddWithValue("@DestacarISS", DFiscal.DestacarISS);
            objCmd.Parameters.AddWithValue("@COFINSServico", DFiscal.COFINSServico);
            objCmd.Parameters.AddWithValue("@ISSNaoTributICMS", DFiscal.ISSNaoTributICMS);
            objCmd.Parameters.AddWithValue("@ISSRegimeEspecial", DFiscal.ISSRegimeEspecial);
            objCmd.Parameters.AddWithValue("@ISSTotDeducoes", DFiscal.ISSTotDeducoes);
            objCmd.Parameters.AddWithValue("@ISSTotOutros", DFiscal.ISSTotOutros);
            objCmd.Parameters.AddWithValue("@ISSTotDescIncond", DFiscal.ISSTotDescIncond);
            objCmd.Parameters.AddWithValue("@ISSTotDescCond", DFiscal.ISSTotDescCond);
            objCmd.Parameters.AddWithValue("@ISSTotRetencoes", DFiscal.ISSTotRetencoes);
            // ISSDataPrestacao goes through Convert.ToDateTime, so its value must be convertible
            // to a DateTime; a string must parse under the current culture.
            if (DFiscal.ISSDataPrestacao != null)
                objCmd.Parameters.AddWithValue("@ISSDataPrestacao", Convert.ToDateTime(DFiscal.ISSDataPrestacao));
            else
                objCmd.Parameters.AddWithValue("@ISSDataPrestacao", DBNull.Value);
            objCmd.Parameters.AddWithValue("@ValorRetidoPIS", DFiscal.ValorRetidoPIS);
            objCmd.Parameters.AddWithValue("@PercentRetidoPIS", DFiscal.PercentRetidoPIS);
            objCmd.Parameters.AddWithValue("@ValorRetidoCSLL", DFiscal.ValorRetidoCSLL);
            objCmd.Parameters.AddWithValue("@PercentRetidoCSLL", DFiscal.PercentRetidoCSLL);
            objCmd.Parameters.AddWithValue("@ValorRetidoIRRF", DFiscal.ValorRetidoIRRF);
            objCmd.Parameters.AddWithValue("@RetencaoPrevSocial", DFiscal.RetencaoPrevSocial);
            objCmd.Parameters.AddWithValue("@ValorRetidoCOFINS", DFiscal.ValorRetidoCOFINS);
            objCmd.Parameters.AddWithValue("@PercentRetidoCOFINS", DFiscal.PercentRetidoCOFINS);
            objCmd.Parameters.AddWithValue("@BaseCalculoIRRF", DFiscal.BaseCalculoIRRF);
            objCmd.Parameters.AddWithValue("@BCRetencaoPrevSocial", DFiscal.BCRetencaoPrevSocial);
            // The carrier ids, carrier state code, carrier city code and CFOP are kept only when
            // greater than zero; a value of 0 means no data and becomes NULL.
            if (DFiscal.idTransportador > 0)
                objCmd.Parameters.AddWithValue("@idTransportador", DFiscal.idTransportador);
            else
                objCmd.Parameters.AddWithValue("@idTransportador", DBNull.Value);
            if (DFiscal.idEnderecoTrans > 0)
                objCmd.Parameters.AddWithValue("@idEnderecoTrans", DFiscal.idEnderecoTrans);
            else
                objCmd.Parameters.AddWithValue("@idEnderecoTrans", DBNull.Value);
            // The empty check runs before the trim, so a TranspNome made only of spaces is stored
            // as an empty string, not NULL.
            if (!String.IsNullOrEmpty(DFiscal.TranspNome))
                objCmd.Parameters.AddWithValue("@TranspNome", DFiscal.TranspNome.Trim());
            else
                objCmd.Parameters.AddWithValue("@TranspNome", DBNull.Value);
            if (!String.IsNullOrEmpty(DFiscal.TranspCPFCNPJ))
                objCmd.Parameters.AddWithValue("@TranspCPFCNPJ", DFiscal.TranspCPFCNPJ);
            else
                objCmd.Parameters.AddWithValue("@TranspCPFCNPJ", DBNull.Value);
            if (!String.IsNullOrEmpty(DFiscal.TranspUF))
                objCmd.Parameters.AddWithValue("@TranspUF", DFiscal.TranspUF);
            else
                objCmd.Parameters.AddWithValue("@TranspUF", DBNull.Value);
            if (!String.IsNullOrEmpty(DFiscal.TranspIE))
                objCmd.Parameters.AddWithValue("@TranspIE", DFiscal.TranspIE);
            else
                objCmd.Parameters.AddWithValue("@TranspIE", DBNull.Value);
            // TranspIsentoIE is written as it is, with no check.
            objCmd.Parameters.AddWithValue("@TranspIsentoIE", DFiscal.TranspIsentoIE);
            if (!String.IsNullOrEmpty(DFiscal.TranspLogradouro))
                objCmd.Parameters.AddWithValue("@TranspLogradouro", DFiscal.TranspLogradouro);
            else
                objCmd.Parameters.AddWithValue("@TranspLogradouro", DBNull.Value);
            if (!String.IsNullOrEmpty(DFiscal.TranspCidade))
                objCmd.Parameters.AddWithValue("@TranspCidade", DFiscal.TranspCidade);
            else
                objCmd.Parameters.AddWithValue("@TranspCidade", DBNull.Value);
            if (DFiscal.TranspCodUF > 0)
                objCmd.Parameters.AddWithValue("@TranspCodUF", DFiscal.TranspCodUF);
            else
                objCmd.Parameters.AddWithValue("@TranspCodUF", DBNull.Value);
            if (DFiscal.TranspCodCidade > 0)
                objCmd.Parameters.AddWithValue("@TranspCodCidade", DFiscal.TranspCodCidade);
            else
                objCmd.Parameters.AddWithValue("@TranspCodCidade", DBNull.Value);
            // The carrier's calculation base, service value, rate and retained ICMS are passed
            // unchecked, so zero is stored as 0.
            objCmd.Parameters.AddWithValue("@TranspBaseCalculo", DFiscal.TranspBaseCalculo);
            objCmd.Parameters.AddWithValue("@TranspValorServico", DFiscal.TranspValorServico);
            objCmd.Parameters.AddWithValue("@TranspAliquota", DFiscal.TranspAliquota);
            objCmd.Parameters.AddWithValue("@TranspICMSRetido", DFiscal.TranspICMSRetido);
            if (!String.IsNullOrEmpty(DFiscal.TranspRetencaoUF))
                objCmd.Parameters.AddWithValue("@TranspRetencaoUF", DFiscal.TranspRetencaoUF);
            else
                objCmd.Parameters.AddWithValue("@TranspRetencaoUF", DBNull.Value);
            if (!String.IsNullOrEmpty(DFiscal.TranspRetencaoCidade))
                objCmd.Parameters.AddWithValue("@TranspRetencaoCidade", DFiscal.TranspRetencaoCidade);
            else
                objCmd.Parameters.AddWithValue("@TranspRetencaoCidade", DBNull.Value);
            if (DFiscal.TranspCFOP > 0)
                objCmd.Parameters.AddWithValue("@TranspCFOP", DFiscal.TranspCFOP);
            else
                objCmd.Parameters.AddWithValue("@TranspCFOP", DBNull.Value);
            if (!String.IsNullOrEmpty(DFiscal.TranspVeiculoPlaca))
                objCmd.Parameters.AddWithValue("@TranspVeiculoPlaca", DFiscal.TranspVeiculoPlaca);
            else
                objCmd.Parameters.AddWithValue("@TranspVeiculoPlaca", DBNull.Value);
            if (!String.IsNullOrEmpty(DFiscal.TranspVeiculoUF))
                objCmd.Parameters.AddWithValue("@TranspVeiculoUF", DFiscal.TranspVeiculoUF);
            else
                objCmd.Parameters.AddWithValue("@TranspVeiculoUF", DBNull.Value);
            if (!String.IsNullOrEmpty(DFiscal.TranspVeiculoRNTC))
                objCmd.Parameters.AddWithValue("@TranspVeiculoRNTC", DFiscal.TranspVeiculoRNTC);
            else
                objCmd.Parameters.AddWithValue("@TranspVeiculoRNTC", DBNull.Value);
            if (!String.IsNullOrEmpty(DFiscal.UFIESubstituto))
                objCmd.Parameters.AddWithValue("@UFIESubstituto", DFiscal.UFIESubstituto);
            else
                objCmd.Parameters.AddWithValue("@UFIESubstituto", DBNull.Value);
            if (!String.IsNullOrEmpty(DFiscal.IESubstituto))
                objCmd.Parameters.AddWithValue("@IESubstituto", DFiscal.IESubstituto);
            else
                objCmd.Parameters.AddWithValue("@IESubstituto", DBNull.Value);
            // Each payment amount is kept only when above zero, so zero or a negative amount
            // becomes NULL; for example, PIX 0.00 is stored as NULL and 10.50 as 10.50.
            if (DFiscal.PIX > (decimal)0.00)
                objCmd.Parameters.AddWithValue("@PIX", DFiscal.PIX);
            else
                objCmd.Parameters.AddWithValue("@PIX", DBNull.Value);
            if (DFiscal.Dinheiro > (decimal)0.00)
                objCmd.Parameters.AddWithValue("@Dinheiro", DFiscal.Dinheiro);
            else
                objCmd.Parameters.AddWithValue("@Dinheiro", DBNull.Value);
            if (DFiscal.Cartao > (decimal)0.00)
                objCmd.Parameters.AddWithValue("@Cartao", DFiscal.Cartao);
            else
                objCmd.Parameters.AddWithValue("@Cartao", DBNull.Value);
            if (DFiscal.Carteira > (decimal)0.00)
                objCmd.Parameters.AddWithValue("@Carteira", DFiscal.Carteira);
            else
                objCmd.Parameters.AddWithValue("@Carteira", DBNull.Value);
            if (DFiscal.Cheque > (decimal)0.00)
                objCmd.Parameters.AddWithValue("@Cheque", DFiscal.Cheque);
            else
                objCmd.Parameters.AddWithValue("@Cheque", DBNull.Value);
            objCmd.Parameters.AddWithValue("@NaoMovEstoque", DFiscal.NaoMovEstoque ? 1 : 0);
            // Each of the four free-text lines is stored as NULL when it is empty.
            if (!String.IsNullOrEmpty(DFiscal.Linha1))
                objCmd.Parameters.AddWithValue("@Linha1", DFiscal.Linha1);
            else
                objCmd.Parameters.AddWithValue("@Linha1", DBNull.Value);
            if (!String.IsNullOrEmpty(DFiscal.Linha2))
                objCmd.Parameters.AddWithValue("@Linha2", DFiscal.Linha2);
            else
                objCmd.Parameters.AddWithValue("@Linha2", DBNull.Value);
            if (!String.IsNullOrEmpty(DFiscal.Linha3))
                objCmd.Parameters.AddWithValue("@Linha3", DFiscal.Linha3);
            else
                objCmd.Parameters.AddWithValue("@Linha3", DBNull.Value);
            if (!String.IsNullOrEmpty(DFiscal.Linha4))
                objCmd.Parameters.AddWithValue("@Linha4", DFiscal.Linha4);
            else
                objCmd.Parameters.AddWithValue("@Linha4", DBNull.Value);

            objCmd.Parameters.AddWithValue("@xImprimeFatura", DFiscal.xImprimeFatura?1:0);
            objCmd.Parameters.AddWithValue("@xMovimentaFinanceiro", DFiscal.xMovimentaFinanceiro ? 1 : 0);

            /*Valores PISCofins-CSLL*/
            objCmd.Parameters.AddWithValue("@IND_NAT_RET", DFiscal.IND_NAT_RET);
            objCmd.Parameters.AddWithValue("@IND_NAT_REC", DFiscal.IND_NAT_REC);
            objCmd.Parameters.AddWithValue("@IND_DEC", DFiscal.IND_DEC);
            // COD_REC uses IsNullOrWhiteSpace, so unlike the other text fields, a value made only
            // of spaces also becomes NULL.
            if (!String.IsNullOrWhiteSpace(DFiscal.COD_REC))
                objCmd.Parameters.AddWithValue("@COD_REC", DFiscal.COD_REC);
            else
                objCmd.Parameters.AddWithValue("@COD_REC", DBNull.Value);
            objCmd.Parameters.AddWithValue("@TipoRecolhimento", DFiscal.TipoRecolhimento);
            objCmd.Parameters.AddWithValue("@TipoRetenPisCofinsCsll", DFiscal.TipoRetenPisCofinsCsll);

            try
            {
                // ExecuteScalar returns the first column of the first row. If there are no rows,
                // it returns null, which Convert.ToInt64 turns into 0; a DBNull result makes
                // Convert throw, which leads to the rollback.
                DFiscal.idDFiscal = Convert.ToInt64(objCmd.ExecuteScalar());
                _sqlTran.Commit();
            }
            catch (Exception Err)
            {
                // A failure during execution or commit rolls back the insert and is rethrown as a
                // plain Exception with only the message. DFiscal keeps the emitter, idAPI and cNF
                // values set above.
                _sqlTran.Rollback();
                throw new Exception(Err.Message);
            }
            finally
            {
                // This runs after both commit and rollback, so the connection opened at the top is
                // released whichever way the execution step ends.
                _sqlCon.Close();
                _sqlCon.Dispose();
            }
        }
    }
}
