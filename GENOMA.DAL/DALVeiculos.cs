/*
 * Reads and writes vehicle records in SQL Server through ADO.NET: brands, models that belong to a
 * brand, an extra-details table keyed by plate, and the main vehicle table that links a plate to a
 * model. Each method that runs SQL creates its own SqlConnection from Dados.StringDeConexao,
 * builds the statement text with a StringBuilder and binds values as parameters, so no connection
 * or transaction is shared between calls. Reads go through a SqlDataReader opened with
 * CommandBehavior.CloseConnection, and writes run inside a SqlTransaction that is committed or
 * rolled back. Brand and model saves first look for an existing row by Id or description and
 * insert only when none is found. Exibir chains into UltimoAtendimento to attach the latest
 * earlier service record for the plate, and every caught error is rethrown as a plain Exception
 * carrying only the original message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace GENOMA.DAL
{
    #region Marca
    /// <summary>
    /// Static class with no fields, so every method depends only on its arguments and the database,
    /// and calls in any order share no in-memory state.
    /// </summary>
    public static class DALVeiculos
    {
        /// <summary>
        /// Looks up one brand by Id or by exact description and returns it with its logo converted
        /// through Auxiliar.Converter. Returns null when no key is given or no row matches.
        /// </summary>
        public static Modelos.Veiculos.VeiculoMarcas ExibirMarca(int Id, string Descricao = "")
        {
            // With Id 0 (or negative) and a null or empty description there is no usable key, so
            // the method returns null without opening a connection.
            if (Id <= 0 && string.IsNullOrEmpty(Descricao)) return null;
            // The connection is opened first and released on each failure path before the error is
            // rethrown.
            SqlConnection Conn = new SqlConnection(Dados.StringDeConexao);
            try
            { Conn.Open(); }
            catch (Exception erro)
            {
                // A connection that failed to open is still closed and disposed before rethrowing.
                // Callers only see a plain Exception with the message text, not the original
                // exception type.
                Conn.Close();
                Conn.Dispose();
                throw new Exception(erro.Message);
            }
            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine("SELECT");
            strSQL.AppendLine("\tId,");
            strSQL.AppendLine("\tDescricao,");
            strSQL.AppendLine("\tLogo");
            strSQL.AppendLine("FROM VeiculoMarcas ");
            // The OR matches on either key: ExibirMarca(5, "A") returns row 5 or any row described
            // "A". With the default empty description and Id 5, rows whose description is an empty
            // string also match.
            strSQL.AppendLine("WHERE Id = @Id OR Descricao = @Descricao");
            SqlCommand cmd = new SqlCommand(strSQL.ToString(), Conn);
            // Both parameters are always bound because the statement references both, even when
            // one key is unused.
            cmd.Parameters.AddWithValue("@Id", Id);
            cmd.Parameters.AddWithValue("@Descricao", Descricao);
            SqlDataReader reader;
            // CloseConnection ties the connection to the reader, which is why the success path
            // never closes Conn directly: closing the reader further down does it.
            try { reader = cmd.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (Exception erro)
            {
                Conn.Close();
                Conn.Dispose();
                throw new Exception(erro.Message);
            }
            // Stays null when no row matches, which is what callers such as GravarMarca test for.
            Modelos.Veiculos.VeiculoMarcas marca = null;
            // The loop overwrites marca on every row, so when the OR matches two different rows
            // the last one read is returned. There is no ORDER BY, so that order is left to the
            // server.
            if (reader.HasRows)
                while (reader.Read())
                    marca = new Modelos.Veiculos.VeiculoMarcas
                    {
                        Id = Convert.ToInt32(reader["Id"]),
                        Descricao = reader["Descricao"].ToString(),
                        Logo = reader["Logo"] != DBNull.Value ? Auxiliar.Converter.toImage((byte[])reader["Logo"]) : null
                    };
            // Closing the reader also closes the connection because of CloseConnection.
            reader.Close();
            return marca;
        }

        /// <summary>
        /// Find-or-create for a brand. If a brand with the same Id or description exists, the
        /// argument is overwritten with the stored values and nothing is written. Otherwise a new
        /// row is inserted and its generated Id is stored in marca.Id.
        /// </summary>
        public static void GravarMarca(Modelos.Veiculos.VeiculoMarcas marca)
        {
            // Reuses ExibirMarca for the lookup, so the same OR rule applies: a new brand whose
            // description equals a stored one is treated as that stored brand.
            var m = ExibirMarca(marca.Id, marca.Descricao);
            // m?.Id ?? 0 treats a null result and a row with Id 0 alike as not found.
            if ((m?.Id ?? 0) > 0)
            {
                // The stored Id, Descricao and Logo replace what the caller set, so a logo
                // supplied for an existing brand is not saved by this method.
                marca.Id = m.Id;
                marca.Descricao = m.Descricao;
                marca.Logo = m.Logo;
            }
            else
            {
                // A brand with no description is not inserted; the method returns quietly and
                // marca.Id keeps its incoming value.
                if (string.IsNullOrEmpty(marca?.Descricao)) return;
                SqlConnection Conn = new SqlConnection(Dados.StringDeConexao);
                try
                { Conn.Open(); }
                catch (Exception erro)
                {
                    Conn.Close();
                    Conn.Dispose();
                    throw new Exception(erro.Message);
                }
                StringBuilder strSQL = new StringBuilder();
                strSQL.AppendLine("INSERT INTO VeiculoMarcas(");
                strSQL.AppendLine("\tDescricao,");
                strSQL.AppendLine("\tLogo)");
                // OUTPUT INSERTED.Id makes the INSERT return the identity value of the new row as
                // a one-column result, which ExecuteScalar below reads.
                strSQL.AppendLine("OUTPUT INSERTED.Id");
                strSQL.AppendLine("VALUES(");
                strSQL.AppendLine("\t@Descricao,");
                strSQL.AppendLine("\t@Logo)");
                // The single insert runs in a transaction, so a failure is rolled back before the
                // error is rethrown.
                SqlTransaction transaction = Conn.BeginTransaction();
                SqlCommand cmd = Conn.CreateCommand();
                cmd.CommandText = strSQL.ToString();
                cmd.Transaction = transaction;
                cmd.Parameters.AddWithValue("@Descricao", marca.Descricao);
                // The parameter gets an explicit Image type so the logo bytes go to the binary
                // column. DBNull is sent for a brand without logo, keeping the parameter type
                // binary instead of inferring it from the value.
                if (marca.Logo != null) cmd.Parameters.Add("@Logo", SqlDbType.Image).Value = Auxiliar.Converter.toBytes(marca.Logo);
                else cmd.Parameters.Add("@Logo", SqlDbType.Image).Value = DBNull.Value;
                try
                {
                    // Convert.ToInt32 turns the scalar from OUTPUT INSERTED.Id into the new
                    // brand's Id, written back onto the caller's object.
                    marca.Id = Convert.ToInt32(cmd.ExecuteScalar());
                    transaction.Commit();
                }
                catch (Exception erro)
                {
                    // Any failure of the insert or commit rolls back and surfaces as a plain
                    // Exception with the same message.
                    transaction.Rollback();
                    throw new Exception(erro.Message);
                }
                finally
                {
                    // The finally block releases the connection on both the commit and the
                    // rollback path.
                    Conn.Close();
                    Conn.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns every brand with its logo, preceded by a placeholder entry. The result is never
        /// null and never empty, even when the table has no rows.
        /// </summary>
        public static List<Modelos.Veiculos.VeiculoMarcas> ListarMarcas()
        {
            SqlConnection Conn = new SqlConnection(Dados.StringDeConexao);
            try
            { Conn.Open(); }
            catch (Exception erro)
            {
                Conn.Close();
                Conn.Dispose();
                throw new Exception(erro.Message);
            }
            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine("SELECT");
            strSQL.AppendLine("\tId,");
            strSQL.AppendLine("\tDescricao,");
            strSQL.AppendLine("\tLogo");
            strSQL.AppendLine("FROM VeiculoMarcas ");
            // No WHERE clause, so every row in VeiculoMarcas is read and each logo is converted.
            SqlCommand cmd = new SqlCommand(strSQL.ToString(), Conn);
            SqlDataReader reader;
            try { reader = cmd.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (Exception erro)
            {
                Conn.Close();
                Conn.Dispose();
                throw new Exception(erro.Message);
            }
            // The list starts with the placeholder before any row is read. With three brands
            // stored, the list holds four items, with the placeholder at index 0.
            List<Modelos.Veiculos.VeiculoMarcas> lstMarcas = new List<Modelos.Veiculos.VeiculoMarcas>
            {
                new Modelos.Veiculos.VeiculoMarcas
                {
                    // Only Descricao is set on the placeholder, so its Id keeps the type's default
                    // and its Logo stays unset.
                    Descricao = "(Selecione)"
                }
            };
            // There is no ORDER BY, so the brands after the placeholder come in whatever order the
            // server returns.
            if (reader.HasRows)
                while (reader.Read())
                    lstMarcas.Add(new Modelos.Veiculos.VeiculoMarcas
                    {
                        Id = Convert.ToInt32(reader["Id"]),
                        Descricao = reader["Descricao"].ToString(),
                        Logo = reader["Logo"] != DBNull.Value ? Auxiliar.Converter.toImage((byte[])reader["Logo"]) : null
                    });
            reader.Close();
            // Callers always get at least the placeholder; contrast ListarModelos and Listar,
            // which return null for no rows.
            return lstMarcas;
        }
        #endregion Marca

        #region Modelo
        /// <summary>
        /// Builds the shared SELECT for models joined to their brand, without any WHERE. It returns
        /// the builder rather than a string so ExibirModelo can append its filter, while
        /// ListarModelos uses it as is.
        /// </summary>
        private static StringBuilder ScriptExibirModelo()
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine("SELECT");
            strSQL.AppendLine("\tmo.Id,");
            strSQL.AppendLine("\tmo.Descricao,");
            // Brand columns are aliased as IdMarca and DescricaoMarca because both tables have Id
            // and Descricao, and the readers fetch columns by name.
            strSQL.AppendLine("\tma.Id IdMarca,");
            strSQL.AppendLine("\tma.Descricao DescricaoMarca,");
            strSQL.AppendLine("\tma.Logo");
            strSQL.AppendLine("FROM VeiculoModelos mo");
            // Inner join: a model whose IdMarca has no matching brand is left out of both the
            // single lookup and the list.
            strSQL.AppendLine("JOIN VeiculoMarcas ma ON ma.Id = mo.IdMarca");
            return strSQL;
        }
        /// <summary>
        /// Looks up one model by Id or by exact description, with its brand and brand logo nested
        /// inside. Returns null when no key is given or nothing matches.
        /// </summary>
        public static Modelos.Veiculos.VeiculoModelos ExibirModelo(int Id, string Descricao = "")
        {
            // Same no-key guard as ExibirMarca: Id 0 and an empty description return null without
            // querying.
            if (Id <= 0 && string.IsNullOrEmpty(Descricao)) return null;
            SqlConnection Conn = new SqlConnection(Dados.StringDeConexao);
            try
            { Conn.Open(); }
            catch (Exception erro)
            {
                Conn.Close();
                Conn.Dispose();
                throw new Exception(erro.Message);
            }
            StringBuilder strSQL = ScriptExibirModelo();
            // The filter looks only at the model table. Id 0 with description "X" returns a model
            // named "X" under any brand. If two brands both have a model "X", the last row read is
            // returned.
            strSQL.AppendLine("WHERE mo.Id = @Id OR mo.Descricao = @Descricao");
            SqlCommand cmd = new SqlCommand(strSQL.ToString(), Conn);
            cmd.Parameters.AddWithValue("@Id", Id);
            cmd.Parameters.AddWithValue("@Descricao", Descricao);
            SqlDataReader reader;
            try { reader = cmd.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (Exception erro)
            {
                Conn.Close();
                Conn.Dispose();
                throw new Exception(erro.Message);
            }
            // Each row builds a fresh model with its own nested brand object, and only the last
            // row survives the loop.
            Modelos.Veiculos.VeiculoModelos modelo = null;
            if (reader.HasRows)
                while (reader.Read())
                    modelo = new Modelos.Veiculos.VeiculoModelos
                    {
                        Id = Convert.ToInt32(reader["Id"]),
                        Descricao = reader["Descricao"].ToString(),
                        Marca = new Modelos.Veiculos.VeiculoMarcas
                        {
                            Id = Convert.ToInt32(reader["IdMarca"]),
                            Descricao = reader["DescricaoMarca"].ToString(),
                            Logo = reader["Logo"] != DBNull.Value ? Auxiliar.Converter.toImage((byte[])reader["Logo"]) : null
                        }
                    };
            reader.Close();
            return modelo;
        }

        /// <summary>
        /// Find-or-create for a model, on the same pattern as GravarMarca. An existing model found
        /// by Id or description is copied onto the argument, brand included. Otherwise a new row is
        /// inserted under modelo.Marca.Id and the new Id is stored back.
        /// </summary>
        public static void GravarModelo(Modelos.Veiculos.VeiculoModelos modelo)
        {
            // The lookup ignores the brand, so a description already used by a model of another
            // brand counts as existing and no new row is inserted.
            Modelos.Veiculos.VeiculoModelos m = ExibirModelo(modelo.Id, modelo.Descricao);
            // A null lookup result and an Id of 0 both lead to the insert branch.
            if ((m?.Id ?? 0) > 0)
            {
                modelo.Id = m.Id;
                modelo.Descricao = m.Descricao;
                // The caller's Marca reference is replaced by the brand object loaded with the
                // stored model.
                modelo.Marca = m.Marca;
            }
            else
            {
                // A model with no description is not inserted, and the method returns without
                // error.
                if (string.IsNullOrEmpty(modelo?.Descricao)) return;
                SqlConnection Conn = new SqlConnection(Dados.StringDeConexao);
                try
                { Conn.Open(); }
                catch (Exception erro)
                {
                    Conn.Close();
                    Conn.Dispose();
                    throw new Exception(erro.Message);
                }
                StringBuilder strSQL = new StringBuilder();
                strSQL.AppendLine("INSERT INTO VeiculoModelos(");
                strSQL.AppendLine("\tIdMarca,");
                strSQL.AppendLine("\tDescricao)");
                strSQL.AppendLine("OUTPUT INSERTED.Id");
                strSQL.AppendLine("VALUES(");
                strSQL.AppendLine("\t@IdMarca,");
                strSQL.AppendLine("\t@Descricao)");
                // As with brands, the single insert is transactional and rolled back on failure.
                SqlTransaction transaction = Conn.BeginTransaction();
                SqlCommand cmd = Conn.CreateCommand();
                cmd.CommandText = strSQL.ToString();
                cmd.Transaction = transaction;
                // modelo.Marca must be non-null here, since its Id is read directly and bound as
                // the model's brand key.
                cmd.Parameters.AddWithValue("@IdMarca", modelo.Marca.Id);
                cmd.Parameters.AddWithValue("@Descricao", modelo.Descricao);
                try
                {
                    // The generated model Id comes back through OUTPUT INSERTED.Id and is written
                    // onto the argument.
                    modelo.Id = Convert.ToInt32(cmd.ExecuteScalar());
                    transaction.Commit();
                }
                catch (Exception erro)
                {
                    transaction.Rollback();
                    throw new Exception(erro.Message);
                }
                finally
                {
                    Conn.Close();
                    Conn.Dispose();
                }
            }
        }
        /// <summary>
        /// Returns all models with their brands. When the query yields no rows it returns null
        /// rather than an empty list, so callers must test for null.
        /// </summary>
        public static List<Modelos.Veiculos.VeiculoModelos> ListarModelos()
        {
            SqlConnection Conn = new SqlConnection(Dados.StringDeConexao);
            try
            { Conn.Open(); }
            catch (Exception erro)
            {
                Conn.Close();
                Conn.Dispose();
                throw new Exception(erro.Message);
            }
            // Uses the shared script without a filter, so no parameters are needed.
            SqlCommand cmd = new SqlCommand(ScriptExibirModelo().ToString(), Conn);
            SqlDataReader reader;
            try { reader = cmd.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (Exception erro)
            {
                Conn.Close();
                Conn.Dispose();
                throw new Exception(erro.Message);
            }
            // The list is created only once HasRows is true; that is what makes the empty case
            // return null.
            List<Modelos.Veiculos.VeiculoModelos> lstModelos = null;
            if (reader.HasRows)
            {
                // Like ListarMarcas, there is no ORDER BY, so the row order is whatever the server
                // returns.
                lstModelos = new List<Modelos.Veiculos.VeiculoModelos>();
                while (reader.Read())
                    lstModelos.Add(new Modelos.Veiculos.VeiculoModelos
                    {
                        Id = Convert.ToInt32(reader["Id"]),
                        Descricao = reader["Descricao"].ToString(),
                        Marca = new Modelos.Veiculos.VeiculoMarcas
                        {
                            Id = Convert.ToInt32(reader["IdMarca"]),
                            Descricao = reader["DescricaoMarca"].ToString(),
                            Logo = reader["Logo"] != DBNull.Value ? Auxiliar.Converter.toImage((byte[])reader["Logo"]) : null
                        }
                    });
            }
            reader.Close();
            // Null here means the join produced no rows, either because no models exist or none
            // has a matching brand.
            return lstModelos;
        }

        #endregion Modelo

        #region Extra
        /// <summary>
        /// Reads the extra-details row for one plate and returns it, or null when the plate has no
        /// row in VeiculoExtras.
        /// </summary>
        public static Modelos.Veiculos.VeiculoExtras ExibirExtra(string placa)
        {
            SqlConnection Conn = new SqlConnection(Dados.StringDeConexao);
            try
            { Conn.Open(); }
            catch (Exception erro)
            {
                Conn.Close();
                Conn.Dispose();
                throw new Exception(erro.Message);
            }
            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine("SELECT");
            strSQL.AppendLine("\tPlaca,");
            strSQL.AppendLine("\tCaixaCambio,");
            strSQL.AppendLine("\tCapMaximaTracao,");
            strSQL.AppendLine("\tCarroceria,");
            strSQL.AppendLine("\tChassi,");
            strSQL.AppendLine("\tCilindradas,");
            strSQL.AppendLine("\tCombustivel,");
            strSQL.AppendLine("\tDI,");
            strSQL.AppendLine("\tEixoTraseiroDif,");
            strSQL.AppendLine("\tEixos,");
            strSQL.AppendLine("\tEspecie,");
            strSQL.AppendLine("\tGrupo,");
            strSQL.AppendLine("\tModeloDetalhe,");
            strSQL.AppendLine("\tMunicipio,");
            strSQL.AppendLine("\tNacionalidade,");
            strSQL.AppendLine("\tPesoBrutoTotal,");
            strSQL.AppendLine("\tPlacaModeloAntigo,");
            strSQL.AppendLine("\tPlacaModeloNovo,");
            strSQL.AppendLine("\tQuantidadePassageiro,");
            strSQL.AppendLine("\tRenavam,");
            strSQL.AppendLine("\tRestricao_1,");
            strSQL.AppendLine("\tRestricao_2,");
            strSQL.AppendLine("\tRestricao_3,");
            strSQL.AppendLine("\tRestricao_4,");
            strSQL.AppendLine("\tSEspecie,");
            strSQL.AppendLine("\tSegmento,");
            strSQL.AppendLine("\tSituacaoChassi,");
            strSQL.AppendLine("\tSituacaoVeiculo,");
            strSQL.AppendLine("\tSubSegmento,");
            strSQL.AppendLine("\tTerceiroEixo,");
            strSQL.AppendLine("\tTipoCarroceria,");
            strSQL.AppendLine("\tTipoDocFaturado,");
            strSQL.AppendLine("\tTipoDocImportadora,");
            strSQL.AppendLine("\tTipoDocProp,");
            strSQL.AppendLine("\tTipoMontagem,");
            strSQL.AppendLine("\tTipoVeiculo,");
            strSQL.AppendLine("\tUF,");
            strSQL.AppendLine("\tUFFaturado,");
            strSQL.AppendLine("\tUFPlaca");
            strSQL.AppendLine("FROM VeiculoExtras");
            strSQL.AppendLine("WHERE Placa = @Placa");
            SqlCommand cmd = new SqlCommand(strSQL.ToString(), Conn);
            // The plate is matched exactly as passed; no trimming or case change is done here.
            cmd.Parameters.AddWithValue("@Placa", placa);
            SqlDataReader reader;
            try { reader = cmd.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (Exception erro)
            {
                Conn.Close();
                Conn.Dispose();
                throw new Exception(erro.Message);
            }
            // Stays null when the plate is unknown, letting callers tell "no extras" apart from
            // "extras with empty fields".
            Modelos.Veiculos.VeiculoExtras extra = null;
            // Every column is read with ToString(), so a NULL column comes back as an empty
            // string, not null. If several rows shared the plate, the last one read would be kept.
            if (reader.HasRows)
                while (reader.Read())
                    extra = new Modelos.Veiculos.VeiculoExtras
                    {
                        Placa = reader["Placa"].ToString(),
                        CaixaCambio = reader["CaixaCambio"].ToString(),
                        CapMaximaTracao = reader["CapMaximaTracao"].ToString(),
                        Carroceria = reader["Carroceria"].ToString(),
                        Chassi = reader["Chassi"].ToString(),
                        Cilindradas = reader["Cilindradas"].ToString(),
                        Combustivel = reader["Combustivel"].ToString(),
                        DI = reader["DI"].ToString(),
                        EixoTraseiroDif = reader["EixoTraseiroDif"].ToString(),
                        Eixos = reader["Eixos"].ToString(),
                        Especie = reader["Especie"].ToString(),
                        Grupo = reader["Grupo"].ToString(),
                        ModeloDetalhe = reader["ModeloDetalhe"].ToString(),
                        Municipio = reader["Municipio"].ToString(),
                        Nacionalidade = reader["Nacionalidade"].ToString(),
                        PesoBrutoTotal = reader["PesoBrutoTotal"].ToString(),
                        PlacaModeloAntigo = reader["PlacaModeloAntigo"].ToString(),
                        PlacaModeloNovo = reader["PlacaModeloNovo"].ToString(),
                        QuantidadePassageiro = reader["QuantidadePassageiro"].ToString(),
                        Renavam = reader["Renavam"].ToString(),
                        Restricao_1 = reader["Restricao_1"].ToString(),
                        Restricao_2 = reader["Restricao_2"].ToString(),
                        Restricao_3 = reader["Restricao_3"].ToString(),
                        Restricao_4 = reader["Restricao_4"].ToString(),
                        SEspecie = reader["SEspecie"].ToString(),
                        Segmento = reader["Segmento"].ToString(),
                        SituacaoChassi = reader["SituacaoChassi"].ToString(),
                        SituacaoVeiculo = reader["SituacaoVeiculo"].ToString(),
                        SubSegmento = reader["SubSegmento"].ToString(),
                        TerceiroEixo = reader["TerceiroEixo"].ToString(),
                        TipoCarroceria = reader["TipoCarroceria"].ToString(),
                        TipoDocFaturado = reader["TipoDocFaturado"].ToString(),
                        TipoDocImportadora = reader["TipoDocImportadora"].ToString(),
                        TipoDocProp = reader["TipoDocProp"].ToString(),
                        TipoMontagem = reader["TipoMontagem"].ToString(),
                        TipoVeiculo = reader["TipoVeiculo"].ToString(),
                        UF = reader["UF"].ToString(),
                        UFFaturado = reader["UFFaturado"].ToString(),
                        UFPlaca = reader["UFPlaca"].ToString()
                    };
            reader.Close();
            // Because every property is filled by ToString(), saving this object back through
            // GravarExtra writes empty strings where the database previously held NULL.
            return extra;
        }
        /// <summary>
        /// Upsert of the extra-details row keyed by extra.Placa. It inserts when no row has that
        /// plate and otherwise updates every other column from the argument.
        /// </summary>
        public static void GravarExtra(Modelos.Veiculos.VeiculoExtras extra)
        {
            SqlConnection Conn = new SqlConnection(Dados.StringDeConexao);
            try
            { Conn.Open(); }
            catch (Exception erro)
            {
                Conn.Close();
                Conn.Dispose();
                throw new Exception(erro.Message);
            }
            StringBuilder strSQL = new StringBuilder();
            // The existence check and the INSERT or UPDATE are one batch in one command, so the
            // server picks the branch in a single round trip.
            strSQL.AppendLine("IF NOT EXISTS(SELECT * FROM VeiculoExtras WHERE Placa = @Placa)");
            strSQL.AppendLine("BEGIN");
            strSQL.AppendLine("    INSERT INTO VeiculoExtras(");
            strSQL.AppendLine("    \tPlaca,");
            strSQL.AppendLine("    \tCaixaCambio,");
            strSQL.AppendLine("    \tCapMaximaTracao,");
            strSQL.AppendLine("    \tCarroceria,");
            strSQL.AppendLine("    \tChassi,");
            strSQL.AppendLine("    \tCilindradas,");
            strSQL.AppendLine("    \tCombustivel,");
            strSQL.AppendLine("    \tDI,");
            strSQL.AppendLine("    \tEixoTraseiroDif,");
            strSQL.AppendLine("    \tEixos,");
            strSQL.AppendLine("    \tEspecie,");
            strSQL.AppendLine("    \tGrupo,");
            strSQL.AppendLine("    \tModeloDetalhe,");
            strSQL.AppendLine("    \tMunicipio,");
            strSQL.AppendLine("    \tNacionalidade,");
            strSQL.AppendLine("    \tPesoBrutoTotal,");
            strSQL.AppendLine("    \tPlacaModeloAntigo,");
            strSQL.AppendLine("    \tPlacaModeloNovo,");
            strSQL.AppendLine("    \tQuantidadePassageiro,");
            strSQL.AppendLine("    \tRenavam,");
            strSQL.AppendLine("    \tRestricao_1,");
            strSQL.AppendLine("    \tRestricao_2,");
            strSQL.AppendLine("    \tRestricao_3,");
            strSQL.AppendLine("    \tRestricao_4,");
            strSQL.AppendLine("    \tSEspecie,");
            strSQL.AppendLine("    \tSegmento,");
            strSQL.AppendLine("    \tSituacaoChassi,");
            strSQL.AppendLine("    \tSituacaoVeiculo,");
            strSQL.AppendLine("    \tSubSegmento,");
            strSQL.AppendLine("    \tTerceiroEixo,");
            strSQL.AppendLine("    \tTipoCarroceria,");
            strSQL.AppendLine("    \tTipoDocFaturado,");
            strSQL.AppendLine("    \tTipoDocImportadora,");
            strSQL.AppendLine("    \tTipoDocProp,");
            strSQL.AppendLine("    \tTipoMontagem,");
            strSQL.AppendLine("    \tTipoVeiculo,");
            strSQL.AppendLine("    \tUF,");
            strSQL.AppendLine("    \tUFFaturado,");
            strSQL.AppendLine("    \tUFPlaca)");
            strSQL.AppendLine("    VALUES(");
            strSQL.AppendLine("    \t@Placa,");
            strSQL.AppendLine("    \t@CaixaCambio,");
            strSQL.AppendLine("    \t@CapMaximaTracao,");
            strSQL.AppendLine("    \t@Carroceria,");
            strSQL.AppendLine("    \t@Chassi,");
            strSQL.AppendLine("    \t@Cilindradas,");
            strSQL.AppendLine("    \t@Combustivel,");
            strSQL.AppendLine("    \t@DI,");
            strSQL.AppendLine("    \t@EixoTraseiroDif,");
            strSQL.AppendLine("    \t@Eixos,");
            strSQL.AppendLine("    \t@Especie,");
            strSQL.AppendLine("    \t@Grupo,");
            strSQL.AppendLine("    \t@ModeloDetalhe,");
            strSQL.AppendLine("    \t@Municipio,");
            strSQL.AppendLine("    \t@Nacionalidade,");
            strSQL.AppendLine("    \t@PesoBrutoTotal,");
            strSQL.AppendLine("    \t@PlacaModeloAntigo,");
            strSQL.AppendLine("    \t@PlacaModeloNovo,");
            strSQL.AppendLine("    \t@QuantidadePassageiro,");
            strSQL.AppendLine("    \t@Renavam,");
            strSQL.AppendLine("    \t@Restricao_1,");
            strSQL.AppendLine("    \t@Restricao_2,");
            strSQL.AppendLine("    \t@Restricao_3,");
            strSQL.AppendLine("    \t@Restricao_4,");
            strSQL.AppendLine("    \t@SEspecie,");
            strSQL.AppendLine("    \t@Segmento,");
            strSQL.AppendLine("    \t@SituacaoChassi,");
            strSQL.AppendLine("    \t@SituacaoVeiculo,");
            strSQL.AppendLine("    \t@SubSegmento,");
            strSQL.AppendLine("    \t@TerceiroEixo,");
            strSQL.AppendLine("    \t@TipoCarroceria,");
            strSQL.AppendLine("    \t@TipoDocFaturado,");
            strSQL.AppendLine("    \t@TipoDocImportadora,");
            strSQL.AppendLine("    \t@TipoDocProp,");
            strSQL.AppendLine("    \t@TipoMontagem,");
            strSQL.AppendLine("    \t@TipoVeiculo,");
            strSQL.AppendLine("    \t@UF,");
            strSQL.AppendLine("    \t@UFFaturado,");
            strSQL.AppendLine("    \t@UFPlaca)");
            // The UPDATE assigns every column from the argument, so a property left null on the
            // object overwrites the stored value with NULL. Placa itself is only used to find the
            // row.
            strSQL.AppendLine("END ELSE BEGIN");
            strSQL.AppendLine("    UPDATE VeiculoExtras SET");
            strSQL.AppendLine("    \tCaixaCambio = @CaixaCambio,");
            strSQL.AppendLine("    \tCapMaximaTracao = @CapMaximaTracao,");
            strSQL.AppendLine("    \tCarroceria = @Carroceria,");
            strSQL.AppendLine("    \tChassi = @Chassi,");
            strSQL.AppendLine("    \tCilindradas = @Cilindradas,");
            strSQL.AppendLine("    \tCombustivel = @Combustivel,");
            strSQL.AppendLine("    \tDI = @DI,");
            strSQL.AppendLine("    \tEixoTraseiroDif = @EixoTraseiroDif,");
            strSQL.AppendLine("    \tEixos = @Eixos,");
            strSQL.AppendLine("    \tEspecie = @Especie,");
            strSQL.AppendLine("    \tGrupo = @Grupo,");
            strSQL.AppendLine("    \tModeloDetalhe = @ModeloDetalhe,");
            strSQL.AppendLine("    \tMunicipio = @Municipio,");
            strSQL.AppendLine("    \tNacionalidade = @Nacionalidade,");
            strSQL.AppendLine("    \tPesoBrutoTotal = @PesoBrutoTotal,");
            strSQL.AppendLine("    \tPlacaModeloAntigo = @PlacaModeloAntigo,");
            strSQL.AppendLine("    \tPlacaModeloNovo = @PlacaModeloNovo,");
            strSQL.AppendLine("    \tQuantidadePassageiro = @QuantidadePassageiro,");
            strSQL.AppendLine("    \tRenavam = @Renavam,");
            strSQL.AppendLine("    \tRestricao_1 = @Restricao_1,");
            strSQL.AppendLine("    \tRestricao_2 = @Restricao_2,");
            strSQL.AppendLine("    \tRestricao_3 = @Restricao_3,");
            strSQL.AppendLine("    \tRestricao_4 = @Restricao_4,");
            strSQL.AppendLine("    \tSEspecie = @SEspecie,");
            strSQL.AppendLine("    \tSegmento = @Segmento,");
            strSQL.AppendLine("    \tSituacaoChassi = @SituacaoChassi,");
            strSQL.AppendLine("    \tSituacaoVeiculo = @SituacaoVeiculo,");
            strSQL.AppendLine("    \tSubSegmento = @SubSegmento,");
            strSQL.AppendLine("    \tTerceiroEixo = @TerceiroEixo,");
            strSQL.AppendLine("    \tTipoCarroceria = @TipoCarroceria,");
            strSQL.AppendLine("    \tTipoDocFaturado = @TipoDocFaturado,");
            strSQL.AppendLine("    \tTipoDocImportadora = @TipoDocImportadora,");
            strSQL.AppendLine("    \tTipoDocProp = @TipoDocProp,");
            strSQL.AppendLine("    \tTipoMontagem = @TipoMontagem,");
            strSQL.AppendLine("    \tTipoVeiculo = @TipoVeiculo,");
            strSQL.AppendLine("    \tUF = @UF,");
            strSQL.AppendLine("    \tUFFaturado = @UFFaturado,");
            strSQL.AppendLine("    \tUFPlaca = @UFPlaca");
            strSQL.AppendLine("    WHERE Placa = @Placa");
            strSQL.AppendLine("END");
            // The batch runs inside a transaction and is rolled back if either branch fails.
            SqlTransaction transaction = Conn.BeginTransaction();
            SqlCommand cmd = Conn.CreateCommand();
            cmd.Transaction = transaction;
            cmd.CommandText = strSQL.ToString();
            // Each null property is sent as DBNull.Value, because a parameter whose value is a C#
            // null is not sent as SQL NULL. Empty strings stay empty strings.
            cmd.Parameters.AddWithValue("@Placa", extra.Placa ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@CaixaCambio", extra.CaixaCambio ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@CapMaximaTracao", extra.CapMaximaTracao ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Carroceria", extra.Carroceria ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Chassi", extra.Chassi ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Cilindradas", extra.Cilindradas ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Combustivel", extra.Combustivel ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@DI", extra.DI ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@EixoTraseiroDif", extra.EixoTraseiroDif ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Eixos", extra.Eixos ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Especie", extra.Especie ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Grupo", extra.Grupo ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@ModeloDetalhe", extra.ModeloDetalhe ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Municipio", extra.Municipio ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Nacionalidade", extra.Nacionalidade ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@PesoBrutoTotal", extra.PesoBrutoTotal ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@PlacaModeloAntigo", extra.PlacaModeloAntigo ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@PlacaModeloNovo", extra.PlacaModeloNovo ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@QuantidadePassageiro", extra.QuantidadePassageiro ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Renavam", extra.Renavam ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Restricao_1", extra.Restricao_1 ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Restricao_2", extra.Restricao_2 ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Restricao_3", extra.Restricao_3 ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Restricao_4", extra.Restricao_4 ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@SEspecie", extra.SEspecie ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Segmento", extra.Segmento ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@SituacaoChassi", extra.SituacaoChassi ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@SituacaoVeiculo", extra.SituacaoVeiculo ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@SubSegmento", extra.SubSegmento ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@TerceiroEixo", extra.TerceiroEixo ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@TipoCarroceria", extra.TipoCarroceria ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@TipoDocFaturado", extra.TipoDocFaturado ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@TipoDocImportadora", extra.TipoDocImportadora ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@TipoDocProp", extra.TipoDocProp ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@TipoMontagem", extra.TipoMontagem ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@TipoVeiculo", extra.TipoVeiculo ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@UF", extra.UF ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@UFFaturado", extra.UFFaturado ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@UFPlaca", extra.UFPlaca ?? (object)DBNull.Value);
            try
            {
                // ExecuteNonQuery is used because the batch returns no rows; the affected-row
                // count is not checked.
                cmd.ExecuteNonQuery();
                transaction.Commit();
            }
            catch (Exception erro)
            {
                transaction.Rollback();
                throw new Exception(erro.Message);
            }
            finally
            {
                Conn.Close();
                Conn.Dispose();
            }
        }
        #endregion

        #region Informacoes
        /// <summary>
        /// Inserts a new row into VeiculoInformacoes from the argument and marks veiculo.GravadoBD
        /// true only after the commit succeeds.
        /// </summary>
        public static void Incluir(Modelos.Veiculos.VeiculoInformacoes veiculo)
        {
            // Cadastro and Atualizacao are set from the local clock on the object only. The INSERT
            // column list below does not include them, so these values are not what the database
            // stores.
            veiculo.Cadastro = DateTime.Now;
            veiculo.Atualizacao = DateTime.Now;
            SqlConnection Conn = new SqlConnection(Dados.StringDeConexao);
            try
            { Conn.Open(); }
            catch (Exception erro)
            {
                Conn.Close();
                Conn.Dispose();
                throw new Exception(erro.Message);
            }
            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine("INSERT INTO VeiculoInformacoes(");
            strSQL.AppendLine("\tPlaca,");
            strSQL.AppendLine("\tIdModelo,");
            strSQL.AppendLine("\tAno,");
            strSQL.AppendLine("\tAnoModelo,");
            strSQL.AppendLine("\tSubmodelo,");
            strSQL.AppendLine("\tVersao,");
            strSQL.AppendLine("\tFrota,");
            strSQL.AppendLine("\tRenavam,");
            strSQL.AppendLine("\tChassi,");
            strSQL.AppendLine("\tCodigoSituacao,");
            strSQL.AppendLine("\tCor,");
            strSQL.AppendLine("\tMarcaModelo,");
            strSQL.AppendLine("\tMunicipio,");
            strSQL.AppendLine("\tOrigem,");
            strSQL.AppendLine("\tSituacao,");
            strSQL.AppendLine("\tUF)");
            strSQL.AppendLine("VALUES(");
            strSQL.AppendLine("\t@Placa,");
            strSQL.AppendLine("\t@IdModelo,");
            strSQL.AppendLine("\t@Ano,");
            strSQL.AppendLine("\t@AnoModelo,");
            strSQL.AppendLine("\t@Submodelo,");
            strSQL.AppendLine("\t@Versao,");
            strSQL.AppendLine("\t@Frota,");
            strSQL.AppendLine("\t@Renavam,");
            strSQL.AppendLine("\t@Chassi,");
            strSQL.AppendLine("\t@CodigoSituacao,");
            strSQL.AppendLine("\t@Cor,");
            strSQL.AppendLine("\t@MarcaModelo,");
            strSQL.AppendLine("\t@Municipio,");
            strSQL.AppendLine("\t@Origem,");
            strSQL.AppendLine("\t@Situacao,");
            strSQL.AppendLine("\t@UF)");
            SqlTransaction transaction = Conn.BeginTransaction();
            SqlCommand cmd = Conn.CreateCommand();
            cmd.CommandText = strSQL.ToString();
            cmd.Transaction = transaction;
            // Placa is bound as is. It is the key later used by Alterar, Excluir, Exibir and
            // UltimoAtendimento to find this row.
            cmd.Parameters.AddWithValue("@Placa", veiculo.Placa);
            // A missing model or a model Id of 0 or less is stored as NULL. Such a vehicle is then
            // skipped by ScriptExibirVeiculos, whose inner join on VeiculoModelos needs a model,
            // so Exibir and Listar will not return it.
            cmd.Parameters.AddWithValue("@IdModelo", (veiculo.Modelo?.Id ?? 0) > 0 ? (object)veiculo.Modelo.Id : DBNull.Value);
            // Ano and AnoModelo are bound directly with no null mapping, unlike the optional text
            // columns after them.
            cmd.Parameters.AddWithValue("@Ano", veiculo.Ano);
            cmd.Parameters.AddWithValue("@AnoModelo", veiculo.AnoModelo);
            cmd.Parameters.AddWithValue("@Submodelo", veiculo.Submodelo ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Versao", veiculo.Versao ?? (object)DBNull.Value);
            // Frota and Renavam map both null and empty string to NULL. The other optional columns
            // map only null to NULL and keep an empty string as an empty string.
            cmd.Parameters.AddWithValue("@Frota", string.IsNullOrEmpty(veiculo.Frota) ? DBNull.Value : (object)veiculo.Frota);
            cmd.Parameters.AddWithValue("@Renavam", string.IsNullOrEmpty(veiculo.Renavam) ? DBNull.Value : (object)veiculo.Renavam);
            cmd.Parameters.AddWithValue("@Chassi", veiculo.Chassi ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@CodigoSituacao", veiculo.CodigoSituacao ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Cor", veiculo.Cor ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@MarcaModelo", veiculo.MarcaModelo ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Municipio", veiculo.Municipio ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Origem", veiculo.Origem ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Situacao", veiculo.Situacao ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@UF", veiculo.UF ?? (object)DBNull.Value);
            try
            {
                // ExecuteNonQuery suffices since this INSERT has no OUTPUT clause and nothing is
                // read back.
                cmd.ExecuteNonQuery();
                transaction.Commit();
                // GravadoBD is set after Commit, so on any failure it keeps whatever value the
                // caller had.
                veiculo.GravadoBD = true;
            }
            catch (Exception erro)
            {
                transaction.Rollback();
                throw new Exception(erro.Message);
            }
            finally
            {
                Conn.Close();
                Conn.Dispose();
            }
        }
        /// <summary>
        /// Updates every column of the vehicle with the given plate, stamps the row with the server
        /// time, and writes that same server time back into veiculo.Atualizacao.
        /// </summary>
        public static void Alterar(Modelos.Veiculos.VeiculoInformacoes veiculo)
        {
            SqlConnection Conn = new SqlConnection(Dados.StringDeConexao);
            try
            { Conn.Open(); }
            catch (Exception erro)
            {
                Conn.Close();
                Conn.Dispose();
                throw new Exception(erro.Message);
            }
            StringBuilder strSQL = new StringBuilder();
            // Cadastro is not in the SET list, so the original registration time is never changed
            // here.
            strSQL.AppendLine("UPDATE VeiculoInformacoes SET");
            strSQL.AppendLine("\tIdModelo = @IdModelo,");
            strSQL.AppendLine("\tAno = @Ano,");
            strSQL.AppendLine("\tAnoModelo = @AnoModelo,");
            strSQL.AppendLine("\tSubmodelo = @Submodelo,");
            strSQL.AppendLine("\tVersao = @Versao,");
            strSQL.AppendLine("\tFrota = @Frota,");
            strSQL.AppendLine("\tRenavam = @Renavam,");
            strSQL.AppendLine("\tChassi = @Chassi,");
            strSQL.AppendLine("\tCodigoSituacao = @CodigoSituacao,");
            strSQL.AppendLine("\tCor = @Cor,");
            strSQL.AppendLine("\tMarcaModelo = @MarcaModelo,");
            strSQL.AppendLine("\tMunicipio = @Municipio,");
            strSQL.AppendLine("\tOrigem = @Origem,");
            strSQL.AppendLine("\tSituacao = @Situacao,");
            strSQL.AppendLine("\tUF = @UF,");
            // Atualizacao is stamped by the server clock through GETDATE(), not by the application
            // clock that Incluir uses.
            strSQL.AppendLine("\tAtualizacao = GETDATE()");
            strSQL.AppendLine("WHERE Placa = @Placa");
            // The trailing SELECT gives the batch a result set. The UPDATE produces none, so
            // ExecuteScalar returns this timestamp.
            strSQL.AppendLine("SELECT GETDATE()");
            SqlTransaction transaction = Conn.BeginTransaction();
            SqlCommand cmd = Conn.CreateCommand();
            cmd.CommandText = strSQL.ToString();
            cmd.Transaction = transaction;
            // veiculo.Modelo must be non-null here. Unlike Incluir there is no mapping to NULL, so
            // a model Id of 0 is written as 0.
            cmd.Parameters.AddWithValue("@IdModelo", veiculo.Modelo.Id);
            cmd.Parameters.AddWithValue("@Ano", veiculo.Ano);
            cmd.Parameters.AddWithValue("@AnoModelo", veiculo.AnoModelo);
            cmd.Parameters.AddWithValue("@Submodelo", veiculo.Submodelo ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Versao", veiculo.Versao ?? (object)DBNull.Value);
            // The same empty-to-NULL rule as Incluir keeps Frota and Renavam consistent between
            // insert and update.
            cmd.Parameters.AddWithValue("@Frota", string.IsNullOrEmpty(veiculo.Frota) ? DBNull.Value : (object)veiculo.Frota);
            cmd.Parameters.AddWithValue("@Renavam", string.IsNullOrEmpty(veiculo.Renavam) ? DBNull.Value : (object)veiculo.Renavam);
            cmd.Parameters.AddWithValue("@Chassi", veiculo.Chassi ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@CodigoSituacao", veiculo.CodigoSituacao ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Cor", veiculo.Cor ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@MarcaModelo", veiculo.MarcaModelo ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Municipio", veiculo.Municipio ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Origem", veiculo.Origem ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Situacao", veiculo.Situacao ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@UF", veiculo.UF ?? (object)DBNull.Value);
            // Placa is used only in the WHERE and is never changed by this method. When no row has
            // this plate, the UPDATE affects nothing and the method still returns normally with a
            // fresh timestamp.
            cmd.Parameters.AddWithValue("@Placa", veiculo.Placa);
            try
            {
                // The scalar is the GETDATE() value selected after the UPDATE, converted to
                // DateTime and copied onto the object before the commit.
                veiculo.Atualizacao = Convert.ToDateTime(cmd.ExecuteScalar());
                transaction.Commit();
            }
            catch (Exception erro)
            {
                transaction.Rollback();
                throw new Exception(erro.Message);
            }
            finally
            {
                Conn.Close();
                Conn.Dispose();
            }
        }
        /// <summary>
        /// Deletes a vehicle by plate unless any service record refers to it. It returns true after
        /// a successful delete and throws in every other case, so it never returns false.
        /// </summary>
        public static bool Excluir(string placa)
        {
            SqlConnection Conn = new SqlConnection(Dados.StringDeConexao);
            try
            { Conn.Open(); }
            catch (Exception erro)
            {
                Conn.Close();
                Conn.Dispose();
                throw new Exception(erro.Message);
            }
            SqlCommand cmd = Conn.CreateCommand();
            // Atendimentos.Identificador1 holds the plate, the same match that UltimoAtendimento
            // uses to find service records.
            cmd.CommandText = "SELECT COUNT(1) FROM Atendimentos WHERE Identificador1 = @Placa";
            cmd.Parameters.AddWithValue("@Placa", placa);
            int t;
            try
            {
                // COUNT(1) always returns one row, so the scalar is a number even when no record
                // matches.
                t = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception erro)
            {
                Conn.Close();
                Conn.Dispose();
                throw new Exception(erro.Message);
            }
            // With a count of 1 or more, for example a plate used in two service records, the
            // connection is released and a message is thrown instead of deleting.
            if (t > 0)
            {
                Conn.Close();
                Conn.Dispose();
                // The \n splits the message over two lines for display.
                throw new Exception("Placa já informada em atendimentos e\nportanto, não poderá ser excluída.");
            }
            // The reference check runs outside the transaction; only the DELETE itself is
            // transactional.
            SqlTransaction transaction = Conn.BeginTransaction();
            cmd = Conn.CreateCommand();
            cmd.Transaction = transaction;
            // Only VeiculoInformacoes is touched, and any VeiculoExtras row for the same plate is
            // left in place. A plate with no row deletes nothing and still returns true.
            cmd.CommandText = "DELETE VeiculoInformacoes WHERE Placa = @Placa";
            cmd.Parameters.AddWithValue("@Placa", placa);
            try
            {
                cmd.ExecuteNonQuery();
                transaction.Commit();
            }
            catch (Exception erro)
            {
                transaction.Rollback();
                throw new Exception(erro.Message);
            }
            finally
            {
                Conn.Close();
                Conn.Dispose();
            }
            // Reached only after the delete has committed.
            return true;
        }
        /// <summary>
        /// Builds the SELECT used by Exibir and Listar. It joins each vehicle to its model and
        /// brand, and optionally to the extra-details row for the same plate, with results ordered
        /// by plate.
        /// </summary>
        public static string ScriptExibirVeiculos(string placa = null)
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine("SELECT");
            strSQL.AppendLine("\tvi.Placa,");
            strSQL.AppendLine("\tvi.Ano,");
            strSQL.AppendLine("\tvi.AnoModelo,");
            strSQL.AppendLine("\tvi.Submodelo,");
            strSQL.AppendLine("\tvi.Versao,");
            strSQL.AppendLine("\tvi.Frota,");
            strSQL.AppendLine("\tvi.Renavam,");
            strSQL.AppendLine("\tvi.Chassi,");
            strSQL.AppendLine("\tvi.CodigoSituacao,");
            strSQL.AppendLine("\tvi.Cor,");
            strSQL.AppendLine("\tvi.MarcaModelo,");
            strSQL.AppendLine("\tvi.Municipio,");
            strSQL.AppendLine("\tvi.Origem,");
            strSQL.AppendLine("\tvi.Situacao,");
            strSQL.AppendLine("\tvi.UF,");
            strSQL.AppendLine("\tvi.Cadastro,");
            strSQL.AppendLine("\tvi.Atualizacao,");
            // Brand and model Ids and descriptions are aliased so they do not clash with each
            // other or with vehicle columns when read by name.
            strSQL.AppendLine("\tma.Id IdMarca,");
            strSQL.AppendLine("\tma.Descricao DescricaoMarca,");
            strSQL.AppendLine("\tma.Logo,");
            strSQL.AppendLine("\tmo.Id IdModelo,");
            strSQL.AppendLine("\tmo.Descricao DescricaoModelo,");
            strSQL.AppendLine("\tve.CaixaCambio,");
            strSQL.AppendLine("\tve.CapMaximaTracao,");
            strSQL.AppendLine("\tve.Carroceria,");
            // Columns that exist in both vi and ve get an Extra suffix (ChassiExtra,
            // MunicipioExtra, RenavamExtra, UFExtra), so the readers can fetch the vehicle value
            // and the extra value separately.
            strSQL.AppendLine("\tve.Chassi ChassiExtra,");
            strSQL.AppendLine("\tve.Cilindradas,");
            strSQL.AppendLine("\tve.Combustivel,");
            strSQL.AppendLine("\tve.DI,");
            strSQL.AppendLine("\tve.EixoTraseiroDif,");
            strSQL.AppendLine("\tve.Eixos,");
            strSQL.AppendLine("\tve.Especie,");
            strSQL.AppendLine("\tve.Grupo,");
            strSQL.AppendLine("\tve.ModeloDetalhe,");
            strSQL.AppendLine("\tve.Municipio MunicipioExtra,");
            strSQL.AppendLine("\tve.Nacionalidade,");
            strSQL.AppendLine("\tve.PesoBrutoTotal,");
            strSQL.AppendLine("\tve.PlacaModeloAntigo,");
            strSQL.AppendLine("\tve.PlacaModeloNovo,");
            strSQL.AppendLine("\tve.QuantidadePassageiro,");
            strSQL.AppendLine("\tve.Renavam RenavamExtra,");
            strSQL.AppendLine("\tve.Restricao_1,");
            strSQL.AppendLine("\tve.Restricao_2,");
            strSQL.AppendLine("\tve.Restricao_3,");
            strSQL.AppendLine("\tve.Restricao_4,");
            strSQL.AppendLine("\tve.SEspecie,");
            strSQL.AppendLine("\tve.Segmento,");
            strSQL.AppendLine("\tve.SituacaoChassi,");
            strSQL.AppendLine("\tve.SituacaoVeiculo,");
            strSQL.AppendLine("\tve.SubSegmento,");
            strSQL.AppendLine("\tve.TerceiroEixo,");
            strSQL.AppendLine("\tve.TipoCarroceria,");
            strSQL.AppendLine("\tve.TipoDocFaturado,");
            strSQL.AppendLine("\tve.TipoDocImportadora,");
            strSQL.AppendLine("\tve.TipoDocProp,");
            strSQL.AppendLine("\tve.TipoMontagem,");
            strSQL.AppendLine("\tve.TipoVeiculo,");
            strSQL.AppendLine("\tve.UF UFExtra,");
            strSQL.AppendLine("\tve.UFFaturado,");
            strSQL.AppendLine("\tve.UFPlaca");
            strSQL.AppendLine("FROM VeiculoInformacoes vi");
            // Inner joins: a vehicle with a NULL IdModelo, or whose model has no brand, is not
            // returned.
            strSQL.AppendLine("JOIN VeiculoModelos mo ON mo.Id = vi.IdModelo");
            strSQL.AppendLine("JOIN VeiculoMarcas ma ON ma.Id = mo.IdMarca");
            // LEFT JOIN keeps vehicles with no extra row. Their ve columns come back NULL, and the
            // readers turn them into empty strings inside a non-null Extra object.
            strSQL.AppendLine("LEFT JOIN VeiculoExtras ve ON ve.Placa = vi.Placa");
            // The WHERE, and with it the reference to @placa, is added only for a non-empty plate.
            // When it is added, the caller must bind @placa.
            if (!string.IsNullOrEmpty(placa)) strSQL.AppendLine("WHERE vi.Placa = @placa");
            // Ordering by plate makes Listar's output sorted and decides which row is last when
            // Exibir reads several.
            strSQL.AppendLine("ORDER BY vi.Placa");
            return strSQL.ToString();
        }
        /// <summary>
        /// Loads one vehicle with model, brand and extras by plate, then attaches its latest
        /// service record before idAtendimento. Returns null when the plate is not found or the
        /// vehicle has no model.
        /// </summary>
        public static Modelos.Veiculos.VeiculoInformacoes Exibir(string placa, long idAtendimento)
        {
            SqlConnection Conn = new SqlConnection(Dados.StringDeConexao);
            try
            { Conn.Open(); }
            catch (Exception erro)
            {
                Conn.Close();
                Conn.Dispose();
                throw new Exception(erro.Message);
            }
            // The plate is passed to the script builder, so an empty plate yields a query with no
            // WHERE.
            SqlCommand cmd = new SqlCommand(ScriptExibirVeiculos(placa), Conn);
            // @placa is always added; when the script has no WHERE, the parameter is simply
            // unused.
            cmd.Parameters.AddWithValue("@placa", placa);
            SqlDataReader reader;
            try { reader = cmd.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (Exception erro)
            {
                Conn.Close();
                Conn.Dispose();
                throw new Exception(erro.Message);
            }
            // Ano, AnoModelo, Cadastro and Atualizacao are converted directly, so these columns
            // are expected to be non-NULL for any vehicle read here.
            Modelos.Veiculos.VeiculoInformacoes veiculo = null;
            // Each row replaces the previous one. With an empty plate every vehicle is read, and
            // the one with the highest Placa in sort order is returned.
            if (reader.HasRows)
                while (reader.Read())
                    veiculo = new Modelos.Veiculos.VeiculoInformacoes
                    {
                        MensagemRetorno = "Sem Erro",
                        GravadoBD = true,
                        Placa = reader["Placa"].ToString(),
                        Ano = Convert.ToInt32(reader["Ano"]),
                        AnoModelo = Convert.ToInt32(reader["AnoModelo"]),
                        Submodelo = reader["Submodelo"].ToString(),
                        Versao = reader["Versao"].ToString(),
                        Frota = reader["Frota"].ToString(),
                        Renavam = reader["Renavam"].ToString(),
                        Chassi = reader["Chassi"].ToString(),
                        CodigoSituacao = reader["CodigoSituacao"].ToString(),
                        Cor = reader["Cor"].ToString(),
                        MarcaModelo = reader["MarcaModelo"].ToString(),
                        Municipio = reader["Municipio"].ToString(),
                        Origem = reader["Origem"].ToString(),
                        Situacao = reader["Situacao"].ToString(),
                        UF = reader["UF"].ToString(),
                        Cadastro = Convert.ToDateTime(reader["Cadastro"]),
                        Atualizacao = Convert.ToDateTime(reader["Atualizacao"]),
                        Modelo = new Modelos.Veiculos.VeiculoModelos
                        {
                            Id = Convert.ToInt32(reader["IdModelo"]),
                            Descricao = reader["DescricaoModelo"].ToString(),
                            Marca = new Modelos.Veiculos.VeiculoMarcas
                            {
                                Id = Convert.ToInt32(reader["IdMarca"]),
                                Descricao = reader["DescricaoMarca"].ToString(),
                                Logo = reader["Logo"] != DBNull.Value ? Auxiliar.Converter.toImage((byte[])reader["Logo"]) : null
                            }
                        },
                        Extra = new Modelos.Veiculos.VeiculoExtras
                        {
                            CaixaCambio = reader["CaixaCambio"].ToString(),
                            CapMaximaTracao = reader["CapMaximaTracao"].ToString(),
                            Carroceria = reader["Carroceria"].ToString(),
                            Chassi = reader["ChassiExtra"].ToString(),
                            Cilindradas = reader["Cilindradas"].ToString(),
                            Combustivel = reader["Combustivel"].ToString(),
                            DI = reader["DI"].ToString(),
                            EixoTraseiroDif = reader["EixoTraseiroDif"].ToString(),
                            Eixos = reader["Eixos"].ToString(),
                            Especie = reader["Especie"].ToString(),
                            Grupo = reader["Grupo"].ToString(),
                            ModeloDetalhe = reader["ModeloDetalhe"].ToString(),
                            Municipio = reader["MunicipioExtra"].ToString(),
                            Nacionalidade = reader["Nacionalidade"].ToString(),
                            PesoBrutoTotal = reader["PesoBrutoTotal"].ToString(),
                            Placa = reader["Placa"].ToString(),
                            PlacaModeloAntigo = reader["PlacaModeloAntigo"].ToString(),
                            PlacaModeloNovo = reader["PlacaModeloNovo"].ToString(),
                            QuantidadePassageiro = reader["QuantidadePassageiro"].ToString(),
                            Renavam = reader["RenavamExtra"].ToString(),
                            Restricao_1 = reader["Restricao_1"].ToString(),
                            Restricao_2 = reader["Restricao_2"].ToString(),
                            Restricao_3 = reader["Restricao_3"].ToString(),
                            Restricao_4 = reader["Restricao_4"].ToString(),
                            SEspecie = reader["SEspecie"].ToString(),
                            Segmento = reader["Segmento"].ToString(),
                            SituacaoChassi = reader["SituacaoChassi"].ToString(),
                            SituacaoVeiculo = reader["SituacaoVeiculo"].ToString(),
                            SubSegmento = reader["SubSegmento"].ToString(),
                            TerceiroEixo = reader["TerceiroEixo"].ToString(),
                            TipoCarroceria = reader["TipoCarroceria"].ToString(),
                            TipoDocFaturado = reader["TipoDocFaturado"].ToString(),
                            TipoDocImportadora = reader["TipoDocImportadora"].ToString(),
                            TipoDocProp = reader["TipoDocProp"].ToString(),
                            TipoMontagem = reader["TipoMontagem"].ToString(),
                            TipoVeiculo = reader["TipoVeiculo"].ToString(),
                            UF = reader["UFExtra"].ToString(),
                            UFFaturado = reader["UFFaturado"].ToString(),
                            UFPlaca = reader["UFPlaca"].ToString()
                        }
                    };
            // Closing the reader releases this connection before UltimoAtendimento opens its own.
            reader.Close();
            if (veiculo != null)
            {
                // The follow-up query runs only when a vehicle was found, so an unknown plate
                // costs a single query.
                veiculo.UltimoAtendimento = UltimoAtendimento(placa, idAtendimento);
            }
            return veiculo;
        }

        /// <summary>
        /// Returns the newest service record for a plate, optionally limited to records before a
        /// given service. It gives the record's id, opening date, person and address ids, and the
        /// Identificador5 text as Km, or null when no record qualifies.
        /// </summary>
        public static Modelos.Veiculos.VeiculoUltimoAtendimento UltimoAtendimento(string placa, long idAtendimento)
        {
            SqlConnection Conn = new SqlConnection(Dados.StringDeConexao);
            try
            { Conn.Open(); }
            catch (Exception erro)
            {
                Conn.Close();
                Conn.Dispose();
                throw new Exception(erro.Message);
            }
            StringBuilder strSQL = new StringBuilder();
            // TOP 1 with the ORDER BY below keeps only the newest qualifying record.
            strSQL.AppendLine("SELECT TOP 1");
            strSQL.AppendLine("\ta.idAtendimento,");
            strSQL.AppendLine("\ta.Abertura,");
            strSQL.AppendLine("\ta.Identificador5,");
            strSQL.AppendLine("\ta.idPessoa,");
            strSQL.AppendLine("\ta.idEndereco");
            strSQL.AppendLine("FROM Atendimentos a");
            // The plate is matched against Identificador1, the same column Excluir counts.
            strSQL.AppendLine("WHERE a.Identificador1 = @placa");
            // An idAtendimento of 0 disables the id filter. With 0, the newest record for the
            // plate is returned; with 150, only records with ids below 150 are considered, which
            // leaves out record 150 itself.
            strSQL.AppendLine("AND (a.idAtendimento < @idAtendimento OR @idAtendimento = 0)");
            // Newest is decided by the opening date Abertura, not by id, so among qualifying
            // records the latest opening wins even if its id is lower.
            strSQL.AppendLine("ORDER BY a.Abertura DESC");
            SqlCommand cmd = Conn.CreateCommand();
            cmd.CommandText = strSQL.ToString();
            cmd.Parameters.AddWithValue("@placa", placa);
            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            SqlDataReader reader;
            try { reader = cmd.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (Exception erro)
            {
                Conn.Close();
                Conn.Dispose();
                throw new Exception(erro.Message);
            }
            // Stays null when the plate has no qualifying record, and Exibir stores that null as
            // is.
            Modelos.Veiculos.VeiculoUltimoAtendimento atendimento = null;
            // The loop runs at most once because of TOP 1. NULL idPessoa and idEndereco become 0,
            // and a NULL Abertura gives a null KmUltData.
            if (reader.HasRows)
                while (reader.Read())
                    atendimento = new Modelos.Veiculos.VeiculoUltimoAtendimento
                    {
                        IdAtendimento = Convert.ToInt64(reader["idAtendimento"]),
                        IdPessoa = reader["idPessoa"] != DBNull.Value ? Convert.ToInt64(reader["idPessoa"]) : 0,
                        IdEndereco = reader["idEndereco"] != DBNull.Value ? Convert.ToInt32(reader["idEndereco"]) : 0,
                        Km = !string.IsNullOrEmpty(reader["Identificador5"].ToString()) ? reader["Identificador5"].ToString().Trim() : "Não informado!",
                        KmUltData = reader["Abertura"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(reader["Abertura"])
                    };

            // Closing the reader also closes the connection, which is opened with CloseConnection.
            reader.Close();
            return atendimento;
        }
        /// <summary>
        /// Returns every vehicle that has a model and brand, with extras filled where they exist,
        /// ordered by plate. Returns null when there are none.
        /// </summary>
        public static List<Modelos.Veiculos.VeiculoInformacoes> Listar()
        {
            SqlConnection Conn = new SqlConnection(Dados.StringDeConexao);
            try
            { Conn.Open(); }
            catch (Exception erro)
            {
                Conn.Close();
                Conn.Dispose();
                throw new Exception(erro.Message);
            }
            // Called without a plate, so the script has no WHERE and no parameter needs binding.
            SqlCommand cmd = new SqlCommand(ScriptExibirVeiculos(), Conn);
            SqlDataReader reader;
            try { reader = cmd.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (Exception erro)
            {
                Conn.Close();
                Conn.Dispose();
                throw new Exception(erro.Message);
            }
            // The list is created only once rows exist, so no vehicles gives null rather than an
            // empty list.
            List<Modelos.Veiculos.VeiculoInformacoes> lstVeiculos = null;
            if (reader.HasRows)
            {
                lstVeiculos = new List<Modelos.Veiculos.VeiculoInformacoes>();
                // Each row builds a full vehicle with nested model, brand and extras. A vehicle
                // without an extra row still gets an Extra object with empty strings.
                while (reader.Read())
                    lstVeiculos.Add(new Modelos.Veiculos.VeiculoInformacoes
                    {
                        MensagemRetorno = "Sem Erro",
                        GravadoBD = true,
                        Placa = reader["Placa"].ToString(),
                        Ano = Convert.ToInt32(reader["Ano"]),
                        AnoModelo = Convert.ToInt32(reader["AnoModelo"]),
                        Submodelo = reader["Submodelo"].ToString(),
                        Versao = reader["Versao"].ToString(),
                        Frota = reader["Frota"].ToString(),
                        Renavam = reader["Renavam"].ToString(),
                        Chassi = reader["Chassi"].ToString(),
                        CodigoSituacao = reader["CodigoSituacao"].ToString(),
                        Cor = reader["Cor"].ToString(),
                        MarcaModelo = reader["MarcaModelo"].ToString(),
                        Municipio = reader["Municipio"].ToString(),
                        Origem = reader["Origem"].ToString(),
                        Situacao = reader["Situacao"].ToString(),
                        UF = reader["UF"].ToString(),
                        Cadastro = Convert.ToDateTime(reader["Cadastro"]),
                        Atualizacao = Convert.ToDateTime(reader["Atualizacao"]),
                        Modelo = new Modelos.Veiculos.VeiculoModelos
                        {
                            Id = Convert.ToInt32(reader["IdModelo"]),
                            Descricao = reader["DescricaoModelo"].ToString(),
                            Marca = new Modelos.Veiculos.VeiculoMarcas
                            {
                                Id = Convert.ToInt32(reader["IdMarca"]),
                                Descricao = reader["DescricaoMarca"].ToString(),
                                Logo = reader["Logo"] != DBNull.Value ? Auxiliar.Converter.toImage((byte[])reader["Logo"]) : null
                            }
                        },
                        Extra = new Modelos.Veiculos.VeiculoExtras
                        {
                            CaixaCambio = reader["CaixaCambio"].ToString(),
                            CapMaximaTracao = reader["CapMaximaTracao"].ToString(),
                            Carroceria = reader["Carroceria"].ToString(),
                            Chassi = reader["ChassiExtra"].ToString(),
                            Cilindradas = reader["Cilindradas"].ToString(),
                            Combustivel = reader["Combustivel"].ToString(),
                            DI = reader["DI"].ToString(),
                            EixoTraseiroDif = reader["EixoTraseiroDif"].ToString(),
                            Eixos = reader["Eixos"].ToString(),
                            Especie = reader["Especie"].ToString(),
                            Grupo = reader["Grupo"].ToString(),
                            ModeloDetalhe = reader["ModeloDetalhe"].ToString(),
                            Municipio = reader["MunicipioExtra"].ToString(),
                            Nacionalidade = reader["Nacionalidade"].ToString(),
                            PesoBrutoTotal = reader["PesoBrutoTotal"].ToString(),
                            PlacaModeloAntigo = reader["PlacaModeloAntigo"].ToString(),
                            PlacaModeloNovo = reader["PlacaModeloNovo"].ToString(),
                            QuantidadePassageiro = reader["QuantidadePassageiro"].ToString(),
                            Renavam = reader["RenavamExtra"].ToString(),
                            Restricao_1 = reader["Restricao_1"].ToString(),
                            Restricao_2 = reader["Restricao_2"].ToString(),
                            Restricao_3 = reader["Restricao_3"].ToString(),
                            Restricao_4 = reader["Restricao_4"].ToString(),
                            SEspecie = reader["SEspecie"].ToString(),
                            Segmento = reader["Segmento"].ToString(),
                            SituacaoChassi = reader["SituacaoChassi"].ToString(),
                            SituacaoVeiculo = reader["SituacaoVeiculo"].ToString(),
                            SubSegmento = reader["SubSegmento"].ToString(),
                            TerceiroEixo = reader["TerceiroEixo"].ToString(),
                            TipoCarroceria = reader["TipoCarroceria"].ToString(),
                            TipoDocFaturado = reader["TipoDocFaturado"].ToString(),
                            TipoDocImportadora = reader["TipoDocImportadora"].ToString(),
                            TipoDocProp = reader["TipoDocProp"].ToString(),
                            TipoMontagem = reader["TipoMontagem"].ToString(),
                            TipoVeiculo = reader["TipoVeiculo"].ToString(),
                            UF = reader["UFExtra"].ToString(),
                            UFFaturado = reader["UFFaturado"].ToString(),
                            UFPlaca = reader["UFPlaca"].ToString()
                        }
                    });
            }
            reader.Close();
            // Callers must handle null here, the same as with ListarModelos.
            return lstVeiculos;
        }
        #endregion
    }
}
