/*
 * Cancels or restores an atendimento, issues and removes DAV numbers, and reads report and alert
 * data from SQL Server. Every method opens its own connection from Dados.StringDeConexao, builds
 * its T-SQL in a StringBuilder and closes the connection before returning. Cancelamento is the
 * main path: all of its statements share one transaction, so an error in any step rolls back the
 * earlier ones. Only after the commit does it call the stock API and the item integration. The
 * report methods only read: two return a DataTable from table-valued functions, one maps rows onto
 * Atendimentos objects and one returns a count.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using GENOMA.DAL.Properties;
using GENOMA.DAL.API;

namespace GENOMA.DAL {
    public partial class DALAtendimentos : DataAccessBaseDB<Modelos.Atendimentos>{
        /// <summary>
        /// With cancelar true it soft-deletes the linked Lancamentos, deletes the Titulos, stamps
        /// DataCancelamento, stamps PreVendas.Cancelamento and adds stock back, in that order. With
        /// false it clears DataCancelamento and takes the stock out again. The value returned is
        /// the application clock at the end, not the GETDATE stored in the rows.
        /// </summary>
        public DateTime Cancelamento(Int64 idAtendimento, Boolean cancelar) {
            // If Open fails, the connection is disposed and the error is wrapped in an
            // ApplicationException that keeps the original as its inner exception.
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try {
                cn.Open();
            } catch (Exception ex) {
                cn.Close();
                cn.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            // SqlClient rejects a command on this connection while the transaction is pending
            // unless Transaction = t is set on it. That is why every command below assigns t
            // before it runs.
            SqlTransaction t = cn.BeginTransaction();            
            StringBuilder spSql = new StringBuilder();

            if (cancelar) {
                //Excluir lançamento dos atendimentos
                spSql.Clear();
                // This must run before the DELETE of Titulos. The subquery finds Lancamentos
                // through Titulos.idAtendimento, and once those title rows are gone it would match
                // nothing.
                spSql.AppendLine("UPDATE Lancamentos SET");
                spSql.AppendLine("	xDel = 1,");
				spSql.AppendLine("	xidPessoaDel = @xidPessoaDel,");
				spSql.AppendLine("	Obs = @Obs,");
                spSql.AppendLine("	Atualizacao = getdate()");
                spSql.AppendLine("WHERE idAtendimento = @idAtendimento");
                spSql.AppendLine("OR idTitulo IN (SELECT idTitulo FROM Titulos WHERE idAtendimento = @idAtendimento)");

                SqlCommand cmdTitulos = cn.CreateCommand();
                cmdTitulos.CommandText = spSql.ToString();
                cmdTitulos.Transaction = t;
                cmdTitulos.Parameters.AddWithValue("@idAtendimento", idAtendimento);
				// The null-conditional comparison is false when there is no current user, so both
				// a null user and an idPessoa of zero or less store NULL in xidPessoaDel.
				if (Util.UsuarioAtual?.idPessoa > 0)
					cmdTitulos.Parameters.AddWithValue("@xidPessoaDel", Util.UsuarioAtual.idPessoa);
				else
					cmdTitulos.Parameters.AddWithValue("@xidPessoaDel", DBNull.Value);
				// Any existing Obs is replaced, not appended to. For atendimento 1234 the text
				// ends with "número: 1234".
				cmdTitulos.Parameters.AddWithValue("@Obs", "Lançamento excluido no processo de cancelamento do atendimento número: " + idAtendimento);
				// Each catch below follows the same pattern: roll back, close, then throw a plain
				// Exception that carries only the message text, so callers never receive the
				// SqlException type.
				try{
                    cmdTitulos.ExecuteNonQuery();
                }catch(Exception ex){
                    t.Rollback();
                    cn.Close();
                    cn.Dispose();
                    throw new Exception(ex.Message);
                }

                // Excluir titulos dos atendimentos
                spSql.Clear();
                // Titulos rows are removed outright, while Lancamentos above are only flagged with
                // xDel = 1.
                spSql.AppendLine("DELETE Titulos WHERE idAtendimento = @idAtendimento");

                cmdTitulos = cn.CreateCommand();
                cmdTitulos.CommandText = spSql.ToString();
                cmdTitulos.Transaction = t;
                cmdTitulos.Parameters.AddWithValue("@idAtendimento", idAtendimento);
                try {
                    cmdTitulos.ExecuteNonQuery();
                } catch (Exception ex) {
                    t.Rollback();
                    cn.Close();
                    cn.Dispose();
                    throw new Exception(ex.Message);
                }

                //Cancela o atendimento
                spSql.Clear();
                // The checks run inside the same batch as the UPDATE. RAISERROR with severity 16
                // makes ExecuteNonQuery throw, so the catch rolls back the Lancamentos and Titulos
                // changes already made. An id with no row passes both checks and the UPDATE just
                // affects zero rows.
                spSql.AppendLine("IF EXISTS(SELECT * FROM Atendimentos WHERE idAtendimento = @idAtendimento AND DataCancelamento IS NOT NULL)");
                spSql.AppendLine("BEGIN");
                spSql.AppendLine("	RAISERROR('Atendimento já está cancelado.', 16, 1)");
                spSql.AppendLine("END ELSE BEGIN");
                // A set DataFatura or Fechamento blocks cancellation even if the other is null.
                spSql.AppendLine("	IF EXISTS(SELECT * FROM Atendimentos WHERE idAtendimento = @idAtendimento AND (DataFatura IS NOT NULL OR Fechamento IS NOT NULL))");
                spSql.AppendLine("	BEGIN");
                spSql.AppendLine("		RAISERROR('Atendimento fechado ou faturado não pode ser cancelado.', 16, 1)");
                spSql.AppendLine("	END ELSE BEGIN");
                spSql.AppendLine("		UPDATE Atendimentos SET");
                spSql.AppendLine("			DataCancelamento = GETDATE(),");
                spSql.AppendLine("			Atualizacao = GETDATE()");
                spSql.AppendLine("		WHERE idAtendimento = @idAtendimento");
                spSql.AppendLine("	END");
                spSql.AppendLine("END");

                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = spSql.ToString();
                cmd.Transaction = t;
                cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
                try {
                    cmd.ExecuteNonQuery();
                } catch (Exception ex) {
                    t.Rollback();
                    cn.Close();
                    cn.Dispose();
                    throw new Exception(ex.Message);
                }

                //Atualiza se o atendimento em pedido de venda - DAV
                spSql.Clear();
                // Any PreVendas rows tied to the atendimento get a cancellation time. Zero
                // matching rows is not an error.
                spSql.AppendLine("UPDATE PreVendas SET");
                spSql.AppendLine("	Cancelamento = GETDATE()");
                spSql.AppendLine("WHERE idAtendimento = @idAtendimento");

                SqlCommand cmdDAV = cn.CreateCommand();
                cmdDAV.CommandText = spSql.ToString();
                cmdDAV.Transaction = t;
                cmdDAV.Parameters.AddWithValue("@idAtendimento", idAtendimento);
                try {
                    cmdDAV.ExecuteNonQuery();
                } catch (Exception ex) {
                    t.Rollback();
                    cn.Close();
                    cn.Dispose();
                    throw new Exception(ex.Message);
                }

                // Atualiza o estoque em cancelamento de notas fiscais
                spSql.Clear();
                // Adds each item's quantity converted by the Fator of the barcode used on the
                // line. For example, Quantidade 3 on a barcode with Fator 12 adds 36 units to
                // ItensEmitente. The join to Configuracoes restricts the update to emitentes that
                // have a configuration row.
                spSql.AppendLine("UPDATE ItensEmitente SET");
                spSql.AppendLine("     Quantidade = ie.Quantidade + ai.Quantidade * icb.Fator,");
                spSql.AppendLine("     Atualizacao = GETDATE()");
                spSql.AppendLine("FROM ItensEmitente ie");
                spSql.AppendLine("JOIN AtendimentosItens ai ON ai.idItem = ie.idItem");
                spSql.AppendLine("JOIN ItensCodBarras icb ON icb.idItem = ai.idItem AND icb.idCodBarras = ai.idCodBarras");
                spSql.AppendLine("JOIN Configuracoes c ON c.idEmitente = ie.idEmitente");
                spSql.AppendLine("JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento");
                spSql.AppendLine("WHERE ai.idAtendimento = @idAtendimento");
                // Item Tipo 7 and 9 are excluded unless the line is Tipo 7 and the emitente's
                // EstoqueUsoConsumo flag is 1.
                spSql.AppendLine("AND (ai.Tipo NOT IN (7, 9) OR (c.EstoqueUsoConsumo = 1 AND ai.Tipo = 7))");
                spSql.AppendLine("AND a.Tipo NOT IN ('DV', 'VC')");
                spSql.AppendLine("AND a.DataFatura IS NOT NULL");

                cmd = cn.CreateCommand();
                cmd.CommandText = spSql.ToString();
                cmd.Transaction = t;
                cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
                try {
                    cmd.ExecuteNonQuery();
                } catch (Exception ex) {
                    t.Rollback();
                    cn.Close();
                    cn.Dispose();
                    throw new Exception(ex.Message);
                }
            } else {
                //Descancela o atendimento
                spSql.Clear();
                // Restoring an atendimento that is not cancelled raises an error and rolls back. A
                // missing id raises nothing and updates no row.
                spSql.AppendLine("IF EXISTS(SELECT * FROM Atendimentos WHERE idAtendimento = @idAtendimento AND DataCancelamento IS NULL)");
                spSql.AppendLine("BEGIN");
                spSql.AppendLine("	RAISERROR('Atendimento não está cancelado.', 16, 1)");
                spSql.AppendLine("END ELSE BEGIN");
                spSql.AppendLine("	UPDATE Atendimentos SET");
                spSql.AppendLine("		DataCancelamento = NULL,");
                spSql.AppendLine("		Atualizacao = GETDATE()");
                spSql.AppendLine("	WHERE idAtendimento = @idAtendimento");
                spSql.AppendLine("END");

                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = spSql.ToString();
                cmd.Transaction = t;
                cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
                try {
                    cmd.ExecuteNonQuery();
                } catch (Exception ex) {
                    t.Rollback();
                    cn.Close();
                    cn.Dispose();
                    throw new Exception(ex.Message);
                }

                // Atualiza o estoque em descancelamento de DV ou NF
                spSql.Clear();
                spSql.AppendLine("UPDATE ItensEmitente SET");
                // Mirrors the cancel branch with subtraction: Quantidade 3 with Fator 12 removes
                // 36 units. The item filter is the same, but the atendimento condition is
                // different.
                spSql.AppendLine("     Quantidade = ie.Quantidade - ai.Quantidade * icb.Fator,");
                spSql.AppendLine("     Atualizacao = GETDATE()");
                spSql.AppendLine("FROM ItensEmitente ie");
                spSql.AppendLine("JOIN AtendimentosItens ai ON ai.idItem = ie.idItem");
                spSql.AppendLine("JOIN ItensCodBarras icb ON icb.idItem = ai.idItem AND icb.idCodBarras = ai.idCodBarras");
                spSql.AppendLine("JOIN Configuracoes c ON c.idEmitente = ie.idEmitente");
                spSql.AppendLine("JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento");
                spSql.AppendLine("WHERE ai.idAtendimento = @idAtendimento");
                spSql.AppendLine("AND (ai.Tipo NOT IN (7, 9) OR (c.EstoqueUsoConsumo = 1 AND ai.Tipo = 7))");
                // Stock is taken out only for DV atendimentos that have a Fechamento, or for
                // contract atendimentos that have a DataFatura.
                spSql.AppendLine("AND ((a.Tipo = 'DV' AND a.Fechamento IS NOT NULL) OR (a.idContrato IS NOT NULL AND a.DataFatura IS NOT NULL))");

                cmd = cn.CreateCommand();
                cmd.CommandText = spSql.ToString();
                cmd.Transaction = t;
                cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
                try {
                    cmd.ExecuteNonQuery();
                } catch (Exception ex) {
                    t.Rollback();
                    cn.Close();
                    cn.Dispose();
                    throw new Exception(ex.Message);
                }
            }

            try {
                // If Commit fails, a rollback is attempted and the message is rethrown. The
                // finally block closes the connection in both outcomes.
                t.Commit();
            } catch (Exception ex) {
                t.Rollback();
                throw new Exception(ex.Message);
            } finally {
                cn.Close();
                cn.Dispose();
            }

            // Atualiza estoque automatico - API
            DALItens dalItens = new DALItens();
            dalItens.APIEstoque_AtualizaProduto_idAtendimento(idAtendimento);

            // The empty catch means an integration failure never reaches the caller, and the
            // method still returns normally.
            try {
                DALApi.IntegrarItensAPI(Util.conexao, idAtendimento);
            } catch { }

            return DateTime.Now;
        }

        /// <summary>
        /// Gives an atendimento the next DAV number and marks it printed, finalized and flagged for
        /// integration. An object whose DAV is already positive is returned as is, without touching
        /// the database.
        /// </summary>
        public Atendimentos AtendimentoToDAV(Atendimentos atend) {
            if (atend.DAV > 0)
                return atend;

            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try {
                cn.Open();
            } catch (Exception ex) {
                // Unlike the other methods, an open failure here is wrapped in an
                // ApplicationException without an explicit Dispose call first.
                throw new ApplicationException("Erro ao abrir conexão com banco de dados.", ex);
            }

            SqlTransaction t = cn.BeginTransaction();
            SqlCommand cmd = cn.CreateCommand();
            StringBuilder spSql = new StringBuilder();
            spSql.AppendLine("DECLARE @newDAV BIGINT");
            // UPDLOCK with HOLDLOCK keeps the rows read by MAX locked until the transaction ends.
            // Two concurrent conversions therefore cannot read the same maximum and receive the
            // same number. If the highest DAV is 41, the new one is 42; with no DAV at all,
            // COALESCE yields 1.
            spSql.AppendLine("SELECT @newDAV = COALESCE(MAX(a.DAV) + 1, 1) FROM Atendimentos a WITH (UPDLOCK, HOLDLOCK) WHERE a.DAV IS NOT NULL");

            spSql.AppendLine("UPDATE Atendimentos SET");
            spSql.AppendLine("	DAV = @newDAV,");
            spSql.AppendLine("	DAVImpresso = 1,");
            spSql.AppendLine("	Finalizado = 1,");
            spSql.AppendLine("	Integrar = 1,");
            spSql.AppendLine("	Atualizacao = getdate()");
            spSql.AppendLine("WHERE idAtendimento = @idAtendimento");
            // The row is updated only if it is not cancelled, has no DAV yet, is not closed and
            // its Tipo is not CI, TR or CD.
            spSql.AppendLine("AND DataCancelamento IS NULL");
            spSql.AppendLine("AND DAV IS NULL");
            spSql.AppendLine("AND Fechamento IS NULL");
            spSql.AppendLine("AND Tipo NOT IN ('CI', 'TR', 'CD')");
            // @@ROWCOUNT must be read right after the UPDATE, because any statement placed in
            // between would reset it. Zero here is the sentinel that the C# side treats as
            // refusal.
            spSql.AppendLine("IF @@ROWCOUNT = 0 SET @newDAV = 0");

            spSql.AppendLine("SELECT @newDAV");

            cmd.Transaction = t;
            cmd.CommandText = spSql.ToString();
            cmd.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);
            try {
                // ExecuteScalar returns the value of the final SELECT. When it is 0, the exception
                // is caught below, the transaction is rolled back and the caller gets the refusal
                // message. By then atend.DAV has already been set to 0 on the object.
                atend.DAV = Convert.ToInt64(cmd.ExecuteScalar());
                if (atend.DAV == 0) {
                    throw new Exception("O atendimento não pode ser convertido em DAV!");
                }else
                    t.Commit();

                // Only DAVImpresso and Finalizado are copied to the object. Integrar and
                // Atualizacao stay as they were in memory.
                atend.DAVImpresso = true;
                atend.Finalizado = true;
                return atend;
            } catch (Exception ex) {
                t.Rollback();
                throw new Exception(ex.Message);
            }finally {
                cn.Close();
                cn.Dispose();
            }

        }

        /// <summary>
        /// Clears the DAV on every row carrying that number that has no DataFatura,
        /// DataCancelamento or Fechamento. It returns true if at least one row changed. False
        /// covers both an unknown number and a row blocked by its state, and the transaction is
        /// committed either way.
        /// </summary>
        public bool RemoverDAV(long DAV) {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try {
                cn.Open();
            } catch (Exception ex) {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder spSql = new StringBuilder();
            spSql.AppendLine("UPDATE Atendimentos SET");
            spSql.AppendLine("    DAV = NULL,");
            spSql.AppendLine("    Atualizacao = GETDATE()");
            spSql.AppendLine("WHERE DAV = @DAV");
            spSql.AppendLine("AND DataFatura IS NULL");
            spSql.AppendLine("AND DataCancelamento IS NULL");
            spSql.AppendLine("AND Fechamento IS NULL");

            // The transaction wraps a single statement, and commit happens before the row count is
            // returned.
            SqlTransaction t = cn.BeginTransaction();
            SqlCommand cmd = cn.CreateCommand();
            cmd.Transaction = t;
            cmd.CommandText = spSql.ToString();
            cmd.Parameters.AddWithValue("@DAV", DAV);
            try {
                var result = cmd.ExecuteNonQuery();
                t.Commit();
                return result > 0;
            } catch (Exception ex) {
                t.Rollback();
                throw new Exception(ex.Message);
            }finally {
                cn.Close();
                cn.Dispose();
            }
        }

        public DataTable RelatAtendimentos(DateTime dataIni, DateTime dataFim, string campoFiltroData, string filtro) {
            // If either year falls outside 1950 to 2500, both bounds are reset to the last 30 days
            // through today. For example, a dataIni left at DateTime.MinValue (year 1) discards a
            // valid dataFim as well.
            if (dataIni.Year < 1950 || dataIni.Year > 2500 || dataFim.Year < 1950 || dataFim.Year > 2500) {
                dataIni = DateTime.Today.AddDays(-30);
                dataFim = DateTime.Today;
            }

            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try {
                cn.Open();
            } catch (Exception ex) {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder spSql = new StringBuilder();
            spSql.AppendLine("SELECT");
            spSql.AppendLine("    idAtendimento,");
            spSql.AppendLine("    DAV,");
            spSql.AppendLine("    DAVVinculado,");
            spSql.AppendLine("    Tipo,");
            spSql.AppendLine("    Classe,");
            spSql.AppendLine("    Abertura,");
            spSql.AppendLine("    Ocorrencia,");
            spSql.AppendLine("    CondicData,");
            spSql.AppendLine("    Fechamento,");
            spSql.AppendLine("    DataEntregaPrev,");
            spSql.AppendLine("    DataEntrega,");
            spSql.AppendLine("    DataEntregaDif,");
            spSql.AppendLine("    DataCancelamento,");
            spSql.AppendLine("    DataFatura,");
            spSql.AppendLine("    idAuxiliar,");
            spSql.AppendLine("    idPessoa,");
            spSql.AppendLine("    idEndereco,");
            spSql.AppendLine("    Nome,");
            spSql.AppendLine("    Fantasia,");
            spSql.AppendLine("    CPFCNPJ,");
            spSql.AppendLine("    Endereco,");
            spSql.AppendLine("    TelefoneRes,");
            spSql.AppendLine("    TelefoneCom,");
            spSql.AppendLine("    Celular,");
            spSql.AppendLine("    Observacoes,");
            spSql.AppendLine("    Identificador1,");
            spSql.AppendLine("    Identificador2,");
            spSql.AppendLine("    Identificador3,");
            spSql.AppendLine("    Identificador4,");
            spSql.AppendLine("    Identificador5,");
            spSql.AppendLine("    Frota,");
            spSql.AppendLine("    Cor,");
            spSql.AppendLine("    Renavam,");
            spSql.AppendLine("    Chassi,");
            spSql.AppendLine("    Prisma,");
            spSql.AppendLine("    TotalProdutos,");
            spSql.AppendLine("    TotalServicos,");
            spSql.AppendLine("    TotalVendido,");
            spSql.AppendLine("    TotalDevolvido,");
            spSql.AppendLine("    Frete,");
            spSql.AppendLine("    Total,");
            spSql.AppendLine("    PIX,");
            spSql.AppendLine("    Dinheiro,");
            spSql.AppendLine("    Cheque,");
            spSql.AppendLine("    Cartao,");
            spSql.AppendLine("    Carteira,");
            spSql.AppendLine("    ValeCompra,");
            spSql.AppendLine("    Atualizacao,");
            spSql.AppendLine("    Finalizado,");
            spSql.AppendLine("    Anotacoes,");
            spSql.AppendLine("    Parcial,");
            spSql.AppendLine("    Pessoa");
            // The database function receives the range and campoFiltroData, which it uses to
            // choose the date column. filtro is appended verbatim between FROM and ORDER BY, so it
            // must be empty or text valid in that position, such as a complete WHERE clause.
            spSql.AppendLine("FROM RelatAtendimentos(@dataIni, @dataFim, @campoFiltroData)");
            spSql.AppendLine(filtro);
            // Rows are sorted by Abertura ascending, and within the same Abertura by idAtendimento
            // descending.
            spSql.AppendLine("ORDER BY Abertura, idAtendimento DESC");

            SqlCommand cmd = cn.CreateCommand();
            cmd.CommandText = spSql.ToString();
            cmd.Parameters.AddWithValue("@dataIni", dataIni);
            cmd.Parameters.AddWithValue("@dataFim", dataFim);
            cmd.Parameters.AddWithValue("@campoFiltroData", campoFiltroData);

            DataTable dt = new DataTable();
            try {
                // DataTable.Load reads every row and closes the reader. Because of
                // CloseConnection, that also closes the connection, and the later Close in finally
                // has no further effect.
                dt.Load(cmd.ExecuteReader(CommandBehavior.CloseConnection));
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }finally{
                cn.Close();
                cn.Dispose();
            }

            return dt;
        }


        /// <summary>
        /// Lists faturado atendimentos of the listed Tipo codes whose fatura day falls in the
        /// range, optionally for one caixa. When no row matches, the result is null, not an empty
        /// list.
        /// </summary>
        public List<Atendimentos> RelatAtendimentosReimpVR(DateTime dataIni, DateTime dataFim, Caixas caixa) {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try {
                cn.Open();
            } catch (Exception ex) {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder spSql = new StringBuilder();
            spSql.AppendLine("SELECT");
            spSql.AppendLine("    a.DataFatura,");
            spSql.AppendLine("    a.Fechamento,");
            // The WHERE requires DataFatura, so Emissao always equals DataFatura in these rows. It
            // is stored in Ocorrencia on each object.
            spSql.AppendLine("	coalesce(a.DataFatura, a.Fechamento) Emissao,");
            spSql.AppendLine("	a.idAtendimento,");
            // The name comes from the address's NomeCF when the left join finds an address with
            // that field set. Otherwise it falls back to the person's Nome.
            spSql.AppendLine("	coalesce(e.NomeCF, p.Nome) Nome,");
            spSql.AppendLine("	a.TotalP + a.TotalS Total");
            spSql.AppendLine("from Atendimentos a");
            spSql.AppendLine("join AtendimentosClasse ac on ac.idClasse = a.idClasse");
            spSql.AppendLine("join Pessoas p on p.idPessoa = a.idPessoa");
            spSql.AppendLine("left join Enderecos e on e.idEndereco = a.idEndereco and e.idPessoa = a.idPessoa");
            spSql.AppendLine("where a.Tipo in ('CD', 'GA', 'OR', 'OS', 'PE', 'LC', 'BO')");
            spSql.AppendLine("and a.DataFatura is not null");
            // Only the date part of DataFatura is compared. A fatura late on the dataFim day still
            // matches when dataFim is passed at midnight.
            spSql.AppendLine("and cast(a.DataFatura as date) between @dataIni and @dataFim");
            // This clause and the @idCaixa parameter below use the same null check and must stay
            // paired, or the batch references an undeclared variable.
            if (caixa != null) spSql.AppendLine("and a.idCaixa = @idCaixa");
            spSql.AppendLine("order by a.Abertura desc");

            SqlCommand cmd = new SqlCommand(spSql.ToString(), cn);
            cmd.Parameters.AddWithValue("@dataIni", dataIni);
            cmd.Parameters.AddWithValue("@dataFim", dataFim);
            if(caixa != null) cmd.Parameters.AddWithValue("@idCaixa", caixa.idCaixa);

            SqlDataReader dr;
            try {
                // With CloseConnection, the dr.Close call after the loop is what releases the
                // connection on the success path.
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }catch(Exception ex) {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            List<Modelos.Atendimentos>_lstAtendimentos = null;
            // The list is created only when the reader has rows, which is why the empty case
            // returns null.
            if (dr.HasRows) {
                _lstAtendimentos = new List<Atendimentos>();
                while (dr.Read()) {
                    _lstAtendimentos.Add(new Atendimentos {
                        DataFatura = dr["DataFatura"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["DataFatura"]),
                        Fechamento = dr["Fechamento"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["Fechamento"]),
                        Ocorrencia = Convert.ToDateTime(dr["Emissao"]),
                        idAtendimento = Convert.ToInt64(dr["idAtendimento"]),
                        Pessoa = new Pessoas { Nome = dr["Nome"].ToString() },
                        Total = Convert.ToDecimal(dr["Total"])
                    });
                }
            }
            dr.Close();

            return _lstAtendimentos;
        }

        /// <summary>
        /// Reads the same report for one caixa through RelatAtendimentosCaixa. The column list
        /// matches the date-range overload, except that it has no Chassi column and ValeCompra
        /// comes before Dinheiro.
        /// </summary>
        public DataTable RelatAtendimentos(long idCaixa) {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try {
                cn.Open();
            } catch (Exception ex) {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder spSql = new StringBuilder();
            spSql.AppendLine("SELECT");
            spSql.AppendLine("    idAtendimento,");
            spSql.AppendLine("    DAV,");
            spSql.AppendLine("    DAVVinculado,");
            spSql.AppendLine("    Tipo,");
            spSql.AppendLine("    Classe,");
            spSql.AppendLine("    Abertura,");
            spSql.AppendLine("    Ocorrencia,");
            spSql.AppendLine("    CondicData,");
            spSql.AppendLine("    Fechamento,");
            spSql.AppendLine("    DataEntregaPrev,");
            spSql.AppendLine("    DataEntrega,");
            spSql.AppendLine("    DataEntregaDif,");
            spSql.AppendLine("    DataCancelamento,");
            spSql.AppendLine("    DataFatura,");
            spSql.AppendLine("    idAuxiliar,");
            spSql.AppendLine("    idPessoa,");
            spSql.AppendLine("    idEndereco,");
            spSql.AppendLine("    Nome,");
            spSql.AppendLine("    Fantasia,");
            spSql.AppendLine("    CPFCNPJ,");
            spSql.AppendLine("    Endereco,");
            spSql.AppendLine("    TelefoneRes,");
            spSql.AppendLine("    TelefoneCom,");
            spSql.AppendLine("    Celular,");
            spSql.AppendLine("    Observacoes,");
            spSql.AppendLine("    Identificador1,");
            spSql.AppendLine("    Identificador2,");
            spSql.AppendLine("    Identificador3,");
            spSql.AppendLine("    Identificador4,");
            spSql.AppendLine("    Identificador5,");
            spSql.AppendLine("    Frota,");
            spSql.AppendLine("    Cor,");
            spSql.AppendLine("    Renavam,");
            spSql.AppendLine("    Prisma,");
            spSql.AppendLine("    TotalProdutos,");
            spSql.AppendLine("    TotalServicos,");
            spSql.AppendLine("    TotalVendido,");
            spSql.AppendLine("    TotalDevolvido,");
            spSql.AppendLine("    Frete,");
            spSql.AppendLine("    Total,");
            spSql.AppendLine("    PIX,");
            spSql.AppendLine("    ValeCompra,");
            spSql.AppendLine("    Dinheiro,");
            spSql.AppendLine("    Cheque,");
            spSql.AppendLine("    Cartao,");
            spSql.AppendLine("    Carteira,");
            spSql.AppendLine("    Atualizacao,");
            spSql.AppendLine("    Finalizado,");
            spSql.AppendLine("    Anotacoes,");
            spSql.AppendLine("    Parcial,");
            spSql.AppendLine("    Pessoa");
            spSql.AppendLine("FROM RelatAtendimentosCaixa(@idCaixa)");
            spSql.AppendLine("ORDER BY Abertura, idAtendimento DESC");

            SqlCommand cmd = cn.CreateCommand();
            cmd.CommandText = spSql.ToString();
            cmd.Parameters.AddWithValue("@idCaixa", idCaixa);

            DataTable dt = new DataTable();
            try {
                dt.Load(cmd.ExecuteReader(CommandBehavior.CloseConnection));
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                cn.Close();
                cn.Dispose();
            }

            return dt;
        }

        /// <summary>
        /// Counts atendimentos of the listed Tipo codes that were opened before the given day and
        /// are still not closed, faturado or cancelled. When data is today at midnight, those
        /// opened yesterday or earlier are counted and today's are not.
        /// </summary>
        public int QtdAtendAlert(DateTime data) {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try {
                cn.Open();
            } catch (Exception ex) {
                cn.Close();
                cn.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            StringBuilder spSql = new StringBuilder();
            spSql.AppendLine("select count(1)");
            spSql.AppendLine("from Atendimentos a");
            spSql.AppendLine("where Tipo in ('CD', 'GA', 'OR', 'OS', 'PE', 'LC', 'BO')");
            spSql.AppendLine("and cast(Abertura as date) < @data");
            spSql.AppendLine("and Fechamento is null");
            spSql.AppendLine("and DataFatura is null");
            spSql.AppendLine("and DataCancelamento is null");

            SqlCommand cmd = cn.CreateCommand();
            cmd.CommandText = spSql.ToString();
            cmd.Parameters.AddWithValue("@data", data);

            try {
                // COUNT always returns a row, so ExecuteScalar yields a number, zero when nothing
                // matches.
                return Convert.ToInt32(cmd.ExecuteScalar());
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }finally {
                cn.Close();
                cn.Dispose();
            }
        }
    }
}
