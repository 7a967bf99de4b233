/*
 * Adds and changes the items of an attendance record (tables Atendimentos and AtendimentosItens)
 * in SQL Server through ADO.NET. The insert and alter methods follow one pattern. They open a
 * connection and begin a transaction, run parameterised SQL, and pass that same connection and
 * transaction to AtualizarTotaisAtendimento to recalculate totals. After that they refresh the
 * product through DALItens.APIEstoque_AtualizaProduto and rebuild the item's technician links with
 * ExcluirTecnicos and IncluirTecnicos. The item row and its idAtendimentoItem must exist before
 * technicians can be linked, and if linking fails the item is removed with ExcluirItem. The
 * delivery and execution methods run one batch that updates items, stamps the header's Atualizacao
 * and returns that database time, while the insert and alter methods return the local clock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using Newtonsoft.Json;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using static GENOMA.Modelos.Util;
using Newtonsoft.Json.Serialization;
using static GENOMA.Modelos.Enums;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;

namespace GENOMA.DAL
{
    public partial class DALAtendimentos : DataAccessBaseDB<Atendimentos>
    {

        /// <summary>
        /// Inserts one item and, when idAtendimento is 0, first creates the header it belongs to,
        /// all in one transaction. On success it writes the new idAtendimento and idAtendimentoItem
        /// back into atendimentoItens. CPFCNPJ is used only when a new header is created. Whether
        /// the item may be added (header open, not finalised, not converted) is decided inside the
        /// SQL batch, so a refusal arrives as a SqlException and is rethrown as an
        /// ApplicationException.
        /// </summary>
        public DateTime IncluirItem(AtendimentosItens atendimentoItens, string CPFCNPJ)
        {
            // Holds the single technician used for type 9 items when no idsTecnicos list is given.
            long idTecnicoItem = atendimentoItens.idTecnico;

            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            // If Open fails, the connection is closed and the error is wrapped, so callers always
            // see an ApplicationException with the original as inner exception.
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                throw new ApplicationException("Erro ao abrir conexão com banco de dados.", ex);
            }

            StringBuilder sql = new StringBuilder();

            // One transaction covers the header insert and the item insert, so a failed item
            // insert also rolls back a header created just before it.
            SqlTransaction trans = conn.BeginTransaction();
            // Zero means the header does not exist yet and must be created before the item insert
            // can reference it.
            if (atendimentoItens.idAtendimento == 0)
            {
                sql.Clear();
                sql.AppendLine("declare @id bigint");
                // The new id is the largest existing idAtendimento plus 10000; on an empty table
                // coalesce falls back to idEmitente, so the first id is idEmitente + 10000.
                // Examples: a maximum of 250000 gives 260000, and an empty table with idEmitente 3
                // gives 10003.
                sql.AppendLine("select @id = coalesce(max(idAtendimento), @idEmitente) + 10000 from Atendimentos");
                sql.AppendLine("insert into Atendimentos(idAtendimento, idEmitente, Tipo, NC, idPessoa, idEndereco, CPFCNPJ)");
                sql.AppendLine("values(@id, @idEmitente, @Tipo, 1, @idConsumidor, @idEndereco, @CPFCNPJ)");
                sql.AppendLine("select @id");
                var cmd = conn.CreateCommand();
                cmd.CommandText = sql.ToString();
                cmd.Transaction = trans;
                cmd.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                cmd.Parameters.AddWithValue("@Tipo", Config.TipoDAVPadrao);
                cmd.Parameters.AddWithValue("@idConsumidor", Config.Consumidor.idPessoa);
                // The ?. makes a missing billing address compare as null, which is not greater
                // than 0, so the header gets NULL. The same happens when the address id is 0 or
                // negative.
                cmd.Parameters.AddWithValue("@idEndereco", Config.Consumidor.EnderecoCobranca?.idEndereco > 0 ? Config.Consumidor.EnderecoCobranca.idEndereco : (object)DBNull.Value);
                // An empty or null CPFCNPJ is stored as NULL rather than as an empty string.
                if (!string.IsNullOrEmpty(CPFCNPJ))
                    cmd.Parameters.AddWithValue("@CPFCNPJ", CPFCNPJ);
                else
                    cmd.Parameters.AddWithValue("@CPFCNPJ", DBNull.Value);
                try
                {
                    // ExecuteScalar returns the value of the final "select @id". Storing it on the
                    // object lets the item batch below bind @idAtendimento to the new header.
                    atendimentoItens.idAtendimento = Convert.ToInt64(cmd.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    conn.Close();
                    throw new ApplicationException("Erro ao incluir o atendimento.", ex);
                }
            }
            sql.Clear();
            // This guard runs on the server inside the transaction. An item is inserted only if
            // the header has no Fechamento, DataFatura or DataCancelamento. It is then refused
            // when partial attendance is enabled in Configuracoes and the header is Finalizado, or
            // when a DAV is already set. Each refusal uses RAISERROR severity 16, which ADO.NET
            // raises as a SqlException at ExecuteScalar.
            sql.AppendLine("IF EXISTS(SELECT * FROM Atendimentos WHERE idAtendimento = @idAtendimento AND Fechamento IS NULL AND DataFatura IS NULL AND DataCancelamento IS NULL)");
            sql.AppendLine("BEGIN");
            sql.AppendLine("	IF (EXISTS(SELECT * FROM Configuracoes WHERE AtendParcial = 1) AND EXISTS(SELECT * FROM Atendimentos WHERE idAtendimento = @idAtendimento AND Finalizado = 1))");
            sql.AppendLine("	BEGIN");
            sql.AppendLine("		RAISERROR('A digitação do atendimento já foi finalizada, portando, o mesmo não pode ser alterado.', 16, 1)");
            sql.AppendLine("	END ELSE");
            sql.AppendLine("	IF EXISTS(SELECT * FROM Atendimentos WHERE idAtendimento = @idAtendimento AND DAV IS NOT NULL)");
            sql.AppendLine("	BEGIN");
            sql.AppendLine("		RAISERROR('Este atendimento já foi convertido em DAV e portando, não poderá ser alterado.', 16, 1)");
            sql.AppendLine("	END ELSE");
            sql.AppendLine("	BEGIN");
            sql.AppendLine("		insert into AtendimentosItens(");
            sql.AppendLine("			idAtendimento,");
            sql.AppendLine("			idAtendimentoItem,");
            sql.AppendLine("			idItem,");
            sql.AppendLine("			Tipo,");
            sql.AppendLine("			idCodBarras,");
            sql.AppendLine("            idCarcaca,");
            sql.AppendLine("			idDFiscal,");
            sql.AppendLine("			idProducao,");
            sql.AppendLine("			Descricao,");
            sql.AppendLine("			InfoAdicional,");
            sql.AppendLine("			Quantidade,");
            sql.AppendLine("			ValorUnitario,");
            sql.AppendLine("			DescontoTotal,");
            sql.AppendLine("			AcrescimoTotal,");
            sql.AppendLine("			idAtendente,");
            sql.AppendLine("			idTecnico,");
            sql.AppendLine("			Custo,");
            sql.AppendLine("			CustoMedio,");
            sql.AppendLine("            TipoEntrega,");
            sql.AppendLine("            idEnderecoEntrega)");
            sql.AppendLine("		values (");
            sql.AppendLine("			@idAtendimento,");
            // The item number is computed per header as the current maximum plus 1, starting at 1
            // for a header with no items. For example, existing items 1, 2 and 5 give 6.
            sql.AppendLine("			(select coalesce(max(ai.idAtendimentoItem),0) + 1 from AtendimentosItens ai where ai.idAtendimento = @idAtendimento),");
            sql.AppendLine("			@idItem,");
            sql.AppendLine("			@Tipo,");
            sql.AppendLine("			@idCodBarras,");
            sql.AppendLine("            @idCarcaca,");
            sql.AppendLine("			@idDFiscal,");
            sql.AppendLine("			@idProducao,");
            sql.AppendLine("			@Descricao,");
            sql.AppendLine("			@InfoAdicional,");
            sql.AppendLine("			@Quantidade,");
            sql.AppendLine("			@ValorUnitario,");
            sql.AppendLine("			@DescontoTotal,");
            sql.AppendLine("			@AcrescimoTotal,");
            sql.AppendLine("			@idAtendente,");
            sql.AppendLine("			@idTecnico,");
            sql.AppendLine("			@Custo,");
            sql.AppendLine("			@CustoMedio,");
            sql.AppendLine("            @TipoEntrega,");
            sql.AppendLine("            @idEnderecoEntrega)");
            // The parent's Atualizacao is stamped with the server time whenever an item is added.
            sql.AppendLine("		update Atendimentos set Atualizacao = getdate()");
            sql.AppendLine("		where idAtendimento = @idAtendimento;");
            // Returns the highest item number of the header, which is the row just inserted in
            // this transaction and becomes the scalar read at ExecuteScalar.
            sql.AppendLine("		select max(ai.idAtendimentoItem)");
            sql.AppendLine("		from AtendimentosItens ai");
            sql.AppendLine("		where ai.idAtendimento = @idAtendimento");
            sql.AppendLine("	END");
            sql.AppendLine("END ELSE BEGIN");
            sql.AppendLine("	RAISERROR('Atendimento fechado, faturado ou cancelado, não pode ser alterado.', 16, 1)");
            sql.AppendLine("END");

            var cmd2 = conn.CreateCommand();
            cmd2.CommandText = sql.ToString();
            cmd2.Transaction = trans;
            cmd2.Parameters.AddWithValue("@idAtendimento", atendimentoItens.idAtendimento);

            // Optional foreign keys here and below are sent as NULL when zero or negative, so no
            // row is stored pointing at id 0.
            if (atendimentoItens.idItem > 0)
                cmd2.Parameters.AddWithValue("@idItem", atendimentoItens.idItem);
            else
                cmd2.Parameters.AddWithValue("@idItem", DBNull.Value);

            cmd2.Parameters.AddWithValue("@Tipo", atendimentoItens.Tipo);

            if (atendimentoItens.idCodBarras > 0)
                cmd2.Parameters.AddWithValue("@idCodBarras", atendimentoItens.idCodBarras);
            else
                cmd2.Parameters.AddWithValue("@idCodBarras", DBNull.Value);

            if (atendimentoItens.idCarcaca > 0)
                cmd2.Parameters.AddWithValue("@idCarcaca", atendimentoItens.idCarcaca);
            else
                cmd2.Parameters.AddWithValue("@idCarcaca", DBNull.Value);

            if (atendimentoItens.idDFiscal > 0)
                cmd2.Parameters.AddWithValue("@idDFiscal", atendimentoItens.idDFiscal);
            else
                cmd2.Parameters.AddWithValue("@idDFiscal", DBNull.Value);

            if (atendimentoItens.idProducao > 0)
                cmd2.Parameters.AddWithValue("@idProducao", atendimentoItens.idProducao);
            else
                cmd2.Parameters.AddWithValue("@idProducao", DBNull.Value);

            cmd2.Parameters.AddWithValue("@Descricao", atendimentoItens.Descricao);

            if (string.IsNullOrEmpty(atendimentoItens.InfoAdicional))
                cmd2.Parameters.AddWithValue("@InfoAdicional", DBNull.Value);
            else
                cmd2.Parameters.AddWithValue("@InfoAdicional", atendimentoItens.InfoAdicional);

            cmd2.Parameters.AddWithValue("@Quantidade", atendimentoItens.Quantidade);
            cmd2.Parameters.AddWithValue("@ValorUnitario", atendimentoItens.ValorUnitario);
            cmd2.Parameters.AddWithValue("@DescontoTotal", atendimentoItens.DescontoTotal);
            cmd2.Parameters.AddWithValue("@AcrescimoTotal", atendimentoItens.AcrescimoTotal);

            if (atendimentoItens.idAtendente != 0)
                cmd2.Parameters.AddWithValue("@idAtendente", atendimentoItens.idAtendente);
            else
                cmd2.Parameters.AddWithValue("@idAtendente", DBNull.Value);

            // Type 9 items never store a technician in the item row. Their technicians go into the
            // separate link table through IncluirTecnicos after the insert.
            if (atendimentoItens.idTecnico != 0 && atendimentoItens.Tipo != 9)
                cmd2.Parameters.AddWithValue("@idTecnico", atendimentoItens.idTecnico);
            else
                cmd2.Parameters.AddWithValue("@idTecnico", DBNull.Value);

            cmd2.Parameters.AddWithValue("@Custo", atendimentoItens.Custo);
            cmd2.Parameters.AddWithValue("@CustoMedio", atendimentoItens.CustoMedio);

            // A blank delivery type defaults to "I" and ignores any address. An address is stored
            // only when a delivery type is given and the address id is positive.
            if (string.IsNullOrWhiteSpace(atendimentoItens.TipoEntrega))
            {
                cmd2.Parameters.AddWithValue("@TipoEntrega", "I");
                cmd2.Parameters.AddWithValue("@idEnderecoEntrega", DBNull.Value);
            }
            else
            {
                cmd2.Parameters.AddWithValue("@TipoEntrega", atendimentoItens.TipoEntrega);
                if (atendimentoItens.idEnderecoEntrega > 0)
                    cmd2.Parameters.AddWithValue("@idEnderecoEntrega", atendimentoItens.idEnderecoEntrega);
                else
                    cmd2.Parameters.AddWithValue("@idEnderecoEntrega", DBNull.Value);
            }

            try
            {
                // A RAISERROR from the guards, or any insert error, lands here. The transaction is
                // rolled back and the connection disposed before the wrapped exception is thrown.
                atendimentoItens.idAtendimentoItem = Convert.ToInt32(cmd2.ExecuteScalar());
            }
            catch (Exception ex)
            {
                trans.Rollback();
                conn.Close();
                conn.Dispose();
                throw new ApplicationException("Erro ao incluir o item no atendimento.", ex);
            }

            // Totals are recalculated on the same connection and transaction as the insert. A
            // false result is turned into an exception with the same message as a failed insert.
            if (!AtualizarTotaisAtendimento(conn, trans, atendimentoItens.idAtendimento, true))
                throw new ApplicationException("Erro ao incluir o item no atendimento.");

            try
            {
                DALItens tItens = new DALItens();

                // Runs after the insert so the product refresh sees the new item. It does not use
                // the transaction above.
                tItens.APIEstoque_AtualizaProduto(atendimentoItens.idItem);

                // Clears any technician links stored under this item number before adding new
                // ones, so the links match exactly what the object carries.
                ExcluirTecnicos(atendimentoItens.idAtendimento, atendimentoItens.idAtendimentoItem);
                // Serviço Técnico
                if (atendimentoItens.Tipo == 9)
                {
                    // A non-null idsTecnicos list takes precedence. The single idTecnico is used
                    // only when the list is null, and an empty list links no technician.
                    if (atendimentoItens.idsTecnicos != null)
                    {
                        foreach (long idtecnico in atendimentoItens.idsTecnicos)
                        {
                            if (!IncluirTecnicos(atendimentoItens.idAtendimento, atendimentoItens.idAtendimentoItem, idtecnico))
                            {
                                // If any link fails, the item is removed through ExcluirItem and
                                // an exception is thrown. Links added earlier in the loop are not
                                // removed here.
                                ExcluirItem(atendimentoItens.idAtendimento, atendimentoItens.idAtendimentoItem, false);

                                throw new Exception("Ocorreu um erro ao adicionar o item ao atendimento.\n\nErro Técnico.");
                            }
                        }
                    }
                    else if (atendimentoItens.idTecnico != 0)
                    {
                        if (!IncluirTecnicos(atendimentoItens.idAtendimento, atendimentoItens.idAtendimentoItem, idTecnicoItem))
                        {
                            ExcluirItem(atendimentoItens.idAtendimento, atendimentoItens.idAtendimentoItem, false);

                            throw new Exception("Ocorreu um erro ao adicionar o item ao atendimento.\n\nErro Técnico.");
                        }
                    }
                }
            }
            catch (Exception erro)
            {
                // Only the message is carried over, so the exception type, inner exception and
                // stack of the original error are not passed to the caller.
                throw new Exception(erro.Message);
            }

            // The local machine time is returned, not the Atualizacao value written by the
            // database.
            return DateTime.Now;
        }

        /// <summary>
        /// Inserts a return item into an existing attendance. On entry,
        /// atendimentoItens.idAtendimentoItem must hold the number of the item being returned; it
        /// is saved in idAtendimentoItemDevol and then replaced by the new item's number. idOrigem
        /// identifies the record whose totals are adjusted through AtualizarTotalDNaOrigem.
        /// </summary>
        public DateTime IncluirItemDevolucao(AtendimentosItens atendimentoItens, long idOrigem)
        {
            // Unlike IncluirItem, the open/closed check is done in C# by loading the header before
            // any connection is opened, and there are no Finalizado or DAV checks.
            Atendimentos tempAtendimento = Exibir(atendimentoItens.idAtendimento, true);
            if (tempAtendimento.FaturadoFechadoCancelado)
            {
                throw new Exception("Atendimento fechado, faturado ou cancelado, não pode ser alterado.");
            }

            long idTecnicoItem = atendimentoItens.idTecnico;

            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            StringBuilder sql = new StringBuilder();
            // The next item number (maximum plus 1, or 1 for an empty attendance) goes into a
            // variable so the same value is both inserted and returned by the final SELECT.
            sql.AppendLine("DECLARE @idAtendimentoItem INT");
            sql.AppendLine("SELECT @idAtendimentoItem = COALESCE(MAX(ai.idAtendimentoItem), 0) + 1");
            sql.AppendLine("FROM AtendimentosItens ai WHERE ai.idAtendimento = @idAtendimento");

            sql.AppendLine("INSERT INTO AtendimentosItens(");
            sql.AppendLine("	idAtendimento,");
            sql.AppendLine("	idAtendimentoItem,");
            sql.AppendLine("	idItem,");
            sql.AppendLine("	Tipo,");
            sql.AppendLine("	idCodBarras,");
            sql.AppendLine("	idCarcaca,");
            sql.AppendLine("	idDFiscal,");
            sql.AppendLine("	Descricao,");
            sql.AppendLine("	Quantidade,");
            sql.AppendLine("	ValorUnitario,");
            sql.AppendLine("	DescontoTotal,");
            sql.AppendLine("	AcrescimoTotal,");
            sql.AppendLine("	idAtendente,");
            sql.AppendLine("	idTecnico,");
            sql.AppendLine("	Custo,");
            sql.AppendLine("	CustoMedio,");
            sql.AppendLine("	idAtendimentoItemDevol)");
            sql.AppendLine("VALUES(");
            sql.AppendLine("	@idAtendimento,");
            sql.AppendLine("	@idAtendimentoItem,");
            sql.AppendLine("	@idItem,");
            sql.AppendLine("	@Tipo,");
            sql.AppendLine("	@idCodBarras,");
            sql.AppendLine("	@idCarcaca,");
            sql.AppendLine("	@idDFiscal,");
            sql.AppendLine("	@Descricao,");
            sql.AppendLine("	@Quantidade,");
            sql.AppendLine("	@ValorUnitario,");
            sql.AppendLine("	@DescontoTotal,");
            sql.AppendLine("	@AcrescimoTotal,");
            sql.AppendLine("	@idAtendente,");
            sql.AppendLine("	@idTecnico,");
            sql.AppendLine("	@Custo,");
            sql.AppendLine("	@CustoMedio,");
            sql.AppendLine("	@idAtendimentoItemDevol)");
            sql.AppendLine("SELECT @idAtendimentoItem");

            SqlTransaction trans = conn.BeginTransaction();
            var cmd1 = conn.CreateCommand();
            cmd1.CommandText = sql.ToString();
            cmd1.Transaction = trans;
            cmd1.Parameters.AddWithValue("@idAtendimento", atendimentoItens.idAtendimento);
            // idItem and idCodBarras are sent as given here, so a zero is not turned into NULL as
            // it is in IncluirItem.
            cmd1.Parameters.AddWithValue("@idItem", atendimentoItens.idItem);
            cmd1.Parameters.AddWithValue("@Tipo", atendimentoItens.Tipo);
            cmd1.Parameters.AddWithValue("@idCodBarras", atendimentoItens.idCodBarras);

            if (atendimentoItens.idCarcaca > 0)
                cmd1.Parameters.AddWithValue("@idCarcaca", atendimentoItens.idCarcaca);
            else
                cmd1.Parameters.AddWithValue("@idCarcaca", DBNull.Value);

            if (atendimentoItens.idDFiscal > 0)
                cmd1.Parameters.AddWithValue("@idDFiscal", atendimentoItens.idDFiscal);
            else
                cmd1.Parameters.AddWithValue("@idDFiscal", DBNull.Value);

            cmd1.Parameters.AddWithValue("@Descricao", atendimentoItens.Descricao);
            cmd1.Parameters.AddWithValue("@Quantidade", atendimentoItens.Quantidade);
            cmd1.Parameters.AddWithValue("@ValorUnitario", atendimentoItens.ValorUnitario);
            cmd1.Parameters.AddWithValue("@DescontoTotal", atendimentoItens.DescontoTotal);
            cmd1.Parameters.AddWithValue("@AcrescimoTotal", atendimentoItens.AcrescimoTotal);
            if (atendimentoItens.idAtendente != 0)
                cmd1.Parameters.AddWithValue("@idAtendente", atendimentoItens.idAtendente);
            else
                cmd1.Parameters.AddWithValue("@idAtendente", DBNull.Value);

            if (atendimentoItens.idTecnico != 0 && atendimentoItens.Tipo != 9)
                cmd1.Parameters.AddWithValue("@idTecnico", atendimentoItens.idTecnico);
            else
                cmd1.Parameters.AddWithValue("@idTecnico", DBNull.Value);

            cmd1.Parameters.AddWithValue("@Custo", atendimentoItens.Custo);
            cmd1.Parameters.AddWithValue("@CustoMedio", atendimentoItens.CustoMedio);
            // This must be bound before ExecuteScalar overwrites idAtendimentoItem with the new
            // number, because it carries the number of the returned item.
            cmd1.Parameters.AddWithValue("@idAtendimentoItemDevol", atendimentoItens.idAtendimentoItem);

            try
            {
                atendimentoItens.idAtendimentoItem = Convert.ToInt32(cmd1.ExecuteScalar());
            }
            catch (Exception ex)
            {
                trans.Rollback();
                conn.Close();
                throw new Exception(ex.Message);
            }

            // If the totals update reports false, the method returns at once and skips the origin
            // totals, the product refresh and the technician links.
            if (!AtualizarTotaisAtendimento(conn, trans, atendimentoItens.idAtendimento, false))
                return DateTime.Now;

            // The origin's totals are adjusted on the same connection and transaction as the new
            // item.
            AtualizarTotalDNaOrigem(conn, trans, idOrigem, true);

            DALItens prod = new DALItens();
            prod.APIEstoque_AtualizaProduto(atendimentoItens.idItem);

            ExcluirTecnicos(atendimentoItens.idAtendimento, atendimentoItens.idAtendimentoItem);
            // Serviço Técnico
            if (atendimentoItens.Tipo == 9)
            {
                if (atendimentoItens.idsTecnicos != null)
                {
                    foreach (long idtecnico in atendimentoItens.idsTecnicos)
                    {
                        if (!IncluirTecnicos(atendimentoItens.idAtendimento, atendimentoItens.idAtendimentoItem, idtecnico))
                        {
                            ExcluirItem(atendimentoItens.idAtendimento, atendimentoItens.idAtendimentoItem, false);

                            // Same technician handling as IncluirItem: list first, then the single
                            // technician, and the item is removed if any link fails.
                            throw new Exception("Ocorreu um erro ao adicionar o ítem a NFe.\n\nErro Técnico.");
                        }
                    }
                }
                else if (atendimentoItens.idTecnico != 0)
                {
                    if (!IncluirTecnicos(atendimentoItens.idAtendimento, atendimentoItens.idAtendimentoItem, idTecnicoItem))
                    {
                        ExcluirItem(atendimentoItens.idAtendimento, atendimentoItens.idAtendimentoItem, false);

                        throw new Exception("Ocorreu um erro ao adicionar o ítem a NFe.\n\nErro Técnico.");
                    }
                }
            }

            return DateTime.Now;
        }

        /// <summary>
        /// Rewrites one existing item identified by idAtendimento and idAtendimentoItem, then
        /// repeats the totals, product and technician steps. The attendant and technician are then
        /// copied to the matching item of a linked return attendance, if there is one. Unlike
        /// IncluirItem, no state guard runs in SQL, and delivery fields and idProducao are left
        /// untouched.
        /// </summary>
        public DateTime AlterarItem(AtendimentosItens atendimentoItens)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            // Holds the single technician used for type 9 items when no idsTecnicos list is given.
            long idTecnicoItem = atendimentoItens.idTecnico;

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("UPDATE AtendimentosItens SET");
            sql.AppendLine("        idItem = @idItem,");
            sql.AppendLine("        idCodBarras = @idCodBarras,");
            sql.AppendLine("        Tipo = @Tipo,");
            sql.AppendLine("        idCarcaca = @idCarcaca,");
            sql.AppendLine("        idDFiscal = @idDFiscal,");
            sql.AppendLine("        Descricao = @Descricao,");
            sql.AppendLine("        InfoAdicional = @InfoAdicional,");
            sql.AppendLine("        Quantidade = @Quantidade,");
            sql.AppendLine("        idAtendente = @idAtendente,");
            sql.AppendLine("        idTecnico = @idTecnico,");
            sql.AppendLine("        ValorUnitario = @ValorUnitario,");
            sql.AppendLine("        DescontoTotal = @DescontoTotal,");
            sql.AppendLine("        AcrescimoTotal = @AcrescimoTotal,");
            sql.AppendLine("        Custo = @Custo,");
            sql.AppendLine("        CustoMedio = @CustoMedio,");
            sql.AppendLine("        Cancelado = @Cancelado");
            sql.AppendLine("WHERE idAtendimento = @idAtendimento");
            sql.AppendLine("AND idAtendimentoItem = @idAtendimentoItem");

            SqlTransaction trans = conn.BeginTransaction();
            var cmd = conn.CreateCommand();
            cmd.CommandText = sql.ToString();
            cmd.Transaction = trans;
            cmd.Parameters.AddWithValue("@idAtendimento", atendimentoItens.idAtendimento);
            cmd.Parameters.AddWithValue("@idAtendimentoItem", atendimentoItens.idAtendimentoItem);

            if (atendimentoItens.idItem > 0)
                cmd.Parameters.AddWithValue("@idItem", atendimentoItens.idItem);
            else
                cmd.Parameters.AddWithValue("@idItem", DBNull.Value);

            if (atendimentoItens.idCodBarras > 0)
                cmd.Parameters.AddWithValue("@idCodBarras", atendimentoItens.idCodBarras);
            else
                cmd.Parameters.AddWithValue("@idCodBarras", DBNull.Value);

            cmd.Parameters.AddWithValue("@Tipo", atendimentoItens.Tipo);

            if (atendimentoItens.idCarcaca > 0)
                cmd.Parameters.AddWithValue("@idCarcaca", atendimentoItens.idCarcaca);
            else
                cmd.Parameters.AddWithValue("@idCarcaca", DBNull.Value);

            if (atendimentoItens.idDFiscal > 0)
                cmd.Parameters.AddWithValue("@idDFiscal", atendimentoItens.idDFiscal);
            else
                cmd.Parameters.AddWithValue("@idDFiscal", DBNull.Value);

            cmd.Parameters.AddWithValue("@Descricao", atendimentoItens.Descricao);

            if (string.IsNullOrEmpty(atendimentoItens.InfoAdicional))
                cmd.Parameters.AddWithValue("@InfoAdicional", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@InfoAdicional", atendimentoItens.InfoAdicional);

            cmd.Parameters.AddWithValue("@Quantidade", atendimentoItens.Quantidade);
            // idAtendente is sent as given, so zero is written as 0 here rather than NULL as in
            // the insert methods.
            cmd.Parameters.AddWithValue("@idAtendente", atendimentoItens.idAtendente);
            cmd.Parameters.AddWithValue("@ValorUnitario", atendimentoItens.ValorUnitario);
            cmd.Parameters.AddWithValue("@DescontoTotal", atendimentoItens.DescontoTotal);
            cmd.Parameters.AddWithValue("@AcrescimoTotal", atendimentoItens.AcrescimoTotal);
            cmd.Parameters.AddWithValue("@Custo", atendimentoItens.Custo);
            cmd.Parameters.AddWithValue("@CustoMedio", atendimentoItens.CustoMedio);
            // The boolean is written as 1 or 0.
            cmd.Parameters.AddWithValue("@Cancelado", atendimentoItens.Cancelado ? 1 : 0);

            // As in the inserts, type 9 items get NULL here because their technicians live in the
            // link table.
            if (atendimentoItens.idTecnico != 0 && atendimentoItens.Tipo != 9)
                cmd.Parameters.AddWithValue("@idTecnico", atendimentoItens.idTecnico);
            else
                cmd.Parameters.AddWithValue("@idTecnico", DBNull.Value);

            try
            {
                // ExecuteNonQuery raises no error when no row matches the key, so an unknown item
                // number passes silently into the steps below.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                conn.Close();
                throw new Exception(ex.Message);
            }

            // A false result from the totals update ends the method early, without the product,
            // technician or linked-return steps.
            if (!AtualizarTotaisAtendimento(conn, trans, atendimentoItens.idAtendimento, true))
                return DateTime.Now;

            DALItens prod = new DALItens();
            prod.APIEstoque_AtualizaProduto(atendimentoItens.idItem);

            ExcluirTecnicos(atendimentoItens.idAtendimento, atendimentoItens.idAtendimentoItem);
            // Serviço Técnico
            if (atendimentoItens.Tipo == 9 && atendimentoItens.idsTecnicos != null)
            {
                foreach (long idtecnico in atendimentoItens.idsTecnicos)
                {
                    if (!IncluirTecnicos(atendimentoItens.idAtendimento, atendimentoItens.idAtendimentoItem, idtecnico))
                    {
                        ExcluirItem(atendimentoItens.idAtendimento, atendimentoItens.idAtendimentoItem, false);
                        throw new Exception("Ocorreu um erro ao adicionar o item ao Atendimento.\n\nErro Técnico.");
                    }
                }
            }
            else if (atendimentoItens.Tipo == 9 && atendimentoItens.idTecnico != 0)
            {
                if (!IncluirTecnicos(atendimentoItens.idAtendimento, atendimentoItens.idAtendimentoItem, idTecnicoItem))
                {
                    ExcluirItem(atendimentoItens.idAtendimento, atendimentoItens.idAtendimentoItem, false);
                    throw new Exception("Ocorreu um erro ao adicionar o item ao Atendimento.\n\nErro Técnico.");
                }
            }

            // ExibirAtendDevol looks up an attendance linked to this one. When one exists, the
            // item with the same idAtendimentoItem is loaded, given this item's attendant and
            // technician, and saved through a recursive AlterarItem call with its own connection.
            Atendimentos objOrigem = this.ExibirAtendDevol(atendimentoItens.idAtendimento);
            if (objOrigem != null)
            {
                AtendimentosItens objOrigemItem = ExibirItemAtendDevol(objOrigem.idAtendimento, atendimentoItens.idAtendimentoItem);
                objOrigemItem.idAtendente = atendimentoItens.idAtendente;
                objOrigemItem.idTecnico = atendimentoItens.idTecnico;
                AlterarItem(objOrigemItem);
            }
            return DateTime.Now;
        }

        /// <summary>
        /// Sets the delivery type and address for a chosen set of items of one attendance. It
        /// returns the header's Atualizacao as stamped by the database. verificarAlteracao turns on
        /// client-side state checks before any SQL runs.
        /// </summary>
        public DateTime AlterarItemEntrega(long idAtendimento, List<int> idsAtendItens, int? idEnderecoEntrega, EntregaTipo tipo, bool verificarAlteracao)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            if (verificarAlteracao)
            {
                var atendimento = Exibir(idAtendimento, true);
                // Only Fechamento and DataCancelamento are checked here, together with the
                // partial-attendance Finalizado rule read from Config.
                if (atendimento.Fechamento.HasValue || atendimento.DataCancelamento.HasValue)
                    throw new Exception("Atendimento fechado ou cancelado, não pode ser alterado.");

                if (Config.AtendParcial && atendimento.Finalizado)
                    throw new Exception("A digitação do atendimento já foi finalizada, portando, o mesmo não pode ser alterado.");
            }

            // Builds one placeholder per item id so the IN list stays parameterised. For example,
            // three ids give "@idAtendItem0,@idAtendItem1,@idAtendItem2". An empty list leaves the
            // clause as "in ()", which SQL Server rejects, so callers must pass at least one id.
            var idsStr = string.Empty;
            var indice = 0;

            foreach (var item in idsAtendItens)
            {
                if (string.IsNullOrEmpty(idsStr))
                    idsStr = "@idAtendItem" + indice;

                else idsStr += ",@idAtendItem" + indice;
                indice++;
            }

            // One batch with no explicit transaction: update the chosen items, stamp the header,
            // then select the new Atualizacao. That last SELECT supplies the scalar returned by
            // ExecuteScalar.
            string sql = @" update AtendimentosItens set          TipoEntrega = @TipoEntrega,          idEnderecoEntrega = @idEnderecoEntrega  where idAtendimento = @idAtendimento "
                + string.Format(@" and idAtendimentoItem in ({0}); ", idsStr)
                + @" update Atendimentos set Atualizacao = getdate() where idAtendimento = @idAtendimento;  select Atualizacao from Atendimentos where idAtendimento = @idAtendimento; ";

            SqlCommand cmd = new SqlCommand(sql, conn);
            // Parameter names are built with the same 0-based index and order as the placeholders
            // above, so each placeholder gets its matching id.
            for (int n = 0; n < idsAtendItens.Count; n++)
                cmd.Parameters.AddWithValue("@idAtendItem" + n, idsAtendItens[n]);
            // The stored delivery code is the enum's short display name, the same column
            // IncluirItem fills with "I" when no type is given.
            cmd.Parameters.AddWithValue("@TipoEntrega", tipo.GetDisplayShortName());
            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            // A missing, zero or negative address is stored as NULL.
            if (idEnderecoEntrega.HasValue && idEnderecoEntrega.Value > 0)
                cmd.Parameters.AddWithValue("@idEnderecoEntrega", idEnderecoEntrega.Value);
            else cmd.Parameters.AddWithValue("@idEnderecoEntrega", DBNull.Value);

            try
            {
                // The connection is opened only here. The finally block closes it whether the
                // batch succeeds or throws.
                conn.Open();
                return Convert.ToDateTime(cmd.ExecuteScalar());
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
        /// Marks or unmarks a single item as executed and returns the header's new Atualizacao.
        /// When executado is true, Executado gets the server time. When it is false, NULL is sent,
        /// the CASE falls to its else branch, and Executado is cleared.
        /// </summary>
        public DateTime AlterarItemEntrega(long idAtendimento, int idAtendItem, bool executado)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            string sql = @" update AtendimentosItens set executado = (case when @executado = 1 then getdate() else null end)  where idAtendimento = @idAtendimento  and idAtendimentoItem = @idAtendimentoItem;  update Atendimentos set Atualizacao = getdate() where idAtendimento = @idAtendimento;  select Atualizacao from Atendimentos where idAtendimento = @idAtendimento; ";

            SqlCommand cmd = new SqlCommand(sql, conn);
            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            cmd.Parameters.AddWithValue("@idAtendimentoItem", idAtendItem);

            if (executado)
                cmd.Parameters.AddWithValue("@executado", 1);
            else cmd.Parameters.AddWithValue("@executado", DBNull.Value);

            try
            {
                conn.Open();
                return Convert.ToDateTime(cmd.ExecuteScalar());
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
        /// Stamps Executado with the server time on every item of the attendance whose TipoEntrega
        /// equals the given type's short name. Items already stamped get the new time, and no items
        /// match when none use that type.
        /// </summary>
        public void RegistrarTipoEntrega(long idAtendimento, EntregaTipo tipo)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            string sql = @"update AtendimentosItens set Executado = getdate() where idAtendimento = @idAtendimento and TipoEntrega = @tipo";

            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            SqlTransaction trans = conn.BeginTransaction();
            var cmd = conn.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sql;
            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            cmd.Parameters.AddWithValue("@tipo", tipo.GetDisplayShortName());

            // The single update is committed on success and rolled back on failure, and the
            // finally block closes the connection on both paths.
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
            }
        }

        /// <summary>
        /// Sets the same attendant on every item of the attendance in one statement, without a
        /// transaction. Unlike the delivery methods, it does not stamp the header's Atualizacao.
        /// Any failure is rethrown with only its message.
        /// </summary>
        public void AlterarAtendente(long idAtendimento, long idAtendente)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            string sql = @" update AtendimentosItens set       idAtendente = @idAtendente  where idAtendimento = @idAtendimento ";

            SqlCommand cmd = new SqlCommand(sql, conn);
            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            cmd.Parameters.AddWithValue("@idAtendente", idAtendente);

            try
            {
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

    }
}
