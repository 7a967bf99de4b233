/*
 * Stores and reads bank payment slips (Boletos) and their reusable message texts in a SQL Server
 * database through ADO.NET. Each public method opens its own SqlConnection from
 * Dados.StringDeConexao, runs one or two commands and closes it, so no connection or transaction
 * is shared between calls. Writes run inside a SqlTransaction that is committed only after every
 * statement has succeeded and rolled back otherwise. IncluirBoleto inserts a slip and then links
 * the chosen Titulos rows to its new id in that same transaction, while ListarBoletos joins each
 * slip to its account, bank, cities, API settings and payer address and builds the whole object
 * graph in one reader pass. Failures reach callers as a plain Exception carrying only the original
 * message text.
 */
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using GENOMA.Modelos.Base.Infraestructure.Types;
using static GENOMA.Modelos.BoletosG;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace GENOMA.DAL
{
    public static class DALBoletos
    {
        /// <summary>
        /// Inserts the slip, writes the id the server assigned back into boleto.IdBoleto, then sets
        /// idBoleto on every Titulos row listed in idsTitulos. boleto.Pessoa and boleto.Conta must
        /// be set because their ids are read while the parameters are built. Both statements share
        /// one transaction, so the titles are linked only if the insert succeeded, and the insert
        /// is kept only if the linking succeeded too.
        /// </summary>
        public static void IncluirBoleto(Boletos boleto, List<long> idsTitulos)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            // If opening fails, the connection is closed and disposed here because none of the
            // later finally blocks has been reached yet.
            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            // The column list and the VALUES list must stay in the same order, since SQL Server
            // pairs them by position and not by name.
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("INSERT INTO Boletos(");
            sql.AppendLine("	NossoNumero,");
            sql.AppendLine("    SeuNumero,");
            sql.AppendLine("    AuxCode,");
            sql.AppendLine("    LinhaDigitavel,");
            sql.AppendLine("    CodigoBarras,");
            sql.AppendLine("    QRCodePIX,");
            sql.AppendLine("    Api,");
            sql.AppendLine("    IdPessoa,");
            sql.AppendLine("    Protestar,");
            sql.AppendLine("    DiasProtesto,");
            sql.AppendLine("    IdConta,");
            sql.AppendLine("    Historico,");
            sql.AppendLine("    Observacao,");
            sql.AppendLine("	Emissao,");
            sql.AppendLine("    Valor,");
            sql.AppendLine("	Vencimento,");
            sql.AppendLine("    CobraJuros,");
            sql.AppendLine("    PercJuros,");
            sql.AppendLine("    CobraMulta,");
            sql.AppendLine("    PercMulta)");
            // OUTPUT INSERTED.IdBoleto makes the INSERT return the IdBoleto value the server gave
            // the new row as a one-row result, which ExecuteScalar reads below.
            sql.AppendLine("OUTPUT INSERTED.IdBoleto");
            sql.AppendLine("VALUES(");
            sql.AppendLine("	@NossoNumero,");
            sql.AppendLine("    @SeuNumero,");
            sql.AppendLine("    @AuxCode,");
            sql.AppendLine("    @LinhaDigitavel,");
            sql.AppendLine("    @CodigoBarras,");
            sql.AppendLine("    @QRCodePIX,");
            sql.AppendLine("    @Api,");
            sql.AppendLine("    @IdPessoa,");
            sql.AppendLine("    @Protestar,");
            sql.AppendLine("    @DiasProtesto,");
            sql.AppendLine("    @IdConta,");
            sql.AppendLine("    @Historico,");
            sql.AppendLine("    @Observacao,");
            sql.AppendLine("	@Emissao,");
            sql.AppendLine("    @Valor,");
            sql.AppendLine("	@Vencimento,");
            sql.AppendLine("    @CobraJuros,");
            sql.AppendLine("    @PercJuros,");
            sql.AppendLine("    @CobraMulta,");
            sql.AppendLine("    @PercMulta)");

            // Every command created on this connection must have this transaction assigned;
            // SqlClient refuses to run a command on a connection with a pending local transaction
            // when the command's Transaction is not set.
            var tran = con.BeginTransaction();
            var cmd = con.CreateCommand();
            cmd.Transaction = tran;
            cmd.CommandText = sql.ToString();

            // NossoNumero is passed as it is, with no mapping of empty text to NULL, unlike the
            // optional text fields that follow.
            cmd.Parameters.AddWithValue("@NossoNumero", boleto.NossoNumero);
            // Null or empty optional strings are sent as DBNull.Value, so they are stored as NULL
            // rather than as empty text; a plain C# null value would leave the parameter without a
            // value, which SqlClient reports as not supplied.
            cmd.Parameters.AddWithValue("@SeuNumero", string.IsNullOrEmpty(boleto.SeuNumero) ? DBNull.Value : (object)boleto.SeuNumero);
            cmd.Parameters.AddWithValue("@AuxCode", string.IsNullOrEmpty(boleto.AuxCode) ? DBNull.Value : (object)boleto.AuxCode);
            cmd.Parameters.AddWithValue("@LinhaDigitavel", string.IsNullOrEmpty(boleto.LinhaDigitavel) ? DBNull.Value : (object)boleto.LinhaDigitavel);
            cmd.Parameters.AddWithValue("@CodigoBarras", string.IsNullOrEmpty(boleto.CodigoBarras) ? DBNull.Value : (object)boleto.CodigoBarras);
            cmd.Parameters.AddWithValue("@QRCodePIX", string.IsNullOrEmpty(boleto.QRCodePIX) ? DBNull.Value : (object)boleto.QRCodePIX);
            cmd.Parameters.AddWithValue("@Api", boleto.Api);
            // Only the ids of the related person and account are stored; the rest of those objects
            // is not written by this method.
            cmd.Parameters.AddWithValue("@IdPessoa", boleto.Pessoa.idPessoa);
            cmd.Parameters.AddWithValue("@Protestar", boleto.Protestar);
            cmd.Parameters.AddWithValue("@DiasProtesto", boleto.DiasProtesto);
            cmd.Parameters.AddWithValue("@IdConta", boleto.Conta.idConta);
            cmd.Parameters.AddWithValue("@Historico", string.IsNullOrEmpty(boleto.Historico) ? DBNull.Value : (object)boleto.Historico);
            cmd.Parameters.AddWithValue("@Observacao", string.IsNullOrEmpty(boleto.Observacao) ? DBNull.Value : (object)boleto.Observacao);
            cmd.Parameters.AddWithValue("@Emissao", boleto.Emissao);
            cmd.Parameters.AddWithValue("@Valor", boleto.Valor);
            cmd.Parameters.AddWithValue("@Vencimento", boleto.Vencimento);
            cmd.Parameters.AddWithValue("@CobraJuros", boleto.CobraJuros);
            cmd.Parameters.AddWithValue("@PercJuros", boleto.PercJuros);
            cmd.Parameters.AddWithValue("@CobraMulta", boleto.CobraMulta);
            cmd.Parameters.AddWithValue("@PercMulta", boleto.PercMulta);

            // This try has no finally, so on success the connection stays open for the second
            // command, which reuses it.
            try
            {
                // ExecuteScalar returns the first column of the first row, here the value produced
                // by the OUTPUT clause, and Convert.ToInt32 turns it into the int id.
                boleto.IdBoleto = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                // Rolling back here discards the failed insert; nothing has been committed yet at
                // this point.
                tran.Rollback();
                throw new Exception(ex.Message);
            }

            // A new command is created on the same connection and bound to the same transaction so
            // the link update commits or rolls back together with the insert.
            cmd = con.CreateCommand();
            cmd.Transaction = tran;
            // The ids are joined into the statement text, e.g. idsTitulos [10, 11] gives "WHERE
            // idTitulo in (10,11)"; an empty list gives "in ()", which the server rejects, so the
            // catch below rolls back the slip insert as well.
            cmd.CommandText = "UPDATE Titulos SET idBoleto = @idBoleto WHERE idTitulo in (" + string.Join(",", idsTitulos) + ")";
            // The new slip id is bound as a parameter, taken from the value just read back from
            // the insert.
            cmd.Parameters.AddWithValue("@idBoleto", boleto.IdBoleto);
            try
            {
                cmd.ExecuteNonQuery();
                // Commit happens only after both the insert and the update have run without error.
                tran.Commit();
            }
            catch (Exception ex)
            {
                // A rollback here undoes the slip insert too, because it belongs to the same
                // uncommitted transaction.
                tran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                // The finally closes and disposes the connection whether the update and commit
                // succeeded or failed.
                con.Close();
                con.Dispose();
            }
        }

        /// <summary>
        /// Loads every slip whose id is in IdsBoletos together with its account, bank, cities, API
        /// settings, payer and billing address. It returns null, not an empty list, when no row
        /// matches. The INNER JOINs on Contas, Pessoas, Enderecos and the address city mean a slip
        /// missing any of those rows is left out of the result, while the LEFT JOINs let bank,
        /// account city and API settings be absent.
        /// </summary>
        public static List<Boletos> ListarBoletos(List<int> IdsBoletos)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            // If opening fails, the connection is closed and disposed before the exception is
            // rethrown.
            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            // Several source tables share column names, so aliases such as NomeCidade,
            // DescricaoBanco and the Boleto suffixes keep them apart in the reader, whose columns
            // are looked up by name below.
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("	b.IdBoleto,");
            sql.AppendLine("	b.NossoNumero,");
            sql.AppendLine("    b.SeuNumero,");
            sql.AppendLine("    b.AuxCode,");
            sql.AppendLine("    b.LinhaDigitavel,");
            sql.AppendLine("    b.CodigoBarras,");
            sql.AppendLine("    b.QRCodePIX,");
            sql.AppendLine("    b.Api,");
            sql.AppendLine("    b.Protestar,");
            sql.AppendLine("    b.DiasProtesto,");
            sql.AppendLine("    b.Historico,");
            sql.AppendLine("    b.Observacao,");
            sql.AppendLine("	b.Emissao,");
            sql.AppendLine("    b.Valor,");
            sql.AppendLine("	b.Vencimento,");
            sql.AppendLine("    b.CobraJuros,");
            sql.AppendLine("    b.PercJuros,");
            sql.AppendLine("    b.CobraMulta,");
            sql.AppendLine("    b.PercMulta,");
            // Account (Contas) columns, including the slip issuer settings and the account's own
            // address, which is separate from the payer address below.
            sql.AppendLine("	c.idEmitente,");
            sql.AppendLine("	c.idConta,");
            sql.AppendLine("	c.Descricao,");
            sql.AppendLine("	c.Tipo,");
            sql.AppendLine("	c.Agencia,");
            sql.AppendLine("	c.Conta,");
            sql.AppendLine("	c.Contato,");
            sql.AppendLine("	c.Telefone,");
            sql.AppendLine("	c.Obs,");
            sql.AppendLine("	c.CodBoletoCedente,");
            sql.AppendLine("	c.BoletoCedenteNome,");
            sql.AppendLine("	c.BoletoCedenteConvenio,");
            sql.AppendLine("	c.BoletoCedenteCarteira,");
            sql.AppendLine("	c.BoletoCedenteModalidade,");
            sql.AppendLine("	c.UsaBoleto,");
            sql.AppendLine("	c.Agencia_dv,");
            sql.AppendLine("	c.Conta_dv,");
            sql.AppendLine("	c.Posto,");
            sql.AppendLine("	c.ProximoIdBoleto,");
            sql.AppendLine("	c.CedenteId,");
            sql.AppendLine("	c.CedenteChave,");
            sql.AppendLine("	c.idCarteira,");
            sql.AppendLine("	c.pathBoleto,");
            sql.AppendLine("	c.DataEncerramento,");
            sql.AppendLine("	c.UltNNum,");
            sql.AppendLine("	c.CEP,");
            sql.AppendLine("	c.idCidade,");
            sql.AppendLine("	c.Bairro,");
            sql.AppendLine("	c.Logradouro,");
            sql.AppendLine("	c.Numero,");
            sql.AppendLine("	c.Complemento,");
            sql.AppendLine("	c.CNPJ,");
            sql.AppendLine("	c.IE,");
            sql.AppendLine("	c.IsentoIE,");
            sql.AppendLine("	c.ImpBanco,");
            sql.AppendLine("	c.BoletoDiasLimite,");
            sql.AppendLine("	c.BoletoImprimirDiasLimite,");
            // The cid alias is the account's city; its Descricao is renamed NomeCidade so it does
            // not collide with the account's Descricao column.
            sql.AppendLine("	cid.codCidade,");
            sql.AppendLine("	cid.idEstado,");
            sql.AppendLine("	cid.Descricao NomeCidade,");
            sql.AppendLine("	cid.SIAFI,");
            // Bank columns carry a Banco suffix because Descricao and CNPJ already exist among the
            // account columns.
            sql.AppendLine("	bc.idBanco,");
            sql.AppendLine("	bc.Descricao DescricaoBanco,");
            sql.AppendLine("	bc.URL URLBanco,");
            sql.AppendLine("	bc.CNPJ CNPJBanco,");
            // IdContaAPI is also the presence test for the API settings: it is NULL when the LEFT
            // JOIN found no ContasBoletoApi row.
            sql.AppendLine("	api.IdConta IdContaAPI,");
            sql.AppendLine("	api.AppKey,");
            sql.AppendLine("	api.Password,");
            sql.AppendLine("	api.ClientId,");
            sql.AppendLine("	api.ClientSecret,");
            sql.AppendLine("	api.CertificadoDigital,");
            sql.AppendLine("	api.QRCode,");
            sql.AppendLine("	api.UltimaConsulta,");
            // Payer columns from Pessoas; Nome, CPFCNPJ and Email are read below without a NULL
            // check.
            sql.AppendLine("	p.idPessoa,");
            sql.AppendLine("	p.Nome,");
            sql.AppendLine("	p.CPFCNPJ,");
            sql.AppendLine("	p.Pessoa,");
            sql.AppendLine("	p.Email,");
            // The payer's billing address columns get a Boleto suffix so they do not clash with
            // the account's Logradouro, Numero, Complemento, Bairro and CEP.
            sql.AppendLine("	e.idEndereco,");
            sql.AppendLine("	e.Logradouro LogradouroBoleto,");
            sql.AppendLine("	e.Numero NumeroBoleto,");
            sql.AppendLine("	e.Complemento ComplementoBoleto,");
            sql.AppendLine("	e.Bairro BairroBoleto,");
            sql.AppendLine("	e.CEP CEPBoleto,");
            sql.AppendLine("	cp.idCidade idCidadeBoleto,");
            sql.AppendLine("	cp.Descricao NomeCidadeBoleto,");
            sql.AppendLine("	cp.idEstado idEstadoBoleto");
            sql.AppendLine("FROM Boletos b");
            sql.AppendLine("JOIN Contas c ON c.idConta = b.IdConta");
            sql.AppendLine("JOIN Pessoas p ON p.idPessoa = b.IdPessoa");
            // The address must match both the slip's IdEndereco and its IdPessoa, so an address
            // that belongs to another person is not joined and the slip is then dropped by this
            // inner join.
            sql.AppendLine("JOIN Enderecos e ON e.idEndereco = b.IdEndereco AND e.idPessoa = b.IdPessoa");
            sql.AppendLine("JOIN Cidades cp ON cp.idCidade = e.idCidade");
            sql.AppendLine("LEFT JOIN Bancos bc ON bc.idBanco = c.idBanco");
            sql.AppendLine("LEFT JOIN Cidades cid ON cid.idCidade = c.idCidade");
            sql.AppendLine("LEFT JOIN ContasBoletoApi api ON api.IdConta = c.idConta");
            // The ids are joined into the statement text, e.g. [3, 7] gives "WHERE b.IdBoleto IN
            // (3,7)"; an empty list gives "IN ()", which the server rejects when the reader is
            // opened.
            sql.AppendLine("WHERE b.IdBoleto IN (" + string.Join(",", IdsBoletos) + ")");

            var cmd = con.CreateCommand();
            cmd.CommandText = sql.ToString();

            SqlDataReader dr;
            try
            {
                // CommandBehavior.CloseConnection makes closing the reader also close the
                // connection, so the method ends with dr.Close() instead of closing the connection
                // itself.
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            // Stays null when the reader has no rows, so callers must check for null as well as
            // for an empty result.
            List<Boletos> lst = null;
            if (dr.HasRows)
            {
                lst = new List<Boletos>();
                while (dr.Read())
                {
                    // Nullable text columns become null through a DBNull check, while columns read
                    // with a bare ToString(), such as SeuNumero, Agencia_dv and Email, become an
                    // empty string when NULL. Nested objects are created only when their key
                    // column is not NULL: Cedente on codBoletoCedente, Cidade on idCidade, Banco
                    // on idBanco and ContaBoletoApi on IdContaAPI; otherwise the property stays
                    // null. CedenteId and idCarteira default to 0 and IsentoIE to false, and the
                    // stored certificate bytes are passed to the ObterCertificado extension.
                    Boletos boleto = new Boletos()
                    {
                        IdBoleto = Convert.ToInt32(dr["IdBoleto"]),
                        NossoNumero = dr["NossoNumero"].ToString(),
                        SeuNumero = dr["SeuNumero"].ToString(),
                        AuxCode = dr["AuxCode"] != DBNull.Value ? dr["AuxCode"].ToString() : null,
                        LinhaDigitavel = dr["LinhaDigitavel"] != DBNull.Value ? dr["LinhaDigitavel"].ToString() : null,
                        CodigoBarras = dr["CodigoBarras"] != DBNull.Value ? dr["CodigoBarras"].ToString() : null,
                        QRCodePIX = dr["QRCodePIX"] != DBNull.Value ? dr["QRCodePIX"].ToString() : null,
                        Api = Convert.ToBoolean(dr["Api"]),
                        Protestar = Convert.ToBoolean(dr["Protestar"]),
                        DiasProtesto = Convert.ToInt16(dr["DiasProtesto"]),
                        Historico = dr["Historico"] != DBNull.Value ? dr["Historico"].ToString() : null,
                        Observacao = dr["Observacao"] != DBNull.Value ? dr["Observacao"].ToString() : null,
                        Emissao = Convert.ToDateTime(dr["Emissao"]),
                        Valor = Convert.ToDecimal(dr["Valor"]),
                        Vencimento = Convert.ToDateTime(dr["Vencimento"]),
                        CobraJuros = Convert.ToBoolean(dr["CobraJuros"]),
                        PercJuros = Convert.ToDecimal(dr["PercJuros"]),
                        CobraMulta = Convert.ToBoolean(dr["CobraMulta"]),
                        PercMulta = Convert.ToDecimal(dr["PercMulta"]),
                        Conta = new Contas()
                        {
                            idEmitente = Convert.ToInt32(dr["idEmitente"]),
                            idConta = Convert.ToInt64(dr["idConta"]),
                            Agencia = dr["Agencia"] != DBNull.Value ? dr["Agencia"].ToString() : null,
                            Agencia_dv = dr["Agencia_dv"].ToString(),
                            Conta = dr["Conta"] != DBNull.Value ? dr["Conta"].ToString() : null,
                            Conta_dv = dr["Conta_dv"].ToString(),
                            Posto = dr["Posto"] != DBNull.Value ? dr["Posto"].ToString() : null,
                            Tipo = dr["Tipo"].ToString(),
                            Descricao = dr["Descricao"].ToString(),
                            Contato = dr["Contato"] != DBNull.Value ? dr["Contato"].ToString() : null,
                            Telefone = dr["Telefone"] != DBNull.Value ? dr["Telefone"].ToString() : null,
                            Obs = dr["Obs"] != DBNull.Value ? dr["Obs"].ToString() : null,
                            UsaBoleto = Convert.ToBoolean(dr["UsaBoleto"]),
                            BoletoCedente = dr["codBoletoCedente"] != DBNull.Value ? new GENOMA.Modelos.BoletosG.Cedente()
                            {
                                Codigo = dr["codBoletoCedente"] != DBNull.Value ? dr["codBoletoCedente"].ToString() : null,
                                Nome = dr["BoletoCedenteNome"] != DBNull.Value ? dr["BoletoCedenteNome"].ToString() : null,
                                Convenio = dr["BoletoCedenteConvenio"] != DBNull.Value ? dr["BoletoCedenteConvenio"].ToString() : null,
                                Carteira = dr["BoletoCedenteCarteira"] != DBNull.Value ? dr["BoletoCedenteCarteira"].ToString() : null,
                                Modalidade = dr["BoletoCedenteModalidade"] != DBNull.Value ? dr["BoletoCedenteModalidade"].ToString() : null
                            } : null,
                            ProximoIdBoleto = Convert.ToInt64(dr["ProximoIdBoleto"]),
                            CedenteId = dr["CedenteId"] != DBNull.Value ? Convert.ToInt32(dr["CedenteId"]) : 0,
                            CedenteChave = dr["CedenteChave"] != DBNull.Value ? dr["CedenteChave"].ToString() : null,
                            idCarteira = dr["idCarteira"] != DBNull.Value ? Convert.ToInt32(dr["idCarteira"]) : 0,
                            pathBoleto = dr["pathBoleto"] != DBNull.Value ? dr["pathBoleto"].ToString() : null,
                            DataEncerramento = dr["DataEncerramento"] != DBNull.Value ? Convert.ToDateTime(dr["DataEncerramento"]) : (DateTime?)null,
                            CEP = dr["CEP"] != DBNull.Value ? dr["CEP"].ToString() : null,
                            Cidade = dr["idCidade"] != DBNull.Value ? new Cidades()
                            {
                                idCidade = Convert.ToInt32(dr["idCidade"]),
                                codCidade = new TypeCodigoMunicipio() { CodigoIBGE = Convert.ToInt32(dr["codCidade"]), CodigoSIAFI = Convert.ToInt32(dr["SIAFI"]) },
                                Descricao = dr["NomeCidade"].ToString(),
                                Estado = new Estados() { idEstado = dr["idEstado"].ToString() },
                            } : null,
                            Bairro = dr["Bairro"] != DBNull.Value ? dr["Bairro"].ToString() : null,
                            Logradouro = dr["Logradouro"] != DBNull.Value ? dr["Logradouro"].ToString() : null,
                            Numero = dr["Numero"] != DBNull.Value ? dr["Numero"].ToString() : null,
                            Complemento = dr["Complemento"] != DBNull.Value ? dr["Complemento"].ToString() : null,
                            CNPJ = dr["CNPJ"] != DBNull.Value ? dr["CNPJ"].ToString() : null,
                            IE = dr["IE"] != DBNull.Value ? dr["IE"].ToString() : null,
                            IsentoIE = dr["IsentoIE"] != DBNull.Value ? Convert.ToBoolean(dr["IsentoIE"]) : false,
                            ImpBanco = Convert.ToBoolean(dr["ImpBanco"]),
                            BoletoDiasLimite = Convert.ToInt16(dr["BoletoDiasLimite"]),
                            BoletoImprimirDiasLimite = Convert.ToBoolean(dr["BoletoImprimirDiasLimite"]),
                            Banco = dr["idBanco"] != DBNull.Value ? new Bancos()
                            {
                                idBanco = Convert.ToInt32(dr["idBanco"]),
                                Descricao = dr["DescricaoBanco"].ToString(),
                                URL = dr["URLBanco"].ToString(),
                                CNPJ = dr["CNPJBanco"].ToString(),
                            } : null,
                            ContaBoletoApi = dr["IdContaAPI"] != DBNull.Value ? new ContasBoletoApi()
                            {
                                IdConta = Convert.ToInt64(dr["IdContaAPI"]),
                                AppKey = dr["AppKey"] != DBNull.Value ? dr["AppKey"].ToString() : null,
                                Password = dr["Password"] != DBNull.Value ? dr["Password"].ToString() : null,
                                ClientId = dr["ClientId"] != DBNull.Value ? dr["ClientId"].ToString() : null,
                                ClientSecret = dr["ClientSecret"] != DBNull.Value ? dr["ClientSecret"].ToString() : null,
                                CertificadoDigital = dr["CertificadoDigital"] != DBNull.Value ? ((byte[])dr["CertificadoDigital"]).ObterCertificado() : null,
                                QRCode = Convert.ToBoolean(dr["QRCode"]),
                                UltimaConsulta = dr["UltimaConsulta"] != DBNull.Value ? Convert.ToDateTime(dr["UltimaConsulta"]) : (DateTime?)null
                            } : null,
                        },
                        Pessoa = new Pessoas()
                        {
                            idPessoa = Convert.ToInt64(dr["idPessoa"]),
                            Nome = dr["Nome"].ToString(),
                            CPFCNPJ = dr["CPFCNPJ"].ToString(),
                            Pessoa = dr["Pessoa"].ToString(),
                            Email = dr["Email"].ToString(),
                            EnderecoCobranca = new Enderecos()
                            {
                                idEndereco = Convert.ToInt32(dr["idEndereco"]),
                                Logradouro = dr["LogradouroBoleto"].ToString(),
                                Numero = dr["NumeroBoleto"].ToString(),
                                Complemento = dr["ComplementoBoleto"].ToString(),
                                Bairro = dr["BairroBoleto"].ToString(),
                                CEP = dr["CEPBoleto"].ToString(),
                                idCidade = Convert.ToInt32(dr["idCidadeBoleto"]),
                                idUF = dr["idEstadoBoleto"].ToString(),
                                Cidade = dr["NomeCidadeBoleto"].ToString(),
                            }
                        },
                    };
                    ((ContasBancarias)boleto.Conta).idBanco = dr["idBanco"] != DBNull.Value ? Convert.ToInt32(dr["idBanco"]) : 0;
                    // Before the slip is added, idBanco is also copied onto the account through
                    // its ContasBancarias type, set to 0 when the LEFT JOIN found no bank.
                    lst.Add(boleto);
                }
            }
            // Closing the reader also closes the connection because the reader was opened with
            // CloseConnection.
            dr.Close();
            return lst;
        }

        /// <summary>
        /// Deletes one slip by id in its own transaction; an id that matches no row affects zero
        /// rows and still commits without error.
        /// </summary>
        public static void ExcluirBoleto(int IdBoleto)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("DELETE Boletos");
            sql.AppendLine("WHERE IdBoleto = @IdBoleto");

            // The single DELETE runs inside a transaction so that a failure leads to an explicit
            // rollback before the exception is rethrown.
            var tran = con.BeginTransaction();
            var cmd = con.CreateCommand();
            cmd.Transaction = tran;
            cmd.CommandText = sql.ToString();

            cmd.Parameters.AddWithValue("@IdBoleto", IdBoleto);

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
                // The connection is closed and disposed in every case once the delete has been
                // tried.
                con.Close();
                con.Dispose();
            }
        }


        /// <summary>
        /// Returns every stored message ordered by text and then by id, so equal texts keep a
        /// stable order; returns null when the table is empty.
        /// </summary>
        public static List<MensagemBoleto> CarregarListaMensagens()
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            SqlCommand cmd = con.CreateCommand();
            cmd.CommandText = @"SELECT idMensagem, Mensagem FROM BoletoMensagens ORDER BY Mensagem, idMensagem";

            SqlDataReader dr;
            try
            {
                // With CloseConnection, closing the reader at the end also closes the connection.
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            List<MensagemBoleto> lst = null;
            // When the table is empty, lst stays null and no list is created.
            if (dr.HasRows)
            {
                lst = new List<MensagemBoleto>();
                while (dr.Read())
                {
                    lst.Add(new MensagemBoleto()
                    {
                        idMensagem = Convert.ToInt32(dr["idMensagem"]),
                        Mensagem = dr["Mensagem"].ToString(),
                    });
                }
            }
            // dr.Close() already closes the connection; the Dispose call after it releases the
            // connection object as well.
            dr.Close();
            con.Dispose();
            return lst;
        }

        /// <summary>
        /// Adds a message with an id the statement works out itself and writes that id back into
        /// mensagemBoleto.idMensagem.
        /// </summary>
        public static void CadastrarMensagem(MensagemBoleto mensagemBoleto)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("DECLARE @NewId INT");
            // The new id is one above the current maximum, e.g. a maximum of 4 gives 5; on an
            // empty table MAX returns NULL, COALESCE turns it into 0, and the first id is 1.
            sql.AppendLine("SELECT @NewId = COALESCE(MAX(idMensagem), 0) + 1 FROM BoletoMensagens");
            sql.AppendLine("INSERT INTO BoletoMensagens(idMensagem, Mensagem)");
            sql.AppendLine("VALUES(@NewId, @Mensagem)");
            // The final SELECT is the only statement in the batch that returns rows, so
            // ExecuteScalar below reads the new id from it.
            sql.AppendLine("SELECT @NewId");

            var tran = con.BeginTransaction();
            var cmd = con.CreateCommand();
            cmd.Transaction = tran;
            cmd.CommandText = sql.ToString();

            cmd.Parameters.AddWithValue("@Mensagem", mensagemBoleto.Mensagem);

            try
            {
                // The id is assigned to the object before the commit; if the commit then throws,
                // the object keeps an id whose row was rolled back.
                mensagemBoleto.idMensagem = Convert.ToInt32(cmd.ExecuteScalar());
                tran.Commit();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }
        }

        /// <summary>
        /// Replaces the text of the message with mensagemBoleto.idMensagem; an id that matches no
        /// row changes nothing and raises no error.
        /// </summary>
        public static void AlterarMensagem(MensagemBoleto mensagemBoleto)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("UPDATE BoletoMensagens SET");
            sql.AppendLine("    Mensagem = @Mensagem");
            sql.AppendLine("WHERE idMensagem = @idMensagem");

            var tran = con.BeginTransaction();
            var cmd = con.CreateCommand();
            cmd.Transaction = tran;
            cmd.CommandText = sql.ToString();

            // Only Mensagem is updated; the id is used solely to find the row.
            cmd.Parameters.AddWithValue("@Mensagem", mensagemBoleto.Mensagem);
            cmd.Parameters.AddWithValue("@idMensagem", mensagemBoleto.idMensagem);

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
                con.Close();
                con.Dispose();
            }
        }

        /// <summary>
        /// Deletes the message with the given id in its own transaction; an id that matches no row
        /// affects zero rows and still commits.
        /// </summary>
        public static void ExcluirMensagemBoletoPor(int idMensagem)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("DELETE BoletoMensagens");
            sql.AppendLine("WHERE idMensagem = @idMensagem");

            var tran = con.BeginTransaction();
            var cmd = con.CreateCommand();
            cmd.Transaction = tran;
            cmd.CommandText = sql.ToString();

            cmd.Parameters.AddWithValue("@idMensagem", idMensagem);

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
                // The connection is closed and disposed whether the delete committed or was rolled
                // back.
                con.Close();
                con.Dispose();
            }
        }
    }
}
