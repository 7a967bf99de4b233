/*
 * Reads and writes the transport data of an attendance and a few related rows (items, ledger
 * entries, titles, DAV flag, identification). Each public method opens its own SqlConnection from
 * Dados.StringDeConexao and runs one SQL batch with parameters, most of them inside a transaction
 * that is committed on success and rolled back on failure. TranspIncluirAlterar, TranspExcluir and
 * TranspExibir form an upsert, delete and read trio on AtendimentosTransp, keyed by idAtendimento.
 * ImportarItensDFiscalToAtend copies fiscal document items into AtendimentosItens and then passes
 * its open connection and transaction to AtualizarTotaisAtendimento. The private
 * AdicionarParametro helpers write typed parameters into a command held by ComandoParametros,
 * turning empty values into DBNull.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;

namespace GENOMA.DAL
{

    public partial class DALAtendimentos : DataAccessBaseDB<Atendimentos>
    {
        #region Transp

        /// <summary>
        /// Incluir ou Alterar registro 
        /// </summary>
        /// <param name="atransp">Transporte do Atendimento</param>
        public void TranspIncluirAlterar(AtendimentosTransp atransp)
        {
            // The connection belongs to this call alone. If Open fails, it is closed and disposed
            // before the error is wrapped, so the caller gets an ApplicationException with the
            // driver error as InnerException.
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
            //
            StringBuilder sql = new StringBuilder();
            // The IF NOT EXISTS / ELSE makes this single batch an upsert. The first save for an
            // attendance inserts a row, and later saves overwrite every transport column of the
            // rows with that idAtendimento.
            sql.AppendLine("IF NOT EXISTS(SELECT * FROM AtendimentosTransp WHERE idAtendimento = @idAtendimento)");
            sql.AppendLine("    INSERT INTO AtendimentosTransp(");
            sql.AppendLine("        idAtendimento,");
            sql.AppendLine("    	ModFrete,");
            sql.AppendLine("    	idTransportador,");
            sql.AppendLine("    	idEnderecoTrans,");
            sql.AppendLine("    	TotalFrete,");
            sql.AppendLine("    	Quantidade,");
            sql.AppendLine("    	Especie,");
            sql.AppendLine("    	Marca,");
            sql.AppendLine("    	Numeracao,");
            sql.AppendLine("    	PesoLiquido,");
            sql.AppendLine("    	PesoBruto)");
            sql.AppendLine("    VALUES(");
            sql.AppendLine("    	@idAtendimento,");
            sql.AppendLine("    	@ModFrete,");
            sql.AppendLine("    	@idTransportador,");
            sql.AppendLine("    	@idEnderecoTrans,");
            sql.AppendLine("    	@TotalFrete,");
            sql.AppendLine("    	@Quantidade,");
            sql.AppendLine("    	@Especie,");
            sql.AppendLine("    	@Marca,");
            sql.AppendLine("    	@Numeracao,");
            sql.AppendLine("    	@PesoLiquido,");
            sql.AppendLine("    	@PesoBruto)");
            // The UPDATE branch sets every column except the key, so fields left empty in the
            // object also overwrite what was stored before.
            sql.AppendLine("ELSE");
            sql.AppendLine("    UPDATE AtendimentosTransp SET");
            sql.AppendLine("    	ModFrete = @ModFrete,");
            sql.AppendLine("    	idTransportador = @idTransportador,");
            sql.AppendLine("    	idEnderecoTrans = @idEnderecoTrans,");
            sql.AppendLine("    	TotalFrete = @TotalFrete,");
            sql.AppendLine("    	Quantidade = @Quantidade,");
            sql.AppendLine("    	Especie = @Especie,");
            sql.AppendLine("    	Marca = @Marca,");
            sql.AppendLine("    	Numeracao = @Numeracao,");
            sql.AppendLine("    	PesoLiquido = @PesoLiquido,");
            sql.AppendLine("    	PesoBruto = @PesoBruto");
            sql.AppendLine("    WHERE");
            sql.AppendLine("        idAtendimento = @idAtendimento");
            //
            SqlTransaction tran = conn.BeginTransaction();
            SqlCommand cmd = conn.CreateCommand();
            cmd.Transaction = tran;
            cmd.CommandText = sql.ToString();
            // Each parameter is added once but appears in both the INSERT and the UPDATE branch,
            // so these names must match the batch text exactly.
            cmd.Parameters.AddWithValue("@idAtendimento", atransp?.idAtendimento);
            cmd.Parameters.AddWithValue("@ModFrete", atransp.ModFrete);
            // When ModFrete is 9, the values saved do not depend on the object's fields: no
            // transporter or address, freight and weights 0, Quantidade 1 and the text fields
            // NULL. Any other value copies the object's own fields.
            if (atransp.ModFrete != 9)
            {
                // The transporter id comes from the nested Pessoas, and the address id from its
                // EnderecoCobranca. Whichever is missing is saved as NULL.
                if (atransp.Transportador != null)
                    cmd.Parameters.AddWithValue("@idTransportador", atransp.Transportador.idPessoa);
                else
                    cmd.Parameters.AddWithValue("@idTransportador", DBNull.Value);
                //
                if (atransp.Transportador != null && atransp.Transportador.EnderecoCobranca != null)
                    cmd.Parameters.AddWithValue("@idEnderecoTrans", atransp.Transportador.EnderecoCobranca.idEndereco);
                else
                    cmd.Parameters.AddWithValue("@idEnderecoTrans", DBNull.Value);
                //
                cmd.Parameters.AddWithValue("@TotalFrete", atransp.TotalFrete);
                cmd.Parameters.AddWithValue("@Quantidade", atransp.Quantidade);
                cmd.Parameters.AddWithValue("@Especie", atransp.Especie);
                cmd.Parameters.AddWithValue("@Marca", atransp.Marca);
                cmd.Parameters.AddWithValue("@Numeracao", atransp.Numeracao);
                cmd.Parameters.AddWithValue("@PesoLiquido", atransp.PesoLiquido);
                cmd.Parameters.AddWithValue("@PesoBruto", atransp.PesoBruto);
            }
            else
            {
                cmd.Parameters.AddWithValue("@idTransportador", DBNull.Value);
                cmd.Parameters.AddWithValue("@idEnderecoTrans", DBNull.Value);
                // Worked example: with ModFrete 9 the row always ends up with TotalFrete 0,
                // Quantidade 1, PesoLiquido 0 and PesoBruto 0, whatever the object holds.
                cmd.Parameters.AddWithValue("@TotalFrete", 0);
                cmd.Parameters.AddWithValue("@Quantidade", 1);
                cmd.Parameters.AddWithValue("@Especie", DBNull.Value);
                cmd.Parameters.AddWithValue("@Marca", DBNull.Value);
                cmd.Parameters.AddWithValue("@Numeracao", DBNull.Value);
                cmd.Parameters.AddWithValue("@PesoLiquido", 0);
                cmd.Parameters.AddWithValue("@PesoBruto", 0);
            }
            try
            {
                // Commit runs only after the statement succeeds. Any error rolls back the
                // transaction, so the row is never left half written.
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                // A database error that names the address foreign key becomes a message asking the
                // user to pick a transporter and its address. Every other error is rethrown with
                // its original message.
                if (ex.Message.Contains("FK_AtendimentosTransp_Enderecos"))
                    throw new Exception("É necessário selecionar um transportador e seu endereço.");
                else
                    throw new Exception(ex.Message);
            }
            finally
            {
                // Once Open has succeeded, the finally block closes and disposes the connection on
                // both the success path and the error path.
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Excluir os registros do Atendimento
        /// </summary>
        /// <param name="id">Id do Atendimento</param>
        public void TranspExcluir(long id)
        {
            // Removes every transport row of the attendance. If no row matches, nothing happens
            // and no error is raised.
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
            //
            StringBuilder sql = new StringBuilder();
            // T-SQL accepts DELETE without FROM, so this removes the rows of AtendimentosTransp
            // that match the WHERE clause.
            sql.AppendLine("DELETE AtendimentosTransp");
            sql.AppendLine("WHERE idAtendimento = @idAtendimento");
            //
            SqlTransaction tran = conn.BeginTransaction();
            SqlCommand cmd = conn.CreateCommand();
            cmd.Transaction = tran;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idAtendimento", id);
            try
            {
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Exibir os dados na tela
        /// </summary>
        /// <param name="id">Id do Atendimento</param>
        /// <returns>Retorna os dados do transporte do atendimento</returns>
        public AtendimentosTransp TranspExibir(long id)
        {
            // Returns the attendance's transport data, with the transporter and its address filled
            // in when they exist, or null when there is no transport row.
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
            //
            StringBuilder sql = new StringBuilder();
            // The transport columns come with the transporter's person, address, city and state
            // data. All joins are LEFT JOINs, so the transport row is still returned when no
            // transporter or address is set.
            sql.AppendLine("SELECT");
            sql.AppendLine("	t.idAtendimento,");
            sql.AppendLine("	t.ModFrete,");
            sql.AppendLine("	t.idTransportador,");
            sql.AppendLine("	t.idEnderecoTrans,");
            sql.AppendLine("	t.TotalFrete,");
            sql.AppendLine("	t.Quantidade,");
            sql.AppendLine("	t.Especie,");
            sql.AppendLine("	t.Marca,");
            sql.AppendLine("	t.Numeracao,");
            sql.AppendLine("	t.PesoLiquido,");
            sql.AppendLine("	t.PesoBruto,");
            sql.AppendLine("	p.Nome,");
            sql.AppendLine("	p.Fantasia,");
            sql.AppendLine("	p.CPFCNPJ,");
            sql.AppendLine("	p.IE,");
            sql.AppendLine("	p.IEIsento,");
            sql.AppendLine("	p.IEUF,");
            sql.AppendLine("	e.idEndereco AS idEnderecoPessoa,");
            sql.AppendLine("	e.idUF,");
            sql.AppendLine("	e.Logradouro,");
            sql.AppendLine("	c.Descricao,");
            sql.AppendLine("	c.codCidade,");
            sql.AppendLine("	c.SIAFI,");
            sql.AppendLine("	uf.codEstado");
            sql.AppendLine("FROM AtendimentosTransp t");
            sql.AppendLine("LEFT JOIN Pessoas p on p.idPessoa = t.idTransportador");
            // The address must also belong to the transporter (e.idPessoa = t.idTransportador). If
            // it belongs to someone else, the joined columns come back NULL and EnderecoCobranca
            // is left null.
            sql.AppendLine("LEFT JOIN Enderecos e on e.idEndereco = t.idEnderecoTrans and e.idPessoa = t.idTransportador");
            sql.AppendLine("LEFT JOIN Cidades c on c.idCidade = e.idCidade");
            sql.AppendLine("LEFT JOIN Estados uf on uf.idEstado = c.idEstado");
            sql.AppendLine("WHERE t.idAtendimento = @idAtendimento");
            //
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idAtendimento", id);
            SqlDataReader rd;
            try
            {
                // With CommandBehavior.CloseConnection, closing the reader also closes the
                // connection, so rd.Close() below is the only cleanup on the success path.
                rd = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }
            //
            AtendimentosTransp resultado = null;
            // resultado stays null when no row matches. If several rows came back, the last one
            // read would win.
            if (rd.HasRows)
            {
                while (rd.Read())
                {
                    // idAtendimento is taken from the argument, not the reader. Transportador is
                    // null when idTransportador is NULL, and EnderecoCobranca is null when the
                    // joined address id is NULL. CodCidade is built by casting the two-element
                    // array [codCidade, SIAFI] to TypeCodigoMunicipio.
                    resultado = new AtendimentosTransp()
                    {
                        idAtendimento = id,
                        ModFrete = Convert.ToInt16(rd["ModFrete"]),
                        Transportador = rd["idTransportador"] == DBNull.Value ? null : new Pessoas()
                        {
                            idPessoa = Convert.ToInt64(rd["idTransportador"]),
                            Nome = rd["Nome"].ToString(),
                            Fantasia = rd["Fantasia"].ToString(),
                            CPFCNPJ = rd["CPFCNPJ"].ToString(),
                            IE = rd["IE"].ToString(),
                            IEIsento = Convert.ToBoolean(rd["IEIsento"]),
                            IEUF = rd["IEUF"].ToString(),
                            EnderecoCobranca = rd["idEnderecoPessoa"] == DBNull.Value ? null : new Enderecos()
                            {
                                idPessoa = Convert.ToInt64(rd["idTransportador"]),
                                idEndereco = Convert.ToInt32(rd["idEnderecoTrans"]),
                                idUF = rd["idUF"].ToString(),
                                Logradouro = rd["Logradouro"].ToString(),
                                Cidade = rd["Descricao"].ToString(),
                                CodUF = Convert.ToInt32(rd["codEstado"]),
                                CodCidade = (Modelos.Base.Infraestructure.Types.TypeCodigoMunicipio)new int[] { Convert.ToInt32(rd["codCidade"]), Convert.ToInt32(rd["SIAFI"]) }
                            },
                        },
                        TotalFrete = Convert.ToDecimal(rd["TotalFrete"]),
                        Quantidade = Convert.ToDecimal(rd["Quantidade"]),
                        Especie = rd["Especie"].ToString(),
                        Marca = rd["Marca"].ToString(),
                        Numeracao = rd["Numeracao"].ToString(),
                        PesoLiquido = Convert.ToDecimal(rd["PesoLiquido"]),
                        PesoBruto = Convert.ToDecimal(rd["PesoBruto"]),
                    };
                }
            }
            //
            rd.Close();
            //
            return resultado;
        }

        /// <summary>
        /// Inserir Itens de Documetos Fiscais (as capas) em Atendimentos Itens
        /// Pode ser somente de itens Ativos (a ideia é que não sejam desativados após este passo)
        /// </summary>
        /// <param name="idsDFiscal"></param>
        /// <param name="idAtendimento"></param>
        /// <param name="idAtendente"></param>
        public bool ImportarItensDFiscalToAtend(List<long> idsDFiscal, long idAtendimento, long idAtendente)
        {
            // The connection is not closed here on success. It stays open, together with its
            // transaction, for AtualizarTotaisAtendimento, and that method's boolean return value
            // is the result of this method.
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            //
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                throw new ApplicationException("Erro ao abrir conexão com banco de dados.", ex);
            }
            //
            SqlTransaction tran = conn.BeginTransaction();
            SqlCommand cmdSQL = conn.CreateCommand();

            StringBuilder sql = new StringBuilder();
            //
            sql.AppendLine("insert into AtendimentosItens(idAtendimento, idItem, idCodBarras, Tipo, Descricao, Quantidade, ValorUnitario, idAtendente, idAtendimentoItem, DescontoTotal, AcrescimoTotal)");
            sql.AppendLine("	select");
            sql.AppendLine("		@idAtendimento,");
            sql.AppendLine("		dfi.idItem,");
            sql.AppendLine("		dfi.idCodBarras,");
            sql.AppendLine("		i.Tipo,");
            sql.AppendLine("		i.Descricao,");
            sql.AppendLine("		dfi.QtdeComercial,");
            // The unit value is the net line total divided by the quantity. Example: VUnit 10,
            // Qtde 3, Desconto 6, Acrescimo 0, Frete 3, Outros 0 gives (30 − 6 + 0 + 3 + 0) / 3 =
            // 9. A QtdeComercial of 0 makes the division raise an error, which rolls the import
            // back.
            sql.AppendLine("		(dfi.VUnitComercial * dfi.QtdeComercial - dfi.DescontoTotal + dfi.AcrescimoTotal + dfi.Frete + dfi.Outros) / dfi.QtdeComercial,");
            sql.AppendLine("		@idAtendente,");
            // The choice is made for idAtendimentoItem. With a single document, its own item ids
            // are kept. With several documents, the items are renumbered 1, 2, 3… in order of
            // description.
            if (idsDFiscal.Count == 1)//Caso seja importação somente de uma Nota Fiscal mantem ordenação dos Itens
                sql.AppendLine("		dfi.idDFiscalItem,");
            else
                sql.AppendLine("		ROW_NUMBER() OVER (ORDER BY dfi.Descricao) AS idDFiscalItem,");
            // The inserted DescontoTotal and AcrescimoTotal are 0 because discount and surcharge
            // are already folded into the unit value above.
            sql.AppendLine("		0,");
            sql.AppendLine("		0");
            sql.AppendLine("	from DocumentosFiscaisItens dfi");
            sql.AppendLine("	join Itens i on i.idItem = dfi.idItem");
            // The ids are long values joined into the IN list as text. An empty list produces "in
            // ()", which the server rejects, and the catch below then rolls back.
            sql.AppendLine("	where dfi.idDFiscal in (" + string.Join(",", idsDFiscal) + ")");
            // The ORDER BY follows the same rule as the item numbering, ordering by item id for
            // one document and by description for several.
            if (idsDFiscal.Count == 1) //Caso seja importação somente de uma Nota Fiscal mantem ordenação dos Itens
                sql.AppendLine("	order by dfi.idDFiscalItem");
            else
                sql.AppendLine("	order by dfi.Descricao");
            //
            cmdSQL.Transaction = tran;
            cmdSQL.CommandText = sql.ToString();
            cmdSQL.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            cmdSQL.Parameters.AddWithValue("@idAtendente", idAtendente);

            try
            {
                cmdSQL.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // On failure the transaction is rolled back and the connection closed before the
                // error is wrapped, so AtualizarTotaisAtendimento is not reached.
                tran.Rollback();
                conn.Close();
                throw new ApplicationException("Erro ao importar itens do documento fiscal.", ex);
            }

            // The same connection and transaction are reused, so the items inserted here are
            // visible to the totals update.
            return AtualizarTotaisAtendimento(conn, tran, idAtendimento, true);

        }
        #endregion

        #region Procedures

        /// <summary>
        /// Alterar o documento do Lancamentos e Titulos
        /// Troca o NumFT e coloca o num DF
        /// </summary>
        /// <param name="ids">ids</param>
        /// <param name="NumNF">NumNF</param>
        public void AlterarDocumentoLancamentosTitulos(List<long> ids, int NumNF)
        {
            // A null or empty list returns at once, without creating a command.
            if (!(ids?.Any() ?? false))
                return;
            //
            StringBuilder sql = new StringBuilder();
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            SqlCommand cmd;
            string texto1, texto2;
            // Distinct ensures each attendance is processed only once, even if its id is repeated
            // in the list.
            List<long> lstAtendimentos = ids.Distinct().ToList();
            foreach (long item in lstAtendimentos)
            {
                // Example: attendance 120 with NumNF 4567 replaces "FT120" with "DF.4567" in
                // Documento and Historico.
                texto1 = string.Format("FT{0}", item);
                texto2 = string.Format("DF.{0}", NumNF);
                //
                sql.Clear();
                sql.AppendLine("UPDATE Lancamentos SET");
                sql.AppendLine("    Documento = REPLACE(Documento, @texto1, @texto2),");
                sql.AppendLine("    Historico = REPLACE(Historico, @texto1, @texto2)");
                sql.AppendLine("WHERE idAtendimento = @idAtendimento");
                //
                sql.AppendLine("DECLARE @tableAux TABLE(idTitulo BIGINT, parcela INT)");
                sql.AppendLine("INSERT INTO @tableAux");
                sql.AppendLine("	SELECT idTitulo, ROW_NUMBER() OVER(ORDER BY Vencimento)");
                sql.AppendLine("	FROM Titulos WHERE idAtendimento = @idatendimento");
                sql.AppendLine("    AND idTituloUniao is null and (idTituloRepar is null or idTituloRepar > 0)");
                sql.AppendLine("    ORDER BY Vencimento");

                // Only the titles numbered in @tableAux are updated. Their BoletoNumeroDocumento
                // becomes NumNF/parcela, for example "4567/1" and "4567/2". NumNF is an int, so
                // formatting it into the text yields only digits.
                sql.AppendLine("UPDATE Titulos SET");
                sql.AppendLine("    Documento = REPLACE(Documento, @texto1, @texto2),");
                sql.AppendLine("    Historico = REPLACE(Historico, @texto1, @texto2),");
                sql.AppendLine(string.Format("    BoletoNumeroDocumento = '{0}/' + CAST(ta.parcela AS VARCHAR)", NumNF));
                sql.AppendLine("FROM Titulos t");
                sql.AppendLine("JOIN @tableAux ta ON ta.idTitulo = t.idTitulo");
                //
                cmd = new SqlCommand(sql.ToString(), conn);
            cmd.Parameters.AddWithValue("@texto1", texto1);
            cmd.Parameters.AddWithValue("@texto2", texto2);
            cmd.Parameters.AddWithValue("@idAtendimento", item);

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

        #endregion

        #region DAV

        /// <summary>
        /// Identifica se o Atendimento é um DAV
        /// </summary>
        /// <param name="idAtendimento">Id do Atendimento</param>
        /// <returns>True se o Atendimento possui DAV</returns>
        public bool IsDAV(long idAtendimento)
        {
            // Returns whether the attendance has a DAV value, that is, whether its DAV column is
            // not NULL.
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
            //
            SqlCommand cmd = conn.CreateCommand();
            // The CASE returns 1 or 0. If no attendance matches, ExecuteScalar returns null, and
            // Convert.ToBoolean(null) yields false.
            cmd.CommandText = "SELECT CASE WHEN DAV IS NULL THEN 0 ELSE 1 END " +
                              "FROM Atendimentos WHERE idAtendimento = @ID";
            cmd.Parameters.AddWithValue("@ID", idAtendimento);
            //
            try
            {
                return Convert.ToBoolean(cmd.ExecuteScalar());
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

        #endregion

        #region Verificar reserva

        /// <summary>
        /// Faz o registro do campo QtdAnterior da tabela AtendimentosItens. Usado na verificação de estoque dos DAVs.
        /// </summary>
        /// <param name="idAtendimento">Id do atendimento</param>
        public void RegistrarQtdAnterior(long idAtendimento)
        {
            // Copies Quantidade into QtdAnterior for every item of the attendance, a snapshot that
            // later DAV stock checks can compare against.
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
            //
            SqlTransaction tran = conn.BeginTransaction();
            SqlCommand cmd = conn.CreateCommand();
            cmd.Transaction = tran;
            cmd.CommandText = "UPDATE AtendimentosItens SET QtdAnterior = Quantidade WHERE idAtendimento = @id";
            cmd.Parameters.AddWithValue("@id", idAtendimento);
            try
            {
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        #endregion

        #region Atendimento Item

        /// <summary>
        /// Atualiza o Status do item do atendimento nas tabelas AtendimentosItens
        /// </summary>
        /// <param name="atendItem">Objeto AtendimentosItens</param>
        /// <returns>True se conseguir fazer a alteração</returns>
        public bool AlterarStatus(AtendimentosItens atendItem)
        {
            // Returns true whenever no exception occurs, including when no item matched the two
            // ids.
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            StringBuilder sql;
            SqlTransaction tran;
            SqlCommand cmd;
            //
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
            //
            sql = new StringBuilder();
            sql.AppendLine("UPDATE AtendimentosItens");
            sql.AppendLine("SET IdStatusServico = @Id");
            sql.AppendLine("WHERE idAtendimento = @idAtendimento");
            sql.AppendLine("AND idAtendimentoItem = @idAtendimentoItem");
            //
            tran = conn.BeginTransaction();

            cmd = conn.CreateCommand();
            cmd.Transaction = tran;
            // A null Status saves NULL in IdStatusServico, which clears the item's service status.
            // Otherwise the id of the given status is saved.
            cmd.CommandText = sql.ToString();
            //
            if (atendItem.Status == null)
                cmd.Parameters.AddWithValue("@Id", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@Id", atendItem.Status.IdStatusServico);
            cmd.Parameters.AddWithValue("@idAtendimento", atendItem.idAtendimento);
            cmd.Parameters.AddWithValue("@idAtendimentoItem", atendItem.idAtendimentoItem);
            try
            {
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
            //
            return true;
        }
        #endregion

        /// <summary>
        /// Anotar a Identificação do Pedido.
        /// </summary>
        /// <param name="atend">Pedido com a Identificação</param>
        /// <returns>Booleano, se alterou</returns>
        public bool AnotarIdentificacao(Atendimentos atend)
        {
            // Saves Identificacao on the attendance row. It returns true whenever no exception
            // occurs, even if no row matched.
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
            //
            SqlTransaction tran = conn.BeginTransaction();
            SqlCommand cmd = conn.CreateCommand();
            cmd.Transaction = tran;
            cmd.CommandText = "UPDATE Atendimentos SET Identificacao = @identificacao WHERE idAtendimento = @idAtendimento";
            cmd.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);
            cmd.Parameters.AddWithValue("@identificacao", atend.Identificacao);
            try
            {
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
            //
            return true;
        }

        /// <summary>
        /// Adds a parameter with an explicit SqlDbType to contexto.cmd, sets Size only when one is
        /// given, and turns a null value into DBNull.
        /// </summary>
        private static void AdicionarParametro(string name, SqlDbType type, object value, int? size, ref ComandoParametros contexto)
        {
            SqlParameter p = contexto.cmd.Parameters.Add(name, type);
            if (size.HasValue)
                p.Size = size.Value;
            p.Value = value ?? DBNull.Value;
        }
        /// <summary>
        /// Zero or negative numbers are saved as NULL, so 0 gives NULL and 5 gives 5. The same rule
        /// applies to the long variant on the next line.
        /// </summary>
        private static void AdicionarParametroInt(string name, int value, ref ComandoParametros contexto) => AdicionarParametro(name, SqlDbType.Int, value > 0 ? (object)value : DBNull.Value, null, ref contexto);
        private static void AdicionarParametroLong(string name, long value, ref ComandoParametros contexto) => AdicionarParametro(name, SqlDbType.BigInt, value > 0 ? (object)value : DBNull.Value, null, ref contexto);
        /// <summary>
        /// Null, empty or whitespace-only text is saved as NULL, and any other text is trimmed, so
        /// "  abc " becomes "abc". The size sets the VarChar parameter length.
        /// </summary>
        private static void AdicionarParametroTexto(string name, string value, int size, ref ComandoParametros contexto) => AdicionarParametro(name, SqlDbType.VarChar, !string.IsNullOrWhiteSpace(value) ? (object)value.Trim() : DBNull.Value, size, ref contexto);
        /// <summary>
        /// Both a missing date and default(DateTime) are saved as NULL.
        /// </summary>
        private static void AdicionarParametroData(string name, DateTime? value, ref ComandoParametros contexto) => AdicionarParametro(name, SqlDbType.DateTime, !value.HasValue || value.Value == default(DateTime) ? DBNull.Value : (object)value.Value, null, ref contexto);

        /// <summary>
        /// Holds the command that the AdicionarParametro helpers write into. They receive it by
        /// ref.
        /// </summary>
        private struct ComandoParametros
        {
            public SqlCommand cmd;
        }
    }
}
