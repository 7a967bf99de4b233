/*
 * Reads and writes rows of the SQL Server table Contas and runs a few reports over related
 * database objects, using plain ADO.NET. Each method opens its own connection or data adapter from
 * Dados.StringDeConexao, binds values as parameters and closes the connection before returning.
 * Writes run a single command in a transaction that commits only on success, and most failures are
 * rethrown as a new Exception carrying only the message. Incluir and Alterar share one rule for
 * when bank, address and tax columns come from the model, and the readers map joined bank, city,
 * cedente and API columns onto nested objects.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace GENOMA.DAL
{
    /// <summary>
    /// Data access for Contas built on DataAccessBaseDB&lt;Contas&gt;. The Exibir overload that
    /// takes WhereCollection filters, used in ListarContasParaEmissaoDeBoleto, is not the Exibir
    /// declared here, which looks a row up by idConta.
    /// </summary>
    public class DALContas : DataAccessBaseDB<Contas>
    {
        /// <summary>
        /// Inserts one account and writes the id computed by the database back into conta.idConta,
        /// so the caller can keep using the same object. The id comes from the SQL batch itself,
        /// not from an identity column or from the model.
        /// </summary>
        public void Incluir(Contas conta)
        {
            // The connection is not in a using block, so every exit path below closes and disposes
            // it by hand; any new early return has to do the same.
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // If Open fails, the connection is disposed and a plain Exception holding only the
                // original message is thrown; the inner exception and its type are not passed on
                // to the caller.
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();

                throw new Exception(ex.Message);
            }


            // The batch declares @idConta, computes it, inserts the row and selects it back, all
            // in one command, so that ExecuteScalar returns the new id.
            var comandosSQL = new StringBuilder();            
            comandosSQL.AppendLine("DECLARE @idConta BIGINT");
            // The new id is the largest idConta in the whole table plus 10000, or idEmitente plus
            // 10000 when the table is empty. With an empty table and idEmitente 3, the first
            // account gets 10003 and the next one 20003. If the table already holds 20003, the
            // next insert yields 30003 whatever idEmitente is passed, because the MAX is not
            // filtered by emitente.
            comandosSQL.AppendLine("SELECT @idConta = COALESCE(MAX(idConta), @idEmitente) + 10000 FROM Contas");
            // The column list and the VALUES list below must keep the same order and count.
            comandosSQL.AppendLine("INSERT INTO Contas(");
            comandosSQL.AppendLine("    idConta,");
            comandosSQL.AppendLine("    idEmitente,");
            comandosSQL.AppendLine("    Descricao,");
            comandosSQL.AppendLine("    Tipo,");
            comandosSQL.AppendLine("    idBanco,");
            comandosSQL.AppendLine("    Agencia,");
            comandosSQL.AppendLine("    Agencia_dv,");
            comandosSQL.AppendLine("    Conta,");
            comandosSQL.AppendLine("    Conta_dv,");
            comandosSQL.AppendLine("    Posto,");
            comandosSQL.AppendLine("    Contato,");
            comandosSQL.AppendLine("    Telefone,");
            comandosSQL.AppendLine("    Obs,");
            comandosSQL.AppendLine("    codBoletoCedente,");
            comandosSQL.AppendLine("    BoletoCedenteNome,");
            comandosSQL.AppendLine("    BoletoCedenteConvenio,");
            comandosSQL.AppendLine("    BoletoCedenteCarteira,");
            comandosSQL.AppendLine("    BoletoCedenteModalidade,");
            comandosSQL.AppendLine("    UsaBoleto,");
            comandosSQL.AppendLine("    pathBoleto,");
            comandosSQL.AppendLine("    ProximoIdBoleto,");
            comandosSQL.AppendLine("    DataEncerramento,");
            comandosSQL.AppendLine("    CEP,");
            comandosSQL.AppendLine("    idCidade,");
            comandosSQL.AppendLine("    Bairro,");
            comandosSQL.AppendLine("    Logradouro,");
            comandosSQL.AppendLine("    Numero,");
            comandosSQL.AppendLine("    Complemento,");
            comandosSQL.AppendLine("    CNPJ,");
            comandosSQL.AppendLine("    IE,");
            comandosSQL.AppendLine("    IsentoIE,");
            comandosSQL.AppendLine("    ImpBanco,");
            comandosSQL.AppendLine("    BoletoDiasLimite,");
            comandosSQL.AppendLine("    BoletoImprimirDiasLimite)");
            // Each @name here is matched by name to a parameter added with AddWithValue below. A
            // placeholder with no bound parameter makes SQL Server reject the batch, so a new
            // column needs an entry in the column list, in VALUES and in every binding path below.
            comandosSQL.AppendLine("VALUES(");
            comandosSQL.AppendLine("    @idConta,");
            comandosSQL.AppendLine("    @idEmitente,");
            comandosSQL.AppendLine("    @Descricao,");
            comandosSQL.AppendLine("    @Tipo,");
            comandosSQL.AppendLine("    @idBanco,");
            comandosSQL.AppendLine("    @Agencia,");
            comandosSQL.AppendLine("    @Agencia_dv,");
            comandosSQL.AppendLine("    @Conta,");
            comandosSQL.AppendLine("    @Conta_dv,");
            comandosSQL.AppendLine("    @Posto,");
            comandosSQL.AppendLine("    @Contato,");
            comandosSQL.AppendLine("    @Telefone,");
            comandosSQL.AppendLine("    @Obs,");
            comandosSQL.AppendLine("    @codBoletoCedente,");
            comandosSQL.AppendLine("    @BoletoCedenteNome,");
            comandosSQL.AppendLine("    @BoletoCedenteConvenio,");
            comandosSQL.AppendLine("    @BoletoCedenteCarteira,");
            comandosSQL.AppendLine("    @BoletoCedenteModalidade,");
            comandosSQL.AppendLine("    @UsaBoleto,");
            comandosSQL.AppendLine("    @pathBoleto,");
            comandosSQL.AppendLine("    @ProximoIdBoleto,");
            comandosSQL.AppendLine("    @DataEncerramento,");
            comandosSQL.AppendLine("    @CEP,");
            comandosSQL.AppendLine("    @idCidade,");
            comandosSQL.AppendLine("    @Bairro,");
            comandosSQL.AppendLine("    @Logradouro,");
            comandosSQL.AppendLine("    @Numero,");
            comandosSQL.AppendLine("    @Complemento,");
            comandosSQL.AppendLine("    @CNPJ,");
            comandosSQL.AppendLine("    @IE,");
            comandosSQL.AppendLine("    @IsentoIE,");
            comandosSQL.AppendLine("    @ImpBanco,");
            comandosSQL.AppendLine("    @BoletoDiasLimite,");
            comandosSQL.AppendLine("    @BoletoImprimirDiasLimite)");
            // Returns the computed id as the batch's single scalar. Without this SELECT,
            // ExecuteScalar would return null and Convert.ToInt64 would turn it into 0.
            comandosSQL.AppendLine("SELECT @idConta");

            // The transaction covers both the MAX read and the INSERT and is begun only after Open
            // has succeeded. The command has to be given the transaction explicitly, because
            // SqlCommand refuses to run on a connection with a pending local transaction unless it
            // is enlisted in it.
            var transacao = conexao.BeginTransaction();
            SqlCommand comandos = conexao.CreateCommand();
            comandos.Transaction = transacao;
            comandos.CommandText = comandosSQL.ToString();
            // idEmitente, Descricao and Tipo are bound in every case. Here Descricao and Tipo are
            // passed straight from the model, while Alterar converts a null in either of them to
            // DBNull.
            comandos.Parameters.AddWithValue("@idEmitente", conta.idEmitente);
            comandos.Parameters.AddWithValue("@Descricao", conta.Descricao);
            comandos.Parameters.AddWithValue("@Tipo", conta.Tipo);

            // Decides whether the account stores bank data: this happens only when Tipo is not "X"
            // and idBanco is positive. Tipo "X", or an idBanco of 0 or less, goes to the else
            // branch and stores NULL for the bank, contact, address and tax columns whatever the
            // model holds. For example, Tipo "X" with idBanco 5 still stores a NULL idBanco. A
            // null Tipo with a positive idBanco takes this branch, since null != "X".
            if (conta.Tipo != "X" && conta.idBanco > 0)
            {

                comandos.Parameters.AddWithValue("@idBanco", conta.idBanco);
                // For the bank and contact fields, null becomes DBNull, but empty or whitespace
                // text is stored as given. The address and tax fields below behave differently and
                // treat blank text as NULL.
                comandos.Parameters.AddWithValue("@Agencia", conta.Agencia ?? (object)DBNull.Value);
                comandos.Parameters.AddWithValue("@Agencia_dv", conta.Agencia_dv ?? (object)DBNull.Value);
                comandos.Parameters.AddWithValue("@Conta", conta.Conta ?? (object)DBNull.Value);
                comandos.Parameters.AddWithValue("@Conta_dv", conta.Conta_dv ?? (object)DBNull.Value);
                comandos.Parameters.AddWithValue("@Posto", conta.Posto ?? (object)DBNull.Value);
                comandos.Parameters.AddWithValue("@Contato", conta.Contato ?? (object)DBNull.Value);
                comandos.Parameters.AddWithValue("@Telefone", conta.Telefone ?? (object)DBNull.Value);

                // Cidade


                if (string.IsNullOrWhiteSpace(conta.CEP))
                {
                    // A blank CEP also clears idCidade, so a city is stored only together with a
                    // postal code, even when conta.Cidade is set.
                    comandos.Parameters.AddWithValue("@CEP", DBNull.Value);
                    comandos.Parameters.AddWithValue("@idCidade", DBNull.Value);
                }
                else
                {
                    comandos.Parameters.AddWithValue("@CEP", conta.CEP);
                    // With a CEP but no Cidade object, the row gets a CEP and a NULL idCidade, and
                    // Exibir then returns Cidade as null.
                    comandos.Parameters.AddWithValue("@idCidade", conta.Cidade?.idCidade ?? (object)DBNull.Value);
                }

                // From here down to IE, null, empty and whitespace-only text all become NULL, so "
                // " is never stored in Bairro, Logradouro, Numero, Complemento, CNPJ or IE.
                if (string.IsNullOrWhiteSpace(conta.Bairro))
                    comandos.Parameters.AddWithValue("@Bairro", DBNull.Value);
                else
                    comandos.Parameters.AddWithValue("@Bairro", conta.Bairro);

                if (string.IsNullOrWhiteSpace(conta.Logradouro))
                    comandos.Parameters.AddWithValue("@Logradouro", DBNull.Value);
                else
                    comandos.Parameters.AddWithValue("@Logradouro", conta.Logradouro);

                if (string.IsNullOrWhiteSpace(conta.Numero))
                    comandos.Parameters.AddWithValue("@Numero", DBNull.Value);
                else
                    comandos.Parameters.AddWithValue("@Numero", conta.Numero);

                if (string.IsNullOrWhiteSpace(conta.Complemento))
                    comandos.Parameters.AddWithValue("@Complemento", DBNull.Value);
                else
                    comandos.Parameters.AddWithValue("@Complemento", conta.Complemento);


                if (string.IsNullOrWhiteSpace(conta.CNPJ))
                    comandos.Parameters.AddWithValue("@CNPJ", DBNull.Value);
                else
                    comandos.Parameters.AddWithValue("@CNPJ", conta.CNPJ);

                if (string.IsNullOrWhiteSpace(conta.IE))
                    comandos.Parameters.AddWithValue("@IE", DBNull.Value);
                else
                    comandos.Parameters.AddWithValue("@IE", conta.IE);

                // IsentoIE is taken from the model only in this branch; the else branch forces it
                // to 0.
                comandos.Parameters.AddWithValue("@IsentoIE", conta.IsentoIE);
            }
            else
            {
                // For accounts without bank data, every bank, contact, address and tax column is
                // NULL except three: Agencia_dv and Conta_dv get an empty string, and IsentoIE
                // gets 0. Exibir reads both check digits with ToString, so a NULL and an empty
                // string come back the same way, as "".
                comandos.Parameters.AddWithValue("@idBanco", DBNull.Value);
                comandos.Parameters.AddWithValue("@Agencia", DBNull.Value);
                comandos.Parameters.AddWithValue("@Agencia_dv", string.Empty);
                comandos.Parameters.AddWithValue("@Conta", DBNull.Value);
                comandos.Parameters.AddWithValue("@Conta_dv", string.Empty);
                comandos.Parameters.AddWithValue("@Posto", DBNull.Value);
                comandos.Parameters.AddWithValue("@Contato", DBNull.Value);
                comandos.Parameters.AddWithValue("@Telefone", DBNull.Value);
                comandos.Parameters.AddWithValue("@CEP", DBNull.Value);
                comandos.Parameters.AddWithValue("@idCidade", DBNull.Value);
                comandos.Parameters.AddWithValue("@Bairro", DBNull.Value);
                comandos.Parameters.AddWithValue("@Logradouro", DBNull.Value);
                comandos.Parameters.AddWithValue("@Numero", DBNull.Value);
                comandos.Parameters.AddWithValue("@Complemento", DBNull.Value);
                comandos.Parameters.AddWithValue("@CNPJ", DBNull.Value);
                comandos.Parameters.AddWithValue("@IE", DBNull.Value);
                comandos.Parameters.AddWithValue("@IsentoIE", 0);

            }

            // Obs and the boleto columns below are bound outside the bank-data branch, so an
            // account with Tipo "X" can still carry boleto settings.
            comandos.Parameters.AddWithValue("@Obs", conta.Obs ?? (object)DBNull.Value);
            // The cedente columns come from BoletoCedente only when UsaBoleto is true. Because ??
            // binds tighter than ?:, UsaBoleto true with a null BoletoCedente, or with a null
            // property, also yields NULL. With UsaBoleto false, any cedente data in the model is
            // not stored.
            comandos.Parameters.AddWithValue("@codBoletoCedente", conta.UsaBoleto ? conta.BoletoCedente?.Codigo ?? (object)DBNull.Value : DBNull.Value);
            comandos.Parameters.AddWithValue("@BoletoCedenteNome", conta.UsaBoleto ? conta.BoletoCedente?.Nome ?? (object)DBNull.Value : DBNull.Value);
            comandos.Parameters.AddWithValue("@BoletoCedenteConvenio", conta.UsaBoleto ? conta.BoletoCedente?.Convenio ?? (object)DBNull.Value : DBNull.Value);
            comandos.Parameters.AddWithValue("@BoletoCedenteCarteira", conta.UsaBoleto ? conta.BoletoCedente?.Carteira ?? (object)DBNull.Value : DBNull.Value);
            comandos.Parameters.AddWithValue("@BoletoCedenteModalidade", conta.UsaBoleto ? conta.BoletoCedente?.Modalidade ?? (object)DBNull.Value : DBNull.Value);
            // ProximoIdBoleto is taken from the model in every case here, whereas Alterar writes 1
            // for accounts without bank data.
            comandos.Parameters.AddWithValue("@ProximoIdBoleto", conta.ProximoIdBoleto);
            // pathBoleto is filled from CaminhoBoleto only when UsaBoleto is true; otherwise it is
            // NULL.
            comandos.Parameters.AddWithValue("@pathBoleto", conta.UsaBoleto ? conta.CaminhoBoleto : (object)DBNull.Value);
            comandos.Parameters.AddWithValue("@UsaBoleto", conta.UsaBoleto);
            // A null DataEncerramento stores NULL, which ListarContasCaixa and
            // ListarContasParaEmissaoBoleto treat as an open account.
            comandos.Parameters.AddWithValue("@DataEncerramento", conta.DataEncerramento.HasValue ? conta.DataEncerramento.Value : (object)DBNull.Value);

            // These three are written from the model whichever branch was taken.
            comandos.Parameters.AddWithValue("@ImpBanco", conta.ImpBanco);
            comandos.Parameters.AddWithValue("@BoletoDiasLimite", conta.BoletoDiasLimite);
            comandos.Parameters.AddWithValue("@BoletoImprimirDiasLimite", conta.BoletoImprimirDiasLimite);

            try
            {
                // ExecuteScalar runs the whole batch and returns the selected @idConta. That value
                // is stored on the model before Commit, so if Commit throws, conta.idConta already
                // holds an id whose row was not saved.
                conta.idConta = Convert.ToInt64(comandos.ExecuteScalar());

                transacao.Commit();

            }
            catch (Exception ex)
            {
                // Any failure in the batch or in the commit rolls back and rethrows the message
                // only. The finally block then closes and disposes the connection on both the
                // success path and the failure path.
                transacao.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }

        }
        /// <summary>
        /// Updates the row whose idConta equals conta.idConta with every editable column from the
        /// model. idEmitente is not in the SET list, so the owning emitente never changes here. The
        /// affected row count is ignored, so an id that matches no row updates nothing and raises
        /// no error.
        /// </summary>
        public void Alterar(Contas conta)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // Open failures are handled as in Incluir: the connection is disposed and only the
                // message is rethrown.
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();

                throw new Exception(ex.Message);
            }


            var comandosSQL = new StringBuilder();
            comandosSQL.AppendLine("UPDATE Contas SET");
            comandosSQL.AppendLine("    Descricao = @Descricao,");
            comandosSQL.AppendLine("    Tipo = @Tipo,");
            comandosSQL.AppendLine("    idBanco = @idBanco,");
            comandosSQL.AppendLine("    Agencia = @Agencia,");
            comandosSQL.AppendLine("    Agencia_dv = @Agencia_dv,");
            comandosSQL.AppendLine("    Conta = @Conta,");
            comandosSQL.AppendLine("    Conta_dv = @Conta_dv,");
            comandosSQL.AppendLine("    Posto = @Posto,");
            comandosSQL.AppendLine("    Contato = @Contato,");
            comandosSQL.AppendLine("    Telefone = @Telefone,");
            comandosSQL.AppendLine("    Obs = @Obs,");
            comandosSQL.AppendLine("    codBoletoCedente = @codBoletoCedente,");
            comandosSQL.AppendLine("    BoletoCedenteNome = @BoletoCedenteNome,");
            comandosSQL.AppendLine("    BoletoCedenteConvenio = @BoletoCedenteConvenio,");
            comandosSQL.AppendLine("    BoletoCedenteCarteira = @BoletoCedenteCarteira,");
            comandosSQL.AppendLine("    BoletoCedenteModalidade = @BoletoCedenteModalidade,");
            comandosSQL.AppendLine("    UsaBoleto = @UsaBoleto,");
            comandosSQL.AppendLine("    pathBoleto = @pathBoleto,");
            comandosSQL.AppendLine("    ProximoIdBoleto = @ProximoIdBoleto,");
            comandosSQL.AppendLine("    DataEncerramento = @DataEncerramento,");
            comandosSQL.AppendLine("    CEP = @CEP,");
            comandosSQL.AppendLine("    idCidade = @idCidade,");
            comandosSQL.AppendLine("    Bairro = @Bairro,");
            comandosSQL.AppendLine("    Logradouro = @Logradouro,");
            comandosSQL.AppendLine("    Numero = @Numero,");
            comandosSQL.AppendLine("    Complemento = @Complemento,");
            comandosSQL.AppendLine("    CNPJ = @CNPJ,");
            comandosSQL.AppendLine("    IE = @IE,");
            comandosSQL.AppendLine("    IsentoIE = @IsentoIE,");
            comandosSQL.AppendLine("    ImpBanco = @ImpBanco,");
            comandosSQL.AppendLine("    BoletoDiasLimite = @BoletoDiasLimite,");
            comandosSQL.AppendLine("    BoletoImprimirDiasLimite = @BoletoImprimirDiasLimite");
            // Only idConta selects the row; it is bound further down from conta.idConta and is
            // independent of the Tipo branch.
            comandosSQL.AppendLine("WHERE idConta = @idConta");

            // Same transaction pattern as Incluir: the command carries the transaction, which is
            // committed only after ExecuteNonQuery returns.
            var transacao = conexao.BeginTransaction();
            SqlCommand comandos = conexao.CreateCommand();
            comandos.Transaction = transacao;
            comandos.CommandText = comandosSQL.ToString();

            // Unlike Incluir, a null Descricao or Tipo is sent as NULL instead of being passed
            // straight to AddWithValue.
            comandos.Parameters.AddWithValue("@Descricao", conta.Descricao ?? (object)DBNull.Value);
            comandos.Parameters.AddWithValue("@Tipo", conta.Tipo ?? (object)DBNull.Value);


            // Same bank-data rule as Incluir: the bank, contact, address and tax columns come from
            // the model only when Tipo is not "X" and idBanco is positive.
            if (conta.Tipo != "X" && conta.idBanco > 0)
            {

                comandos.Parameters.AddWithValue("@idBanco", conta.idBanco);
                comandos.Parameters.AddWithValue("@Agencia", conta.Agencia ?? (object)DBNull.Value);
                comandos.Parameters.AddWithValue("@Agencia_dv", conta.Agencia_dv ?? (object)DBNull.Value);
                comandos.Parameters.AddWithValue("@Conta", conta.Conta ?? (object)DBNull.Value);
                comandos.Parameters.AddWithValue("@Conta_dv", conta.Conta_dv ?? (object)DBNull.Value);
                comandos.Parameters.AddWithValue("@Posto", conta.Posto ?? (object)DBNull.Value);

                comandos.Parameters.AddWithValue("@Contato", conta.Contato ?? (object)DBNull.Value);
                comandos.Parameters.AddWithValue("@Telefone", conta.Telefone ?? (object)DBNull.Value);
                // Here ProximoIdBoleto is bound inside the branch. Accounts with bank data keep
                // the model's value, while the else branch writes 1, so clearing idBanco or
                // switching Tipo to "X" restarts the counter at 1.
                comandos.Parameters.AddWithValue("@ProximoIdBoleto", conta.ProximoIdBoleto);

                if (string.IsNullOrWhiteSpace(conta.CEP))
                {
                    // As in Incluir, a blank CEP clears idCidade as well.
                    comandos.Parameters.AddWithValue("@CEP", DBNull.Value);
                    comandos.Parameters.AddWithValue("@idCidade", DBNull.Value);
                }
                else
                {
                    comandos.Parameters.AddWithValue("@CEP", conta.CEP);
                    comandos.Parameters.AddWithValue("@idCidade", conta.Cidade?.idCidade ?? (object)DBNull.Value);
                }

                // From Bairro to IE, blank text becomes NULL, exactly as on insert.
                if (string.IsNullOrWhiteSpace(conta.Bairro))
                    comandos.Parameters.AddWithValue("@Bairro", DBNull.Value);
                else
                    comandos.Parameters.AddWithValue("@Bairro", conta.Bairro);

                if (string.IsNullOrWhiteSpace(conta.Logradouro))
                    comandos.Parameters.AddWithValue("@Logradouro", DBNull.Value);
                else
                    comandos.Parameters.AddWithValue("@Logradouro", conta.Logradouro);

                if (string.IsNullOrWhiteSpace(conta.Numero))
                    comandos.Parameters.AddWithValue("@Numero", DBNull.Value);
                else
                    comandos.Parameters.AddWithValue("@Numero", conta.Numero);

                if (string.IsNullOrWhiteSpace(conta.Complemento))
                    comandos.Parameters.AddWithValue("@Complemento", DBNull.Value);
                else
                    comandos.Parameters.AddWithValue("@Complemento", conta.Complemento);


                if (string.IsNullOrWhiteSpace(conta.CNPJ))
                    comandos.Parameters.AddWithValue("@CNPJ", DBNull.Value);
                else
                    comandos.Parameters.AddWithValue("@CNPJ", conta.CNPJ);

                if (string.IsNullOrWhiteSpace(conta.IE))
                    comandos.Parameters.AddWithValue("@IE", DBNull.Value);
                else
                    comandos.Parameters.AddWithValue("@IE", conta.IE);

                comandos.Parameters.AddWithValue("@IsentoIE", conta.IsentoIE);
            }

            else
            {
                // Mirrors the else branch of Incluir, with one addition, ProximoIdBoleto 1. The
                // empty strings for the two check digits keep both methods storing the same
                // values.
                comandos.Parameters.AddWithValue("@idBanco", DBNull.Value);
                comandos.Parameters.AddWithValue("@Agencia", DBNull.Value);
                comandos.Parameters.AddWithValue("@Agencia_dv", string.Empty);
                comandos.Parameters.AddWithValue("@Conta", DBNull.Value);
                comandos.Parameters.AddWithValue("@Conta_dv", string.Empty);
                comandos.Parameters.AddWithValue("@Posto", DBNull.Value);
                comandos.Parameters.AddWithValue("@Contato", DBNull.Value);
                comandos.Parameters.AddWithValue("@Telefone", DBNull.Value);
                comandos.Parameters.AddWithValue("@ProximoIdBoleto", 1);
                comandos.Parameters.AddWithValue("@CEP", DBNull.Value);
                comandos.Parameters.AddWithValue("@idCidade", DBNull.Value);
                comandos.Parameters.AddWithValue("@Bairro", DBNull.Value);
                comandos.Parameters.AddWithValue("@Logradouro", DBNull.Value);
                comandos.Parameters.AddWithValue("@Numero", DBNull.Value);
                comandos.Parameters.AddWithValue("@Complemento", DBNull.Value);
                comandos.Parameters.AddWithValue("@CNPJ", DBNull.Value);
                comandos.Parameters.AddWithValue("@IE", DBNull.Value);
                comandos.Parameters.AddWithValue("@IsentoIE", 0);
            }

            comandos.Parameters.AddWithValue("@Obs", conta.Obs ?? (object)DBNull.Value);
            comandos.Parameters.AddWithValue("@idConta", conta.idConta);
            // pathBoleto is written from CaminhoBoleto whether or not UsaBoleto is set. Incluir,
            // by contrast, stores NULL when UsaBoleto is false.
            comandos.Parameters.AddWithValue("@pathBoleto", conta.CaminhoBoleto ?? (object)DBNull.Value);

            comandos.Parameters.AddWithValue("@ImpBanco", conta.ImpBanco);
            comandos.Parameters.AddWithValue("@BoletoDiasLimite", conta.BoletoDiasLimite);
            comandos.Parameters.AddWithValue("@BoletoImprimirDiasLimite", conta.BoletoImprimirDiasLimite);




            // Here the cedente columns follow whether a BoletoCedente object is present, not
            // UsaBoleto. Setting UsaBoleto to false while keeping the object leaves the cedente
            // data stored; ExcluirContaBoletoPelo is the method that clears those columns.
            if (conta.BoletoCedente != null)
            {
                comandos.Parameters.AddWithValue("@codBoletoCedente", conta.BoletoCedente.Codigo ?? (object)DBNull.Value);
                comandos.Parameters.AddWithValue("@BoletoCedenteNome", conta.BoletoCedente.Nome ?? (object)DBNull.Value);
                comandos.Parameters.AddWithValue("@BoletoCedenteConvenio", conta.BoletoCedente.Convenio ?? (object)DBNull.Value);
                comandos.Parameters.AddWithValue("@BoletoCedenteCarteira", conta.BoletoCedente.Carteira ?? (object)DBNull.Value);
                comandos.Parameters.AddWithValue("@BoletoCedenteModalidade", conta.BoletoCedente.Modalidade ?? (object)DBNull.Value);
            }

            else
            {
                comandos.Parameters.AddWithValue("@codBoletoCedente", DBNull.Value);
                comandos.Parameters.AddWithValue("@BoletoCedenteNome", DBNull.Value);
                comandos.Parameters.AddWithValue("@BoletoCedenteConvenio", DBNull.Value);
                comandos.Parameters.AddWithValue("@BoletoCedenteCarteira", DBNull.Value);
                comandos.Parameters.AddWithValue("@BoletoCedenteModalidade", DBNull.Value);
            }

            // UsaBoleto is written on its own, so it can be false while the cedente and path
            // columns still hold values.
            comandos.Parameters.AddWithValue("@UsaBoleto", conta.UsaBoleto);
            comandos.Parameters.AddWithValue("@DataEncerramento", conta.DataEncerramento ?? (object)DBNull.Value);



            try
            {
                // The affected row count is discarded, so a missing idConta commits an empty
                // update.
                comandos.ExecuteNonQuery();
                transacao.Commit();

            }
            catch (Exception ex)
            {
                // Rolls back and rethrows the message only; finally releases the connection either
                // way.
                transacao.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }

        }
        /// <summary>
        /// Deletes the account with the given id in its own transaction. An id with no row deletes
        /// nothing and commits without error, while any database error is rolled back and rethrown
        /// as a message only.
        /// </summary>
        public void Excluir(long idConta)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();

                throw new Exception(ex.Message);
            }

            var transacao = conexao.BeginTransaction();
            SqlCommand comandos = conexao.CreateCommand();
            comandos.Transaction = transacao;
            // T-SQL accepts DELETE followed directly by the table name, without FROM.
            comandos.CommandText = "DELETE Contas WHERE idConta = @idConta";
            comandos.Parameters.AddWithValue("@idConta", idConta);

            try
            {
                // The row count is not checked, as in Alterar.
                comandos.ExecuteNonQuery();
                transacao.Commit();

            }
            catch (Exception ex)
            {
                transacao.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }

        /// <summary>
        /// Returns every column of the RelatContas() table function, ordered by Descricao. filtro
        /// is inserted as raw SQL between the function call and ORDER BY, so it must be empty, null
        /// or a complete clause such as "WHERE Tipo = 'X'". A null filtro concatenates as empty
        /// text and returns all rows, and a fragment that is not valid SQL in that position makes
        /// Fill throw.
        /// </summary>
        public DataTable RelatContas(string filtro)
        {
            var selectString = "SELECT * FROM RelatContas() " + filtro + " ORDER BY Descricao";
            // The adapter opens and closes its own connection inside Fill, so no connection is
            // handled here.
            SqlDataAdapter relContas = new SqlDataAdapter(selectString, Dados.StringDeConexao);
            DataTable result = new DataTable();

            try
            {
                relContas.Fill(result);

                // The return inside try still runs finally, so the adapter is disposed before the
                // caller receives the table.
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                relContas.Dispose();
            }
        }

        public DataTable FluxoCaixa(DateTime dataInicial, DateTime dataFinal, long[] idContas, TipoSaldo tipo)
        {
            try
            {
                var contas = string.Empty;

                // Joins the ids with a comma and a space. The first id is recognised by the list
                // text still being empty, so no separator comes before it.
                foreach (var idConta in idContas)
                    if (string.IsNullOrEmpty(contas))
                        contas = idConta.ToString();
                    else
                        contas += $", {idConta.ToString()}";

                // The id list is embedded as a literal because the function receives it as one
                // string. The ids are longs, so the text holds only digits, minus signs, commas
                // and spaces.
                var selectString = $"select * from FluxoCaixa(@dataInicial, @dataFinal, '{contas}')";
                var sqlDataAdapter = new SqlDataAdapter(selectString, Dados.StringDeConexao);
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@dataInicial", dataInicial);
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@dataFinal", dataFinal);

                var dataTable = new DataTable();

                sqlDataAdapter.Fill(dataTable);
                // Fill has already opened and closed the connection; Dispose then releases the
                // adapter before the table is returned.
                sqlDataAdapter.Dispose();

                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns one row with four totals over RelatTitulos. It counts titles whose Vencimento
        /// lies between the two dates, inclusive as BETWEEN is, and whose idContaPrevista is in
        /// idContas. The id text is built exactly as in FluxoCaixa.
        /// </summary>
        public DataTable FluxoCaixaPrevistoRealizado(DateTime dataInicial, DateTime dataFinal, long[] idContas)
        {
            try
            {
                var contas = string.Empty;

                foreach (var idConta in idContas)
                    if (string.IsNullOrEmpty(contas))
                        contas = idConta.ToString();
                    else
                        contas += $", {idConta.ToString()}";

                // RP 'R' rows feed the Receitas columns and 'P' rows the Despesas columns, and the
                // _Real columns add only titles that have a DataBaixa. For example, R 100 unpaid,
                // R 50 paid and P 30 paid give Receitas_Previsto 150, Despesas_Previsto 30,
                // Receitas_Real 50 and Despesas_Real 30. With no matching titles there is still
                // one row, with NULL in every column, because SUM over no rows is NULL. The id
                // text is split on commas by the database function split, and each item_array is
                // cast to bigint.
                var selectString = $@" select  
	    SUM(case when RP = 'R' then t.Total else 0 end) Receitas_Previsto,
	    SUM(case when RP = 'P' then t.Total else 0 end) Despesas_Previsto,
	    SUM(case when RP = 'R' and t.DataBaixa is not null then t.Total else 0 end) Receitas_Real,
	    SUM(case when RP = 'P' and t.DataBaixa is not null then t.Total else 0 end) Despesas_Real
    from RelatTitulos t
    where t.Vencimento between @DataInicial and @DataFinal
    and t.idContaPrevista in (select cast(item_array as bigint) from split('{contas}', ',')) ";
                var sqlDataAdapter = new SqlDataAdapter(selectString, Dados.StringDeConexao);
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@dataInicial", dataInicial);
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@dataFinal", dataFinal);

                var dataTable = new DataTable();
                // As in FluxoCaixa, the adapter manages its own connection during Fill.
                sqlDataAdapter.Fill(dataTable);
                sqlDataAdapter.Dispose();

                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the account matching idConta, or the one whose idBanco and CodBoletoCedente both
        /// equal the optional arguments, with bank, city, cedente and boleto API data nested in. It
        /// returns null when nothing matches. With the defaults 0 and "", the second condition
        /// matches only rows with idBanco 0 and an empty cedente code; rows with NULL in either
        /// column never match it, because NULL compares as unknown.
        /// </summary>
        public Contas Exibir(long idConta, int idBanco = 0, string codBoletoCedente = "")
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();

                throw new Exception(ex.Message);
            }


            var comandosSQL = new StringBuilder();
            // TOP 1 caps the result at a single row even when both conditions match different
            // accounts.
            comandosSQL.AppendLine("SELECT TOP 1");
            comandosSQL.AppendLine("	c.idEmitente,");
            comandosSQL.AppendLine("	c.idConta,");
            comandosSQL.AppendLine("	c.Descricao,");
            comandosSQL.AppendLine("	c.Tipo,");
            comandosSQL.AppendLine("	c.Agencia,");
            comandosSQL.AppendLine("	c.Conta,");
            comandosSQL.AppendLine("	c.Contato,");
            comandosSQL.AppendLine("	c.Telefone,");
            comandosSQL.AppendLine("	c.Obs,");
            comandosSQL.AppendLine("	c.CodBoletoCedente,");
            comandosSQL.AppendLine("	c.BoletoCedenteNome,");
            comandosSQL.AppendLine("	c.BoletoCedenteConvenio,");
            comandosSQL.AppendLine("	c.BoletoCedenteCarteira,");
            comandosSQL.AppendLine("	c.BoletoCedenteModalidade,");
            comandosSQL.AppendLine("	c.UsaBoleto,");
            comandosSQL.AppendLine("	c.Agencia_dv,");
            comandosSQL.AppendLine("	c.Conta_dv,");
            comandosSQL.AppendLine("	c.Posto,");
            comandosSQL.AppendLine("	c.ProximoIdBoleto,");
            comandosSQL.AppendLine("	c.CedenteId,");
            comandosSQL.AppendLine("	c.CedenteChave,");
            comandosSQL.AppendLine("	c.idCarteira,");
            comandosSQL.AppendLine("	c.pathBoleto,");
            comandosSQL.AppendLine("	c.DataEncerramento,");
            comandosSQL.AppendLine("	c.UltNNum,");
            comandosSQL.AppendLine("	c.CEP,");
            comandosSQL.AppendLine("	c.idCidade,");
            comandosSQL.AppendLine("	c.Bairro,");
            comandosSQL.AppendLine("	c.Logradouro,");
            comandosSQL.AppendLine("	c.Numero,");
            comandosSQL.AppendLine("	c.Complemento,");
            comandosSQL.AppendLine("	c.CNPJ,");
            comandosSQL.AppendLine("	c.IE,");
            comandosSQL.AppendLine("	c.IsentoIE,");
            comandosSQL.AppendLine("	c.ImpBanco,");
            comandosSQL.AppendLine("	c.BoletoDiasLimite,");
            comandosSQL.AppendLine("	c.BoletoImprimirDiasLimite,");
            comandosSQL.AppendLine("	cid.codCidade,");
            comandosSQL.AppendLine("	cid.idEstado,");
            comandosSQL.AppendLine("	cid.Descricao NomeCidade,");
            comandosSQL.AppendLine("	cid.SIAFI,");
            // idBanco is read from the Bancos side of the join, not from Contas. An account whose
            // idBanco points to no Bancos row therefore reads back idBanco 0 and a null Banco.
            comandosSQL.AppendLine("	bc.idBanco,");
            comandosSQL.AppendLine("	bc.Descricao DescricaoBanco,");
            comandosSQL.AppendLine("	bc.URL URLBanco,");
            comandosSQL.AppendLine("	bc.CNPJ CNPJBanco,");
            // ContasBoletoApi is joined by idConta. When the account has no API row, these columns
            // are NULL and ContaBoletoApi stays null.
            comandosSQL.AppendLine("	api.IdConta IdContaAPI,");
            comandosSQL.AppendLine("	api.AppKey,");
            comandosSQL.AppendLine("	api.Password,");
            comandosSQL.AppendLine("	api.ClientId,");
            comandosSQL.AppendLine("	api.ClientSecret,");
            comandosSQL.AppendLine("	api.CertificadoDigital,");
            comandosSQL.AppendLine("	api.QRCode,");
            comandosSQL.AppendLine("	api.UltimaConsulta");
            comandosSQL.AppendLine("FROM Contas c");
            // The LEFT JOINs keep accounts that have no bank, city or API row. Their joined
            // columns come back NULL, and the mapping below turns each missing group into a null
            // nested object.
            comandosSQL.AppendLine("LEFT JOIN Bancos bc ON bc.idBanco = c.idBanco");
            comandosSQL.AppendLine("LEFT JOIN Cidades cid ON cid.idCidade = c.idCidade");
            comandosSQL.AppendLine("LEFT JOIN ContasBoletoApi api ON api.IdConta = c.idConta");
            comandosSQL.AppendLine("WHERE c.idConta = @idConta");
            comandosSQL.AppendLine("OR (c.idBanco = @idBanco AND c.CodBoletoCedente = @CodBoletoCedente)");

            // A plain command with no transaction, because this method only reads.
            SqlCommand comandos = new SqlCommand(comandosSQL.ToString(), conexao);
            comandos.Parameters.AddWithValue("@idConta", idConta);
            comandos.Parameters.AddWithValue("@idBanco", idBanco);
            comandos.Parameters.AddWithValue("@codBoletoCedente", codBoletoCedente);
            SqlDataReader reader;


            try
            {
                // CloseConnection ties the connection to the reader, so the reader.Close call at
                // the end is what closes it. If ExecuteReader itself fails, the catch closes the
                // connection by hand.
                reader = comandos.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();

                throw new Exception(ex.Message);
            }

            // Stays null when no row matches, so callers check for null rather than catching an
            // exception.
            Contas result = null;
            if (reader.HasRows)
            {
                // Because of TOP 1 the loop runs at most once; with more rows, the last one read
                // would win.
                while (reader.Read())
                {
                    // Maps one row. Nullable text becomes null and nullable numbers become 0,
                    // except ProximoIdBoleto, which defaults to 1. Agencia_dv, Conta_dv, Tipo and
                    // Descricao use plain ToString, so a NULL reads as "". BoletoCedente, Cidade,
                    // Banco and ContaBoletoApi are null when their key column is NULL, while
                    // DataEncerramento and UltimaConsulta stay nullable. The certificate bytes go
                    // through the ObterCertificado extension, and the boleto path lands in
                    // pathBoleto.
                    result = new Contas
                    {
                        idEmitente = Convert.ToInt32(reader["idEmitente"]),
                        idConta = Convert.ToInt64(reader["idConta"]),
                        idBanco = reader["idBanco"] != DBNull.Value ? Convert.ToInt32(reader["idBanco"]) : 0,
                        Agencia = (reader["Agencia"] != DBNull.Value ? reader["Agencia"].ToString() : null),
                        Agencia_dv = reader["Agencia_dv"].ToString(),
                        Conta = (reader["Conta"] != DBNull.Value ? reader["Conta"].ToString() : null),
                        Conta_dv = reader["Conta_dv"].ToString(),
                        Posto = (reader["Posto"] != DBNull.Value ? reader["Posto"].ToString() : null),
                        Tipo = reader["Tipo"].ToString(),
                        Descricao = reader["Descricao"].ToString(),
                        Contato = (reader["Contato"] != DBNull.Value ? reader["Contato"].ToString() : null),
                        Telefone = (reader["Telefone"] != DBNull.Value ? reader["Telefone"].ToString() : null),
                        Obs = (reader["Obs"] != DBNull.Value ? reader["Obs"].ToString() : null),
                        UsaBoleto = Convert.ToBoolean(reader["UsaBoleto"]),
                        BoletoCedente = reader["codBoletoCedente"] == DBNull.Value ? null : new Modelos.BoletosG.Cedente
                        {
                            Codigo = reader["codBoletoCedente"] != DBNull.Value ? reader["codBoletoCedente"].ToString() : null,
                            Nome = (reader["BoletoCedenteNome"] != DBNull.Value ? reader["BoletoCedenteNome"].ToString() : null),
                            Convenio = (reader["BoletoCedenteConvenio"] != DBNull.Value ? reader["BoletoCedenteConvenio"].ToString() : null),
                            Carteira = (reader["BoletoCedenteCarteira"] != DBNull.Value ? reader["BoletoCedenteCarteira"].ToString() : null),
                            Modalidade = (reader["BoletoCedenteModalidade"] != DBNull.Value ? reader["BoletoCedenteModalidade"].ToString() : null)
                        },
                        ProximoIdBoleto = reader["ProximoIdBoleto"] != DBNull.Value ? Convert.ToInt64(reader["ProximoIdBoleto"]) : 1,
                        CedenteId = (reader["CedenteId"] != DBNull.Value ? Convert.ToInt32(reader["CedenteId"]) : 0),
                        CedenteChave = (reader["CedenteChave"] != DBNull.Value ? reader["CedenteChave"].ToString() : null),
                        idCarteira = (reader["idCarteira"] != DBNull.Value ? Convert.ToInt32(reader["idCarteira"]) : 0),
                        pathBoleto = (reader["pathBoleto"] != DBNull.Value ? reader["pathBoleto"].ToString() : null),
                        DataEncerramento = (reader["DataEncerramento"] == DBNull.Value ? null : (DateTime?)Convert.ToDateTime(reader["DataEncerramento"])),
                        CEP = (reader["CEP"] != DBNull.Value ? reader["CEP"].ToString() : null),
                        Cidade = (reader["idCidade"] == DBNull.Value ? null : new Modelos.Cidades
                        {
                            idCidade = Convert.ToInt32(reader["idCidade"]),
                            codCidade = new Modelos.Base.Infraestructure.Types.TypeCodigoMunicipio
                            {
                                CodigoIBGE = Convert.ToInt32(reader["codCidade"]),
                                CodigoSIAFI = Convert.ToInt32(reader["SIAFI"])
                            },
                            Descricao = reader["NomeCidade"].ToString(),
                            Estado = new Modelos.Estados { idEstado = reader["idEstado"].ToString() }
                        }),
                        Bairro = (reader["Bairro"] != DBNull.Value ? reader["Bairro"].ToString() : null),
                        Logradouro = (reader["Logradouro"] != DBNull.Value ? reader["Logradouro"].ToString() : null),
                        Numero = (reader["Numero"] != DBNull.Value ? reader["Numero"].ToString() : null),
                        Complemento = (reader["Complemento"] != DBNull.Value ? reader["Complemento"].ToString() : null),
                        CNPJ = (reader["CNPJ"] != DBNull.Value ? reader["CNPJ"].ToString() : null),
                        IE = (reader["IE"] != DBNull.Value ? reader["IE"].ToString() : null),
                        IsentoIE = reader["IsentoIE"] != DBNull.Value && Convert.ToBoolean(reader["IsentoIE"]),
                        ImpBanco = Convert.ToBoolean(reader["ImpBanco"]),
                        BoletoDiasLimite = Convert.ToInt16(reader["BoletoDiasLimite"]),
                        BoletoImprimirDiasLimite = Convert.ToBoolean(reader["BoletoImprimirDiasLimite"]),
                        Banco = reader["idBanco"] == DBNull.Value ? null : new Modelos.Bancos
                        {
                            idBanco = Convert.ToInt32(reader["idBanco"]),
                            Descricao = reader["DescricaoBanco"].ToString(),
                            URL = reader["URLBanco"].ToString(),
                            CNPJ = reader["CNPJBanco"].ToString()
                        },
                        ContaBoletoApi = reader["IdContaAPI"] == DBNull.Value ? null : new Modelos.ContasBoletoApi
                        {
                            IdConta = Convert.ToInt64(reader["IdContaAPI"]),
                            AppKey = reader["AppKey"] != DBNull.Value ? reader["AppKey"].ToString() : null,
                            Password = reader["Password"] != DBNull.Value ? reader["Password"].ToString() : null,
                            ClientId = reader["ClientId"] != DBNull.Value ? reader["ClientId"].ToString() : null,
                            ClientSecret = reader["ClientSecret"] != DBNull.Value ? reader["ClientSecret"].ToString() : null,
                            CertificadoDigital = reader["CertificadoDigital"] != DBNull.Value ? ((byte[])reader["CertificadoDigital"]).ObterCertificado() : null,
                            QRCode = Convert.ToBoolean(reader["QRCode"]),
                            UltimaConsulta = reader["UltimaConsulta"] == DBNull.Value ? null : (DateTime?)Convert.ToDateTime(reader["UltimaConsulta"])
                        }

                    };
                }
            }
            // Closing the reader also closes the connection, because of CloseConnection.
            reader.Close();
            return result;
        }

        /// <summary>
        /// Loads, in full detail, every account with UsaBoleto = 1 for all emitentes, closed
        /// accounts included, since nothing filters on idEmitente or DataEncerramento. It returns
        /// null, not an empty list, when no account qualifies.
        /// </summary>
        public List<Contas> ListaContasBoleto()
        {
            var conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();

                throw new Exception(ex.Message);
            }

            var comandosSQL = new StringBuilder();
            comandosSQL.AppendLine("SELECT");
            comandosSQL.AppendLine("	c.idEmitente,");
            comandosSQL.AppendLine("	c.idConta,");
            comandosSQL.AppendLine("	c.Descricao,");
            comandosSQL.AppendLine("	c.Tipo,");
            comandosSQL.AppendLine("	c.Agencia,");
            comandosSQL.AppendLine("	c.Conta,");
            comandosSQL.AppendLine("	c.Contato,");
            comandosSQL.AppendLine("	c.Telefone,");
            comandosSQL.AppendLine("	c.Obs,");
            comandosSQL.AppendLine("	c.CodBoletoCedente,");
            comandosSQL.AppendLine("	c.BoletoCedenteNome,");
            comandosSQL.AppendLine("	c.BoletoCedenteConvenio,");
            comandosSQL.AppendLine("	c.BoletoCedenteCarteira,");
            comandosSQL.AppendLine("	c.BoletoCedenteModalidade,");
            comandosSQL.AppendLine("	c.Agencia_dv,");
            comandosSQL.AppendLine("	c.Conta_dv,");
            comandosSQL.AppendLine("	c.Posto,");
            comandosSQL.AppendLine("	c.ProximoIdBoleto,");
            comandosSQL.AppendLine("	c.CedenteId,");
            comandosSQL.AppendLine("	c.CedenteChave,");
            comandosSQL.AppendLine("	c.idCarteira,");
            comandosSQL.AppendLine("	c.pathBoleto,");
            comandosSQL.AppendLine("	c.DataEncerramento,");
            comandosSQL.AppendLine("	c.CEP,");
            comandosSQL.AppendLine("	c.idCidade,");
            comandosSQL.AppendLine("	c.Bairro,");
            comandosSQL.AppendLine("	c.Logradouro,");
            comandosSQL.AppendLine("	c.Numero,");
            comandosSQL.AppendLine("	c.Complemento,");
            comandosSQL.AppendLine("	c.CNPJ,");
            comandosSQL.AppendLine("	c.IE,");
            comandosSQL.AppendLine("	c.IsentoIE,");
            comandosSQL.AppendLine("	c.ImpBanco,");
            comandosSQL.AppendLine("	c.BoletoDiasLimite,");
            comandosSQL.AppendLine("	c.BoletoImprimirDiasLimite,");
            comandosSQL.AppendLine("	cid.codCidade,");
            comandosSQL.AppendLine("	cid.idEstado,");
            comandosSQL.AppendLine("	cid.Descricao NomeCidade,");
            comandosSQL.AppendLine("	cid.SIAFI,");
            comandosSQL.AppendLine("	bc.idBanco,");
            comandosSQL.AppendLine("	bc.Descricao DescricaoBanco,");
            comandosSQL.AppendLine("	bc.URL URLBanco,");
            comandosSQL.AppendLine("	bc.CNPJ CNPJBanco,");
            comandosSQL.AppendLine("	api.IdConta IdContaAPI,");
            comandosSQL.AppendLine("	api.AppKey,");
            comandosSQL.AppendLine("	api.Password,");
            comandosSQL.AppendLine("	api.ClientId,");
            comandosSQL.AppendLine("	api.ClientSecret,");
            comandosSQL.AppendLine("	api.CertificadoDigital,");
            comandosSQL.AppendLine("	api.QRCode,");
            comandosSQL.AppendLine("	api.UltimaConsulta");
            comandosSQL.AppendLine("FROM Contas c");
            // The inner JOIN drops accounts whose idBanco is NULL or matches no bank. That is why
            // the mapping below can build Banco unconditionally.
            comandosSQL.AppendLine("JOIN Bancos bc ON bc.idBanco = c.idBanco");
            comandosSQL.AppendLine("LEFT JOIN Cidades cid ON cid.idCidade = c.idCidade");
            comandosSQL.AppendLine("LEFT JOIN ContasBoletoApi api ON api.IdConta = c.idConta");
            // Because the WHERE clause guarantees UsaBoleto, the mapping sets it to true without
            // reading it; the column is not even selected.
            comandosSQL.AppendLine("WHERE c.UsaBoleto = 1");

            var comandos = conexao.CreateCommand();
            comandos.CommandText = comandosSQL.ToString();
            SqlDataReader reader;

            try
            {
                // The connection is released through the reader, as in Exibir.
                reader = comandos.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();

                throw new Exception(ex.Message);
            }

            // The list is created only once HasRows confirms there is at least one row.
            List<Contas> result = null;
            if (reader.HasRows)
            {
                result = new List<Contas>();
                while (reader.Read())
                {
                    // Same mapping as Exibir, with three differences. UsaBoleto is set to true.
                    // Banco is always built, with its text fields null when NULL. ProximoIdBoleto
                    // is converted directly, with no default value.
                    result.Add(new Contas
                    {
                        idEmitente = Convert.ToInt32(reader["idEmitente"]),
                        idConta = Convert.ToInt64(reader["idConta"]),
                        idBanco = reader["idBanco"] != DBNull.Value ? Convert.ToInt32(reader["idBanco"]) : 0,
                        Agencia = (reader["Agencia"] != DBNull.Value ? reader["Agencia"].ToString() : null),
                        Agencia_dv = reader["Agencia_dv"].ToString(),
                        Conta = (reader["Conta"] != DBNull.Value ? reader["Conta"].ToString() : null),
                        Conta_dv = reader["Conta_dv"].ToString(),
                        Posto = (reader["Posto"] != DBNull.Value ? reader["Posto"].ToString() : null),
                        Tipo = reader["Tipo"].ToString(),
                        Descricao = reader["Descricao"].ToString(),
                        Contato = (reader["Contato"] != DBNull.Value ? reader["Contato"].ToString() : null),
                        Telefone = (reader["Telefone"] != DBNull.Value ? reader["Telefone"].ToString() : null),
                        Obs = (reader["Obs"] != DBNull.Value ? reader["Obs"].ToString() : null),
                        UsaBoleto = true,
                        BoletoCedente = reader["codBoletoCedente"] == DBNull.Value ? null : new Modelos.BoletosG.Cedente()
                        {
                            Codigo = reader["codBoletoCedente"].ToString(),
                            Nome = (reader["BoletoCedenteNome"] != DBNull.Value ? reader["BoletoCedenteNome"].ToString() : null),
                            Convenio = (reader["BoletoCedenteConvenio"] != DBNull.Value ? reader["BoletoCedenteConvenio"].ToString() : null),
                            Carteira = (reader["BoletoCedenteCarteira"] != DBNull.Value ? reader["BoletoCedenteCarteira"].ToString() : null),
                            Modalidade = (reader["BoletoCedenteModalidade"] != DBNull.Value ? reader["BoletoCedenteModalidade"].ToString() : null)
                        },
                        ProximoIdBoleto = Convert.ToInt64(reader["ProximoIdBoleto"]),
                        CedenteId = (reader["CedenteId"] != DBNull.Value ? Convert.ToInt32(reader["CedenteId"]) : 0),
                        CedenteChave = (reader["CedenteChave"] != DBNull.Value ? reader["CedenteChave"].ToString() : null),
                        idCarteira = (reader["idCarteira"] != DBNull.Value ? Convert.ToInt32(reader["idCarteira"]) : 0),
                        pathBoleto = (reader["pathBoleto"] != DBNull.Value ? reader["pathBoleto"].ToString() : null),
                        DataEncerramento = (reader["DataEncerramento"] == DBNull.Value ? null : (DateTime?)Convert.ToDateTime(reader["DataEncerramento"])),
                        CEP = (reader["CEP"] != DBNull.Value ? reader["CEP"].ToString() : null),
                        Cidade = (reader["idCidade"] == DBNull.Value ? null : new Modelos.Cidades
                        {
                            idCidade = Convert.ToInt32(reader["idCidade"]),
                            codCidade = new Modelos.Base.Infraestructure.Types.TypeCodigoMunicipio
                            {
                                CodigoIBGE = Convert.ToInt32(reader["codCidade"]),
                                CodigoSIAFI = Convert.ToInt32(reader["SIAFI"])
                            },
                            Descricao = reader["NomeCidade"].ToString(),
                            Estado = new Modelos.Estados { idEstado = reader["idEstado"].ToString() }
                        }),
                        Bairro = (reader["Bairro"] != DBNull.Value ? reader["Bairro"].ToString() : null),
                        Logradouro = (reader["Logradouro"] != DBNull.Value ? reader["Logradouro"].ToString() : null),
                        Numero = (reader["Numero"] != DBNull.Value ? reader["Numero"].ToString() : null),
                        Complemento = (reader["Complemento"] != DBNull.Value ? reader["Complemento"].ToString() : null),
                        CNPJ = (reader["CNPJ"] != DBNull.Value ? reader["CNPJ"].ToString() : null),
                        IE = (reader["IE"] != DBNull.Value ? reader["IE"].ToString() : null),
                        IsentoIE = reader["IsentoIE"] != DBNull.Value && Convert.ToBoolean(reader["IsentoIE"]),
                        ImpBanco = Convert.ToBoolean(reader["ImpBanco"]),
                        BoletoDiasLimite = Convert.ToInt16(reader["BoletoDiasLimite"]),
                        BoletoImprimirDiasLimite = Convert.ToBoolean(reader["BoletoImprimirDiasLimite"]),
                        Banco = new Modelos.Bancos
                        {
                            idBanco = Convert.ToInt32(reader["idBanco"]),
                            Descricao = (reader["DescricaoBanco"] != DBNull.Value ? reader["DescricaoBanco"].ToString() : null),
                            URL = (reader["URLBanco"] != DBNull.Value ? reader["URLBanco"].ToString() : null),
                            CNPJ = (reader["CNPJBanco"] != DBNull.Value ? reader["CNPJBanco"].ToString() : null)
                        },
                        ContaBoletoApi = reader["IdContaAPI"] == DBNull.Value ? null : new Modelos.ContasBoletoApi
                        {
                            IdConta = Convert.ToInt64(reader["IdContaAPI"]),
                            AppKey = reader["AppKey"] != DBNull.Value ? reader["AppKey"].ToString() : null,
                            Password = reader["Password"] != DBNull.Value ? reader["Password"].ToString() : null,
                            ClientId = reader["ClientId"] != DBNull.Value ? reader["ClientId"].ToString() : null,
                            ClientSecret = reader["ClientSecret"] != DBNull.Value ? reader["ClientSecret"].ToString() : null,
                            CertificadoDigital = reader["CertificadoDigital"] != DBNull.Value ? ((byte[])reader["CertificadoDigital"]).ObterCertificado() : null,
                            QRCode = Convert.ToBoolean(reader["QRCode"]),
                            UltimaConsulta = reader["UltimaConsulta"] == DBNull.Value ? null : (DateTime?)Convert.ToDateTime(reader["UltimaConsulta"])                            
                        }
                    });
                }
            }
            // Closing the reader closes the connection as well.
            reader.Close();
            return result;
        }

        /// <summary>
        /// Returns a light list of all accounts, open and closed, for a selection control, with a
        /// placeholder entry first. Only idConta, Descricao, Tipo, idBanco and DataEncerramento are
        /// filled; every other property keeps its default.
        /// </summary>
        public List<Contas> ListarContas(bool contaPrevista)
        {
            var conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();

                throw new Exception(ex.Message);
            }


            var comandosSQL = new StringBuilder();
            comandosSQL.AppendLine("SELECT");
            comandosSQL.AppendLine("	c.idConta,");
            comandosSQL.AppendLine("	c.Descricao,");
            comandosSQL.AppendLine("	c.Tipo,");
            comandosSQL.AppendLine("	c.idBanco,");
            comandosSQL.AppendLine("	c.DataEncerramento");
            comandosSQL.AppendLine("FROM Contas c");
            // SQL Server sorts NULL first in ascending order. Open accounts therefore come first,
            // alphabetically, followed by closed ones from the earliest closing date.
            comandosSQL.AppendLine("ORDER BY");
            comandosSQL.AppendLine("	c.DataEncerramento,");
            comandosSQL.AppendLine("	c.Descricao");

            SqlCommand comandos = new SqlCommand(comandosSQL.ToString(), conexao);
            SqlDataReader reader;

            try
            {
                reader = comandos.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();

                throw new Exception(ex.Message);
            }

            // The placeholder always sits at index 0, with idConta unset and Tipo "". Its text
            // depends on contaPrevista. Code that maps a selected index to an account has to
            // account for this extra entry.
            List<Contas> result = new List<Contas>
            {
                new Contas {Descricao = contaPrevista ? "(Selecione a conta financeira prevista para baixa)" : "(SELECIONE)", Tipo = string.Empty }
            };

            // With no rows, the method still returns a list that holds only the placeholder.
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    // A NULL idBanco becomes 0, matching the rule in Incluir and Alterar that
                    // treats an idBanco of 0 as no bank.
                    result.Add(
                        new Contas
                        {
                            idConta = Convert.ToInt64(reader["idConta"]),
                            Descricao = reader["Descricao"].ToString(),
                            Tipo = reader["Tipo"].ToString(),
                            idBanco = reader["idBanco"] != DBNull.Value ? Convert.ToInt32(reader["idBanco"]) : 0,
                            DataEncerramento = (reader["DataEncerramento"] == DBNull.Value ? null : (DateTime?)Convert.ToDateTime(reader["DataEncerramento"]))
                        }
                    );
                }
            }
            reader.Close();
            return result;
        }

        /// <summary>
        /// Returns the open accounts (DataEncerramento NULL) whose Tipo is 'X', ordered by
        /// Descricao and preceded by a placeholder.
        /// </summary>
        public List<Contas> ListarContasCaixa()
        {
            var conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();

                throw new Exception(ex.Message);
            }


            var comandosSQL = new StringBuilder();
            comandosSQL.AppendLine("SELECT c.idConta, c.Descricao");
            comandosSQL.AppendLine("FROM Contas c");
            comandosSQL.AppendLine("WHERE c.DataEncerramento IS NULL");
            comandosSQL.AppendLine("AND c.Tipo = 'X'");
            comandosSQL.AppendLine("ORDER BY c.Descricao");

            SqlCommand comandos = new SqlCommand(comandosSQL.ToString(), conexao);
            SqlDataReader reader;

            try
            {
                reader = comandos.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();

                throw new Exception(ex.Message);
            }

            // The placeholder sets idConta to 0 explicitly and leaves Tipo unset, unlike the real
            // entries below.
            var result = new List<Contas>
            {
                new Contas
                {
                    idConta = 0, 
                    Descricao = "(SELECIONE)" 
                }
            };
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    // Tipo is set to "X" without being read, because the WHERE clause already
                    // guarantees that value.
                    result.Add(
                        new Contas
                        {
                            idConta = Convert.ToInt64(reader["idConta"]),
                            Descricao = reader["Descricao"].ToString(),
                            Tipo = "X"
                        }
                    );
                }
            }
            reader.Close();
            return result;
        }

        /// <summary>
        /// Returns the default emitente's accounts that have UsaBoleto true, each enriched with its
        /// Banco and ContaBoletoApi where those exist, ordered by idConta. Instead of a SQL join it
        /// combines three lookups in memory: the base-class Exibir with WhereCollection filters,
        /// DALBancos and DALContasBoletoApi. Closed accounts are included, because DataEncerramento
        /// is not filtered.
        /// </summary>
        public IEnumerable<Contas> ListarContasParaEmissaoDeBoleto()
        {
            // The two filters are idEmitente equal to Modelos.Util.EmitentePadrao.idEmitente, and,
            // combined with Operador.And, UsaBoleto equal to true.
            var contas = Exibir
            (
                WhereCollection<Contas>.CreateWhere(x => x.idEmitente, Modelos.Util.EmitentePadrao.idEmitente),
                WhereCollection<Contas>.CreateWhere(x => x.UsaBoleto, true, Modelos.Enums.Operador.And)
            );

            // A null or empty result returns an empty sequence. This also keeps the IN list below
            // from ever being empty.
            if (!(contas?.Any() ?? false))
                return Enumerable.Empty<Contas>();

            // Builds a raw filter text from the accounts' idBanco values, for example "idBanco IN
            // (1, 33)"; repeated ids simply repeat in the list.
            var bancos = new DALBancos().Exibir
            (
                WhereCollection<Bancos>.CreateWhere($"idBanco IN ({string.Join(", ", contas.Select(conta => conta.idBanco))})")
            );

            // Loads the API rows for all of the accounts' ids in one call.
            List<ContasBoletoApi> contasComBoletoApi = new DALContasBoletoApi().ExibirPorIdConta(contas.Select(conta => conta.idConta).ToList());

            // The first Join keeps only accounts with a matching bank, and ToArray makes it run
            // before the second Join, which keeps only those with an API row. Concat(contas) then
            // re-adds every account so that none is lost, and Distinct(Contas.Comparer) drops the
            // repeats that the comparer considers equal. Repeats are the same instances, already
            // carrying Banco and ContaBoletoApi, as long as contas yields the same objects on each
            // enumeration.
            var resultado = contas
                .Join(bancos, (conta) => conta.idBanco, (banco) => banco.idBanco, (conta, banco) =>
                {
                    // Sets Banco on the account object itself and returns that same instance, not
                    // a copy.
                    conta.Banco = banco;
                    return conta;
                })
                .ToArray()
                .Join(contasComBoletoApi, (conta) => conta.idConta, (contaApi) => contaApi.IdConta, (conta, contaApi) =>
                {
                    // Only accounts that passed the bank join reach this point, so every account
                    // given a ContaBoletoApi here already has Banco set.
                    conta.ContaBoletoApi = contaApi;
                    return conta;
                })
                .Concat(contas)
                .Distinct(Contas.Comparer)
                .OrderBy(x => x.idConta)
                .ToArray();

            return resultado;
        }

        /// <summary>
        /// Returns a DataTable for a selection control. It holds a placeholder row with idConta 0
        /// and idBanco -1, plus every open account with UsaBoleto = 1 and a matching bank, showing
        /// that account's cedente settings. Unlike ListarContasParaEmissaoDeBoleto, it does not
        /// filter by emitente.
        /// </summary>
        public DataTable ListarContasParaEmissaoBoleto()
        {
            var selectString = new StringBuilder();

            // A UNION takes its column names from this first SELECT. The unaliased expressions in
            // the second part are therefore exposed as idConta, Descricao, Carteira, Convenio,
            // codCedente and so on. Both parts must keep the same column count and order, with
            // compatible types.
            selectString.AppendLine("select 0 as idConta,");
            selectString.AppendLine("    '(Selecione)' Descricao,");
            selectString.AppendLine("    -1 idBanco,");
            selectString.AppendLine("    null Banco,");
            selectString.AppendLine("    null Agencia,");
            selectString.AppendLine("    null Conta,");
            selectString.AppendLine("    null Carteira,");
            selectString.AppendLine("    null Convenio,");
            selectString.AppendLine("    null codCedente,");
            selectString.AppendLine("    null CedenteNome,");
            selectString.AppendLine("    null Modalidade,");
            selectString.AppendLine("    null BoletoLocalPagamento,");
            selectString.AppendLine("    0 ImpBanco");
            // UNION, not UNION ALL, so duplicate rows across the two parts are also removed.
            selectString.AppendLine("union");
            selectString.AppendLine("select c.idConta,");
            // The display text is the account name followed by the bank name in parentheses, for
            // example "A (B)". Under the default CONCAT_NULL_YIELDS_NULL setting, a NULL in either
            // name makes the whole text NULL.
            selectString.AppendLine("    c.Descricao + ' ('+ b.Descricao + ')',");
            selectString.AppendLine("    c.idBanco,");
            selectString.AppendLine("    b.Descricao,");
            selectString.AppendLine("    c.Agencia,");
            selectString.AppendLine("    c.Conta,");
            selectString.AppendLine("    c.BoletoCedenteCarteira,");
            selectString.AppendLine("    c.BoletoCedenteConvenio,");
            selectString.AppendLine("    c.codBoletoCedente,");
            selectString.AppendLine("    c.BoletoCedenteNome,");
            selectString.AppendLine("    c.BoletoCedenteModalidade,");
            // BoletoLocalPagamento is read here and cleared by ExcluirContaBoletoPelo; neither
            // Incluir nor Alterar writes it.
            selectString.AppendLine("    c.BoletoLocalPagamento,");
            selectString.AppendLine("    c.ImpBanco");
            selectString.AppendLine("from contas c");
            // The inner join leaves out accounts without a matching bank.
            selectString.AppendLine("join bancos b on b.idBanco = c.idBanco");
            selectString.AppendLine("where c.UsaBoleto = 1");
            selectString.AppendLine("and c.DataEncerramento is null");

            var sqlDataAdapter = new SqlDataAdapter(selectString.ToString(), Dados.StringDeConexao);
            var dataTable = new DataTable();

            try
            {
                // Fill opens and closes its own connection, and the adapter is disposed in finally
                // whether or not Fill succeeds.
                sqlDataAdapter.Fill(dataTable);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                sqlDataAdapter.Dispose();
            }

            return dataTable;
        }


        /// <summary>
        /// Clears the cedente columns and BoletoLocalPagamento of one account without deleting the
        /// row. UsaBoleto, pathBoleto, ProximoIdBoleto, CedenteId, CedenteChave and idCarteira keep
        /// their values. An id with no row commits without error.
        /// </summary>
        public void ExcluirContaBoletoPelo(long idConta)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                // Here an open failure is wrapped in ApplicationException with a fixed message and
                // the original exception as InnerException. The other methods rethrow only the
                // message.
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }


            var comandosSQL = new StringBuilder();
            comandosSQL.AppendLine("UPDATE Contas SET");
            comandosSQL.AppendLine("    codBoletoCedente = NULL,");
            comandosSQL.AppendLine("    BoletoCedenteNome = NULL,");
            comandosSQL.AppendLine("    BoletoCedenteConvenio = NULL,");
            comandosSQL.AppendLine("    BoletoCedenteCarteira = NULL,");
            comandosSQL.AppendLine("    BoletoCedenteModalidade = NULL,");
            comandosSQL.AppendLine("    BoletoLocalPagamento = NULL");
            comandosSQL.AppendLine("WHERE idConta = @idConta");

            var transacao = conexao.BeginTransaction();
            SqlCommand comandos = conexao.CreateCommand();
            comandos.CommandText = comandosSQL.ToString();
            comandos.Transaction = transacao;
            // The parameter is bound after the transaction is assigned; both have to be set before
            // ExecuteNonQuery.
            comandos.Parameters.AddWithValue("@idConta", idConta);

            try
            {
                comandos.ExecuteNonQuery();
                transacao.Commit();

            }
            catch (Exception ex)
            {
                transacao.Rollback();
                // Execution failures, by contrast, are rethrown as a message only, as in the rest
                // of the class.
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }

        }
        /// <summary>
        /// Writes CedenteId, CedenteChave and idCarteira for one account. Incluir and Alterar never
        /// write these columns, so within this class this method is their only writer. Exibir and
        /// ListaContasBoleto read them back, as 0 or null when they are NULL.
        /// </summary>
        public void AlterarIdChave(long idConta, int id, string chave, int idCarteira)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            var comandosSQL = new StringBuilder();
            comandosSQL.AppendLine("update Contas set");
            comandosSQL.AppendLine("    CedenteId = @CedenteId,");
            comandosSQL.AppendLine("    CedenteChave = @CedenteChave,");
            comandosSQL.AppendLine("    idCarteira = @idCarteira");
            comandosSQL.AppendLine("where idConta = @idConta");

            var transacao = conexao.BeginTransaction();
            SqlCommand comandos = conexao.CreateCommand();
            comandos.CommandText = comandosSQL.ToString();
            comandos.Transaction = transacao;
            // Parameters are matched by name, so the order in which they are bound does not
            // matter.
            comandos.Parameters.AddWithValue("@CedenteId", id);
            comandos.Parameters.AddWithValue("@CedenteChave", chave);
            comandos.Parameters.AddWithValue("@idCarteira", idCarteira);
            comandos.Parameters.AddWithValue("@idConta", idConta);

            try
            {
                // The affected row count is ignored, so an unknown idConta commits without
                // changing anything.
                comandos.ExecuteNonQuery();
                transacao.Commit();
            }
            catch (Exception ex)
            {
                transacao.Rollback();
                // Rolls back and rethrows the message only; finally closes and disposes the
                // connection on every path.
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }
    }
}
