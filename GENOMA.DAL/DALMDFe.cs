/*
 * Stores and loads manifest records and their child tables (items, drivers, route states, and
 * insurance with its endorsement numbers) in SQL Server through plain ADO.NET commands. Each
 * method that reaches the database works on a connection of its own, built from
 * Dados.StringDeConexao, and runs one parameterized batch, most writes inside a local transaction.
 * Because calls share no connection or transaction, a multi-step save such as a header followed by
 * its insurance commits piece by piece. Loading runs through QueryExibir, whose joined SELECT both
 * Exibir overloads filter and map field by field before they pull the child lists through
 * ExibirItens, ExibirCondutores, ExibirPercursos and ExibirSeguro. Header ids, item numbers and
 * route indexes are computed inside the SQL from the current maximum, and GerarMDFeIdDFiscal
 * chains numbering, header, driver and item inserts to build a manifest from fiscal documents.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;

namespace GENOMA.DAL
{
    /// <summary>
    /// Holds no fields, so one instance can serve any number of calls. The default emitter comes
    /// from the statically imported Util.EmitentePadrao, which supplies the id seed, the fallback
    /// unloading state and the environment setting used here. Methods are grouped by table: the
    /// manifest header first, then regions for items, drivers, route states and insurance. Caught
    /// errors are rethrown as a plain Exception that carries only the original message, so callers
    /// cannot tell SQL errors from other failures by type.
    /// </summary>
    public class DALMDFe
    {
        /// <summary>
        /// Inserts a new header row and writes the generated key back into mdfe.idMDFe. After the
        /// header commits, it saves the attached insurance through the insurance overloads.
        /// EstadoCarreg, CidadeCarreg and Veiculo must be non-null, because their ids are read
        /// without null checks. Reboque, the optional strings and NCM may be absent and are stored
        /// as NULL. Status, QtdNFe, the totals and the protocol columns are not part of this
        /// insert, so they are left to whatever the table supplies until Alterar writes them.
        /// </summary>
        public void Incluir(GenomaMDFe mdfe)
        {
            // This open-or-fail block recurs in most methods below. If Open throws, the connection
            // is closed and disposed at once, because no later finally block exists yet to do it,
            // and the failure is rethrown with only its message.
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            var sql = new StringBuilder();
            // The id is computed in the same batch as the insert rather than taken from an
            // identity column. With an empty table, COALESCE falls back to the emitter id, so an
            // emitter id of 3 gives a first key of 10003. Every later insert adds 10000 to the
            // current maximum, so the next key would be 20003.
            sql.AppendLine("DECLARE @idMDFe BIGINT");
            sql.AppendLine("SELECT @idMDFe = COALESCE(MAX(idMDFe), @idEmitente) + 10000 FROM MDFe");
            // The column list and the VALUES list below must stay in the same order. Adding a
            // column means adding it in both places and supplying a matching parameter.
            sql.AppendLine("INSERT INTO MDFe(idMDFe,");
            sql.AppendLine("    Homolog,");
            sql.AppendLine("    tpEmis,");
            sql.AppendLine("	Numero,");
            sql.AppendLine("	Serie,");
            sql.AppendLine("	Emissao,");
            sql.AppendLine("	UFCarreg,");
            sql.AppendLine("	idCidadeCarreg,");
            sql.AppendLine("	UFDescar,");
            sql.AppendLine("	idVeiculo,");
            sql.AppendLine("	idReboque,");
            sql.AppendLine("	InfoAdicionais,");
            sql.AppendLine("	InfoContribuinte,");
            sql.AppendLine("    CIOT_Numero,");
            sql.AppendLine("    CIOT_CPFCNPJ,");
            sql.AppendLine("    TpTransp,");
            sql.AppendLine("    tpCarga,");
            sql.AppendLine("    TpEmit,");
            sql.AppendLine("    xProd,");
            sql.AppendLine("    NCM,");
            sql.AppendLine("    CEPLocalCarrega,");
            sql.AppendLine("    CEPLocalDescarrega,");
            sql.AppendLine("	ChaveMDFe)");
            sql.AppendLine("VALUES(@idMDFe,");
            sql.AppendLine("    @Homolog,");
            sql.AppendLine("    @tpEmis,");
            sql.AppendLine("	@Numero,");
            sql.AppendLine("	@Serie,");
            sql.AppendLine("	@Emissao,");
            sql.AppendLine("	@UFCarreg,");
            sql.AppendLine("	@idCidadeCarreg,");
            sql.AppendLine("	@UFDescar,");
            sql.AppendLine("	@idVeiculo,");
            sql.AppendLine("	@idReboque,");
            sql.AppendLine("	@InfoAdicionais,");
            sql.AppendLine("	@InfoContribuinte,");
            sql.AppendLine("    @CIOT_Numero,");
            sql.AppendLine("    @CIOT_CPFCNPJ,");
            sql.AppendLine("    @TpTransp,");
            sql.AppendLine("    @tpCarga,");
            sql.AppendLine("    @TpEmit,");
            sql.AppendLine("    @xProd,");
            sql.AppendLine("    @NCM,");
            sql.AppendLine("    @CEPLocalCarrega,");
            sql.AppendLine("    @CEPLocalDescarrega,");
            sql.AppendLine("	@ChaveMDFe)");
            // Returning the computed variable lets ExecuteScalar hand the new key back without a
            // second query.
            sql.AppendLine("SELECT @idMDFe");

            // The transaction covers only this one batch. It makes the MAX read and the insert
            // commit or roll back together, but it does not include the insurance save that
            // follows.
            SqlTransaction trans = conn.BeginTransaction();
            SqlCommand cmd = conn.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sql.ToString();
            // Enum values become the integer codes stored in the table. Homolog is 1 only for
            // Homologacao and 0 otherwise. tpEmis is 1 for Normal and 2 for any other emission
            // type. Exibir and the other queries in this class use the same Homolog convention.
            cmd.Parameters.AddWithValue("@Homolog", mdfe.TpAmb == AmbienteMDFe.Homologacao ? 1 : 0);
            cmd.Parameters.AddWithValue("@tpEmis", mdfe.TpEmis == TipoEmissaoMDFe.Normal ? 1 : 2);
            cmd.Parameters.AddWithValue("@Numero", mdfe.Numero);
            cmd.Parameters.AddWithValue("@Serie", mdfe.Serie);
            cmd.Parameters.AddWithValue("@Emissao", mdfe.Emissao);
            cmd.Parameters.AddWithValue("@UFCarreg", mdfe.EstadoCarreg.idEstado);
            cmd.Parameters.AddWithValue("@idCidadeCarreg", mdfe.CidadeCarreg.idCidade);
            // When no unloading state is set, the default emitter's state is stored instead, so
            // UFDescar is never NULL from this method. QueryExibir joins Estados on this column,
            // so a valid value is needed for the row to load again.
            cmd.Parameters.AddWithValue("@UFDescar", mdfe.EstadoDescar?.idEstado ?? EmitentePadrao.idEstado); //Encerrando tem que informar o estado que estÃ¡
            cmd.Parameters.AddWithValue("@idVeiculo", mdfe.Veiculo.idVeiculo);
            // A missing trailer is stored as NULL, which is what Exibir later tests to decide
            // whether to build mdfe.Reboque.
            if (mdfe.Reboque == null)
                cmd.Parameters.AddWithValue("@idReboque", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@idReboque", mdfe.Reboque.idVeiculo);
            // Null and empty strings both become NULL. When Exibir reads the column back with
            // ToString, a NULL turns into an empty string, so an empty string and null are
            // indistinguishable after a round trip.
            if (string.IsNullOrEmpty(mdfe.InfoAdicionais))
                cmd.Parameters.AddWithValue("@InfoAdicionais", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@InfoAdicionais", mdfe.InfoAdicionais);

            if (string.IsNullOrEmpty(mdfe.InfoContribuinte))
                cmd.Parameters.AddWithValue("@InfoContribuinte", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@InfoContribuinte", mdfe.InfoContribuinte);

            if (string.IsNullOrEmpty(mdfe.CIOT_Numero))
                cmd.Parameters.AddWithValue("@CIOT_Numero", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@CIOT_Numero", mdfe.CIOT_Numero);

            if (string.IsNullOrEmpty(mdfe.CIOT_CPFCNPJ))
                cmd.Parameters.AddWithValue("@CIOT_CPFCNPJ", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@CIOT_CPFCNPJ", mdfe.CIOT_CPFCNPJ);

            if (string.IsNullOrEmpty(mdfe.ChaveMDFe))
                cmd.Parameters.AddWithValue("@ChaveMDFe", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@ChaveMDFe", mdfe.ChaveMDFe);

            // Zero or negative transport and cargo types mean "not set" and are stored as NULL.
            // Exibir turns NULL back into 0, so the value 0 survives a round trip while negative
            // values come back as 0.
            if (mdfe.TpTransp > 0)
                cmd.Parameters.AddWithValue("@TpTransp", mdfe.TpTransp);
            else
                cmd.Parameters.AddWithValue("@TpTransp", DBNull.Value);
            if (mdfe.tpCarga > 0)
                cmd.Parameters.AddWithValue("@tpCarga", mdfe.tpCarga);
            else
                cmd.Parameters.AddWithValue("@tpCarga", DBNull.Value);
            // Only PrestadorServicoDeTransporte maps to 1. Every other emitter type is stored as
            // 2, and Exibir reads any value other than 1 as TransportadorCargaPropria.
            cmd.Parameters.AddWithValue("@TpEmit", mdfe.TpEmit == TipoEmitenteMDFe.PrestadorServicoDeTransporte ? 1 : 2);

            //Carga unitÃ¡ria
            if (string.IsNullOrEmpty(mdfe.xProd))
                cmd.Parameters.AddWithValue("@xProd", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@xProd", mdfe.xProd);

            // NCM is a nullable int. A missing value is sent as DBNull, and a present value is
            // sent as the boxed int.
            if (!mdfe.NCM.HasValue)
                cmd.Parameters.AddWithValue("@NCM", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@NCM", mdfe.NCM);

            if (string.IsNullOrEmpty(mdfe.CEPLocalCarrega))
                cmd.Parameters.AddWithValue("@CEPLocalCarrega", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@CEPLocalCarrega", mdfe.CEPLocalCarrega);

            if (string.IsNullOrEmpty(mdfe.CEPLocalDescarrega))
                cmd.Parameters.AddWithValue("@CEPLocalDescarrega", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@CEPLocalDescarrega", mdfe.CEPLocalDescarrega);

            // This parameter only feeds the COALESCE fallback in the id calculation. SqlClient
            // binds parameters by name, so adding it last does not affect the batch.
            cmd.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);

            try
            {
                // ExecuteScalar reads the single value from the final SELECT. The key is copied
                // onto the object before Commit runs.
                mdfe.idMDFe = Convert.ToInt64(cmd.ExecuteScalar());
                trans.Commit();
            }
            catch (Exception ex)
            {
                // Rolling back undoes the insert. The new exception keeps the message but not the
                // original type or stack trace.
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                // The finally block runs after both a commit and a rollback, so the connection is
                // released before the insurance save below opens its own.
                conn.Close();
                conn.Dispose();
            }

            // Insurance typed before the manifest's first save (frmMDFe) takes the id just given.
            if (mdfe.Seguro != null) mdfe.Seguro.idMDFe = mdfe.idMDFe;
            // The null-conditional yields null when there is no insurance, and comparing null with
            // 0 is false, so Incluir receives null and returns without touching the database. A
            // positive idMDFeSeg marks an insurance row that already exists, which is updated.
            // Anything else is inserted along with its endorsements.
            if (mdfe.Seguro?.idMDFeSeg > 0)
                Alterar(mdfe.Seguro);
            else
                Incluir(mdfe.Seguro);
        }

        /// <summary>
        /// Rewrites every editable header column of the row whose key is mdfe.idMDFe, then saves
        /// the attached insurance. The required navigation properties are the same as in Incluir.
        /// Unlike Incluir, this method also writes the status, totals, receipt, protocol and
        /// cancellation fields, so it is the path that records results from outside the form data.
        /// The server's timestamp of the update is copied into mdfe.Atualizacao.
        /// </summary>
        public void Alterar(GenomaMDFe mdfe)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            var sql = new StringBuilder();
            // The timestamp is taken once from the server clock, stored in Atualizacao and
            // returned by the final SELECT. The object therefore holds exactly the value written
            // to the row.
            sql.AppendLine("DECLARE @data DATETIME = GETDATE()");
            sql.AppendLine("UPDATE MDFe SET");
            sql.AppendLine("	Homolog = @Homolog,");
            sql.AppendLine("    tpEmis = @tpEmis,");
            sql.AppendLine("	Numero = @Numero,");
            sql.AppendLine("	Serie = @Serie,");
            sql.AppendLine("	Emissao = @Emissao,");
            sql.AppendLine("	UFCarreg = @UFCarreg,");
            sql.AppendLine("	idCidadeCarreg = @idCidadeCarreg,");
            sql.AppendLine("	UFDescar = @UFDescar,");
            sql.AppendLine("	idVeiculo = @idVeiculo,");
            sql.AppendLine("	idReboque = @idReboque,");
            sql.AppendLine("	InfoAdicionais = @InfoAdicionais,");
            sql.AppendLine("	InfoContribuinte = @InfoContribuinte,");
            // These columns are not part of the insert. A header first gets them through this
            // update, so calling Incluir and then Alterar is how a full row is produced.
            sql.AppendLine("	QtdNFe = @QtdNFe,");
            sql.AppendLine("	ValorCargaTotal = @ValorCargaTotal,");
            sql.AppendLine("	PesoBrutoTotal = @PesoBrutoTotal,");
            sql.AppendLine("	ChaveMDFe = @ChaveMDFe,");
            sql.AppendLine("	Recibo = @Recibo,");
            sql.AppendLine("	ProtAutorizacao = @ProtAutorizacao,");
            sql.AppendLine("	AutorizacaoData = @AutorizacaoData,");
            sql.AppendLine("	ProtEncerramento = @ProtEncerramento,");
            sql.AppendLine("	EncerramentoData = @EncerramentoData,");
            sql.AppendLine("	ProtCancelamento = @ProtCancelamento,");
            sql.AppendLine("	CancelamentoData = @CancelamentoData,");
            sql.AppendLine("    MotivoCancelamento = @MotivoCancelamento,");
            sql.AppendLine("    CIOT_Numero = @CIOT_Numero,");
            sql.AppendLine("    CIOT_CPFCNPJ = @CIOT_CPFCNPJ,");
            sql.AppendLine("	Status = @Status,");
            sql.AppendLine("    TpTransp = @TpTransp,");
            sql.AppendLine("    tpCarga = @tpCarga,");
            sql.AppendLine("    TpEmit = @TpEmit,");
            sql.AppendLine("    xProd = @xProd,");
            sql.AppendLine("    NCM = @NCM,");
            sql.AppendLine("    CEPLocalCarrega = @CEPLocalCarrega,");
            sql.AppendLine("    CEPLocalDescarrega = @CEPLocalDescarrega,");
            sql.AppendLine("	Atualizacao = @data");
            // If no row has this key, the update changes nothing, yet SELECT @data still returns
            // the timestamp. The object gets a new Atualizacao either way, and no error is raised.
            sql.AppendLine("WHERE idMDFe = @idMDFe");
            sql.AppendLine("SELECT @data");

            SqlTransaction trans = conn.BeginTransaction();
            SqlCommand cmd = conn.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sql.ToString();
            // These parameters mirror Incluir, including the same enum codes and the same fallback
            // for a missing unloading state. Keep both methods in step when a mapping changes.
            cmd.Parameters.AddWithValue("@Homolog", mdfe.TpAmb == AmbienteMDFe.Homologacao ? 1 : 0);
            cmd.Parameters.AddWithValue("@tpEmis", mdfe.TpEmis == TipoEmissaoMDFe.Normal ? 1 : 2);
            cmd.Parameters.AddWithValue("@Numero", mdfe.Numero);
            cmd.Parameters.AddWithValue("@Serie", mdfe.Serie);
            cmd.Parameters.AddWithValue("@Emissao", mdfe.Emissao);
            cmd.Parameters.AddWithValue("@UFCarreg", mdfe.EstadoCarreg.idEstado);
            cmd.Parameters.AddWithValue("@idCidadeCarreg", mdfe.CidadeCarreg.idCidade);
            cmd.Parameters.AddWithValue("@UFDescar", mdfe.EstadoDescar?.idEstado ?? EmitentePadrao.idEstado); //Encerrando tem que informar o estado que estÃ¡
            cmd.Parameters.AddWithValue("@idVeiculo", mdfe.Veiculo.idVeiculo);
            if (mdfe.Reboque == null)
                cmd.Parameters.AddWithValue("@idReboque", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@idReboque", mdfe.Reboque.idVeiculo);
            if (string.IsNullOrEmpty(mdfe.InfoAdicionais))
                cmd.Parameters.AddWithValue("@InfoAdicionais", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@InfoAdicionais", mdfe.InfoAdicionais);

            if (string.IsNullOrEmpty(mdfe.InfoContribuinte))
                cmd.Parameters.AddWithValue("@InfoContribuinte", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@InfoContribuinte", mdfe.InfoContribuinte);
            // The count and totals are written as given, with no NULL substitution. Exibir reads
            // ValorCargaTotal and PesoBrutoTotal with Convert.ToDecimal, which would fail on NULL.
            cmd.Parameters.AddWithValue("@QtdNFe", mdfe.QtdNFe);
            cmd.Parameters.AddWithValue("@ValorCargaTotal", mdfe.ValorCargaTotal);
            cmd.Parameters.AddWithValue("@PesoBrutoTotal", mdfe.PesoBrutoTotal);
            if (string.IsNullOrEmpty(mdfe.ChaveMDFe))
                cmd.Parameters.AddWithValue("@ChaveMDFe", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@ChaveMDFe", mdfe.ChaveMDFe);
            // Receipt, protocol and cancellation fields follow the same rule as the other strings:
            // null or empty becomes NULL. Each date is sent only when its nullable value is
            // present.
            if (string.IsNullOrEmpty(mdfe.Recibo))
                cmd.Parameters.AddWithValue("@Recibo", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@Recibo", mdfe.Recibo);
            if (string.IsNullOrEmpty(mdfe.ProtAutorizacao))
                cmd.Parameters.AddWithValue("@ProtAutorizacao", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@ProtAutorizacao", mdfe.ProtAutorizacao);
            if (!mdfe.AutorizacaoData.HasValue)
                cmd.Parameters.AddWithValue("@AutorizacaoData", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@AutorizacaoData", mdfe.AutorizacaoData);
            if (string.IsNullOrEmpty(mdfe.ProtEncerramento))
                cmd.Parameters.AddWithValue("@ProtEncerramento", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@ProtEncerramento", mdfe.ProtEncerramento);
            if (!mdfe.EncerramentoData.HasValue)
                cmd.Parameters.AddWithValue("@EncerramentoData", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@EncerramentoData", mdfe.EncerramentoData);
            if (string.IsNullOrEmpty(mdfe.ProtCancelamento))
                cmd.Parameters.AddWithValue("@ProtCancelamento", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@ProtCancelamento", mdfe.ProtCancelamento);
            if (!mdfe.CancelamentoData.HasValue)
                cmd.Parameters.AddWithValue("@CancelamentoData", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@CancelamentoData", mdfe.CancelamentoData);
            if (string.IsNullOrEmpty(mdfe.MotivoCancelamento))
                cmd.Parameters.AddWithValue("@MotivoCancelamento", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@MotivoCancelamento", mdfe.MotivoCancelamento);

            if (string.IsNullOrEmpty(mdfe.CIOT_Numero))
                cmd.Parameters.AddWithValue("@CIOT_Numero", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@CIOT_Numero", mdfe.CIOT_Numero);
            if (string.IsNullOrEmpty(mdfe.CIOT_CPFCNPJ))
                cmd.Parameters.AddWithValue("@CIOT_CPFCNPJ", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@CIOT_CPFCNPJ", mdfe.CIOT_CPFCNPJ);

            if (mdfe.TpTransp > 0)
                cmd.Parameters.AddWithValue("@TpTransp", mdfe.TpTransp);
            else
                cmd.Parameters.AddWithValue("@TpTransp", DBNull.Value);
            if (mdfe.tpCarga > 0)
                cmd.Parameters.AddWithValue("@tpCarga", mdfe.tpCarga);
            else
                cmd.Parameters.AddWithValue("@tpCarga", DBNull.Value);
            cmd.Parameters.AddWithValue("@TpEmit", mdfe.TpEmit == TipoEmitenteMDFe.PrestadorServicoDeTransporte ? 1 : 2);

            //Carga unitÃ¡ria
            if (string.IsNullOrEmpty(mdfe.xProd))
                cmd.Parameters.AddWithValue("@xProd", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@xProd", mdfe.xProd);

            if (!mdfe.NCM.HasValue)
                cmd.Parameters.AddWithValue("@NCM", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@NCM", mdfe.NCM);

            if (string.IsNullOrEmpty(mdfe.CEPLocalCarrega))
                cmd.Parameters.AddWithValue("@CEPLocalCarrega", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@CEPLocalCarrega", mdfe.CEPLocalCarrega);

            if (string.IsNullOrEmpty(mdfe.CEPLocalDescarrega))
                cmd.Parameters.AddWithValue("@CEPLocalDescarrega", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@CEPLocalDescarrega", mdfe.CEPLocalDescarrega);

            // Status is passed through unchanged. Excluir compares it with fixed codes, so the
            // codes stored here decide whether a manifest can later be deleted.
            cmd.Parameters.AddWithValue("@Status", mdfe.Status);
            cmd.Parameters.AddWithValue("@idMDFe", mdfe.idMDFe);

            try
            {
                // The returned value is the server time declared at the start of the batch,
                // converted back to DateTime.
                mdfe.Atualizacao = Convert.ToDateTime(cmd.ExecuteScalar());
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }

            // The same dispatch as in Incluir applies. Updating an existing insurance through
            // Alterar(MDFeSeguros) leaves its endorsement rows untouched. Only a newly inserted
            // insurance writes its endorsements here.
            if (mdfe.Seguro?.idMDFeSeg > 0)
                Alterar(mdfe.Seguro);
            else
                Incluir(mdfe.Seguro);
        }

        /// <summary>
        /// Apenas excluir se estiver aguardando envio
        /// </summary>
        /// <param name="idMDFe"></param>
        public void Excluir(long idMDFe)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            SqlTransaction trans = conn.BeginTransaction();
            SqlCommand cmd = conn.CreateCommand();
            cmd.Transaction = trans;
            // Rows whose Status is one of the four listed codes are kept. A row with a NULL Status
            // is kept too, because NOT IN against NULL evaluates to unknown in SQL. Child rows in
            // other tables are not mentioned in this statement.
            cmd.CommandText = "DELETE MDFe WHERE idMDFe = @idMDFe AND Status NOT IN ('AU', 'PR', 'CA', 'EN')";
            cmd.Parameters.AddWithValue("@idMDFe", idMDFe);

            try
            {
                // A manifest that the status filter protects, or a key that does not exist, simply
                // affects zero rows. The call still commits and returns normally, so callers get
                // no signal that nothing was deleted.
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Builds the shared SELECT for both Exibir overloads, with no WHERE clause, so each caller
        /// appends its own filter. The builder is returned rather than a string so callers can keep
        /// appending to it. Column aliases here are the names the mapping code reads, so renaming
        /// one requires the same change in both Exibir bodies.
        /// </summary>
        private StringBuilder QueryExibir()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("	m.idMDFe,");
            sql.AppendLine("	m.Numero,");
            sql.AppendLine("	m.Serie,");
            sql.AppendLine("	m.Emissao,");
            sql.AppendLine("	m.UFCarreg,");
            sql.AppendLine("	m.idCidadeCarreg,");
            sql.AppendLine("	m.UFDescar,");
            sql.AppendLine("	m.idVeiculo,");
            sql.AppendLine("	m.idReboque,");
            sql.AppendLine("	m.InfoAdicionais,");
            sql.AppendLine("	m.InfoContribuinte,");
            sql.AppendLine("	m.QtdNFe,");
            sql.AppendLine("	m.ValorCargaTotal,");
            sql.AppendLine("	m.PesoBrutoTotal,");
            sql.AppendLine("	m.ChaveMDFe,");
            sql.AppendLine("	m.ArquivoMDFe,");
            sql.AppendLine("	m.Recibo,");
            sql.AppendLine("	m.ProtAutorizacao,");
            sql.AppendLine("	m.AutorizacaoData,");
            sql.AppendLine("	m.ProtEncerramento,");
            sql.AppendLine("	m.EncerramentoData,");
            sql.AppendLine("	m.ProtCancelamento,");
            sql.AppendLine("	m.CancelamentoData,");
            sql.AppendLine("	m.MotivoCancelamento,");
            sql.AppendLine("	m.Status,");
            sql.AppendLine("	m.Homolog,");
            sql.AppendLine("	m.Cadastro,");
            sql.AppendLine("	m.Atualizacao,");
            sql.AppendLine("	m.tpEmis,");

            sql.AppendLine("	m.TpEmit,");
            sql.AppendLine("	m.CIOT_Numero,");
            sql.AppendLine("	m.CIOT_CPFCNPJ,");

            sql.AppendLine("    m.TpTransp,");
            sql.AppendLine("    m.tpCarga,");
            sql.AppendLine("    m.xProd,");
            sql.AppendLine("    m.NCM,");
            sql.AppendLine("    m.CEPLocalCarrega,");
            sql.AppendLine("    m.CEPLocalDescarrega,");

            // Prefixes keep joined columns apart: Carreg_ and Descar_ for the two Estados joins,
            // veiculo_ for the vehicle, and reboque_ for the trailer. Three joins read from
            // Estados, and without aliases their Descricao columns would collide.
            sql.AppendLine("	ec.idPais Carreg_idPais,");
            sql.AppendLine("	ec.Descricao Carreg_Descricao,");
            sql.AppendLine("	ec.codEstado Carreg_CodEstado,");
            sql.AppendLine("	c.codCidade Carreg_CodCidade,");
            sql.AppendLine("	c.Descricao Carreg_DescricaoCidade,");
            sql.AppendLine("	ed.idPais Descar_idPais,");
            sql.AppendLine("	ed.Descricao Descar_Descricao,");
            sql.AppendLine("	ed.codEstado Descar_CodEstado,");
            sql.AppendLine("	v.idPessoa veiculo_idPessoa,");
            sql.AppendLine("	v.Reboque veiculo_Reboque,");
            sql.AppendLine("	v.Placa veiculo_Placa,");
            sql.AppendLine("	v.idUF veiculo_idUF,");
            sql.AppendLine("	ev.Descricao veiculo_DescricaoEstado,");
            sql.AppendLine("	v.TipoCarroceria veiculo_TipoCarroceria,");
            sql.AppendLine("	v.TipoRodado veiculo_TipoRodado,");
            sql.AppendLine("	v.Tara veiculo_Tara,");
            sql.AppendLine("	v.CapacidadeKG veiculo_CapacidadeKG,");
            sql.AppendLine("	v.CapacidadeM3 veiculo_CapacidadeM3,");
            sql.AppendLine("	v.Cadastro veiculo_Cadastro,");
            sql.AppendLine("	v.Atualizacao veiculo_Atualizacao,");
            sql.AppendLine("	v.RENAVAM veiculo_RENAVAM,");
            sql.AppendLine("	v.xNaoProprio veiculo_xNaoProprio,");
            // When a vehicle is flagged as not owned (xNaoProprio = 1), the owner data stored on
            // the vehicle row is used. Otherwise the data comes from the linked Pessoas record.
            // The trailer block below repeats this choice but returns no IEUF column, so trailers
            // never get an IEUF.
            sql.AppendLine("	case when v.xNaoProprio = 1 then v.CPFCNPJ else pv.CPFCNPJ end veiculo_CPFCNPJ,");
            sql.AppendLine("	case when v.xNaoProprio = 1 then v.RNTRC else pv.RNTRC end veiculo_RNTRC,");
            sql.AppendLine("	case when v.xNaoProprio = 1 then v.Nome else pv.Nome end veiculo_Nome,");
            sql.AppendLine("	case when v.xNaoProprio = 1 then v.IE else pv.IE end veiculo_IE,");
            sql.AppendLine("    case when v.xNaoProprio = 1 then v.IEUF else pv.IEUF end veiculo_IEUF,");
            sql.AppendLine("	case when v.xNaoProprio = 1 then v.tpProp else pv.TipoProprietario end veiculo_tpProp,");
            sql.AppendLine("	r.idPessoa reboque_idPessoa,");
            sql.AppendLine("	r.Reboque reboque_Reboque,");
            sql.AppendLine("	r.Placa reboque_Placa,");
            sql.AppendLine("	r.idUF reboque_idUF,");
            sql.AppendLine("	er.Descricao reboque_DescricaoEstado,");
            sql.AppendLine("	r.TipoCarroceria reboque_TipoCarroceria,");
            sql.AppendLine("	r.TipoRodado reboque_TipoRodado,");
            sql.AppendLine("	r.Tara reboque_Tara,");
            sql.AppendLine("	r.CapacidadeKG reboque_CapacidadeKG,");
            sql.AppendLine("	r.CapacidadeM3 reboque_CapacidadeM3,");
            sql.AppendLine("	r.Cadastro reboque_Cadastro,");
            sql.AppendLine("	r.Atualizacao reboque_Atualizacao,");
            sql.AppendLine("	r.RENAVAM reboque_RENAVAM,");
            sql.AppendLine("	r.xNaoProprio reboque_xNaoProprio,");
            sql.AppendLine("	case when r.xNaoProprio = 1 then r.CPFCNPJ else pr.CPFCNPJ end reboque_CPFCNPJ,");
            sql.AppendLine("	case when r.xNaoProprio = 1 then r.RNTRC else pr.RNTRC end reboque_RNTRC,");
            sql.AppendLine("	case when r.xNaoProprio = 1 then r.Nome else pr.Nome end reboque_Nome,");
            sql.AppendLine("	case when r.xNaoProprio = 1 then r.IE else pr.IE end reboque_IE,");
            sql.AppendLine("	case when r.xNaoProprio = 1 then r.tpProp else pr.TipoProprietario end reboque_tpProp");
            // All joins up to Pessoas are inner joins. A manifest whose loading state, unloading
            // state, loading city, vehicle, vehicle state or vehicle owner person is missing does
            // not come back at all, and Exibir then returns null.
            sql.AppendLine("FROM MDFe m");
            sql.AppendLine("JOIN Estados ec ON ec.idEstado = m.UFCarreg");
            sql.AppendLine("JOIN Estados ed ON ed.idEstado = m.UFDescar");
            sql.AppendLine("JOIN Cidades c ON c.idCidade = m.idCidadeCarreg");
            sql.AppendLine("JOIN Veiculos v ON v.idVeiculo = m.idVeiculo");
            sql.AppendLine("JOIN Estados ev ON ev.idEstado = v.idUF");
            sql.AppendLine("JOIN Pessoas pv ON pv.idPessoa = v.idPessoa");
            // The trailer, its owner and its state use left joins, so a manifest without a trailer
            // still loads and its reboque_ columns are all NULL.
            sql.AppendLine("LEFT JOIN Veiculos r ON r.idVeiculo = m.idReboque");
            sql.AppendLine("LEFT JOIN Pessoas pr ON pr.idPessoa = r.idPessoa");
            sql.AppendLine("LEFT JOIN Estados er ON er.idEstado = r.idUF");

            return sql;
        }

        /// <summary>
        /// Loads one manifest with all of its child lists, or returns null when no row matches. A
        /// positive idMDFe selects by key, and the other three arguments are ignored. Otherwise the
        /// manifest is found by number, series and environment. The returned object is built with
        /// the default emitter, not with data from the row.
        /// </summary>
        public GenomaMDFe Exibir(long idMDFe, int Numero, short Serie, AmbienteMDFe Ambiente)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            var sql = QueryExibir();
            var cmd = conn.CreateCommand();
            // For example, Exibir(0, 15, 1, Producao) filters on Numero 15, Serie 1 and Homolog 0.
            // Exibir(40003, 0, 0, Producao) filters on the key alone.
            if (idMDFe > 0)
            {
                sql.AppendLine("WHERE m.idMDFe = @idMDFe");
                cmd.Parameters.AddWithValue("@idMDFe", idMDFe);
            }
            else
            {
                sql.AppendLine("WHERE Numero = @Numero");
                sql.AppendLine("AND Serie = @Serie");
                sql.AppendLine("AND Homolog = @Homolog");
                cmd.Parameters.AddWithValue("@Numero", Numero);
                cmd.Parameters.AddWithValue("@Serie", Serie);
                cmd.Parameters.AddWithValue("@Homolog", Ambiente == AmbienteMDFe.Homologacao ? 1 : 0);
            }
            cmd.CommandText = sql.ToString();

            SqlDataReader reader;
            try
            {
                // With CloseConnection, closing the reader also closes the connection, which is
                // why no finally block is needed here. The catch block covers the case where the
                // reader was never created.
                reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            // The result stays null when no row matches. It is created only once rows exist, and
            // the same instance is then reused for every row read.
            GenomaMDFe mdfe = null;
            if (reader.HasRows)
            {
                mdfe = new GenomaMDFe(EmitentePadrao);
                // If more than one row matched the number, series and environment filter, each row
                // overwrites the previous values, and the last row read is the one returned.
                while (reader.Read())
                {
                    mdfe.idMDFe = Convert.ToInt64(reader["idMDFe"]);
                    // Any nonzero Homolog value reads as Homologacao, matching the 1/0 convention
                    // used on write.
                    mdfe.TpAmb = Convert.ToBoolean(reader["Homolog"]) ? AmbienteMDFe.Homologacao : AmbienteMDFe.Producao;
                    // The emission type is set to Normal here rather than taken from the row's
                    // tpEmis column, even though QueryExibir selects it.
                    mdfe.TpEmis = TipoEmissaoMDFe.Normal;
                    mdfe.TpEmit = (Convert.ToInt16(reader["TpEmit"]) == 1) ? TipoEmitenteMDFe.PrestadorServicoDeTransporte : TipoEmitenteMDFe.TransportadorCargaPropria;
                    mdfe.Numero = Convert.ToInt32(reader["Numero"]);
                    mdfe.Serie = Convert.ToInt16(reader["Serie"]);
                    mdfe.Emissao = Convert.ToDateTime(reader["Emissao"]);
                    // NULL becomes 0 for both types, which Incluir and Alterar write back as NULL,
                    // so the round trip is stable.
                    mdfe.TpTransp = reader["TpTransp"] != DBNull.Value ? Convert.ToInt32(reader["TpTransp"]) : 0;
                    mdfe.tpCarga = (reader["tpCarga"] != DBNull.Value) ? Convert.ToInt32(reader["tpCarga"]) : 0;
                    // ToString on a DBNull value yields an empty string, so NULL text columns read
                    // this way come back as "" rather than null.
                    mdfe.xProd = reader["xProd"].ToString();
                    mdfe.NCM = (reader["NCM"] == DBNull.Value) ? default(int?) : Convert.ToInt32(reader["NCM"]);
                    mdfe.CEPLocalCarrega = reader["CEPLocalCarrega"].ToString();
                    mdfe.CEPLocalDescarrega = reader["CEPLocalDescarrega"].ToString();
                    // Each state object gets only the fields the query supplies. The country is
                    // reduced to its id, and idEstado holds the text key stored in UFCarreg.
                    mdfe.EstadoCarreg = new Estados
                    {
                        idEstado = reader["UFCarreg"].ToString(),
                        Pais = new Paises { idPais = Convert.ToInt32(reader["Carreg_idPais"]) },
                        Descricao = reader["Carreg_Descricao"].ToString(),
                        codEstado = Convert.ToInt16(reader["Carreg_CodEstado"])
                    };
                    // The municipality code is read as an int and cast to the TypeCodigoMunicipio
                    // type from the models project.
                    mdfe.CidadeCarreg = new Cidades()
                    {
                        idCidade = Convert.ToInt32(reader["idCidadeCarreg"]),
                        codCidade = (GENOMA.Modelos.Base.Infraestructure.Types.TypeCodigoMunicipio)Convert.ToInt32(reader["Carreg_CodCidade"]),
                        Descricao = reader["Carreg_DescricaoCidade"].ToString()
                    };
                    mdfe.EstadoDescar = new Estados
                    {
                        idEstado = reader["UFDescar"].ToString(),
                        Pais = new Paises { idPais = Convert.ToInt32(reader["Descar_idPais"]) },
                        Descricao = reader["Descar_Descricao"].ToString(),
                        codEstado = Convert.ToInt16(reader["Descar_CodEstado"])
                    };
                    // For the vehicle, RNTRC falls back to 0 when NULL. IEUF becomes null when its
                    // text is empty; otherwise Enum.Parse finds the Estado member named by that
                    // text, and the member's numeric value becomes codEstado. The vehicle state UF
                    // uses the same parse. Enum.Parse throws for text that names no member, and
                    // then the whole load fails.
                    mdfe.Veiculo = new VeiculosMDFe
                    {
                        idVeiculo = Convert.ToInt32(reader["idVeiculo"]),
                        idPessoa = Convert.ToInt64(reader["veiculo_idPessoa"]),
                        Reboque = Convert.ToBoolean(reader["veiculo_Reboque"]),
                        Placa = reader["veiculo_Placa"].ToString(),
                        TipoCarroceria = Convert.ToInt16(reader["veiculo_TipoCarroceria"]),
                        TipoRodado = Convert.ToInt16(reader["veiculo_TipoRodado"]),
                        Tara = Convert.ToDecimal(reader["veiculo_Tara"]),
                        CapacidadeKG = Convert.ToDecimal(reader["veiculo_CapacidadeKG"]),
                        CapacidadeM3 = Convert.ToDecimal(reader["veiculo_CapacidadeM3"]),
                        Cadastro = Convert.ToDateTime(reader["veiculo_Cadastro"]),
                        Atualizacao = Convert.ToDateTime(reader["veiculo_Atualizacao"]),
                        RENAVAM = reader["veiculo_RENAVAM"].ToString(),
                        xNaoProprio = Convert.ToBoolean(reader["veiculo_xNaoProprio"]),
                        CPFCNPJ = reader["veiculo_CPFCNPJ"].ToString(),
                        RNTRC = reader["veiculo_RNTRC"] != DBNull.Value ? Convert.ToInt32(reader["veiculo_RNTRC"]) : 0,
                        Nome = reader["veiculo_Nome"].ToString(),
                        IE = reader["veiculo_IE"].ToString(),
                        IEUF = reader["veiculo_IEUF"].ToString() == string.Empty ? null : new Estados() { idEstado = reader["veiculo_IEUF"].ToString(), codEstado = Convert.ToInt16(GENOMA.Modelos.Enums.Estado.Parse(typeof(GENOMA.Modelos.Enums.Estado), reader["veiculo_IEUF"].ToString())) },
                        tpProp = Convert.ToInt16(reader["veiculo_tpProp"]),
                        UF = new Estados() { idEstado = reader["veiculo_idUF"].ToString(), codEstado = Convert.ToInt16(GENOMA.Modelos.Enums.Estado.Parse(typeof(GENOMA.Modelos.Enums.Estado), reader["veiculo_idUF"].ToString())), Descricao = reader["veiculo_DescricaoEstado"].ToString() }
                    };
                    // A trailer object is built only when the header references one. Otherwise
                    // mdfe.Reboque keeps whatever the GenomaMDFe constructor gave it. The trailer
                    // mapping matches the vehicle mapping except that it has no IEUF.
                    if (!(reader["idReboque"] == DBNull.Value))
                    {
                        mdfe.Reboque = new VeiculosMDFe
                        {
                            idVeiculo = Convert.ToInt32(reader["idReboque"]),
                            idPessoa = Convert.ToInt64(reader["reboque_idPessoa"]),
                            Reboque = Convert.ToBoolean(reader["reboque_Reboque"]),
                            Placa = reader["reboque_Placa"].ToString(),
                            TipoCarroceria = Convert.ToInt16(reader["reboque_TipoCarroceria"]),
                            TipoRodado = Convert.ToInt16(reader["reboque_TipoRodado"]),
                            Tara = Convert.ToDecimal(reader["reboque_Tara"]),
                            CapacidadeKG = Convert.ToDecimal(reader["reboque_CapacidadeKG"]),
                            CapacidadeM3 = Convert.ToDecimal(reader["reboque_CapacidadeM3"]),
                            Cadastro = Convert.ToDateTime(reader["reboque_Cadastro"]),
                            Atualizacao = Convert.ToDateTime(reader["reboque_Atualizacao"]),
                            RENAVAM = reader["reboque_RENAVAM"].ToString(),
                            xNaoProprio = Convert.ToBoolean(reader["reboque_xNaoProprio"]),
                            CPFCNPJ = reader["reboque_CPFCNPJ"].ToString(),
                            RNTRC = reader["reboque_RNTRC"] != DBNull.Value ? Convert.ToInt32(reader["reboque_RNTRC"]) : 0,
                            Nome = reader["reboque_Nome"].ToString(),
                            IE = reader["reboque_IE"].ToString(),
                            tpProp = Convert.ToInt16(reader["reboque_tpProp"]),
                            UF = new Estados() { idEstado = reader["reboque_idUF"].ToString(), codEstado = Convert.ToInt16(GENOMA.Modelos.Enums.Estado.Parse(typeof(GENOMA.Modelos.Enums.Estado), reader["reboque_idUF"].ToString())), Descricao = reader["reboque_DescricaoEstado"].ToString() }
                        };
                    }
                    // Both free-text fields come back as "" when stored as NULL. The totals have
                    // no NULL guard.
                    mdfe.InfoAdicionais = reader["InfoAdicionais"].ToString();
                    mdfe.InfoContribuinte = reader["InfoContribuinte"].ToString();
                    mdfe.ValorCargaTotal = Convert.ToDecimal(reader["ValorCargaTotal"]);
                    mdfe.PesoBrutoTotal = Convert.ToDecimal(reader["PesoBrutoTotal"]);
                    // Each protocol, date and CIOT field is assigned only when the column is not
                    // NULL. When it is NULL, the property keeps its value from the constructor
                    // instead of being set to null or "".
                    if(!(reader["Recibo"] == DBNull.Value))
                        mdfe.Recibo = reader["Recibo"].ToString();
                    if (!(reader["ProtAutorizacao"] == DBNull.Value))
                        mdfe.ProtAutorizacao = reader["ProtAutorizacao"].ToString();

                    if (!(reader["AutorizacaoData"] == DBNull.Value))
                        mdfe.AutorizacaoData = Convert.ToDateTime(reader["AutorizacaoData"]);

                    if (!(reader["ProtEncerramento"] == DBNull.Value))
                        mdfe.ProtEncerramento = reader["ProtEncerramento"].ToString();

                    if (!(reader["EncerramentoData"] == DBNull.Value))
                        mdfe.EncerramentoData = Convert.ToDateTime(reader["EncerramentoData"]);

                    if (!(reader["ProtCancelamento"] == DBNull.Value))
                        mdfe.ProtCancelamento = reader["ProtCancelamento"].ToString();

                    if (!(reader["CancelamentoData"] == DBNull.Value))
                        mdfe.CancelamentoData = Convert.ToDateTime(reader["CancelamentoData"]);

                    if (!(reader["CIOT_Numero"] == DBNull.Value))
                        mdfe.CIOT_Numero = reader["CIOT_Numero"].ToString();

                    if (!(reader["CIOT_CPFCNPJ"] == DBNull.Value))
                        mdfe.CIOT_CPFCNPJ = reader["CIOT_CPFCNPJ"].ToString();


                    // The cancellation reason has no NULL check, so a NULL column becomes "".
                    mdfe.MotivoCancelamento = reader["MotivoCancelamento"].ToString();
                    mdfe.Status = reader["Status"].ToString();
                    mdfe.Cadastro = Convert.ToDateTime(reader["Cadastro"]);
                    mdfe.Atualizacao = Convert.ToDateTime(reader["Atualizacao"]);
                    // The four child loads each open a separate connection while this reader is
                    // still open. The three list loaders return null, not an empty list, when the
                    // manifest has no rows of that kind.
                    mdfe.Itens = ExibirItens(mdfe.idMDFe);
                    mdfe.Condutores = ExibirCondutores(mdfe.idMDFe);
                    mdfe.Percursos = ExibirPercursos(mdfe.idMDFe);
                    mdfe.Seguro = ExibirSeguro(mdfe.idMDFe);
                }
            }
            // Closing the reader also closes the connection because of CloseConnection. The
            // connection object itself is not disposed here.
            reader.Close();
            return mdfe;
        }

        /// <summary>
        /// Loads a manifest by its access key, with the same mapping and child loading as the
        /// overload by id or number. Returns null when no row has that key. The two mapping bodies
        /// are separate copies, so a change to one must be repeated in the other.
        /// </summary>
        public GenomaMDFe Exibir(string chaveMDFe)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            var sql = QueryExibir();
            // The key is compared exactly. If several rows shared a key, the last one read would
            // win, as in the other overload.
            sql.AppendLine("WHERE m.ChaveMDFe = @chaveMDFe");
            var cmd = conn.CreateCommand();
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@chaveMDFe", chaveMDFe);
            SqlDataReader reader;
            try
            {
                reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            // The mapping from here on is a line-for-line copy of the first Exibir, including the
            // fixed Normal emission type and the Enum.Parse of the vehicle state texts.
            GenomaMDFe mdfe = null;
            if (reader.HasRows)
            {
                mdfe = new GenomaMDFe(EmitentePadrao);
                while (reader.Read())
                {
                    mdfe.idMDFe = Convert.ToInt64(reader["idMDFe"]);
                    mdfe.TpAmb = Convert.ToBoolean(reader["Homolog"]) ? AmbienteMDFe.Homologacao : AmbienteMDFe.Producao;
                    mdfe.TpEmis = TipoEmissaoMDFe.Normal;
                    mdfe.TpEmit = (Convert.ToInt16(reader["TpEmit"]) == 1) ? TipoEmitenteMDFe.PrestadorServicoDeTransporte : TipoEmitenteMDFe.TransportadorCargaPropria;
                    mdfe.Numero = Convert.ToInt32(reader["Numero"]);
                    mdfe.Serie = Convert.ToInt16(reader["Serie"]);
                    mdfe.Emissao = Convert.ToDateTime(reader["Emissao"]);
                    mdfe.TpTransp = reader["TpTransp"] != DBNull.Value ? Convert.ToInt32(reader["TpTransp"]) : 0;
                    mdfe.tpCarga = (reader["tpCarga"] != DBNull.Value) ? Convert.ToInt32(reader["tpCarga"]) : 0;
                    mdfe.xProd = reader["xProd"].ToString();
                    mdfe.NCM = (reader["NCM"] == DBNull.Value) ? default(int?) : Convert.ToInt32(reader["NCM"]);
                    mdfe.CEPLocalCarrega = reader["CEPLocalCarrega"].ToString();
                    mdfe.CEPLocalDescarrega = reader["CEPLocalDescarrega"].ToString();

                    mdfe.EstadoCarreg = new Estados
                    {
                        idEstado = reader["UFCarreg"].ToString(),
                        Pais = new Paises { idPais = Convert.ToInt32(reader["Carreg_idPais"]) },
                        Descricao = reader["Carreg_Descricao"].ToString(),
                        codEstado = Convert.ToInt16(reader["Carreg_CodEstado"])
                    };
                    mdfe.CidadeCarreg = new Cidades()
                    {
                        idCidade = Convert.ToInt32(reader["idCidadeCarreg"]),
                        codCidade = (GENOMA.Modelos.Base.Infraestructure.Types.TypeCodigoMunicipio)Convert.ToInt32(reader["Carreg_CodCidade"]),
                        Descricao = reader["Carreg_DescricaoCidade"].ToString()
                    };
                    mdfe.EstadoDescar = new Estados
                    {
                        idEstado = reader["UFDescar"].ToString(),
                        Pais = new Paises { idPais = Convert.ToInt32(reader["Descar_idPais"]) },
                        Descricao = reader["Descar_Descricao"].ToString(),
                        codEstado = Convert.ToInt16(reader["Descar_CodEstado"])
                    };
                    mdfe.Veiculo = new VeiculosMDFe
                    {
                        idVeiculo = Convert.ToInt32(reader["idVeiculo"]),
                        idPessoa = Convert.ToInt64(reader["veiculo_idPessoa"]),
                        Reboque = Convert.ToBoolean(reader["veiculo_Reboque"]),
                        Placa = reader["veiculo_Placa"].ToString(),
                        TipoCarroceria = Convert.ToInt16(reader["veiculo_TipoCarroceria"]),
                        TipoRodado = Convert.ToInt16(reader["veiculo_TipoRodado"]),
                        Tara = Convert.ToDecimal(reader["veiculo_Tara"]),
                        CapacidadeKG = Convert.ToDecimal(reader["veiculo_CapacidadeKG"]),
                        CapacidadeM3 = Convert.ToDecimal(reader["veiculo_CapacidadeM3"]),
                        Cadastro = Convert.ToDateTime(reader["veiculo_Cadastro"]),
                        Atualizacao = Convert.ToDateTime(reader["veiculo_Atualizacao"]),
                        RENAVAM = reader["veiculo_RENAVAM"].ToString(),
                        xNaoProprio = Convert.ToBoolean(reader["veiculo_xNaoProprio"]),
                        CPFCNPJ = reader["veiculo_CPFCNPJ"].ToString(),
                        RNTRC = reader["veiculo_RNTRC"] != DBNull.Value ? Convert.ToInt32(reader["veiculo_RNTRC"]) : 0,
                        Nome = reader["veiculo_Nome"].ToString(),
                        IE = reader["veiculo_IE"].ToString(),
                        IEUF = reader["veiculo_IEUF"].ToString() == string.Empty ? null : new Estados() { idEstado = reader["veiculo_IEUF"].ToString(), codEstado = Convert.ToInt16(GENOMA.Modelos.Enums.Estado.Parse(typeof(GENOMA.Modelos.Enums.Estado), reader["veiculo_IEUF"].ToString())) },
                        tpProp = Convert.ToInt16(reader["veiculo_tpProp"]),
                        UF = new Estados() { idEstado = reader["veiculo_idUF"].ToString(), codEstado = Convert.ToInt16(GENOMA.Modelos.Enums.Estado.Parse(typeof(GENOMA.Modelos.Enums.Estado), reader["veiculo_idUF"].ToString())), Descricao = reader["veiculo_DescricaoEstado"].ToString() }
                    };
                    if (!(reader["idReboque"] == DBNull.Value))
                    {
                        mdfe.Reboque = new VeiculosMDFe
                        {
                            idVeiculo = Convert.ToInt32(reader["idReboque"]),
                            idPessoa = Convert.ToInt64(reader["reboque_idPessoa"]),
                            Reboque = Convert.ToBoolean(reader["reboque_Reboque"]),
                            Placa = reader["reboque_Placa"].ToString(),
                            TipoCarroceria = Convert.ToInt16(reader["reboque_TipoCarroceria"]),
                            TipoRodado = Convert.ToInt16(reader["reboque_TipoRodado"]),
                            Tara = Convert.ToDecimal(reader["reboque_Tara"]),
                            CapacidadeKG = Convert.ToDecimal(reader["reboque_CapacidadeKG"]),
                            CapacidadeM3 = Convert.ToDecimal(reader["reboque_CapacidadeM3"]),
                            Cadastro = Convert.ToDateTime(reader["reboque_Cadastro"]),
                            Atualizacao = Convert.ToDateTime(reader["reboque_Atualizacao"]),
                            RENAVAM = reader["reboque_RENAVAM"].ToString(),
                            xNaoProprio = Convert.ToBoolean(reader["reboque_xNaoProprio"]),
                            CPFCNPJ = reader["reboque_CPFCNPJ"].ToString(),
                            RNTRC = reader["reboque_RNTRC"] != DBNull.Value ? Convert.ToInt32(reader["reboque_RNTRC"]) : 0,
                            Nome = reader["reboque_Nome"].ToString(),
                            IE = reader["reboque_IE"].ToString(),
                            tpProp = Convert.ToInt16(reader["reboque_tpProp"]),
                            UF = new Estados() { idEstado = reader["reboque_idUF"].ToString(), codEstado = Convert.ToInt16(GENOMA.Modelos.Enums.Estado.Parse(typeof(GENOMA.Modelos.Enums.Estado), reader["reboque_idUF"].ToString())), Descricao = reader["reboque_DescricaoEstado"].ToString() }
                        };
                    }
                    mdfe.InfoAdicionais = reader["InfoAdicionais"].ToString();
                    mdfe.InfoContribuinte = reader["InfoContribuinte"].ToString();
                    mdfe.ValorCargaTotal = Convert.ToDecimal(reader["ValorCargaTotal"]);
                    mdfe.PesoBrutoTotal = Convert.ToDecimal(reader["PesoBrutoTotal"]);
                    if (!(reader["Recibo"] == DBNull.Value))
                        mdfe.Recibo = reader["Recibo"].ToString();
                    if (!(reader["ProtAutorizacao"] == DBNull.Value))
                        mdfe.ProtAutorizacao = reader["ProtAutorizacao"].ToString();

                    if (!(reader["AutorizacaoData"] == DBNull.Value))
                        mdfe.AutorizacaoData = Convert.ToDateTime(reader["AutorizacaoData"]);

                    if (!(reader["ProtEncerramento"] == DBNull.Value))
                        mdfe.ProtEncerramento = reader["ProtEncerramento"].ToString();

                    if (!(reader["EncerramentoData"] == DBNull.Value))
                        mdfe.EncerramentoData = Convert.ToDateTime(reader["EncerramentoData"]);

                    if (!(reader["ProtCancelamento"] == DBNull.Value))
                        mdfe.ProtCancelamento = reader["ProtCancelamento"].ToString();

                    if (!(reader["CancelamentoData"] == DBNull.Value))
                        mdfe.CancelamentoData = Convert.ToDateTime(reader["CancelamentoData"]);

                    if (!(reader["CIOT_Numero"] == DBNull.Value))
                        mdfe.CIOT_Numero = reader["CIOT_Numero"].ToString();

                    if (!(reader["CIOT_CPFCNPJ"] == DBNull.Value))
                        mdfe.CIOT_CPFCNPJ = reader["CIOT_CPFCNPJ"].ToString();


                    mdfe.MotivoCancelamento = reader["MotivoCancelamento"].ToString();
                    mdfe.Status = reader["Status"].ToString();
                    mdfe.Cadastro = Convert.ToDateTime(reader["Cadastro"]);
                    mdfe.Atualizacao = Convert.ToDateTime(reader["Atualizacao"]);
                    mdfe.Itens = ExibirItens(mdfe.idMDFe);
                    mdfe.Condutores = ExibirCondutores(mdfe.idMDFe);
                    mdfe.Percursos = ExibirPercursos(mdfe.idMDFe);
                    mdfe.Seguro = ExibirSeguro(mdfe.idMDFe);
                }
            }
            reader.Close();
            return mdfe;
        }

        /// <summary>
        /// Proposes the next number and series for a manifest in one environment. The manifest
        /// given by idMDFe is ignored so that an existing record can ask for its own numbering.
        /// Pass 0 to consider every row. The tuple holds (number, series).
        /// </summary>
        public Tuple<int, short> ProximoNumero(long idMDFe, AmbienteMDFe tpAmb)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("declare @numero int");
            sql.AppendLine("declare @serie smallint");
            // The series is the highest series used by the other manifests of the environment, or
            // 1 when there are none.
            sql.AppendLine("select @serie = coalesce(max(df1.Serie), 1)");
            sql.AppendLine("from MDFe df1 where df1.idMDFe != @idMDFe");
            sql.AppendLine("and df1.Homolog = @tpAmb");
            // When the series is 1, the "@serie = 1" test drops the series filter, so numbers from
            // every series are counted. For example, with rows (series 2, number 3) and (series 1,
            // number 9), the series is 2 and the number is 4. With only series-1 rows up to number
            // 7, the result is (8, 1). An empty table gives (1, 1).
            sql.AppendLine("select @numero = coalesce(max(df.Numero), 0) + 1");
            sql.AppendLine("from MDFe df");
            sql.AppendLine("where (df.Serie = @serie or @serie = 1)");
            sql.AppendLine("and df.idMDFe != @idMDFe");
            sql.AppendLine("and df.Homolog = @tpAmb");
            // The final SELECT reads only variables, so it always returns exactly one row, and the
            // 0 defaults below are replaced every time the query succeeds.
            sql.AppendLine("select @numero Numero, @serie Serie");
            SqlCommand cmd = new SqlCommand(sql.ToString(), conn);
            
            // The environment enum becomes the same 1/0 Homolog flag the table stores.
            cmd.Parameters.AddWithValue("@idMDFe", idMDFe);
            cmd.Parameters.AddWithValue("@tpAmb", tpAmb == AmbienteMDFe.Homologacao ? 1 : 0);

            SqlDataReader reader;
            try
            {
                reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            int numero = 0;
            short serie = 0;
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    numero = Convert.ToInt32(reader["Numero"]);
                    serie = Convert.ToInt16(reader["Serie"]);
                }
            }
            reader.Close();
            return new Tuple<int, short>(numero, serie);
        }

        /// <summary>
        /// Returns the key of a manifest with this number, series and environment, or 0 when there
        /// is none.
        /// </summary>
        public long ExisteMDFe(int Numero, short Serie, AmbienteMDFe tpAmb)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            string sql = "SELECT idMDFe FROM MDFe WHERE Numero = @Numero AND Serie = @Serie AND Homolog = @Homolog";
            SqlCommand cmd = new SqlCommand(sql, conn);
            cmd.Parameters.AddWithValue("@Numero", Numero);
            cmd.Parameters.AddWithValue("@Serie", Serie);
            cmd.Parameters.AddWithValue("@Homolog", tpAmb == AmbienteMDFe.Homologacao ? 1 : 0);

            try
            {
                conn.Open();
                // ExecuteScalar returns null when no row matches, and Convert.ToInt64(null) is 0,
                // which gives the "not found" value. With several matches, the key from the first
                // row returned is used.
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Reads only the Status column of one manifest, so the caller can check the state without
        /// loading the whole record.
        /// </summary>
        public string BuscarStatusMDFe(long idMDFe)
        {
            // Keys of zero or below are treated as "no manifest yet", and the database is not
            // queried.
            if (idMDFe <= 0)
                return string.Empty;

            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            SqlCommand cmd = new SqlCommand("SELECT Status FROM MDFe WHERE idMDFe = @idMDFe", conn);
            cmd.Parameters.AddWithValue("@idMDFe", idMDFe);

            try
            {
                conn.Open();
                // The row must exist. Otherwise ExecuteScalar returns null, ToString throws, and
                // the caller sees that failure as a plain Exception.
                return cmd.ExecuteScalar().ToString();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Stores the full contents of an XML file in the ArquivoMDFe column of one manifest.
        /// RetornarArquivoXML reads it back as a stream.
        /// </summary>
        public void GravarXML(long idMDFe, string pathArquivoXML)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            SqlTransaction trans = conn.BeginTransaction();
            SqlCommand cmd = conn.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = "UPDATE MDFe SET ArquivoMDFe = @ArquivoMDFe WHERE idMDFe = @idMDFe";
            // The whole file is read into memory while the parameters are built, before the try
            // block. File errors therefore come out as their own exception types rather than being
            // wrapped.
            cmd.Parameters.AddWithValue("@ArquivoMDFe", System.IO.File.ReadAllBytes(pathArquivoXML));
            cmd.Parameters.AddWithValue("@idMDFe", idMDFe);

            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Reports whether another manifest in the same environment already uses this number and
        /// series. Because the manifest given by idMDFe is excluded, a record does not count
        /// against itself. Passing 0 checks against all rows.
        /// </summary>
        public bool NumeracaoDuplicada(int numero, string serie, long idMDFe, AmbienteMDFe tpAmb)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT COUNT(1)");
            query.AppendLine("FROM MDFe mf");
            // For example, if manifest 20003 holds number 15 in series 1, checking number 15,
            // series "1" with id 20003 returns false, while the same check with id 0 returns true.
            query.AppendLine("WHERE mf.idMDFe != @idMDFe");
            query.AppendLine("AND mf.Serie = @serie");
            query.AppendLine("AND mf.Numero = @numero");
            query.AppendLine("AND mf.Homolog = @tpAmb");

            SqlCommand cmd = new SqlCommand(query.ToString(), conn);
            // The series arrives as a string and is sent as an nvarchar parameter, so SQL Server
            // converts it when comparing with the Serie column. Text that cannot convert makes the
            // query fail.
            cmd.Parameters.AddWithValue("@serie", serie);
            cmd.Parameters.AddWithValue("@numero", numero);
            cmd.Parameters.AddWithValue("@tpAmb", tpAmb == AmbienteMDFe.Homologacao ? 1 : 0);
            cmd.Parameters.AddWithValue("@idMDFe", idMDFe);

            try
            {
                conn.Open();
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Returns the stored XML bytes of a manifest as a new MemoryStream positioned at the
        /// start. Returns null when the manifest does not exist or the column is NULL.
        /// </summary>
        public MemoryStream RetornarArquivoXML(long idMDFe)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            SqlCommand cmd = new SqlCommand("SELECT ArquivoMDFe FROM MDFe WHERE idMDFe = @idMDFe", conn);
            cmd.Parameters.AddWithValue("@idMDFe", idMDFe);

            SqlDataReader reader;
            try
            {
                reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            MemoryStream flArquivo = null;
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    if (!(reader["ArquivoMDFe"] == DBNull.Value))
                    {
                        // Calling GetBytes with a null buffer returns the total length of the
                        // field. That length sizes the array, and the second call copies the
                        // bytes. Ordinal 0 is ArquivoMDFe because it is the only selected column.
                        byte[] bindata = new byte[reader.GetBytes(0, 0, null, 0, int.MaxValue)];
                        reader.GetBytes(0, 0, bindata, 0, bindata.Length);
                        // The stream wraps the array directly. It stays usable after the reader
                        // and connection are closed.
                        flArquivo = new MemoryStream(bindata);
                    }
                }
            }
            reader.Close();
            return flArquivo;
        }

        /// <summary>
        /// Builds and saves a new manifest from a list of fiscal document ids, then returns its
        /// key. dadosIniciais must already hold the header fields Incluir needs and at least one
        /// driver. This method fills in the date, number, series and emitter type. The header, the
        /// first driver and each item are saved through separate calls that each commit on their
        /// own, so they do not form one atomic unit.
        /// </summary>
        public long GerarMDFeIdDFiscal(List<long> ids, GenomaMDFe dadosIniciais)
        {
            // In the emitter configuration, tpAmb 1 means production, which is the reverse of the
            // table's Homolog flag, where 1 means homologation. ProximoNumero converts the enum
            // back into the flag. An id of 0 means no row is excluded from the numbering.
            var proximoNum = ProximoNumero(0, EmitentePadrao.mdfeConfig.tpAmb == 1 ? AmbienteMDFe.Producao : AmbienteMDFe.Homologacao);
            dadosIniciais.Emissao = DALGeral.DataHoraServidor;
            dadosIniciais.Numero = proximoNum.Item1;
            dadosIniciais.Serie = proximoNum.Item2;
            dadosIniciais.TpEmit = TipoEmitenteMDFe.TransportadorCargaPropria;

            // After this call, dadosIniciais.idMDFe holds the new key, which the driver and the
            // items below depend on.
            Incluir(dadosIniciais);

            // Only the first driver in the list is saved. Condutores must hold at least one
            // element for this line to succeed.
            var condutor = dadosIniciais.Condutores[0];
            condutor.idMDFe = dadosIniciais.idMDFe;
            Incluir(condutor);

            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("    df.Numero,");
            sql.AppendLine("    df.Serie,");
            sql.AppendLine("    df.ChaveNfe,");
            sql.AppendLine("    df.Nome,");
            sql.AppendLine("    c.idCidade,");
            sql.AppendLine("    c.codCidade,");
            sql.AppendLine("    c.idEstado,");
            sql.AppendLine("    c.Descricao,");
            sql.AppendLine("    df.TotalNota,");
            sql.AppendLine("    df.PesoBruto");
            sql.AppendLine("FROM DocumentosFiscais df");
            // The item city comes from the address referenced on each fiscal document. A document
            // whose address or city is missing drops out of the inner joins and produces no item.
            sql.AppendLine("JOIN Enderecos e ON e.idPessoa = df.idPessoa AND e.idEndereco = df.idEndereco");
            sql.AppendLine("JOIN Cidades c ON c.idCidade = e.idCidade");
            // The ids are long values joined with commas into the IN list, for example "IN
            // (12,15,31)". The list must contain at least one id to form a valid clause.
            sql.AppendLine($"WHERE df.idDFiscal IN ({string.Join(",", ids)})");

            SqlCommand cmd = new SqlCommand(sql.ToString(), conn);

            SqlDataReader reader;
            try
            {
                reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            List<MDFeItens> mdfeItens = null;
            if (reader.HasRows)
            {
                mdfeItens = new List<MDFeItens>();
                while (reader.Read())
                {
                    // Each document row becomes one item of the new manifest. Its city carries
                    // only the state key, enough for Incluir(MDFeItens), which stores idCidade
                    // alone.
                    mdfeItens.Add(new MDFeItens
                    {
                        idMDFe = dadosIniciais.idMDFe,
                        ChaveNFe = reader["ChaveNfe"].ToString(),
                        Cidade = new Cidades
                        {
                            idCidade = Convert.ToInt32(reader["idCidade"]),
                            codCidade = (GENOMA.Modelos.Base.Infraestructure.Types.TypeCodigoMunicipio)Convert.ToInt32(reader["codCidade"]),
                            Estado = new Estados { idEstado = reader["idEstado"].ToString() },
                            Descricao = reader["Descricao"].ToString()
                        },
                        Destinatario = reader["Nome"].ToString(),
                        Numero = Convert.ToInt32(reader["Numero"]),
                        Serie = Convert.ToInt16(reader["Serie"]),
                        ValorCarga = Convert.ToDecimal(reader["TotalNota"]),
                        PesoBruto = Convert.ToDecimal(reader["PesoBruto"])
                    });
                }
            }
            reader.Close();
            // Each item is inserted on its own connection, and Incluir assigns its item number
            // from the running maximum, so the items are numbered 1, 2, 3 in reading order.
            foreach (var item in mdfeItens)
                Incluir(item);

            return dadosIniciais.idMDFe;
        }

        /// <summary>
        /// Returns a flat list of manifests for reports, ordered by emission date. It contains
        /// vehicle and trailer plates and the loading city name in place of their ids.
        /// </summary>
        public DataTable Relatorio(string filtro)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("	    m.idMDFe,");
            sql.AppendLine("	    m.Numero,");
            sql.AppendLine("	    m.Serie,");
            sql.AppendLine("	    m.Emissao,");
            sql.AppendLine("	    v.Placa Veiculo,");
            sql.AppendLine("	    r.Placa Reboque,");
            sql.AppendLine("	    m.UFCarreg,");
            sql.AppendLine("	    c.Descricao CidadeCarreg,");
            sql.AppendLine("	    m.UFDescar,");
            sql.AppendLine("	    m.ChaveMDFe,");
            sql.AppendLine("	    m.QtdNFe,");
            sql.AppendLine("	    m.ValorCargaTotal,");
            sql.AppendLine("	    m.PesoBrutoTotal,");
            sql.AppendLine("	    m.Recibo,");
            sql.AppendLine("	    m.ProtAutorizacao,");
            sql.AppendLine("	    m.AutorizacaoData,");
            sql.AppendLine("	    m.ProtCancelamento,");
            sql.AppendLine("	    m.CancelamentoData,");
            sql.AppendLine("	    m.ProtEncerramento,");
            sql.AppendLine("	    m.EncerramentoData,");
            sql.AppendLine("	    m.Status,");
            sql.AppendLine("	    m.Cadastro,");
            sql.AppendLine("	    m.Atualizacao");
            sql.AppendLine("FROM MDFe m");
            sql.AppendLine("JOIN Cidades c ON c.idCidade = m.idCidadeCarreg");
            sql.AppendLine("JOIN Veiculos v ON v.idVeiculo = m.idVeiculo");
            sql.AppendLine("LEFT JOIN Veiculos r ON r.idVeiculo = m.idReboque");
            // The filter text is placed verbatim between the joins and ORDER BY. It must be empty
            // or a complete WHERE clause written against the aliases m, c, v and r.
            sql.AppendLine(filtro);
            sql.AppendLine("ORDER BY m.Emissao");

            // Given a connection string, the adapter creates its own connection, and Fill opens
            // and closes it, so no explicit connection handling is needed.
            SqlDataAdapter da = new SqlDataAdapter(sql.ToString(), Dados.StringDeConexao);
            DataTable dtbRelat = new DataTable();
            try
            {
                da.Fill(dtbRelat);
                return dtbRelat;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                da.Dispose();
            }
        }

        #region MDFe Itens

        /// <summary>
        /// Adds one item to a manifest and writes its per-manifest number back into
        /// mdfeitem.idMDFeItem. mdfeitem.idMDFe must refer to an existing header, and Cidade must
        /// be non-null.
        /// </summary>
        public void Incluir(MDFeItens mdfeitem)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            var sql = new StringBuilder();
            sql.AppendLine("DECLARE @idMDFeItem INT");
            // Numbers restart at 1 for each manifest and continue from the current maximum. With
            // items 1, 2 and 3, the next is 4. If item 3 is deleted, the next is 3 again. If only
            // item 2 is deleted, the next is still 4.
            sql.AppendLine("SELECT @idMDFeItem = COALESCE(MAX(idMDFeItem), 0) + 1 FROM MDFeItens WHERE idMDFe = @idMDFe");
            sql.AppendLine("INSERT INTO MDFeItens(");
            sql.AppendLine("    idMDFe,");
            sql.AppendLine("    idMDFeItem,");
            sql.AppendLine("    Numero,");
            sql.AppendLine("    Serie,");
            sql.AppendLine("	ChaveNFe,");
            sql.AppendLine("    Destinatario,");
            sql.AppendLine("    idCidade,");
            sql.AppendLine("	ValorCarga,");
            sql.AppendLine("	PesoBruto)");
            sql.AppendLine("VALUES(");
            sql.AppendLine("	@idMDFe,");
            sql.AppendLine("    @idMDFeItem,");
            sql.AppendLine("    @Numero,");
            sql.AppendLine("    @Serie,");
            sql.AppendLine("	@ChaveNFe,");
            sql.AppendLine("    @Destinatario,");
            sql.AppendLine("    @idCidade,");
            sql.AppendLine("	@ValorCarga,");
            sql.AppendLine("	@PesoBruto)");
            sql.AppendLine("SELECT @idMDFeItem");

            SqlTransaction trans = conn.BeginTransaction();
            SqlCommand cmd = conn.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idMDFe", mdfeitem.idMDFe);
            cmd.Parameters.AddWithValue("@Numero", mdfeitem.Numero);
            cmd.Parameters.AddWithValue("@Serie", mdfeitem.Serie);
            cmd.Parameters.AddWithValue("@ChaveNFe", mdfeitem.ChaveNFe);
            cmd.Parameters.AddWithValue("@Destinatario", mdfeitem.Destinatario);
            cmd.Parameters.AddWithValue("@idCidade", mdfeitem.Cidade.idCidade);
            cmd.Parameters.AddWithValue("@ValorCarga", mdfeitem.ValorCarga);
            cmd.Parameters.AddWithValue("@PesoBruto", mdfeitem.PesoBruto);

            try
            {
                // The final SELECT returns the computed number, which ExecuteScalar hands back.
                mdfeitem.idMDFeItem = Convert.ToInt32(cmd.ExecuteScalar());
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Updates the item identified by manifest and NFe key, and copies the server timestamp
        /// into mdfeitem.Atualizacao. The key is used both in SET and in WHERE, so this method
        /// cannot change an item's key. Every item of the manifest that shares the key receives the
        /// same values.
        /// </summary>
        public void Alterar(MDFeItens mdfeitem)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            var sql = new StringBuilder();
            sql.AppendLine("DECLARE @data DATETIME = GETDATE()");
            sql.AppendLine("UPDATE MDFeItens SET");
            sql.AppendLine("    Numero = @Numero,");
            sql.AppendLine("    Serie = @Serie,");
            sql.AppendLine("	ChaveNFe = @ChaveNFe,");
            sql.AppendLine("    Destinatario = @Destinatario,");
            sql.AppendLine("    idCidade = @idCidade,");
            sql.AppendLine("	ValorCarga = @ValorCarga,");
            sql.AppendLine("	PesoBruto = @PesoBruto,");
            sql.AppendLine("    Atualizacao = @data");
            // The match is on ChaveNFe, not idMDFeItem, so the item number kept on the object
            // plays no part in finding the row.
            sql.AppendLine("WHERE idMDFe = @idMDFe and ChaveNFe = @ChaveNFe");
            sql.AppendLine("SELECT @data");

            SqlTransaction trans = conn.BeginTransaction();
            SqlCommand cmd = conn.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idMDFe", mdfeitem.idMDFe);
            cmd.Parameters.AddWithValue("@Numero", mdfeitem.Numero);
            cmd.Parameters.AddWithValue("@Serie", mdfeitem.Serie);
            cmd.Parameters.AddWithValue("@ChaveNFe", mdfeitem.ChaveNFe);
            cmd.Parameters.AddWithValue("@Destinatario", mdfeitem.Destinatario);
            cmd.Parameters.AddWithValue("@idCidade", mdfeitem.Cidade.idCidade);
            cmd.Parameters.AddWithValue("@ValorCarga", mdfeitem.ValorCarga);
            cmd.Parameters.AddWithValue("@PesoBruto", mdfeitem.PesoBruto);

            try
            {
                mdfeitem.Atualizacao = Convert.ToDateTime(cmd.ExecuteScalar());
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Deletes the items of one manifest that carry the given NFe key. A key with no match
        /// deletes nothing and raises no error.
        /// </summary>
        public void Excluir(long idMDFe, string ChaveNFe)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            SqlTransaction trans = conn.BeginTransaction();
            SqlCommand cmd = conn.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = "DELETE FROM MDFeItens WHERE idMDFe = @idMDFe AND ChaveNFe = @ChaveNFe";
            cmd.Parameters.AddWithValue("@idMDFe", idMDFe);
            cmd.Parameters.AddWithValue("@ChaveNFe", ChaveNFe);

            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Deletes several items of one manifest in a single statement, with each key bound as its
        /// own parameter. Unlike the other deletes, it runs without an explicit transaction. A
        /// single DELETE statement is still atomic by itself.
        /// </summary>
        public void Excluir(long idMDFe, List<string> ChaveNFe)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                var cmd = new SqlCommand { Connection = conn };
                string inNfes = string.Empty;
                int indice = 0;
                foreach (string n in ChaveNFe)
                {
                    // Each key gets a numbered parameter. For a list of two keys, the clause
                    // becomes "IN (@ChaveNFe0, @ChaveNFe1)". The list must contain at least one
                    // key for the IN clause to be valid.
                    string nomeParametro = "@ChaveNFe" + indice++;
                    cmd.Parameters.AddWithValue(nomeParametro, n);
                    if (string.IsNullOrEmpty(inNfes))
                        inNfes = nomeParametro;
                    else
                        inNfes += ", " + nomeParametro;
                }

                cmd.CommandText = string.Format("DELETE FROM MDFeItens WHERE idMDFe = @idMDFe AND ChaveNFe IN ({0});", inNfes);
                cmd.Parameters.AddWithValue("@idMDFe", idMDFe);

                // The connection is opened inside the try block, so the finally block closes it on
                // every path, including a failed Open.
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Loads the items of one manifest, each with its city and that city's state. A non-empty
        /// ChaveNFe limits the result to items with that key. Returns null, not an empty list, when
        /// nothing matches.
        /// </summary>
        public List<MDFeItens> ExibirItens(long idMDFe, string ChaveNFe = "")
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            var sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("	mi.idMDFe,");
            sql.AppendLine("	mi.Numero,");
            sql.AppendLine("	mi.Serie,");
            sql.AppendLine("	mi.ChaveNFe,");
            sql.AppendLine("	mi.Destinatario,");
            sql.AppendLine("	mi.idCidade,");
            sql.AppendLine("	c.codCidade CodCidade,");
            sql.AppendLine("    c.Descricao DescricaoCidade,");
            sql.AppendLine("    e.idEstado,");
            sql.AppendLine("    e.Descricao DescricaoEstado,");
            sql.AppendLine("    e.codEstado codEstado,");
            sql.AppendLine("	mi.ValorCarga,");
            sql.AppendLine("	mi.PesoBruto,");
            sql.AppendLine("	mi.Cadastro,");
            sql.AppendLine("	mi.Atualizacao,");
            sql.AppendLine("	mi.idMDFeItem");
            sql.AppendLine("FROM MDFeItens mi");
            sql.AppendLine("JOIN Cidades c ON c.idCidade = mi.idCidade");
            sql.AppendLine("JOIN Estados e ON e.idEstado = c.idEstado");
            sql.AppendLine("WHERE mi.idMDFe = @idMDFe");

            SqlCommand cmd = conn.CreateCommand();
            // The filter and its parameter are added together. Parameters may be added before
            // CommandText is set because SqlClient binds them only at execution.
            if (!string.IsNullOrEmpty(ChaveNFe))
            {
                sql.AppendLine("AND mi.ChaveNFe = @ChaveNFe");
                cmd.Parameters.AddWithValue("@ChaveNFe", ChaveNFe);
            }
            cmd.Parameters.AddWithValue("@idMDFe", idMDFe);
            cmd.CommandText = sql.ToString();

            SqlDataReader reader;
            try
            {
                reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            // Every item's idMDFe is taken from the argument, not from the row. The item number
            // column is selected but is not mapped onto the objects built here.
            List<MDFeItens> itens = null;
            if (reader.HasRows)
            {
                itens = new List<MDFeItens>();
                while (reader.Read())
                {
                    itens.Add(new MDFeItens
                    {
                        idMDFe = idMDFe,
                        Numero = Convert.ToInt32(reader["Numero"]),
                        Serie = Convert.ToInt16(reader["Serie"]),
                        ChaveNFe = reader["ChaveNFe"].ToString(),
                        Destinatario = reader["Destinatario"].ToString(),
                        Cidade = new Cidades
                        {
                            idCidade = Convert.ToInt32(reader["idCidade"]),
                            codCidade = (GENOMA.Modelos.Base.Infraestructure.Types.TypeCodigoMunicipio)Convert.ToInt32(reader["CodCidade"]),
                            Descricao = reader["DescricaoCidade"].ToString(),
                            Estado = new Estados
                            {
                                idEstado = reader["idEstado"].ToString(),
                                codEstado = Convert.ToInt16(reader["codEstado"]),
                                Descricao = reader["DescricaoEstado"].ToString()
                            }
                        },
                        ValorCarga = Convert.ToDecimal(reader["ValorCarga"]),
                        PesoBruto = Convert.ToDecimal(reader["PesoBruto"]),
                        Cadastro = Convert.ToDateTime(reader["Cadastro"]),
                        Atualizacao = Convert.ToDateTime(reader["Atualizacao"])
                    });
                }
            }
            reader.Close();
            return itens;
        }

        /// <summary>
        /// Returns the items of one manifest as a DataTable with state and city names resolved, in
        /// the shape a grid can bind to directly. Rows come back in no fixed order because the
        /// query has no ORDER BY.
        /// </summary>
        public DataTable ListarItens(long idMDFe)
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("SELECT");
            sql.AppendLine("    mi.idMDFeItem,");
            sql.AppendLine("	mi.Numero,");
            sql.AppendLine("	mi.Serie,");
            sql.AppendLine("	mi.ValorCarga,");
            sql.AppendLine("	mi.PesoBruto,");
            sql.AppendLine("	mi.Destinatario,");
            sql.AppendLine("	e.Descricao Estado,");
            sql.AppendLine("	c.Descricao Cidade,");
            sql.AppendLine("	mi.ChaveNFe");
            sql.AppendLine("FROM MDFeItens mi");
            sql.AppendLine("JOIN Cidades c ON c.idCidade = mi.idCidade");
            sql.AppendLine("JOIN Estados e ON e.idEstado = c.idEstado");
            sql.AppendLine("WHERE mi.idMDFe = @idMDFe");

            var da = new SqlDataAdapter(sql.ToString(), Dados.StringDeConexao);
            da.SelectCommand.Parameters.AddWithValue("@idMDFe", idMDFe);

            var dtb = new DataTable();
            try
            {
                da.Fill(dtb);
                return dtb;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                da.Dispose();
            }
        }

        #endregion

        #region MDFe Condutores

        /// <summary>
        /// Inserts one driver row for a manifest. Nome must be non-null, because it is trimmed
        /// before any check. The protocol fields are optional. The table's Cadastro value is what
        /// ExcluirCondutor uses to pick a replacement for the initial driver.
        /// </summary>
        public void Incluir(MDFeCondutores condutor)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            var sql = new StringBuilder();
            sql.AppendLine("INSERT INTO MDFeCondutores(");
            sql.AppendLine("    idMDFe,");
            sql.AppendLine("    xInicial,");
            sql.AppendLine("    CPF,");
            sql.AppendLine("    Nome,");
            sql.AppendLine("    Protocolo,");
            sql.AppendLine("    ProtData)");
            sql.AppendLine("VALUES(");
            sql.AppendLine("    @idMDFe,");
            sql.AppendLine("    @xInicial,");
            sql.AppendLine("    @CPF,");
            sql.AppendLine("    @Nome,");
            sql.AppendLine("    @Protocolo,");
            sql.AppendLine("    @ProtData)");

            SqlTransaction trans = conn.BeginTransaction();
            SqlCommand cmd = conn.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idMDFe", condutor.idMDFe);
            cmd.Parameters.AddWithValue("@xInicial", condutor.xInicial);
            cmd.Parameters.AddWithValue("@CPF", condutor.CPF);

            // Names longer than 60 characters after trimming are cut to 60 characters of the
            // untrimmed text and then trimmed. For example, two leading spaces followed by 70
            // letters give a trimmed length of 70. Substring takes the two spaces plus 58 letters,
            // and the final Trim leaves 58 letters.
            if (condutor.Nome.Trim().Length > 60)
                cmd.Parameters.AddWithValue("@Nome", condutor.Nome.Substring(0, 60).Trim());
            else
                cmd.Parameters.AddWithValue("@Nome", condutor.Nome.Trim());

            // An empty protocol is stored as NULL, and ExibirCondutores turns NULL back into null
            // rather than "".
            if (string.IsNullOrEmpty(condutor.Protocolo))
                cmd.Parameters.AddWithValue("@Protocolo", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@Protocolo", condutor.Protocolo);
            if (!condutor.ProtData.HasValue)
                cmd.Parameters.AddWithValue("@ProtData", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@ProtData", condutor.ProtData);

            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Removes a driver from a manifest by CPF, then makes sure a driver is still marked as
        /// initial when any drivers remain. The delete and the promotion run in one batch and one
        /// transaction.
        /// </summary>
        public void ExcluirCondutor(long idMDFe, string CPF)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("DELETE FROM MDFeCondutores");
            sql.AppendLine("WHERE idMDFe = @idMDFe AND CPF = @CPF");
            // If the removed driver was the only one with xInicial = 1, the driver or drivers with
            // the earliest Cadastro become initial. Ties on Cadastro promote every tied driver.
            // When no drivers remain, the UPDATE matches nothing.
            sql.AppendLine("IF NOT EXISTS(SELECT * FROM MDFeCondutores WHERE idMDFe = @idMDFe AND xInicial = 1)");
            sql.AppendLine("     UPDATE MDFeCondutores SET xInicial = 1 WHERE idMDFe = @idMDFe");
            sql.AppendLine("         AND Cadastro = (SELECT MIN(CADASTRO) FROM MDFeCondutores WHERE idMDFe = @idMDFe)");

            SqlTransaction trans = conn.BeginTransaction();
            SqlCommand cmd = conn.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idMDFe", idMDFe);
            cmd.Parameters.AddWithValue("@CPF", CPF);

            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Loads the drivers of one manifest. Returns null when there are none. The query has no
        /// ORDER BY, so list order is not fixed, and callers should not assume the initial driver
        /// comes first.
        /// </summary>
        public List<MDFeCondutores> ExibirCondutores(long idMDFe)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("	mc.idMDFe,");
            sql.AppendLine("    mc.xInicial,");
            sql.AppendLine("    mc.CPF,");
            sql.AppendLine("    mc.Nome,");
            sql.AppendLine("    mc.Cadastro,");
            sql.AppendLine("    mc.Protocolo,");
            sql.AppendLine("    mc.ProtData");
            sql.AppendLine("FROM MDFeCondutores mc");
            sql.AppendLine("WHERE mc.idMDFe = @idMDFe");

            SqlCommand cmd = new SqlCommand(sql.ToString(), conn);
            cmd.Parameters.AddWithValue("@idMDFe", idMDFe);

            SqlDataReader reader;
            try
            {
                reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            List<MDFeCondutores> mdfeCondutor = null;
            if (reader.HasRows)
            {
                mdfeCondutor = new List<MDFeCondutores>();
                while (reader.Read())
                {
                    mdfeCondutor.Add(new MDFeCondutores
                    {
                        idMDFe = idMDFe,
                        xInicial = Convert.ToBoolean(reader["xInicial"]),
                        CPF = reader["CPF"].ToString(),
                        Nome = reader["Nome"].ToString(),
                        Cadastro = Convert.ToDateTime(reader["Cadastro"]),
                        Protocolo = reader["Protocolo"] != DBNull.Value ? reader["Protocolo"].ToString() : null,
                        ProtData = reader["ProtData"] == DBNull.Value ? default(DateTime?) : Convert.ToDateTime(reader["ProtData"])
                    });
                }
            }
            reader.Close();
            return mdfeCondutor;
        }
        /// <summary>
        /// Returns every column of the manifest's drivers as a DataTable ordered by Cadastro, so
        /// the earliest-registered driver comes first.
        /// </summary>
        public DataTable RelatCondutores(long idMDFe)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT * FROM MDFeCondutores");
            sql.AppendLine("WHERE idMDFe = @idMDFe");
            sql.AppendLine("ORDER BY Cadastro");

            var da = new SqlDataAdapter(sql.ToString(), Dados.StringDeConexao);
            da.SelectCommand.Parameters.AddWithValue("@idMDFe", idMDFe);

            var dtb = new DataTable();
            try
            {
                da.Fill(dtb);
                return dtb;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                da.Dispose();
            }
        }

        #endregion

        #region MDFe Percursos

        /// <summary>
        /// Appends one state to a manifest's route and writes its position back into
        /// percurso.Indice. percurso.UF must be non-null.
        /// </summary>
        public void Incluir(MDFePercursos percurso)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            var sql = new StringBuilder();
            sql.AppendLine("DECLARE @Indice INT");
            // Positions continue from the current maximum per manifest. A route of states at 1 and
            // 2 gets 3 next, and the first state of an empty route gets 1.
            sql.AppendLine("SELECT @Indice = COALESCE(MAX(Indice), 0) + 1 FROM MDFePercursos WHERE idMDFe = @idMDFe");
            sql.AppendLine("INSERT INTO MDFePercursos(");
            sql.AppendLine("     idMDFe,");
            sql.AppendLine("     idEstado,");
            sql.AppendLine("     Indice)");
            sql.AppendLine("VALUES(");
            sql.AppendLine("     @idMDFe,");
            sql.AppendLine("     @idEstado,");
            sql.AppendLine("     @Indice)");
            sql.AppendLine("SELECT @Indice");

            SqlTransaction trans = conn.BeginTransaction();
            SqlCommand cmd = conn.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idMDFe", percurso.idMDFe);
            cmd.Parameters.AddWithValue("@idEstado", percurso.UF.idEstado);

            try
            {
                percurso.Indice = Convert.ToInt32(cmd.ExecuteScalar());
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Removes a state from a route by its state key. The remaining positions are not
        /// renumbered. Deleting position 2 from 1, 2, 3 leaves 1 and 3, and the next insert gets 4.
        /// </summary>
        public void ExcluirPercurso(long idMDFe, string idEstado)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("DELETE MDFePercursos");
            sql.AppendLine("WHERE idMDFe = @idMDFe AND idEstado = @idEstado");

            SqlTransaction trans = conn.BeginTransaction();
            SqlCommand cmd = conn.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idMDFe", idMDFe);
            cmd.Parameters.AddWithValue("@idEstado", idEstado);

            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Loads a manifest's route states in route order, each with its state code and name.
        /// Returns null when the route is empty.
        /// </summary>
        public List<MDFePercursos> ExibirPercursos(long idMDFe)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("	mp.idMDFe,");
            sql.AppendLine("    mp.idEstado,");
            sql.AppendLine("    mp.Indice,");
            sql.AppendLine("	e.codEstado,");
            sql.AppendLine("	e.Descricao");
            sql.AppendLine("FROM MDFePercursos mp");
            sql.AppendLine("JOIN Estados e ON e.idEstado = mp.idEstado");
            sql.AppendLine("WHERE mp.idMDFe = @idMDFe");
            // Sorting by Indice keeps the insertion order even when positions have gaps after
            // deletions.
            sql.AppendLine("ORDER BY Indice");

            SqlCommand cmd = new SqlCommand(sql.ToString(), conn);
            cmd.Parameters.AddWithValue("@idMDFe", idMDFe);

            SqlDataReader reader;
            try
            {
                reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            List<MDFePercursos> mdfePercursos = null;
            if (reader.HasRows)
            {
                mdfePercursos = new List<MDFePercursos>();
                while (reader.Read())
                {
                    mdfePercursos.Add(new MDFePercursos
                    {
                        idMDFe = idMDFe,
                        Indice = Convert.ToInt32(reader["Indice"]),
                        UF = new Estados
                        {
                            idEstado = reader["idEstado"].ToString(),
                            codEstado = Convert.ToInt16(reader["codEstado"]),
                            Descricao = reader["Descricao"].ToString()
                        }
                    });
                }
            }
            reader.Close();
            return mdfePercursos;
        }

        #endregion

        #region MDFe Seguros

        /// <summary>
        /// Inserts an insurance record for a manifest and writes the new key into
        /// mdfeseguro.idMDFeSeg. It then stores the endorsement numbers. A null argument is a
        /// no-op, which lets the header save methods call this method unconditionally.
        /// </summary>
        public void Incluir(MDFeSeguros mdfeseguro)
        {
            if (mdfeseguro == null)
                return;

            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            var sql = new StringBuilder();
            sql.AppendLine("INSERT INTO MDFeSeguros(");
            sql.AppendLine("    idMDFe,");
            sql.AppendLine("    RespSeg,");
            sql.AppendLine("    CNPJResp,");
            sql.AppendLine("    XSeg,");
            sql.AppendLine("	CNPJXSeg,");
            sql.AppendLine("    NApol)");
            // OUTPUT INSERTED returns the key produced by the insert as a one-row result, which
            // ExecuteScalar reads.
            sql.AppendLine("OUTPUT INSERTED.idMDFeSeg");
            sql.AppendLine("VALUES(");
            sql.AppendLine("    @idMDFe,");
            sql.AppendLine("    @RespSeg,");
            sql.AppendLine("    @CNPJResp,");
            sql.AppendLine("    @XSeg,");
            sql.AppendLine("	@CNPJXSeg,");
            sql.AppendLine("    @NApol)");

            SqlTransaction trans = conn.BeginTransaction();
            SqlCommand cmd = conn.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idMDFe", mdfeseguro.idMDFe);
            cmd.Parameters.AddWithValue("@RespSeg", mdfeseguro.RespSeg);
            cmd.Parameters.AddWithValue("@CNPJResp", mdfeseguro.CNPJResp);
            cmd.Parameters.AddWithValue("@XSeg", mdfeseguro.XSeg);
            cmd.Parameters.AddWithValue("@CNPJXSeg", mdfeseguro.CNPJXSeg);
            cmd.Parameters.AddWithValue("@NApol", mdfeseguro.NApol);

            try
            {
                mdfeseguro.idMDFeSeg = Convert.ToInt32(cmd.ExecuteScalar());
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }

            // Endorsements are inserted after the insurance transaction has committed, in their
            // own transaction. A failure there leaves the insurance row in place without its
            // endorsements.
            Incluir(mdfeseguro.idMDFeSeg, mdfeseguro.Averbacoes);
        }
        /// <summary>
        /// Inserts a list of endorsement numbers for one insurance record in a single multi-row
        /// INSERT, so they are saved all together or not at all. Nothing happens when the key is 0
        /// or below, or when the list is null or empty.
        /// </summary>
        public void Incluir(int idMDFeSeg, List<string> averbacoes)
        {
            if(idMDFeSeg <= 0 || !(averbacoes?.Any() ?? false))
                return;

            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            var sql = new StringBuilder();
            sql.AppendLine("INSERT INTO MDFeSegurosAverbacoes(idMDFeSeg, NAver) VALUES");
            var linhas = new List<string>();
            // One VALUES row is built per endorsement, all sharing the insurance parameter. With
            // three numbers, the rows are "(@idMDFeSeg, @NAver0)", "(@idMDFeSeg, @NAver1)" and
            // "(@idMDFeSeg, @NAver2)", joined by commas and line breaks.
            for (int i = 0; i < averbacoes.Count; i++)
            {
                linhas.Add($"(@idMDFeSeg, @NAver{i})");
            }
            sql.AppendLine(string.Join("," + Environment.NewLine, linhas));

            SqlTransaction trans = conn.BeginTransaction();
            SqlCommand cmd = conn.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idMDFeSeg", idMDFeSeg);
            for (int i = 0; i < averbacoes.Count; i++)
            {
                cmd.Parameters.AddWithValue("@NAver" + i, averbacoes[i]);
            }
            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Updates the fields of an existing insurance record found by mdfeseguro.idMDFeSeg. The
        /// link to the manifest and the endorsement rows are left unchanged. Endorsements are
        /// changed through ExcluirAverbacao and the list overload of Incluir. A null argument is a
        /// no-op.
        /// </summary>
        public void Alterar(MDFeSeguros mdfeseguro)
        {
            if (mdfeseguro == null)
                return;

            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            var sql = new StringBuilder();
            sql.AppendLine("UPDATE MDFeSeguros SET");
            sql.AppendLine("    RespSeg = @RespSeg,");
            sql.AppendLine("    CNPJResp = @CNPJResp,");
            sql.AppendLine("    XSeg = @XSeg,");
            sql.AppendLine("	CNPJXSeg = @CNPJXSeg,");
            sql.AppendLine("    NApol = @NApol");
            sql.AppendLine("WHERE idMDFeSeg = @idMDFeSeg");

            SqlTransaction trans = conn.BeginTransaction();
            SqlCommand cmd = conn.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@RespSeg", mdfeseguro.RespSeg);
            cmd.Parameters.AddWithValue("@CNPJResp", mdfeseguro.CNPJResp);
            cmd.Parameters.AddWithValue("@XSeg", mdfeseguro.XSeg);
            cmd.Parameters.AddWithValue("@CNPJXSeg", mdfeseguro.CNPJXSeg);
            cmd.Parameters.AddWithValue("@NApol", mdfeseguro.NApol);
            cmd.Parameters.AddWithValue("@idMDFeSeg", mdfeseguro.idMDFeSeg);

            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Deletes one insurance record by key. Keys of 0 or below return without querying. Its
        /// endorsement rows are not part of this statement.
        /// </summary>
        public void ExcluirSeguro(int idMDFeSeg)
        {
            if (idMDFeSeg <= 0)
                return;

            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            SqlTransaction trans = conn.BeginTransaction();
            SqlCommand cmd = conn.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = "DELETE MDFeSeguros WHERE idMDFeSeg = @idMDFeSeg";
            cmd.Parameters.AddWithValue("@idMDFeSeg", idMDFeSeg);

            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Deletes endorsements of one insurance record. A blank or whitespace-only nAver deletes
        /// all of them. Otherwise only rows with exactly that number are deleted.
        /// </summary>
        public void ExcluirAverbacao(int idMDFeSeg, string nAver)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            SqlTransaction trans = conn.BeginTransaction();
            SqlCommand cmd = conn.CreateCommand();
            cmd.Transaction = trans;
            var sql = new StringBuilder();
            sql.AppendLine("DELETE MDFeSegurosAverbacoes");
            sql.AppendLine("WHERE idMDFeSeg = @idMDFeSeg");
            // The clause and its parameter are added together, so the parameter exists only when
            // the extra condition is part of the statement.
            if (!string.IsNullOrWhiteSpace(nAver))
            {
                sql.AppendLine("AND NAver = @nAver");
                cmd.Parameters.AddWithValue("@nAver", nAver);
            }
            cmd.Parameters.AddWithValue("@idMDFeSeg", idMDFeSeg);
            cmd.CommandText = sql.ToString();
            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Loads the insurance record of a manifest and its endorsement numbers in one round trip
        /// with two result sets. Returns null when the key is 0 or below, or when the manifest has
        /// no insurance.
        /// </summary>
        public MDFeSeguros ExibirSeguro(long idMDFe)
        {
            if (idMDFe <= 0)
                return null;

            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("	s.idMDFeSeg,");
            sql.AppendLine("	s.idMDFe,");
            sql.AppendLine("	s.RespSeg,");
            sql.AppendLine("	s.CNPJResp,");
            sql.AppendLine("	s.XSeg,");
            sql.AppendLine("	s.CNPJXSeg,");
            sql.AppendLine("	s.NApol");
            sql.AppendLine("FROM MDFeSeguros s");
            sql.AppendLine("WHERE s.idMDFe = @idMDFe");
            // The second SELECT gathers the endorsements of every insurance row of the manifest.
            // If a manifest had several insurance rows, all their endorsements would be attached
            // to the single object returned.
            sql.AppendLine("SELECT ");
            sql.AppendLine("	a.NAver");
            sql.AppendLine("FROM MDFeSegurosAverbacoes a");
            sql.AppendLine("JOIN MDFeSeguros s ON s.idMDFeSeg = a.idMDFeSeg");
            sql.AppendLine("WHERE s.idMDFe = @idMDFe");


            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idMDFe", idMDFe);


            SqlDataReader reader;
            try
            {
                reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            MDFeSeguros mdfeSeguros = null;
            if (reader.HasRows)
            {
                // A new object is created for each row read, so when several insurance rows exist,
                // the one read last is returned.
                while (reader.Read())
                {
                    mdfeSeguros = new MDFeSeguros
                    {
                        idMDFe = Convert.ToInt64(reader["idMDFe"]),
                        idMDFeSeg = Convert.ToInt32(reader["idMDFeSeg"]),
                        RespSeg = Convert.ToInt32(reader["RespSeg"]),
                        CNPJResp = reader["CNPJResp"].ToString(),
                        XSeg = reader["XSeg"].ToString(),
                        CNPJXSeg = reader["CNPJXSeg"].ToString(),
                        NApol = reader["NApol"].ToString()
                    };
                }
                // NextResult moves to the endorsement set. Averbacoes is assigned only when that
                // set has rows; otherwise the property keeps the value from the MDFeSeguros
                // constructor.
                reader.NextResult();
                if (reader.HasRows)
                {
                    mdfeSeguros.Averbacoes = new List<string>();
                    while (reader.Read())
                    {
                        mdfeSeguros.Averbacoes.Add(reader["NAver"].ToString());
                    }
                }
            }
            reader.Close();
            // Closing the reader already closed the connection through CloseConnection. Dispose
            // then releases the connection object as well.
            conn.Dispose();
            return mdfeSeguros;
        }

        #endregion
    }
}
