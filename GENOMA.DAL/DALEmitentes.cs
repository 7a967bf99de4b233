/*
 * Stores and loads the company (emitente) record in SQL Server through SqlClient. It registers a
 * new company with the rows it needs, updates it, loads it with its related settings, reads its
 * CNPJ and switches the database to a reduced set of rights and menu entries. Registration runs a
 * chain of inserts in one transaction and commits. It then reloads the record through
 * EmitentePadrao and seeds finance groups and system configuration with separate calls, each of
 * which can fail on its own. Most seeded ids are idEmitente plus a fixed offset, and Incluir, the
 * configuration it builds and ModificarModulo's card rows rely on the same formulas. Each method
 * opens and closes its own SqlConnection; only EmitenteCNPJ and the related-settings loaders use
 * the conexao field set by the constructor.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using System.Collections.Generic;
using GENOMA.DAL.Base.Classes;
using Auxiliar;

namespace GENOMA.DAL
{
    /// <summary>
    /// Each public method builds its SQL as text with named parameters and runs it on a connection
    /// it creates itself. Incluir and ModificarModulo use the unqualified StringDeConexao, Alterar
    /// and EmitentePadrao read Dados.StringDeConexao, and EmitenteCNPJ reads the conexao field.
    /// </summary>
    public class DALEmitentes : DataAccessBaseDB<Emitentes>
    {
        /// <summary>
        /// Set only by the constructor that takes Conexoes. EmitenteCNPJ takes its connection
        /// string from it, and EmitentePadrao passes it to the classes that load ISO, NFe, MDFe and
        /// Simples Nacional settings. After the parameterless constructor it stays null.
        /// </summary>
        private Conexoes conexao;

        /// <summary>
        /// The same Conexoes object goes to the base class and into the private field, so this
        /// class and its base work from one instance.
        /// </summary>
        public DALEmitentes(Conexoes conexao)
            : base(conexao)
        {
            this.conexao = conexao;
        }

        /// <summary>
        /// Leaves conexao null. Incluir, Alterar and ModificarModulo do not read it for their own
        /// connections, but EmitenteCNPJ dereferences it, so that method needs an instance built
        /// with the other constructor.
        /// </summary>
        public DALEmitentes() { }
        #region Incluir Empresa

        /// <summary>
        /// Registers the company and seeds what it needs to operate: cash and vault accounts,
        /// control row, cost centre, NFe/MDFe/NFCe settings, the default consumer and its address.
        /// These all run in one transaction. Finance groups, system configuration, quotation
        /// settings and the collection letter are written afterwards, outside that transaction.
        /// </summary>
        public void Incluir(Emitentes emitente)
        {
            // The connection is opened before any SQL is built. If Open fails, the connection is
            // closed and disposed, and only the message of the original exception is carried into
            // the new Exception. Every later step in this method repeats that pattern, with a
            // rollback added once the transaction exists.
            SqlConnection sqlConexao = new SqlConnection(StringDeConexao);
            try
            {
                sqlConexao.Open();
            }
            catch (Exception je)
            {
                sqlConexao.Close();
                sqlConexao.Dispose();
                throw new Exception(je.Message);
            }

            // This builder holds each statement's text in turn. Later steps call Clear before
            // appending, so each command sees only its own SQL and never text left over from the
            // previous one.
            StringBuilder cDados = new StringBuilder();
            cDados.AppendLine("INSERT INTO Emitentes(idEmitente, RazaoSocial, NomeFantasia, Apelido, Logradouro, Numero, Complemento, Bairro,");
            cDados.AppendLine("idCidade, CEP, InscEstadual, IEIsento, InscMunicipal, CNPJ, Fone, Fax, Celular, Email, URL, Contato, Simples, CNAE,");
            cDados.AppendLine("CodContaAnalitica, SMTPHost, Porta, Usuario, Senha, SSL, Aut2Fat, EmailTemplate, RegimeTributario, RegimeTributarioEspecial, RegimeTributarioApuracao,");
            cDados.AppendLine("NoSerieCertificado, NomeCertificado, PeriodoCertificado, Certificado)");
            cDados.AppendLine("VALUES(@idEmitente, @RazaoSocial, @NomeFantasia, @Apelido, @Logradouro, @Numero, @Complemento, @Bairro, @idCidade, @CEP,");
            cDados.AppendLine("@InscEstadual, @IEIsento, @InscMunicipal, @CNPJ, @Fone, @Fax, @Celular, @Email, @URL, @Contato, @Simples, @CNAE,");
            // CodContaAnalitica is written as the literal '0', not from a parameter, so every new
            // company starts with that code whatever the object holds. Alterar later writes the
            // object's value, or "0" when it is empty.
            cDados.AppendLine("'0', @SMTPHost, @Porta, @Usuario, @Senha, @SSL, @Aut2Fat, @EmailTemplate, @RegimeTributario, @RegimeTributarioEspecial, @RegimeTributarioApuracao,");
            cDados.AppendLine("@NoSerieCertificado, @NomeCertificado, @PeriodoCertificado, @Certificado)");
            // Every insert from here to the commit shares this transaction. A failing step rolls
            // back all earlier ones, so no Emitentes row is left without its dependent rows.
            var cDadosTransaction = sqlConexao.BeginTransaction();

            // SqlClient requires each command run on a connection with an open local transaction
            // to have that transaction assigned, or execution throws. Every command created below
            // sets Transaction for the same reason.
            SqlCommand cDadosCommand = sqlConexao.CreateCommand();
            cDadosCommand.Transaction = cDadosTransaction;
            cDadosCommand.CommandText = cDados.ToString();
            // Parameters are matched by name, so the order of these AddWithValue calls does not
            // have to follow the column list in the SQL text.
            cDadosCommand.Parameters.AddWithValue("@SMTPHost", emitente.SMTPHost);
            cDadosCommand.Parameters.AddWithValue("@Porta", emitente.Porta);
            // The not-supplied rule noted below for the certificate applies to these fields too.
            // SMTPHost, Usuario and the other text properties must be non-null references, or
            // SqlClient rejects the insert. Only the certificate fields are converted to NULL
            // explicitly.
            cDadosCommand.Parameters.AddWithValue("@Usuario", emitente.Usuario);
            // With Aut2Fat set, the password is stored exactly as given; otherwise it goes through
            // EnCripto. EmitentePadrao reads it back with the same rule, using DeCripto. If the
            // flag changes without the password being written again, the stored value is read the
            // wrong way.
            if (emitente.Aut2Fat)
                cDadosCommand.Parameters.AddWithValue("@Senha", emitente.Senha);
            else
                cDadosCommand.Parameters.AddWithValue("@Senha", emitente.Senha.EnCripto());
            cDadosCommand.Parameters.AddWithValue("@SSL", emitente.SSL);
            cDadosCommand.Parameters.AddWithValue("@Aut2Fat", emitente.Aut2Fat);
            cDadosCommand.Parameters.AddWithValue("@RazaoSocial", emitente.RazaoSocial);
            cDadosCommand.Parameters.AddWithValue("@NomeFantasia", emitente.NomeFantasia);
            cDadosCommand.Parameters.AddWithValue("@Apelido", emitente.Apelido);
            cDadosCommand.Parameters.AddWithValue("@Logradouro", emitente.Logradouro);
            cDadosCommand.Parameters.AddWithValue("@Numero", emitente.Numero);
            cDadosCommand.Parameters.AddWithValue("@Complemento", emitente.Complemento);
            cDadosCommand.Parameters.AddWithValue("@Bairro", emitente.Bairro);
            cDadosCommand.Parameters.AddWithValue("@idCidade", emitente.idCidade);
            cDadosCommand.Parameters.AddWithValue("@CEP", emitente.CEP);
            // The model property IE feeds the InscEstadual column, and EmitentePadrao maps that
            // column back to IE.
            cDadosCommand.Parameters.AddWithValue("@InscEstadual", emitente.IE);
            cDadosCommand.Parameters.AddWithValue("@IEIsento", emitente.IEIsento);
            cDadosCommand.Parameters.AddWithValue("@InscMunicipal", emitente.InscMunicipal);
            cDadosCommand.Parameters.AddWithValue("@CNPJ", emitente.CNPJ);
            cDadosCommand.Parameters.AddWithValue("@Fone", emitente.Fone);
            cDadosCommand.Parameters.AddWithValue("@Fax", emitente.Fax);
            cDadosCommand.Parameters.AddWithValue("@Celular", emitente.Celular);
            cDadosCommand.Parameters.AddWithValue("@Email", emitente.Email);
            cDadosCommand.Parameters.AddWithValue("@URL", emitente.URL);
            cDadosCommand.Parameters.AddWithValue("@Contato", emitente.Contato);
            // Simples is a flag column on Emitentes. It is separate from the optional
            // EmitentesSimples row, which is written below from SimplesNacional.
            cDadosCommand.Parameters.AddWithValue("@Simples", emitente.Simples);
            cDadosCommand.Parameters.AddWithValue("@CNAE", emitente.CNAE);

            // Empty strings are written as NULL, and EmitentePadrao turns NULL back into
            // String.Empty, so the two round-trip.
            if (String.IsNullOrEmpty(emitente.NoSerieCertificado))
                cDadosCommand.Parameters.AddWithValue("@NoSerieCertificado", DBNull.Value);
            else
                cDadosCommand.Parameters.AddWithValue("@NoSerieCertificado", emitente.NoSerieCertificado);

            if (String.IsNullOrEmpty(emitente.NomeCertificado))
                cDadosCommand.Parameters.AddWithValue("@NomeCertificado", DBNull.Value);
            else
                cDadosCommand.Parameters.AddWithValue("@NomeCertificado", emitente.NomeCertificado);

            if (String.IsNullOrEmpty(emitente.PeriodoCertificado))
                cDadosCommand.Parameters.AddWithValue("@PeriodoCertificado", DBNull.Value);
            else
                cDadosCommand.Parameters.AddWithValue("@PeriodoCertificado", emitente.PeriodoCertificado);

            // A null parameter value would make SqlClient report the parameter as not supplied, so
            // a missing certificate is sent as a typed SQL NULL instead.
            cDadosCommand.Parameters.AddWithValue("@Certificado", (object)emitente.Certificado?.ObterCertificado() ?? System.Data.SqlTypes.SqlBinary.Null);

            cDadosCommand.Parameters.AddWithValue("@EmailTemplate", emitente.EmailTemplate);
            // Here the enum is passed as it is, while Alterar casts it to Int32 first.
            // EmitentePadrao reads the column back through EnumExtension.GetEnumByOrder.
            cDadosCommand.Parameters.AddWithValue("@RegimeTributario", emitente.RegimeTributario);
            cDadosCommand.Parameters.AddWithValue("@RegimeTributarioEspecial", emitente.RegimeTributarioEspecial);
            cDadosCommand.Parameters.AddWithValue("@RegimeTributarioApuracao", emitente.RegimeTributarioApuracao);

            // The id is four characters taken from the CNPJ starting at index 11. For a CNPJ
            // stored as "12.345.678/0001-90" this is "0001", giving 1. The CNPJ must be at least
            // 15 characters long and those four characters must be digits, otherwise Convert
            // throws here. Every other id seeded below is derived from this value, so it is set
            // before any of them.
            emitente.idEmitente = Convert.ToInt32(emitente.CNPJ.Substring(11, 4));
            // The parameter is added only after idEmitente has been assigned on the passed object.
            // Two CNPJs that share those four characters give the same idEmitente, and so the same
            // derived id in every table seeded below. Because the id comes from four characters it
            // is at most 9999, which keeps each 10000-wide offset block from reaching the next.
            cDadosCommand.Parameters.AddWithValue("@idEmitente", emitente.idEmitente);
            try
            {
                // This insert must run before the logo updates, because they find the row by
                // idEmitente inside the same transaction.
                cDadosCommand.ExecuteNonQuery();
            }
            catch (Exception je)
            {
                cDadosTransaction.Rollback();
                sqlConexao.Close();
                sqlConexao.Dispose();
                throw new Exception(je.Message);
            }

            //LogoTipo
            cDadosCommand = sqlConexao.CreateCommand();
            cDadosCommand.Transaction = cDadosTransaction;
            cDadosCommand.CommandText = "update Emitentes set LogoTipo = @LogoTipo where idEmitente = @idEmitente";

            // The parameter type is fixed to Image so that DBNull.Value is sent as an image-typed
            // NULL. AddWithValue would infer a character type for DBNull.Value, and SQL Server
            // does not convert that to image.
            if (emitente.LogoTipo != null)
                cDadosCommand.Parameters.Add("@LogoTipo", SqlDbType.Image).Value = emitente.LogoTipo.toBytes();
            else
                cDadosCommand.Parameters.Add("@LogoTipo", SqlDbType.Image).Value = DBNull.Value;

            cDadosCommand.Parameters.AddWithValue("@idEmitente", emitente.idEmitente);
            try
            {
                cDadosCommand.ExecuteNonQuery();
            }
            catch (Exception je)
            {
                cDadosTransaction.Rollback();
                sqlConexao.Close();
                sqlConexao.Dispose();
                throw new Exception(je.Message);
            }

            //LogoNFe
            cDadosCommand = sqlConexao.CreateCommand();
            cDadosCommand.Transaction = cDadosTransaction;
            cDadosCommand.CommandText = "update Emitentes set LogoNFe = @LogoNFe where idEmitente = @idEmitente";

            // This step has the same shape as the LogoTipo step: each logo gets its own UPDATE
            // against the row inserted above, still inside the open transaction.
            if (emitente.LogoNFe != null)
                cDadosCommand.Parameters.Add("@LogoNFe", SqlDbType.Image).Value = emitente.LogoNFe.toBytes();
            else
                cDadosCommand.Parameters.Add("@LogoNFe", SqlDbType.Image).Value = DBNull.Value;

            cDadosCommand.Parameters.AddWithValue("@idEmitente", emitente.idEmitente);
            try
            {
                cDadosCommand.ExecuteNonQuery();
            }
            catch (Exception je)
            {
                cDadosTransaction.Rollback();
                sqlConexao.Close();
                sqlConexao.Dispose();
                throw new Exception(je.Message);
            }

            // The Simples Nacional row is optional. When SimplesNacional is null, no
            // EmitentesSimples row is created.
            if (emitente.SimplesNacional != null)
            {
                // Clear resets the builder that held the Emitentes insert. Its text is already in
                // the first command, which copied it through ToString.
                cDados.Clear();
                cDados.AppendLine("INSERT INTO EmitentesSimples(");
                cDados.AppendLine("    idEmitente,");
                cDados.AppendLine("    SIMPLES,");
                cDados.AppendLine("    SIMPLES_SERVICO,");
                cDados.AppendLine("    IRPJ,");
                cDados.AppendLine("    CSLL)");
                cDados.AppendLine("VALUES(");
                cDados.AppendLine("    @idEmitente,");
                cDados.AppendLine("    @SIMPLES,");
                cDados.AppendLine("    @SIMPLES_SERVICO,");
                cDados.AppendLine("    @IRPJ,");
                cDados.AppendLine("    @CSLL)");

                cDadosCommand = sqlConexao.CreateCommand();
                cDadosCommand.Transaction = cDadosTransaction;
                cDadosCommand.CommandText = cDados.ToString();
                // This row is keyed by the same idEmitente, so it depends on the Emitentes insert
                // above having run in this transaction.
                cDadosCommand.Parameters.AddWithValue("@idEmitente", emitente.idEmitente);
                cDadosCommand.Parameters.AddWithValue("@SIMPLES", emitente.SimplesNacional.SIMPLES);
                cDadosCommand.Parameters.AddWithValue("@SIMPLES_SERVICO", emitente.SimplesNacional.SIMPLES_SERVICO);
                cDadosCommand.Parameters.AddWithValue("@IRPJ", emitente.SimplesNacional.IRPJ);
                cDadosCommand.Parameters.AddWithValue("@CSLL", emitente.SimplesNacional.CSLL);

                try
                {
                    cDadosCommand.ExecuteNonQuery();
                }
                catch (Exception je)
                {
                    cDadosTransaction.Rollback();
                    sqlConexao.Close();
                    sqlConexao.Dispose();
                    throw new Exception(je.Message);
                }
            }

            //EmitentePadrao
            cDadosCommand = sqlConexao.CreateCommand();
            // EmitentePadrao inner-joins this table. Without this row, the reload after the commit
            // finds nothing and returns null.
            cDadosCommand.Transaction = cDadosTransaction;
            // LicencaMD5 starts as NULL. In EmitentePadrao the MD5 comparison is then false, so
            // LicencaOk reads as 0 until a licence value is stored.
            cDadosCommand.CommandText = "INSERT INTO EmitentePadrao(idEmitente, Versao, LicencaMD5) VALUES(@idEmitente, @versaoDB, null)";
            cDadosCommand.Parameters.AddWithValue("@idEmitente", emitente.idEmitente);
            // Util.VersaoDB is stored as Versao, and EmitentePadrao reads it back into
            // VersaoBaseDados.
            cDadosCommand.Parameters.AddWithValue("@versaoDB", Util.VersaoDB);
            try
            {
                cDadosCommand.ExecuteNonQuery();
            }
            catch (Exception je)
            {
                cDadosTransaction.Rollback();
                sqlConexao.Close();
                sqlConexao.Dispose();
                throw new Exception(je.Message);
            }

            cDadosCommand = sqlConexao.CreateCommand();
            cDadosCommand.Transaction = cDadosTransaction;
            // Only the key is written, so the other CotacoesConfiguracao columns take whatever the
            // table supplies. The quotation settings object built after the commit is saved
            // separately through DALCotacoes.GravarConfiguracao.
            cDadosCommand.CommandText = "insert into CotacoesConfiguracao(idEmitente) values(@idEmitente)";
            cDadosCommand.Parameters.AddWithValue("@idEmitente", emitente.idEmitente);
            try
            {
                cDadosCommand.ExecuteNonQuery();
            }
            catch (Exception je)
            {
                cDadosTransaction.Rollback();
                sqlConexao.Close();
                sqlConexao.Dispose();
                throw new Exception(je.Message);
            }

            //Resumo diário: ativo, sem contas nem grupos marcados (todos)
            cDadosCommand = sqlConexao.CreateCommand();
            cDadosCommand.Transaction = cDadosTransaction;
            // As with the quotation settings, only idEmitente is supplied and the table fills in
            // the remaining columns.
            cDadosCommand.CommandText = "insert into ResumoConfiguracao(idEmitente) values(@idEmitente)";
            cDadosCommand.Parameters.AddWithValue("@idEmitente", emitente.idEmitente);
            try
            {
                cDadosCommand.ExecuteNonQuery();
            }
            catch (Exception je)
            {
                cDadosTransaction.Rollback();
                sqlConexao.Close();
                sqlConexao.Dispose();
                throw new Exception(je.Message);
            }

            //Contas - LIVRO CAIXA
            cDados.Clear();
            // The description, account type and UsaBoleto are literals in the SQL text; only the
            // two ids are parameters.
            cDados.AppendLine("insert into Contas(idEmitente, idConta, Descricao, Tipo, UsaBoleto)");
            cDados.AppendLine("values(@idEmitente, @idConta, 'LIVRO CAIXA', 'X', 0)");

            cDadosCommand = sqlConexao.CreateCommand();
            cDadosCommand.Transaction = cDadosTransaction;
            cDadosCommand.CommandText = cDados.ToString();

            cDadosCommand.Parameters.AddWithValue("@idEmitente", emitente.idEmitente);
            // The cash book account id is idEmitente + 10000, e.g. 10001 for id 1.
            // Configuracoes.idContaCaixaPadrao below uses the same formula and must stay in step
            // with it.
            cDadosCommand.Parameters.AddWithValue("@idConta", emitente.idEmitente + 10000);
            try
            {
                cDadosCommand.ExecuteNonQuery();
            }
            catch (Exception je)
            {
                cDadosTransaction.Rollback();
                sqlConexao.Close();
                sqlConexao.Dispose();
                throw new Exception(je.Message);
            }

            //Contas - Cofre
            cDados.Clear();
            // Unlike the cash book row, this one also sets Agencia and Conta, both to the literal
            // 1.
            cDados.AppendLine("insert into Contas(idEmitente, idConta, Agencia, Conta, Descricao, Tipo, UsaBoleto)");
            cDados.AppendLine("values(@idEmitente, @idConta, 1, 1, 'COFRE', 'C', 0)");

            cDadosCommand = sqlConexao.CreateCommand();
            cDadosCommand.Transaction = cDadosTransaction;
            cDadosCommand.CommandText = cDados.ToString();

            cDadosCommand.Parameters.AddWithValue("@idEmitente", emitente.idEmitente);
            // The vault account id is idEmitente + 20000, e.g. 20001 for id 1. This keeps it apart
            // from the cash book's 10000 range.
            cDadosCommand.Parameters.AddWithValue("@idConta", emitente.idEmitente + 20000);
            try
            {
                cDadosCommand.ExecuteNonQuery();
            }
            catch (Exception je)
            {
                cDadosTransaction.Rollback();
                sqlConexao.Close();
                sqlConexao.Dispose();
                throw new Exception(je.Message);
            }

            //Controle
            cDadosCommand = sqlConexao.CreateCommand();
            cDadosCommand.Transaction = cDadosTransaction;
            // getdate() uses the database server's clock for Atualizacao, not the client's.
            cDadosCommand.CommandText = "insert into Controle(idEmitente, Atualizacao) values(@idEmitente, getdate())";
            cDadosCommand.Parameters.AddWithValue("@idEmitente", emitente.idEmitente);
            try
            {
                cDadosCommand.ExecuteNonQuery();
            }
            catch (Exception je)
            {
                cDadosTransaction.Rollback();
                sqlConexao.Close();
                sqlConexao.Dispose();
                throw new Exception(je.Message);
            }

            //Centros de Custo
            cDadosCommand = sqlConexao.CreateCommand();
            cDadosCommand.Transaction = cDadosTransaction;
            // The column list is omitted, so the values must follow the Centros column order
            // exactly. A schema change to Centros breaks this insert.
            cDadosCommand.CommandText = "INSERT INTO Centros VALUES(1, @idEmitente, '1', '(Centro de Custo não informado)', NULL, GETDATE(), GETDATE(), 0)";
            // The centre id 1 is a literal, so every company gets a centre numbered 1 and only
            // idEmitente differs between companies' rows. Both date columns take the server time
            // from GETDATE().
            cDadosCommand.Parameters.AddWithValue("@idEmitente", emitente.idEmitente);
            try
            {
                cDadosCommand.ExecuteNonQuery();
            }
            catch (Exception je)
            {
                cDadosTransaction.Rollback();
                sqlConexao.Close();
                sqlConexao.Dispose();
                throw new Exception(je.Message);
            }

            //Configurações: NFe, MDFe, NFCe
            cDadosCommand = sqlConexao.CreateCommand();
            cDadosCommand.Transaction = cDadosTransaction;
            // This is a positional insert as well. The value list has to match the NFeConfig
            // column count and order.
            cDadosCommand.CommandText = "INSERT INTO NFeConfig VALUES(@idEmitente, 2, 20, 'C', 1, 'V', null, null, '4.00', 1, 0, 1, 9, 0)";
            // Only idEmitente is a parameter; every other NFeConfig value is fixed in the text
            // above.
            cDadosCommand.Parameters.AddWithValue("@idEmitente", emitente.idEmitente);
            try
            {
                cDadosCommand.ExecuteNonQuery();
            }
            catch (Exception je)
            {
                cDadosTransaction.Rollback();
                sqlConexao.Close();
                sqlConexao.Dispose();
                throw new Exception(je.Message);
            }

            cDadosCommand = sqlConexao.CreateCommand();
            cDadosCommand.Transaction = cDadosTransaction;
            // Only the key is supplied, so the table fills in the rest of the MDFeConfig row.
            cDadosCommand.CommandText = "INSERT INTO MDFeConfig(idEmitente) VALUES(@idEmitente)";
            cDadosCommand.Parameters.AddWithValue("@idEmitente", emitente.idEmitente);
            try
            {
                cDadosCommand.ExecuteNonQuery();
            }
            catch (Exception je)
            {
                cDadosTransaction.Rollback();
                sqlConexao.Close();
                sqlConexao.Dispose();
                throw new Exception(je.Message);
            }

            cDadosCommand = sqlConexao.CreateCommand();
            cDadosCommand.Transaction = cDadosTransaction;
            // vProc and vQRCode are stored as string literals, not as numbers.
            cDadosCommand.CommandText = "INSERT INTO NFCeConfig(idEmitente, vProc, vQRCode) VALUES(@idEmitente, '4.00', '2')";
            cDadosCommand.Parameters.AddWithValue("@idEmitente", emitente.idEmitente);
            try
            {
                cDadosCommand.ExecuteNonQuery();
            }
            catch (Exception je)
            {
                cDadosTransaction.Rollback();
                sqlConexao.Close();
                sqlConexao.Dispose();
                throw new Exception(je.Message);
            }

            //Pessoa Consumidor
            cDados.Clear();
            // The consumer's state is looked up from the company's city. If idCidade has no row in
            // Cidades, @uf stays NULL and is written as NULL.
            cDados.AppendLine("declare @uf char(2)");
            cDados.AppendLine("select @uf = idEstado from Cidades where idCidade = @idCidade");
            // CPFCNPJ is written as an empty string. EmitentePadrao finds the company's own person
            // by CPFCNPJ = CNPJ, so it does not pick up this consumer unless the company's CNPJ is
            // itself empty.
            cDados.AppendLine("INSERT INTO Pessoas(idEmitente, idPessoa, Pessoa, Nome, CPFCNPJ, IEIsento, IEUF, xCliente, Sexo, EstadoCivil, TipoLimite, Cadastro, Atualizacao, OE, OEUF, idAuxiliar, TipoProprietario, RNTRC, CIOT, Integrar, IndIEDest)");
            // The consumer's idPessoa is 10000 + idEmitente, e.g. 10001.
            // Configuracoes.idConsumidor and the address insert below use the same formula.
            cDados.AppendLine("VALUES(@idEmitente, 10000 + @idEmitente, 'F', 'CONSUMIDOR', '', 1, @uf, 1, 'M', 'SOLTEIRO(A)', 'M', GETDATE(), GETDATE(), 'SSP', @uf, 1, 2, 0, 0, 1, 9)");

            cDadosCommand = sqlConexao.CreateCommand();
            cDadosCommand.Transaction = cDadosTransaction;
            cDadosCommand.CommandText = cDados.ToString();
            cDadosCommand.Parameters.AddWithValue("@idEmitente", emitente.idEmitente);
            // @idCidade is used only for the state lookup in this batch; the Pessoas row itself
            // stores no city.
            cDadosCommand.Parameters.AddWithValue("@idCidade", emitente.idCidade);
            try
            {
                cDadosCommand.ExecuteNonQuery();
            }
            catch (Exception je)
            {
                cDadosTransaction.Rollback();
                sqlConexao.Close();
                sqlConexao.Dispose();
                throw new Exception(je.Message);
            }

            //Endereço Consumidor
            cDados.Clear();
            // A new variable is declared because each command runs as its own batch, so @uf from
            // the Pessoas insert no longer exists here.
            cDados.AppendLine("declare @iduf char(2)");
            cDados.AppendLine("select @iduf = idEstado from Cidades where idCidade = @idCidade");
            // idEndereco is the literal 1, which makes this the first address of the consumer
            // created just before it.
            cDados.AppendLine("INSERT INTO Enderecos(idEndereco, idPessoa, Tipo, Logradouro, Numero, CEP, Complemento, idCidade, Bairro, idUF, TipoRural, NomeRural, IE, idPais, xCobranca, NomeCF, Inativo, DataInativo, idRegiao)");
            // The address refers to the consumer by the same 10000 + idEmitente expression, so it
            // must run after the Pessoas insert in this transaction. It copies the company's own
            // street, number, postcode and district.
            cDados.AppendLine("VALUES(1, 10000 + @idEmitente, 'U', @logradouro, @numero, @cep, @complemento, @idCidade, @bairro, @iduf, 'FAZENDA', '', '', 3001, 1, 'CONSUMIDOR', 0, NULL, NULL)");

            cDadosCommand = sqlConexao.CreateCommand();
            cDadosCommand.Transaction = cDadosTransaction;
            cDadosCommand.CommandText = cDados.ToString();
            // The address comes from the fields of the passed object, not from anything read back
            // from the database.
            cDadosCommand.Parameters.AddWithValue("@idEmitente", emitente.idEmitente);
            cDadosCommand.Parameters.AddWithValue("@logradouro", emitente.Logradouro);
            cDadosCommand.Parameters.AddWithValue("@numero", emitente.Numero);
            cDadosCommand.Parameters.AddWithValue("@cep", emitente.CEP);
            cDadosCommand.Parameters.AddWithValue("@complemento", emitente.Complemento);
            cDadosCommand.Parameters.AddWithValue("@idCidade", emitente.idCidade);
            cDadosCommand.Parameters.AddWithValue("@bairro", emitente.Bairro);
            try
            {
                cDadosCommand.ExecuteNonQuery();
            }
            catch (Exception je)
            {
                cDadosTransaction.Rollback();
                sqlConexao.Close();
                sqlConexao.Dispose();
                throw new Exception(je.Message);
            }

            // The commit is the last step of the transactional part. If it throws, Rollback is
            // attempted and only the message is rethrown.
            try
            {
                // On success the transaction ends here. Everything after this commit runs on
                // separate connections and commands, so a later failure leaves the company and its
                // seeded rows in place.
                cDadosTransaction.Commit();
            }
            catch (Exception ex)
            {
                cDadosTransaction.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                // The connection is closed here but not disposed, because the same SqlConnection
                // object is opened again for the finance group seed.
                sqlConexao.Close();
            }

            // The record is reloaded from the database. From here on, emitente holds what
            // EmitentePadrao returns rather than the object that was passed in.
            emitente = EmitentePadrao();

            // EmitentePadrao reads every joined company row without filtering by id and keeps the
            // last one, so with more than one company the ids below come from that record. If it
            // returns null, for example because the city has no Cidades row, the first use of
            // emitente.idEmitente throws after the company has already been committed.
            StringBuilder sql = new StringBuilder();
            // The seed runs only when GFinanceiros has no rows at all. If any group already
            // exists, this whole block inserts nothing for the new company.
            sql.AppendLine("IF NOT EXISTS(SELECT * FROM GFinanceiros)");
            // Without BEGIN and END, the IF covers only this one INSERT, which carries every row.
            // The explicit column list means each row must supply nine values in this order.
            sql.AppendLine("     INSERT INTO GFinanceiros(idGFinanceiro, idSuperior, Descricao, Movimentacao, CodigoD, CodigoC, idVersao, Analitico, Tipo) VALUES");
            // TRANSFERÊNCIA has the fixed id 0 with no idEmitente offset, so its id is the same
            // whichever company runs the seed.
            sql.AppendLine("         (0, NULL, 'TRANSFERÊNCIA', 'N', NULL, NULL, NULL, 1, 'N'),");
            // The leading zeros are part of T-SQL integer literals, not octal, so 010000 +
            // @idEmitente is 10001 for id 1. Child rows point to their parent through the same
            // expressions: 030000 for store expenses, 150000 for taxes, 210000 for vehicles,
            // 010000 for sales revenue and 450000 for other revenue.
            sql.AppendLine("         (010000 + @idEmitente, NULL, 'RECEITA DE VENDAS', 'R', NULL, NULL, NULL, 0, 'F'),");
            sql.AppendLine("         (020000 + @idEmitente, NULL, 'PAGAMENTO PARA FORNECEDORES', 'D', NULL, NULL, NULL, 1, 'F'),");
            // Each row whose Analitico value is 0 is a parent: 010000, 030000, 150000, 210000 and
            // 450000 all have children below, and every other row has 1. Each child also carries
            // the same Movimentacao letter as its parent.
            sql.AppendLine("         (030000 + @idEmitente, NULL, 'DESPESAS DE LOJA', 'D', NULL, NULL, NULL, 0, 'F'),");
            sql.AppendLine("         (040000 + @idEmitente, NULL, 'CHEQUE DEVOLVIDO', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (050000 + @idEmitente, NULL, 'DEVOLUÇÃO DE VENDA', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (060000 + @idEmitente, 030000 + @idEmitente, 'ESCRITORIO', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (070000 + @idEmitente, 030000 + @idEmitente, 'TARIFAS BANCÁRIAS', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (080000 + @idEmitente, 030000 + @idEmitente, 'ÁGUA', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (090000 + @idEmitente, 030000 + @idEmitente, 'ALUGUEL', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (100000 + @idEmitente, 030000 + @idEmitente, 'SUPERMERCADO', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (110000 + @idEmitente, 030000 + @idEmitente, 'CORREIO', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (120000 + @idEmitente, 030000 + @idEmitente, 'FRETE', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (130000 + @idEmitente, 030000 + @idEmitente, 'FOLHA DE PAGAMENTO', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (140000 + @idEmitente, 030000 + @idEmitente, 'HONORÁRIOS', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (150000 + @idEmitente, 030000 + @idEmitente, 'IMPOSTOS', 'D', NULL, NULL, NULL, 0, 'F'),");
            sql.AppendLine("         (160000 + @idEmitente, 030000 + @idEmitente, 'ENERGIA', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (170000 + @idEmitente, 030000 + @idEmitente, 'PUBLICIDADE', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (180000 + @idEmitente, 030000 + @idEmitente, 'PATROCÍNIO', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (190000 + @idEmitente, 030000 + @idEmitente, 'SEGUROS', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (200000 + @idEmitente, 030000 + @idEmitente, 'TELEFONIA', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (210000 + @idEmitente, 030000 + @idEmitente, 'VEICULOS', 'D', NULL, NULL, NULL, 0, 'F'),");
            // VEICULOS and IMPOSTOS are both children of DESPESAS DE LOJA, so the rows under
            // 210000 and 150000 form a third level of the tree.
            sql.AppendLine("         (220000 + @idEmitente, 210000 + @idEmitente, 'COMBUSTÍVEL', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (230000 + @idEmitente, 210000 + @idEmitente, 'SEGUROS', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (240000 + @idEmitente, 210000 + @idEmitente, 'PEDÁGIO', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (250000 + @idEmitente, 210000 + @idEmitente, 'MANUTENÇÃO', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (260000 + @idEmitente, 210000 + @idEmitente, 'DOCUMENTAÇÃO', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (270000 + @idEmitente, 150000 + @idEmitente, 'ALVARÁ', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (280000 + @idEmitente, 150000 + @idEmitente, 'COFINS', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (290000 + @idEmitente, 150000 + @idEmitente, 'PIS', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (300000 + @idEmitente, 150000 + @idEmitente, 'CSSLL', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (310000 + @idEmitente, 150000 + @idEmitente, 'ICMS', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (320000 + @idEmitente, 150000 + @idEmitente, 'FGTS', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (330000 + @idEmitente, 150000 + @idEmitente, 'INSS', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (340000 + @idEmitente, 150000 + @idEmitente, 'IRPJ', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (350000 + @idEmitente, 150000 + @idEmitente, 'IMPOSTO SINDICAL', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (360000 + @idEmitente, 150000 + @idEmitente, 'IPTU', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (370000 + @idEmitente, 150000 + @idEmitente, 'IPVA', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (380000 + @idEmitente, 150000 + @idEmitente, 'ISS', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (390000 + @idEmitente, 150000 + @idEmitente, 'RAES', 'D', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (400000 + @idEmitente, 150000 + @idEmitente, 'IOF', 'D', NULL, NULL, NULL, 1, 'F'),");
            // The payment groups at 410000 to 440000 and PIX at 490000 are the ids the
            // configuration below stores in idGFinanceiroCartao, Cheque, Carteira, Dinheiro and
            // PIX.
            sql.AppendLine("         (410000 + @idEmitente, 010000 + @idEmitente, 'CARTÃO', 'R', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (420000 + @idEmitente, 010000 + @idEmitente, 'CHEQUE', 'R', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (430000 + @idEmitente, 010000 + @idEmitente, 'CARTEIRA', 'R', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (440000 + @idEmitente, 010000 + @idEmitente, 'DINHEIRO', 'R', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (450000 + @idEmitente, NULL, 'OUTRAS RECEITAS', 'R', NULL, NULL, NULL, 0, 'F'),");
            sql.AppendLine("         (460000 + @idEmitente, 450000 + @idEmitente, 'TAXAS COM CARTÓRIO', 'R', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (470000 + @idEmitente, 450000 + @idEmitente, 'OUTRAS DESPESAS COM TÍTULOS', 'R', NULL, NULL, NULL, 1, 'F'),");
            sql.AppendLine("         (480000 + @idEmitente, NULL, 'CREDITO AO RECEBER TÍTULO', 'D', NULL, NULL, NULL, 1, 'F'),");
            // This is the last row and has no trailing comma, so a row added after it needs a
            // comma here. With idEmitente at most 9999, the highest id in the seed is 490000 +
            // 9999 = 499999, still inside its own block.
            sql.AppendLine("         (490000 + @idEmitente, 010000 + @idEmitente, 'PIX', 'R', NULL, NULL, NULL, 1, 'F')");

            // This uses the constructor that takes the connection, so Transaction stays unset; the
            // transaction above is already committed.
            SqlCommand comm = new SqlCommand(sql.ToString(), sqlConexao);
            comm.Parameters.AddWithValue("@idEmitente", emitente.idEmitente);
            // This command has no transaction. It opens the connection that was closed after the
            // commit and closes it again afterwards.
            sqlConexao.Open();
            comm.ExecuteNonQuery();
            sqlConexao.Close();

            #region Modulo Finanças/Fiscal

            #region Configuracoes
            // The configuration is filled field by field in memory and reaches the database only
            // through DALConfiguracoes.Incluir near the end of the method.
            Configuracoes config = new Configuracoes();
            config.idEmitente = emitente.idEmitente;
            config.Cheque = 2;
            config.cCredito = 2;
            config.cDebito = 2;
            // The chained assignment gives all three string settings String.Empty.
            config.TEFPastaRESP = config.TotTitReceb = config.TEFPastaREQ = String.Empty;
            config.QtdParcMaxima = 99;
            config.ValorMinParcela = 1;
            config.Juros = 0;
            config.Multa = 0;
            config.Tolerancia = 0;
            config.evitarCentavos = false;

            // Each group id here must equal the matching seeded GFinanceiros id. For example,
            // 410000 + 1 = 410001 is CARTÃO, and 20000 + 1 = 20001 matches the 020000 literal for
            // PAGAMENTO PARA FORNECEDORES.
            config.idGFinanceiroCartao = 410000 + emitente.idEmitente;
            config.idGFinanceiroCarteira = 430000 + emitente.idEmitente;
            config.idGFinanceiroCheque = 420000 + emitente.idEmitente;
            config.idGFinanceiroDinheiro = 440000 + emitente.idEmitente;
            config.idGFinanceiroPagFornec = 20000 + emitente.idEmitente;
            config.idGFinanceiroCredito = 480000 + emitente.idEmitente;
            config.idGFinanceiroDevolvVenda = 50000 + emitente.idEmitente;
            config.DevolveChequeidGFinanceiro = 40000 + emitente.idEmitente;
            config.idGFinanceiroTituloTxCartorio = 460000 + emitente.idEmitente;
            config.idGFinanceiroTituloTxOutras = 470000 + emitente.idEmitente;
            // For idEmitente 1 this is 380001, the ISS row under IMPOSTOS in the seed.
            config.idGFinanceiroTituloDeducao = 380000 + emitente.idEmitente;
            config.idGFinanceiroPIX = 490000 + emitente.idEmitente;
            config.idContaCaixaPadrao = 10000 + emitente.idEmitente;
            config.ecfBalancaQuantidade = false;

            //Atendimento.
            config.MultiplosAtendentes = false;
            config.TecnicoParticipaProdutos = false;
            config.CliConAutomatico = false;
            config.AtendUsaClassif = false;
            config.PermiteDadosIncompletos = false;
            config.SolSenhaUltAtend = false;
            config.DiasUltAtend = 0;
            config.CaminhoImpressoraAtendimento = String.Empty;
            config.ModeloMiniImpressora = -1;
            config.MiniImpressora = false;
            config.EspacoAssinatura = true;
            config.FormaPagamento = true;
            config.PrestaServico = false;
            config.autoCentro = false;
            config.SolSenhaAtendTitulosVencidos = false;
            config.QtdDiasVencido = 0;
            config.xValidarCNPJBase = false;
            config.xOperacaoInterna = false;
            config.TipoDAVPadrao = "PE";
            config.AutoInfoAtendimentos = String.Empty;

            //Atendimento projecao da tela
            config.OcultarAcrescimo = false;
            config.OcultarDesconto = false;
            config.ZerarAcrescimo = false;
            config.ZerarDesconto = false;
            config.AlterarValUnit = false;
            config.ExigirFormaPagto = false;
            config.FormaPagtoBloqTitVenc = false;
            config.AtendParcial = false;
            config.AtendFontSize = "M";
            config.AtendImpNCM = false;
            config.AtendImpMarca = false;
            config.AtendPrimColItens = 2;
            config.AtendAlertDias = 0;
            config.ExigirInfTecnico = false;
            config.GarantiaGeraFinanc = false;
            config.xAtendFlutuante = false;
            config.xLinhaAssin = true;
            config.AtendSoClientes = false;
            config.AtendSize = 1;
            config.TipoCustoNegociacao = "M";
            config.TipoEntregaPadrao = "I";
            config.xRegistrarEntrega = false;

            config.EstoqueNegativo = false;
            config.AtivItemComEstoq = false;
            config.InativItemSemEstoq = false;
            config.EstoqueNegativoAtend = true;
            config.EstoqueNegativoOrcam = true;
            config.EstoqueNegativoDFiscal = true;
            config.EstoqueUsoConsumo = false;
            config.ORReservaEstoque = false;
            // This points to the CONSUMIDOR person inserted above, 10000 + idEmitente.
            config.idConsumidor = 10000 + emitente.idEmitente;
            config.UsaPDV = false;
            config.SincronizarSupSan = false;
            // 0 is also the id given to the TRANSFERÊNCIA group in the seed above, and both supply
            // and withdrawal take that value.
            config.idGFinanceiroSuprimento = 0;
            config.idGFinanceiroSangria = 0;
            config.TransfSangria = false;
            config.idContaTransfSangria = 0;
            config.xPDVFullScreen = true;

            config.UsaNFe = false;
            config.CaminhoImpressoraNotaFiscal = String.Empty;
            config.NFRefServicos = false;
            config.NFeAutoEmail = false;
            config.xFaturaToDFiscal = false;
            // Each entry code is the matching exit code with a different first digit: 5151 and
            // 6151 become 1151 and 2151, and the return codes 5201, 6201 and 7201 become 1201,
            // 2201 and 3201. CFOP_ConsumoInterno reuses 5151.
            config.CFOP_DE_Transf = 5151;
            config.CFOP_FE_Transf = 6151;
            config.CFOP_DE_Transf_Entrada = 1151;
            config.CFOP_FE_Transf_Entrada = 2151;
            config.Transf_Atualiza_Custos = false;
            config.Transf_Zera_Tributos = true;
            config.CFOP_DE_Devol = 5201;
            config.CFOP_FE_Devol = 6201;
            config.CFOP_EX_Devol = 7201;
            config.CFOP_DE_Devol_Entrada = 1201;
            config.CFOP_FE_Devol_Entrada = 2201;
            config.CFOP_EX_Devol_Entrada = 3201;
            config.CFOP_ConsumoInterno = 5151;

            #region Cotação
            // The quotation settings are saved right away through a static call, before the main
            // configuration is written.
            CotacoesConfiguracao cfg = new CotacoesConfiguracao();
            cfg.idEmitente = emitente.idEmitente;
            cfg.UtilizaCotacao = false;
            cfg.BloqueiaConsultaPreco = false;
            cfg.BloqueiaTela = false;
            cfg.BloqueiaTrocaAtendente = false;
            cfg.CriaPosVendaAuto = false;
            cfg.idPessoaPosVenda = 0;
            cfg.ExigirAssunto = false;
            cfg.Titulo = "COTAÇÃO";
            DALCotacoes.GravarConfiguracao(cfg);
            #endregion
            #region Tributacoes
            // The tax settings are not saved here. They travel inside config as tributConsInter
            // and reach DALConfiguracoes.Incluir with the rest of the object.
            Tributacoes tb = new Tributacoes();
            tb.idEmitente = emitente.idEmitente;
            // idEstado comes from the reloaded record, so it is the Estados row reached through
            // the city join, not a property of the object that was passed in.
            tb.idEstado = emitente.idEstado;
            tb.ALIQT_APLIC_CALC_CREDITO = 0;
            tb.ALIQT_ICMS = 0;
            tb.ALIQT_ICMS_ST = 0;
            tb.COM_PART_ICMS_INTER_UF = false;
            tb.ICMSST_DEVID_UF = false;
            tb.idTabelaA = "0";
            // Both Simples Nacional regimes get "102"; every other regime gets "00".
            tb.idTabelaB = emitente.RegimeTributario == RegimeTributarioPessoaJuridica.SimplesNacional || emitente.RegimeTributario == RegimeTributarioPessoaJuridica.SimplesNacionalExcessoSublimiteReceitaBruta ? "102" : "00";
            tb.MOD_BC_ICMS = 3;
            tb.MOD_BC_ICMS_ST = 3;
            tb.MOTIVO_DESON_ICMS = 0;
            tb.P_BC_OPE_PRO = 0;
            tb.P_MARG_VAL_ADIC_ICMS_ST = 0;
            tb.P_RED_BC_ICMS = 0;
            tb.P_RED_BC_ICMS_ST = 0;
            // The state comes from the reloaded record, taken from the city's Estados row.
            tb.UF_ICMS_ST_DEVID_OPER = emitente.idEstado;
            config.tributConsInter = tb;
            #endregion

            config.PercentualISSQN = 0;
            config.RelatDiasAtendimentos = 0;
            config.RelatDiasLancamentos = 0;
            config.RelatDiasDocFiscais = 0;

            // The quick-sale settings travel in config.ConfigVR in the same way.
            ConfigVendaRapida cv = new ConfigVendaRapida();
            cv.IdEmitente = config.idEmitente;
            cv.CaixaIndividual = false;
            cv.EditarCaixaValores = false;
            cv.EditarGridItens = false;
            cv.LogarAtendimento = false;
            cv.xFullScreen = true;
            config.ConfigVR = cv;

            // The configuration is saved through its own data access class, outside the
            // registration transaction.
            DALConfiguracoes dalconfig = new DALConfiguracoes();
            // tributConsInter and ConfigVR are both assigned before this call, so they are on the
            // object it receives.
            dalconfig.Incluir(config);            
            #endregion

            #region CartaCobranca
            DALCartaCobranca dalCartaCobranca = new DALCartaCobranca();
            // No id is passed, so whatever DALCartaCobranca.Incluir writes does not take the new
            // idEmitente from this method.
            dalCartaCobranca.Incluir();
            #endregion

            // The global configuration is refreshed after the insert, so the rest of the session
            // uses the new values.
            Util.Config = dalconfig.Exibir();

            // This is the final step. It runs on a new DALTriggers instance after the
            // configuration reload and calls AtivaDesativaTriggersCloud with TriggerAtiva set to
            // false.
            var dalTrigger = new DALTriggers();
            dalTrigger.AtivaDesativaTriggersCloud(new Triggers() { TriggerAtiva = false });
            #endregion
        }
        #endregion

        #region Alterar Empresa

        /// <summary>
        /// Updates the company record, its logos and its Simples Nacional row in one transaction.
        /// The row is matched by idEmitente, so the id cannot be changed through this method.
        /// </summary>
        public void Alterar(Emitentes emitente)
        {
            // Unlike Incluir, this method reads Dados.StringDeConexao. Its failures are wrapped in
            // ApplicationException with the original as InnerException, so callers keep the full
            // cause.
            SqlConnection sqlConexao = new SqlConnection(
                Dados.StringDeConexao);

            try
            {
                sqlConexao.Open();
            }
            catch (Exception ex)
            {
                sqlConexao.Close();
                sqlConexao.Dispose();
                throw new System.ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            /************************************************************
             ***  Criando strings para atualizados na base de dados.  ***
             ************************************************************/

            StringBuilder strDados = new StringBuilder();

            // Every listed column is overwritten from the object, so an empty property replaces
            // the stored value. LogoTipo and LogoNFe are written by separate statements below.
            strDados.AppendLine("UPDATE Emitentes SET");
            strDados.AppendLine("    RazaoSocial = @RazaoSocial, NomeFantasia = @NomeFantasia, Apelido = @Apelido, Logradouro = @Logradouro,");
            strDados.AppendLine("    Numero = @Numero, Complemento = @Complemento, Bairro = @Bairro, idCidade = @idCidade, CEP = @CEP,");
            strDados.AppendLine("    InscEstadual = @InscEstadual, IEIsento = @IEIsento, InscMunicipal = @InscMunicipal, CNPJ = @CNPJ, Fone = @Fone, Fax = @Fax,");
            strDados.AppendLine("    Celular = @Celular, Email = @Email, URL = @URL, Contato = @Contato, Simples = @Simples,");
            strDados.AppendLine("    CNAE = @CNAE, CodContaAnalitica = @CodContaAnalitica,  SMTPHost = @SMTPHost, Porta = @Porta, Usuario = @Usuario,");
            strDados.AppendLine("    Senha = @Senha, SSL = @SSL, Aut2Fat = @Aut2Fat, EmailTemplate = @EmailTemplate,");
            strDados.AppendLine("    RegimeTributario = @RegimeTributario, RegimeTributarioEspecial = @RegimeTributarioEspecial, RegimeTributarioApuracao = @RegimeTributarioApuracao,");
            strDados.AppendLine("    NoSerieCertificado = @NoSerieCertificado, NomeCertificado = @NomeCertificado, PeriodoCertificado = @PeriodoCertificado, Certificado = @Certificado");
            strDados.AppendLine("WHERE idEmitente = @idEmitente");

            // The update, both logo updates and the Simples Nacional write share this transaction
            // and are committed together.
            SqlTransaction strTransaction = sqlConexao.BeginTransaction();

            SqlCommand sqlComando = sqlConexao.CreateCommand();
            sqlComando.Transaction = strTransaction;
            sqlComando.CommandText = strDados.ToString();

            sqlComando.Parameters.AddWithValue("@SMTPHost", emitente.SMTPHost);
            sqlComando.Parameters.AddWithValue("@Porta", emitente.Porta);
            sqlComando.Parameters.AddWithValue("@Usuario", emitente.Usuario);
            // The same Aut2Fat rule as in Incluir decides whether the password goes through
            // EnCripto, so EmitentePadrao can read it back the same way.
            if (emitente.Aut2Fat)
                sqlComando.Parameters.AddWithValue("@Senha", emitente.Senha);
            else
                sqlComando.Parameters.AddWithValue("@Senha", emitente.Senha.EnCripto());
            sqlComando.Parameters.AddWithValue("@SSL", emitente.SSL);
            sqlComando.Parameters.AddWithValue("@Aut2Fat", emitente.Aut2Fat);
            // idEmitente feeds only the WHERE clause. If no row has this id, the UPDATE changes
            // nothing and raises no error, because the row count from ExecuteNonQuery is not
            // checked.
            sqlComando.Parameters.AddWithValue("@idEmitente", emitente.idEmitente);
            sqlComando.Parameters.AddWithValue("@RazaoSocial", emitente.RazaoSocial);
            sqlComando.Parameters.AddWithValue("@NomeFantasia", emitente.NomeFantasia);
            sqlComando.Parameters.AddWithValue("@Apelido", emitente.Apelido);
            sqlComando.Parameters.AddWithValue("@Logradouro", emitente.Logradouro);
            sqlComando.Parameters.AddWithValue("@Numero", emitente.Numero);
            sqlComando.Parameters.AddWithValue("@Complemento", emitente.Complemento);
            sqlComando.Parameters.AddWithValue("@Bairro", emitente.Bairro);
            sqlComando.Parameters.AddWithValue("@idCidade", emitente.idCidade);
            sqlComando.Parameters.AddWithValue("@CEP", emitente.CEP);
            sqlComando.Parameters.AddWithValue("@InscEstadual", emitente.IE);
            sqlComando.Parameters.AddWithValue("@IEIsento", emitente.IEIsento);
            sqlComando.Parameters.AddWithValue("@InscMunicipal", emitente.InscMunicipal);
            // The CNPJ can change here, but idEmitente is not derived again. After such a change,
            // the id no longer matches the four CNPJ characters Incluir took it from.
            sqlComando.Parameters.AddWithValue("@CNPJ", emitente.CNPJ);
            sqlComando.Parameters.AddWithValue("@Fone", emitente.Fone);
            sqlComando.Parameters.AddWithValue("@Fax", emitente.Fax);
            sqlComando.Parameters.AddWithValue("@Celular", emitente.Celular);
            sqlComando.Parameters.AddWithValue("@Email", emitente.Email);
            sqlComando.Parameters.AddWithValue("@URL", emitente.URL);
            sqlComando.Parameters.AddWithValue("@Contato", emitente.Contato);
            sqlComando.Parameters.AddWithValue("@Simples", emitente.Simples);
            sqlComando.Parameters.AddWithValue("@CNAE", emitente.CNAE);
            // An empty account code is stored as "0", which is the same value Incluir writes
            // literally.
            sqlComando.Parameters.AddWithValue("@CodContaAnalitica", String.IsNullOrEmpty(emitente.CodContaAnalitica) ? "0" : emitente.CodContaAnalitica);
            sqlComando.Parameters.AddWithValue("@EmailTemplate", emitente.EmailTemplate);
            // The regime is passed as its Int32 value, so the column holds the number rather than
            // the enum name.
            sqlComando.Parameters.AddWithValue("@RegimeTributario", (Int32)emitente.RegimeTributario);
            sqlComando.Parameters.AddWithValue("@RegimeTributarioEspecial", emitente.RegimeTributarioEspecial);
            sqlComando.Parameters.AddWithValue("@RegimeTributarioApuracao", emitente.RegimeTributarioApuracao);

            if (String.IsNullOrEmpty(emitente.NoSerieCertificado))
                sqlComando.Parameters.AddWithValue("@NoSerieCertificado", DBNull.Value);
            else
                sqlComando.Parameters.AddWithValue("@NoSerieCertificado", emitente.NoSerieCertificado);

            if (String.IsNullOrEmpty(emitente.NomeCertificado))
                sqlComando.Parameters.AddWithValue("@NomeCertificado", DBNull.Value);
            else
                sqlComando.Parameters.AddWithValue("@NomeCertificado", emitente.NomeCertificado);

            if (String.IsNullOrEmpty(emitente.PeriodoCertificado))
                sqlComando.Parameters.AddWithValue("@PeriodoCertificado", DBNull.Value);
            else
                sqlComando.Parameters.AddWithValue("@PeriodoCertificado", emitente.PeriodoCertificado);

            // A missing certificate gets the same typed NULL as in Incluir.
            sqlComando.Parameters.AddWithValue("@Certificado", (object)emitente.Certificado?.ObterCertificado() ?? System.Data.SqlTypes.SqlBinary.Null);

            try
            {
                sqlComando.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                strTransaction.Rollback();
                sqlConexao.Close();
                sqlConexao.Dispose();
                throw new System.ApplicationException("Erro ao gravar dados do Emitente.", ex);
            }

            //LogoTipo
            sqlComando = sqlConexao.CreateCommand();
            sqlComando.Transaction = strTransaction;
            sqlComando.CommandText = "update Emitentes set LogoTipo = @LogoTipo where idEmitente = @idEmitente";

            // As in Incluir, the type is fixed to Image so that a null logo is stored as NULL. A
            // null LogoTipo therefore removes any logo already stored.
            if (emitente.LogoTipo != null)
                sqlComando.Parameters.Add("@LogoTipo", SqlDbType.Image).Value = emitente.LogoTipo.toBytes();
            else
                sqlComando.Parameters.Add("@LogoTipo", SqlDbType.Image).Value = DBNull.Value;

            sqlComando.Parameters.AddWithValue("@idEmitente", emitente.idEmitente);
            try
            {
                sqlComando.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                strTransaction.Rollback();
                sqlConexao.Close();
                sqlConexao.Dispose();
                throw new System.ApplicationException("Erro ao gravar Logotipo.", ex);
            }

            //LogoNFe
            sqlComando = sqlConexao.CreateCommand();
            sqlComando.Transaction = strTransaction;
            sqlComando.CommandText = "update Emitentes set LogoNFe = @LogoNFe where idEmitente = @idEmitente";

            if (emitente.LogoNFe != null)
                sqlComando.Parameters.Add("@LogoNFe", SqlDbType.Image).Value = emitente.LogoNFe.toBytes();
            else
                sqlComando.Parameters.Add("@LogoNFe", SqlDbType.Image).Value = DBNull.Value;

            sqlComando.Parameters.AddWithValue("@idEmitente", emitente.idEmitente);
            try
            {
                sqlComando.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                strTransaction.Rollback();
                sqlConexao.Close();
                sqlConexao.Dispose();
                throw new System.ApplicationException("Erro ao gravar Logo NF-e.", ex);
            }

            //EmitentesSimples
            sqlComando = sqlConexao.CreateCommand();
            sqlComando.Transaction = strTransaction;
            // With SimplesNacional set, an existing row is updated or a missing one is inserted.
            // With it null, the row is deleted, so the table always mirrors the object after a
            // successful call.
            if (emitente.SimplesNacional != null)
            {
                strDados.Clear();
                // The existence check and the write run in one batch inside the transaction, so
                // the row is either inserted or updated, never both.
                strDados.AppendLine("IF NOT EXISTS(SELECT * FROM EmitentesSimples WHERE idEmitente = @idEmitente) BEGIN");
                strDados.AppendLine("    INSERT INTO EmitentesSimples(");
                strDados.AppendLine("        idEmitente,");
                strDados.AppendLine("        SIMPLES,");
                strDados.AppendLine("        SIMPLES_SERVICO,");
                strDados.AppendLine("        IRPJ,");
                strDados.AppendLine("        CSLL)");
                strDados.AppendLine("    VALUES(");
                strDados.AppendLine("        @idEmitente,");
                strDados.AppendLine("        @SIMPLES,");
                strDados.AppendLine("        @SIMPLES_SERVICO,");
                strDados.AppendLine("        @IRPJ,");
                strDados.AppendLine("        @CSLL)");
                strDados.AppendLine("END ELSE BEGIN");
                strDados.AppendLine("    UPDATE EmitentesSimples SET");
                strDados.AppendLine("        SIMPLES = @SIMPLES,");
                strDados.AppendLine("        SIMPLES_SERVICO = @SIMPLES_SERVICO,");
                strDados.AppendLine("        IRPJ = @IRPJ,");
                strDados.AppendLine("        CSLL = @CSLL");
                strDados.AppendLine("    WHERE idEmitente = @idEmitente");
                strDados.AppendLine("END");

                // The parameters are added after the text is set; because they are matched by
                // name, their order does not matter.
                sqlComando.CommandText = strDados.ToString();
                sqlComando.Parameters.AddWithValue("@SIMPLES", emitente.SimplesNacional.SIMPLES);
                sqlComando.Parameters.AddWithValue("@SIMPLES_SERVICO", emitente.SimplesNacional.SIMPLES_SERVICO);
                sqlComando.Parameters.AddWithValue("@IRPJ", emitente.SimplesNacional.IRPJ);
                sqlComando.Parameters.AddWithValue("@CSLL", emitente.SimplesNacional.CSLL);
                sqlComando.Parameters.AddWithValue("@idEmitente", emitente.idEmitente);
            }
            else
            {
                // Deleting when no row exists is not an error, so this branch works whether or not
                // the company had a Simples Nacional row.
                sqlComando.CommandText = "delete from EmitentesSimples where idEmitente = @idEmitente";
                sqlComando.Parameters.AddWithValue("@idEmitente", emitente.idEmitente);
            }
            try
            {
                sqlComando.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                strTransaction.Rollback();
                sqlConexao.Close();
                sqlConexao.Dispose();
                throw new System.ApplicationException("Erro ao gravar dados do Simples Nacional.", ex);
            }

            try
            {
                // If the commit throws, Rollback is attempted and only the message is rethrown,
                // unlike the earlier steps, which wrap the whole exception.
                strTransaction.Commit();
            }
            catch (Exception ex)
            {
                strTransaction.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                // Close and Dispose run in finally whether the commit succeeds or not.
                sqlConexao.Close();
                sqlConexao.Dispose();
            }
        }

        #endregion

        #region ExibirEmitenteAtivo
        /// <summary>
        /// Loads the company joined with its city, state, country and EmitentePadrao rows. It
        /// returns null when the join yields no rows, for example when the EmitentePadrao row or
        /// the city is missing.
        /// </summary>
        public Emitentes EmitentePadrao()
        {
            // The main query uses Dados.StringDeConexao; the related settings loaded at the end
            // get the conexao field instead.
            SqlConnection sqlConexao = new SqlConnection(
                Dados.StringDeConexao);
            try
            {
                sqlConexao.Open();
            }
            catch (Exception ex)
            {
                sqlConexao.Close();
                sqlConexao.Dispose();
                throw new System.ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            // The query has no WHERE clause. It returns a row for each company that has a city, a
            // state, a country and an EmitentePadrao row.
            StringBuilder sqlSelect = new StringBuilder();
            sqlSelect.AppendLine("SELECT");
            sqlSelect.AppendLine("    e.idEmitente,");
            sqlSelect.AppendLine("    e.RazaoSocial,");
            sqlSelect.AppendLine("    e.NomeFantasia,");
            sqlSelect.AppendLine("    e.Logradouro,");
            sqlSelect.AppendLine("    e.Numero,");
            sqlSelect.AppendLine("    e.Complemento,");
            sqlSelect.AppendLine("    e.Bairro,");
            sqlSelect.AppendLine("    e.idCidade,");
            sqlSelect.AppendLine("    e.CEP,");
            sqlSelect.AppendLine("    e.InscEstadual,");
            sqlSelect.AppendLine("    e.IEIsento,");
            sqlSelect.AppendLine("    e.InscMunicipal,");
            sqlSelect.AppendLine("    e.CNPJ,");
            sqlSelect.AppendLine("    e.Fone,");
            sqlSelect.AppendLine("    e.Fax,");
            sqlSelect.AppendLine("    e.Celular,");
            sqlSelect.AppendLine("    e.Email,");
            sqlSelect.AppendLine("    e.SMTPHost,");
            sqlSelect.AppendLine("    e.Porta,");
            sqlSelect.AppendLine("    e.Usuario,");
            sqlSelect.AppendLine("    e.Senha,");
            sqlSelect.AppendLine("    e.SSL,");
            sqlSelect.AppendLine("    e.Aut2Fat,");
            sqlSelect.AppendLine("    e.EmailTemplate,");
            sqlSelect.AppendLine("    e.URL,");
            sqlSelect.AppendLine("    e.Contato,");
            sqlSelect.AppendLine("    e.Simples,");
            sqlSelect.AppendLine("    e.CNAE,");
            sqlSelect.AppendLine("    e.CodContaAnalitica,");
            sqlSelect.AppendLine("    e.RegimeTributario,");
            sqlSelect.AppendLine("    e.RegimeTributarioEspecial,");
            sqlSelect.AppendLine("    e.RegimeTributarioApuracao,");
            sqlSelect.AppendLine("    e.IncentivadorCultural,");
            sqlSelect.AppendLine("    e.IncentivoFiscal,");
            sqlSelect.AppendLine("    e.Apelido,");
            sqlSelect.AppendLine("    e.NoSerieCertificado,");
            sqlSelect.AppendLine("    e.NomeCertificado,");
            sqlSelect.AppendLine("    e.PeriodoCertificado,");
            sqlSelect.AppendLine("    e.Certificado,");
            // Aliases such as cidade, Estado and Pais are read back below by name. The reader's
            // name lookup falls back to a case-insensitive match, so "Cidade" finds the column
            // aliased cidade.
            sqlSelect.AppendLine("    c.Descricao cidade,");
            sqlSelect.AppendLine("    c.codCidade,");
            sqlSelect.AppendLine("    uf.idEstado,");
            sqlSelect.AppendLine("    uf.codEstado,");
            sqlSelect.AppendLine("    uf.Descricao Estado,");
            sqlSelect.AppendLine("    p.idPais,");
            sqlSelect.AppendLine("    p.Descricao Pais,");
            sqlSelect.AppendLine("    p.codPais,");
            sqlSelect.AppendLine("    e.LogoTipo,");
            sqlSelect.AppendLine("    e.LogoNFe,");
            sqlSelect.AppendLine("    ep.Versao,");
            // LicencaOk is 1 only when the stored licence equals the MD5 hash of the CNPJ,
            // compared after both are cast to VARCHAR. A NULL licence gives 0.
            sqlSelect.AppendLine("    CASE WHEN CAST(HASHBYTES('MD5', e.CNPJ) AS VARCHAR) = CAST(ep.LicencaMD5 AS VARCHAR) THEN 1 ELSE 0 END LicencaOk,");
            sqlSelect.AppendLine("    ep.UsaJaltevia,");
            sqlSelect.AppendLine("    ep.UsaAPIEstoque,");
            sqlSelect.AppendLine("    ep.UsaChamado,");
            // This takes the lowest idPessoa among people whose CPFCNPJ equals the company CNPJ.
            // The value is NULL when there is no such person.
            sqlSelect.AppendLine("    (SELECT TOP 1 idPessoa FROM Pessoas WHERE CPFCNPJ = e.CNPJ ORDER BY idPessoa) idPessoaEmitente");
            sqlSelect.AppendLine("FROM Emitentes e");
            sqlSelect.AppendLine("JOIN Cidades c ON c.idCidade = e.idCidade");
            sqlSelect.AppendLine("JOIN Estados uf ON uf.idEstado = c.idEstado");
            // A state with no country falls back to country 3001, the same idPais used for the
            // consumer address in Incluir.
            sqlSelect.AppendLine("JOIN Paises p ON p.idPais = coalesce(uf.idPais, 3001)");
            sqlSelect.AppendLine("JOIN EmitentePadrao ep ON ep.idEmitente = e.idEmitente");
            // A second result set in the same batch supplies the UUIDs. It is read after
            // NextResult below.
            sqlSelect.AppendLine("SELECT UUID FROM TabelaUUID");

            // Both SELECT statements are in one command text, so they run as one batch and produce
            // two result sets on the same reader.
            SqlCommand sqlComando = new SqlCommand(sqlSelect.ToString(), sqlConexao);

            SqlDataReader retorno;
            try
            {
                // CloseConnection ties the connection's lifetime to the reader, so closing the
                // reader further down also closes the connection.
                retorno = sqlComando.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                sqlConexao.Close();
                sqlConexao.Dispose();
                throw new Exception(ex.Message);
            }

            // It stays null when the first result set has no rows, and null is then what the
            // method returns.
            Emitentes emitente = null;
            if (retorno.HasRows)
            {
                emitente = new Emitentes();
                // Each row overwrites the same object, so when there is more than one row, the
                // values of the last row are kept.
                while (retorno.Read())
                {
                    // idEmitente and idCidade come from inner-joined columns, so they are present
                    // on every row read.
                    emitente.idEmitente = Convert.ToInt32(retorno["idEmitente"]);
                    // Text columns go through ToString, and DBNull.ToString() returns an empty
                    // string, so a NULL text column arrives as String.Empty without any check.
                    emitente.RazaoSocial = retorno["RazaoSocial"].ToString();
                    emitente.NomeFantasia = retorno["NomeFantasia"].ToString();
                    emitente.Apelido = retorno["Apelido"].ToString();
                    emitente.Logradouro = retorno["Logradouro"].ToString();
                    emitente.Numero = retorno["Numero"].ToString();
                    emitente.Complemento = retorno["Complemento"].ToString();
                    emitente.Bairro = retorno["Bairro"].ToString();
                    emitente.idCidade = Convert.ToInt32(retorno["idCidade"]);
                    emitente.CEP = retorno["CEP"].ToString();
                    emitente.IE = retorno["InscEstadual"].ToString();
                    // IEIsento and the three EmitentePadrao flags are converted without a NULL
                    // check. Convert.ToBoolean throws on DBNull, so these columns must hold
                    // values.
                    emitente.IEIsento = Convert.ToBoolean(retorno["IEIsento"]);
                    emitente.InscMunicipal = retorno["InscMunicipal"].ToString();
                    emitente.CNPJ = retorno["CNPJ"].ToString();
                    emitente.Fone = retorno["Fone"].ToString();
                    emitente.Fax = retorno["Fax"].ToString();
                    emitente.Celular = retorno["Celular"].ToString();
                    emitente.Email = retorno["Email"].ToString();
                    emitente.UsaJaltevia = Convert.ToBoolean(retorno["UsaJaltevia"]);
                    emitente.UsaAPIEstoque = Convert.ToBoolean(retorno["UsaAPIEstoque"]);
                    emitente.UsaChamado = Convert.ToBoolean(retorno["UsaChamado"]);

                    if (retorno["NoSerieCertificado"] != DBNull.Value)
                        emitente.NoSerieCertificado = retorno["NoSerieCertificado"].ToString();
                    else
                        emitente.NoSerieCertificado = String.Empty;
                    if (retorno["NomeCertificado"] != DBNull.Value)
                        emitente.NomeCertificado = retorno["NomeCertificado"].ToString();
                    else
                        emitente.NomeCertificado = String.Empty;
                    if (retorno["PeriodoCertificado"] != DBNull.Value)
                        emitente.PeriodoCertificado = retorno["PeriodoCertificado"].ToString();
                    else
                        emitente.PeriodoCertificado = String.Empty;

                    // ObterCertificado is applied to the stored bytes here, while Incluir and
                    // Alterar apply it to the certificate object to get the bytes they store.
                    emitente.Certificado = retorno["Certificado"] == DBNull.Value ? null : ((byte[])retorno["Certificado"]).ObterCertificado();
                    if (retorno["SMTPHost"] != DBNull.Value)
                        emitente.SMTPHost = retorno["SMTPHost"].ToString();
                    else
                        emitente.SMTPHost = String.Empty;

                    // A NULL port becomes 0.
                    if (retorno["Porta"] != DBNull.Value)
                        emitente.Porta = Convert.ToInt32(retorno["Porta"]);
                    else
                        emitente.Porta = 0;

                    if (retorno["Usuario"] != DBNull.Value)
                        emitente.Usuario = retorno["Usuario"].ToString();
                    else
                        emitente.Usuario = String.Empty;

                    if (retorno["SSL"] != DBNull.Value)
                        emitente.SSL = Convert.ToBoolean(retorno["SSL"]);
                    else
                        emitente.SSL = false;

                    // Aut2Fat must be read before Senha, because the password branch below depends
                    // on it.
                    if (retorno["Aut2Fat"] != DBNull.Value)
                        emitente.Aut2Fat = Convert.ToBoolean(retorno["Aut2Fat"]);
                    else
                        emitente.Aut2Fat = false;

                    // The password is decoded only when Aut2Fat is false, which mirrors how
                    // Incluir and Alterar store it.
                    if (retorno["Senha"] != DBNull.Value)
                    {
                        if (emitente.Aut2Fat)
                            emitente.Senha = retorno["Senha"].ToString();
                        else
                            emitente.Senha = Converter.DeCripto(retorno["Senha"].ToString());
                    }
                    else
                        emitente.Senha = String.Empty;

                    // EmailTemplate, Simples, RegimeTributarioEspecial, RegimeTributarioApuracao,
                    // IncentivadorCultural and IncentivoFiscal are converted without a NULL check,
                    // so a NULL in any of them throws.
                    emitente.EmailTemplate = Convert.ToBoolean(retorno["EmailTemplate"]);
                    emitente.URL = retorno["URL"].ToString();
                    emitente.Contato = retorno["Contato"].ToString();
                    emitente.Simples = Convert.ToBoolean(retorno["Simples"]);
                    emitente.CNAE = retorno["CNAE"].ToString();
                    emitente.CodContaAnalitica = retorno["CodContaAnalitica"].ToString();
                    // A NULL regime defaults to Simples Nacional.
                    if (retorno["RegimeTributario"] != DBNull.Value)
                        emitente.RegimeTributario = EnumExtension.GetEnumByOrder<RegimeTributarioPessoaJuridica>(Convert.ToInt32(retorno["RegimeTributario"]));
                    else
                        emitente.RegimeTributario = RegimeTributarioPessoaJuridica.SimplesNacional;
                    emitente.RegimeTributarioEspecial = Convert.ToInt32(retorno["RegimeTributarioEspecial"]);
                    emitente.RegimeTributarioApuracao = Convert.ToInt32(retorno["RegimeTributarioApuracao"]);
                    emitente.IncentivadorCultural = Convert.ToBoolean(retorno["IncentivadorCultural"]);
                    emitente.IncentivoFiscal = Convert.ToBoolean(retorno["IncentivoFiscal"]);
                    emitente.Cidade = retorno["Cidade"].ToString();
                    // codCidade is read as an int and cast to TypeCodigoMunicipio.
                    emitente.CodCidade = (GENOMA.Modelos.Base.Infraestructure.Types.TypeCodigoMunicipio)Convert.ToInt32(retorno["codCidade"]);
                    // idEstado is kept as a string. Incluir later copies it into
                    // Tributacoes.idEstado and UF_ICMS_ST_DEVID_OPER.
                    emitente.idEstado = retorno["idEstado"].ToString();
                    emitente.codEstado = Convert.ToInt16(retorno["codEstado"]);
                    emitente.Estado = retorno["Estado"].ToString();
                    emitente.idPais = Convert.ToInt32(retorno["idPais"]);
                    emitente.Pais = retorno["Pais"].ToString();
                    emitente.codPais = Convert.ToInt32(retorno["codPais"]);

                    //Logotipo
                    if (retorno["LogoTipo"] == DBNull.Value)
                        emitente.LogoTipo = null;
                    else
                        emitente.LogoTipo = ((byte[])retorno["LogoTipo"]).toImage();

                    //Logo NFe
                    if (retorno["LogoNFe"] == DBNull.Value)
                        emitente.LogoNFe = null;
                    else
                        emitente.LogoNFe = ((byte[])retorno["LogoNFe"]).toImage();

                    //EmitenteVersao
                    if (retorno["Versao"] != DBNull.Value)
                        emitente.VersaoBaseDados = Convert.ToInt32(retorno["Versao"]);

                    // The CASE expression yields 1 or 0, which Convert.ToBoolean turns into true
                    // or false. The Versao branch above has no else, so a NULL Versao leaves
                    // VersaoBaseDados at the value the new object starts with.
                    emitente.LicencaOk = Convert.ToBoolean(retorno["LicencaOk"]);

                    // Only the id is set at this point; the rest of the person is loaded once the
                    // reader is closed.
                    if (retorno["idPessoaEmitente"] != DBNull.Value)
                        emitente.Pessoa = new Pessoas() { idPessoa = Convert.ToInt64(retorno["idPessoaEmitente"]) };
                }

                // This moves to the TabelaUUID result. UUIDs is an empty list, never null, when
                // the table has no rows.
                retorno.NextResult();

                //Pegar os UUIDs das filiais criadas no cloud.
                emitente.UUIDs = new List<string>();
                // After NextResult, HasRows refers to the current result set, which is the
                // TabelaUUID rows.
                if (retorno.HasRows)
                {
                    while (retorno.Read())
                    {
                        emitente.UUIDs.Add(retorno["UUID"].ToString());
                    }
                }
            }
            // When the first result set is empty, the reader is closed without ever moving to the
            // UUID result. Closing it also closes the connection.
            retorno.Close();
            retorno.Dispose();

            // The related settings are loaded only when a company was found. When none is found,
            // the method returns null without loading them.
            if (emitente != null)
            {
                // Each related loader receives the conexao field, which is null on an instance
                // built with the parameterless constructor.
                DALEmitentesISO dalEmitenteISO = new DALEmitentesISO(conexao);
                emitente.ISO = dalEmitenteISO.Exibir(emitente.idEmitente);

                DALNFeConfig dalConfigNFe = new DALNFeConfig(conexao);
                emitente.nfeConfig = dalConfigNFe.Exibir(emitente.idEmitente);

                DALMDFeConfig dalConfigMDFe = new DALMDFeConfig(conexao);
                emitente.mdfeConfig = dalConfigMDFe.Exibir(emitente.idEmitente);

                DALEmitentesSimples dalEmitentesSimples = new DALEmitentesSimples(conexao);
                emitente.SimplesNacional = dalEmitentesSimples.Exibir(emitente.idEmitente);

                // Only the id was read from the query; the full person record is loaded here.
                if (emitente.Pessoa != null)
                {
                    // DALPessoas is built with its parameterless constructor, unlike the loaders
                    // above, which receive conexao.
                    DALPessoas dalPessoas = new DALPessoas();
                    emitente.Pessoa = dalPessoas.Exibir(emitente.Pessoa.idPessoa, 0, "");
                }
            }

            return emitente;
        }

        /// <summary>
        /// Returns the CNPJ of the first Emitentes row the server returns. At least one row must
        /// exist: with none, ExecuteScalar returns null and the ToString call throws.
        /// </summary>
        public string EmitenteCNPJ()
        {
            // This reads the conexao field, so it throws NullReferenceException on an instance
            // built with the parameterless constructor.
            SqlConnection sqlConexao = new SqlConnection(conexao.StringDeConexao);
            try
            {
                sqlConexao.Open();
            }
            catch (Exception ex)
            {
                sqlConexao.Close();
                sqlConexao.Dispose();
                throw new System.ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            // Without WHERE or ORDER BY, ExecuteScalar takes the first column of whichever row SQL
            // Server returns first. With several companies, which row that is is not fixed.
            SqlCommand sqlComando = new SqlCommand("SELECT CNPJ FROM Emitentes", sqlConexao);

            try
            {
                // The finally block closes and disposes the connection even when ExecuteScalar or
                // ToString throws, and runs before the value reaches the caller.
                return sqlComando.ExecuteScalar().ToString();
            }
            finally
            {
                sqlConexao.Close();
                sqlConexao.Dispose();
            }
        }
        #endregion

        #region ApenasModDfe
        /// <summary>
        /// Switches the system to the reduced module. It creates access group 2, grants it a fixed
        /// list of rights, replaces the whole menu and seeds two card types, all in one
        /// transaction.
        /// </summary>
        public void ModificarModulo()
        {
            // Like Incluir, this uses StringDeConexao, and only the message of a failed Open is
            // rethrown.
            SqlConnection sqlConexao = new SqlConnection(StringDeConexao);
            try
            {
                sqlConexao.Open();
            }
            catch (Exception ex)
            {
                sqlConexao.Close();
                sqlConexao.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder cDados = new StringBuilder();
            // All statements below share this transaction, so a failure in any of them undoes the
            // group, the rights, the menu and the cards together.
            var cDadosTransaction = sqlConexao.BeginTransaction();

            cDados.Clear();
            // The group is created only if it is missing, so the method can run when group 2
            // already exists.
            cDados.AppendLine("IF NOT EXISTS(SELECT * FROM AcessoGrupos WHERE idAcessoGrupo = 2)");
            // The insert has no column list, so the two values must follow the AcessoGrupos column
            // order.
            cDados.AppendLine("    INSERT AcessoGrupos VALUES (2, N'GENOMADFE');");

            var cDadosCommand = sqlConexao.CreateCommand();
            cDadosCommand.Transaction = cDadosTransaction;
            cDadosCommand.CommandText = cDados.ToString();
            try
            {
                cDadosCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                cDadosTransaction.Rollback();
                sqlConexao.Close();
                sqlConexao.Dispose();
                throw new Exception(ex.Message);
            }

            cDados.Clear();
            // This insert has no existence check. Running the method again adds the same rights
            // once more, or fails if the table enforces uniqueness, and that failure rolls back
            // the whole switch.
            cDados.AppendLine("INSERT AcessoPorGrupo VALUES");
            // Each row grants group 2 one right code. Several of these codes also appear as the
            // fourth value of the Menu rows below.
            cDados.AppendLine("(2, N'AJU_COL'),");
            cDados.AppendLine("(2, N'AJU_PRE_CUS_PRO'),");
            cDados.AppendLine("(2, N'ALT_CAD_PES'),");
            cDados.AppendLine("(2, N'ALT_CAD_PRO'),");
            cDados.AppendLine("(2, N'ALT_CAD_PRO_QUA'),");
            cDados.AppendLine("(2, N'ALT_CUS_MED_EST'),");
            cDados.AppendLine("(2, N'ALT_CUS_ULT_AQU'),");
            cDados.AppendLine("(2, N'ALT_MAR_LUC'),");
            cDados.AppendLine("(2, N'ALT_NOT_FIS_SAI'),");
            cDados.AppendLine("(2, N'ALT_NUM_NOT_FIS_DUR_EMI'),");
            cDados.AppendLine("(2, N'ALT_PRE_VEN'),");
            cDados.AppendLine("(2, N'CAN_NOT_FIS_SAI'),");
            cDados.AppendLine("(2, N'CON_EMI_NFC'),");
            cDados.AppendLine("(2, N'EXC_NOT_FIS_EMI'),");
            cDados.AppendLine("(2, N'EXC_PES_CAD'),");
            cDados.AppendLine("(2, N'EXC_PRO_EST'),");
            cDados.AppendLine("(2, N'FIL_PER_REL'),");
            cDados.AppendLine("(2, N'GER_CAD_EMI'),");
            cDados.AppendLine("(2, N'GER_CAD_FAM_PRO'),");
            cDados.AppendLine("(2, N'GER_GRU_SUB_PRO'),");
            cDados.AppendLine("(2, N'GER_MDF'),");
            cDados.AppendLine("(2, N'INC_CON_PAG'),");
            cDados.AppendLine("(2, N'INC_CON_REC'),");
            cDados.AppendLine("(2, N'INC_LAN_LIV_CAI'),");
            cDados.AppendLine("(2, N'INC_NOT_FIS_SAI'),");
            cDados.AppendLine("(2, N'INC_PES'),");
            cDados.AppendLine("(2, N'INC_PRO_EST'),");
            cDados.AppendLine("(2, N'PER_EST_NEG'),");
            cDados.AppendLine("(2, N'REA_ABE_CAI'),");
            cDados.AppendLine("(2, N'REA_DEV_MER'),");
            cDados.AppendLine("(2, N'REA_MAN_DES'),");
            cDados.AppendLine("(2, N'REG_NOT_FIS_AVU'),");
            cDados.AppendLine("(2, N'REG_NOT_FIS_SER'),");
            cDados.AppendLine("(2, N'VEN_ACI_LIM_CLI'),");
            cDados.AppendLine("(2, N'VEN_PRA_CLI_RES'),");
            cDados.AppendLine("(2, N'VEN_PRO_ABA_MIN_PER'),");
            cDados.AppendLine("(2, N'VIS_HIS_PES'),");
            cDados.AppendLine("(2, N'VIS_INF_LIC_USO'),");
            cDados.AppendLine("(2, N'VIS_LIS_NOT_FIS_SAI'),");
            cDados.AppendLine("(2, N'VIS_LIS_PES_CAD'),");
            cDados.AppendLine("(2, N'VIS_LIS_PRO_CAD'),");
            cDados.AppendLine("(2, N'VIS_LIS_PRO_INS'),");
            cDados.AppendLine("(2, N'VIS_LIS_PRO_RET'),");
            cDados.AppendLine("(2, N'VIS_MOV_PRO'),");
            cDados.AppendLine("(2, N'VIS_REL_ATE'),");
            cDados.AppendLine("(2, N'VIS_REL_DOC_FIS'),");
            cDados.AppendLine("(2, N'VIS_RES_CFO'),");
            cDados.AppendLine("(2, N'VIS_TOT_REL'),");
            cDados.AppendLine("(2, N'VIS_LAN_CON_DIF_LIV_CAI'),");
            cDados.AppendLine("(2, N'INC_ALT_NOT_FIS_ENT'),");
            cDados.AppendLine("(2, N'CON_NOT_FIS_ENT'),");
            cDados.AppendLine("(2, N'EXC_NOT_FIS_ENT'),");
            cDados.AppendLine("(2, N'ALT_CON_PAG'),");
            cDados.AppendLine("(2, N'EXC_CON_PAG'),");
            cDados.AppendLine("(2, N'CAD_NOT_FIS_DAD_INC')");

            cDadosCommand = sqlConexao.CreateCommand();
            cDadosCommand.Transaction = cDadosTransaction;
            cDadosCommand.CommandText = cDados.ToString();
            try
            {
                cDadosCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                cDadosTransaction.Rollback();
                sqlConexao.Close();
                sqlConexao.Dispose();
                throw new Exception(ex.Message);
            }

            cDados.Clear();
            // Every menu entry is removed first, so the reduced menu below is the only one left.
            cDados.AppendLine("DELETE FROM Menu");

            cDadosCommand = sqlConexao.CreateCommand();
            cDadosCommand.Transaction = cDadosTransaction;
            cDadosCommand.CommandText = cDados.ToString();
            try
            {
                cDadosCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                cDadosTransaction.Rollback();
                sqlConexao.Close();
                sqlConexao.Dispose();
                throw new Exception(ex.Message);
            }

            cDados.Clear();
            // Menu rows are positional, with eight values each, so they must follow the Menu
            // column order.
            cDados.AppendLine("INSERT INTO Menu VALUES");
            // The root item, id 1, is inserted first because every entry below uses 1 as its
            // parent.
            cDados.AppendLine("(1, NULL, N'Menu Principal', NULL, NULL, 0, 0, 0)");

            // The root goes in its own statement, before the children that reference it.
            cDadosCommand = sqlConexao.CreateCommand();
            cDadosCommand.Transaction = cDadosTransaction;
            cDadosCommand.CommandText = cDados.ToString();
            try
            {
                cDadosCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                cDadosTransaction.Rollback();
                sqlConexao.Close();
                sqlConexao.Dispose();
                throw new Exception(ex.Message);
            }

            cDados.Clear();
            cDados.AppendLine("INSERT INTO Menu VALUES");
            // Every entry has parent 1, so the new menu is a flat list under the root. The fourth
            // value is either one of the right codes or NULL.
            cDados.AppendLine("(101, 1, N'Emitente', N'GER_CAD_EMI', N'btEmitente', 1, 0, 0),");
            cDados.AppendLine("(201, 1, N'Cliente', NULL, N'btPessoa', 1, 0, 0),");
            cDados.AppendLine("(208, 1, N'Nota Fiscal Eletrônica', N'INC_NOT_FIS_SAI', N'btNFe', 1, 0, 0),");
            cDados.AppendLine("(211, 1, N'MDF-e', N'GER_MDF', N'btMDFe', 1, 0, 0),");
            cDados.AppendLine("(216, 1, N'Atendimento Regional', N'INC_ATE', N'btAtendPorRegiao', 1, 0, 0),");
            cDados.AppendLine("(308, 1, N'Duplicata Avulsa', NULL, N'btDupAvulsa', 1, 0, 0),");
            cDados.AppendLine("(501, 1, N'Item', N'INC_PRO_EST', N'btItem', 1, 0, 0),");
            cDados.AppendLine("(506, 1, N'Importar Tabela NCM/NBS', N'INC_ALT_NCM', N'btCadNCM', 1, 0, 0),");
            // Fornecedor and Transportador use the same btPessoa value as Cliente; only their ids
            // and captions differ.
            cDados.AppendLine("(507, 1, N'Fornecedor', NULL, N'btPessoa', 1, 0, 0),");
            cDados.AppendLine("(508, 1, N'Transportador', NULL, N'btPessoa', 1, 0, 0),");
            cDados.AppendLine("(509, 1, N'Receber Nota Fiscal', 'INC_ALT_NOT_FIS_ENT', N'btNFFornecedor', 1, 0, 0),");
            cDados.AppendLine("(702, 1, N'Itens', NULL, N'btRelatItens', 0, 1, 0),");
            cDados.AppendLine("(703, 1, N'Itens Inseridos', N'VIS_LIS_PRO_INS', N'btRelatItensInseridos', 0, 1, 0),");
            cDados.AppendLine("(706, 1, N'Itens Retirados', N'VIS_LIS_PRO_RET', N'btRelatItensRetirados', 0, 1, 0),");
            cDados.AppendLine("(709, 1, N'Pessoas', N'VIS_LIS_PES_CAD', N'btRelatPessoas', 0, 1, 0),");
            cDados.AppendLine("(730, 1, N'Documentos Fiscais', N'VIS_REL_DOC_FIS', N'btDocFiscais', 0, 1, 0),");
            // The doubled apostrophe is the T-SQL escape for a single quote character inside a
            // literal.
            cDados.AppendLine("(733, 1, N'Relação de CFOP''s', NULL, N'btRelatCFOP', 0, 1, 0),");
            cDados.AppendLine("(734, 1, N'Resumo por CFOP', N'VIS_RES_CFO', N'btRelatResumoCFOP', 0, 1, 0),");
            cDados.AppendLine("(749, 1, N'Notas Fiscais Inutilizadas', NULL, N'btRelatInutilizadas', 0, 1, 0),");
            cDados.AppendLine("(753, 1, N'Relação de MDF-e''s', 'GER_MDF', N'btRelatMDFe', 0, 1, 0),");
            cDados.AppendLine("(802, 1, N'Gerenciar Acesso', N'GER_GRU_ACE', N'btGrupoAcesso', 0, 0, 1),");
            cDados.AppendLine("(803, 1, N'Configuração do Sistema', N'GER_CON_SIS', N'btConfiguracoes', 1, 0, 0),");
            cDados.AppendLine("(804, 1, N'Backup', NULL, N'btBackup', 1, 0, 0),");
            cDados.AppendLine("(805, 1, N'Restauração', NULL, N'btRestauracao', 1, 0, 0),");
            cDados.AppendLine("(810, 1, N'Observações', NULL, N'btObservacoes', 0, 0, 1),");
            cDados.AppendLine("(811, 1, N'Recuperar Arquivos XML', NULL, N'btRecuperarNFe', 1, 0, 0),");
            cDados.AppendLine("(813, 1, N'Executar SQL', NULL, N'btExecutarSQL', 1, 0, 0),");
            cDados.AppendLine("(815, 1, N'Reorganizar Indices', NULL, N'btIndices', 1, 0, 0),");
            cDados.AppendLine("(901, 1, N'Licença de Uso', NULL, N'btLicenca', 1, 0, 0),");
            cDados.AppendLine("(902, 1, N'Meu Plano/Boletos', NULL, N'btTituloBrivilia', 0, 0, 1),");
            cDados.AppendLine("(903, 1, N'Lista de Alterações', NULL, N'btListaAlteracoes', 1, 0, 0),");
            cDados.AppendLine("(904, 1, N'Suporte Online', NULL, N'btSuporte', 1, 0, 0),");
            cDados.AppendLine("(906, 1, N'Conexão Remota', NULL, N'btConexaoRemota', 1, 0, 0),");
            cDados.AppendLine("(907, 1, N'Manual', NULL, N'btManual', 0, 0, 1),");
            cDados.AppendLine("(908, 1, N'Contrato de Uso', NULL, N'btContratoUso', 0, 0, 1),");
            cDados.AppendLine("(909, 1, N'WhatsApp®', NULL, N'btWhats', 0, 0, 1)");

            cDadosCommand = sqlConexao.CreateCommand();
            cDadosCommand.Transaction = cDadosTransaction;
            cDadosCommand.CommandText = cDados.ToString();
            try
            {
                cDadosCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                cDadosTransaction.Rollback();
                sqlConexao.Close();
                sqlConexao.Dispose();
                throw new Exception(ex.Message);
            }

            cDados.Clear();
            // The cards are seeded only when Cartoes is empty. The group 410001 and account 10001
            // match what Incluir creates for idEmitente 1.
            cDados.AppendLine("IF NOT EXISTS(SELECT 1 FROM Cartoes)");
            cDados.AppendLine("    INSERT INTO Cartoes(idCartao, idBandeira, idGFinanceiro, Descricao, Operacao, Tarifa, Dias1Vencto, idConta, idRede, CNPJ) VALUES");
            // These rows separate values with tabs as well as commas, and SQL Server treats tabs
            // as whitespace. Both cards use group 410001 and account 10001; they differ in
            // idBandeira, Operacao, Dias1Vencto and idRede.
            cDados.AppendLine("    (1,	7,	410001,	'CRÉDITO',	'C',	0,	30,	10001,	3,	'01.425.787/0001-04'),");
            cDados.AppendLine("    (2,	5,	410001,	'DÉBITO',	'D',	0,	5,	10001,	2,	'01.425.787/0001-04')");

            cDadosCommand = sqlConexao.CreateCommand();
            cDadosCommand.Transaction = cDadosTransaction;
            cDadosCommand.CommandText = cDados.ToString();
            try
            {
                cDadosCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                cDadosTransaction.Rollback();
                sqlConexao.Close();
                sqlConexao.Dispose();
                throw new Exception(ex.Message);
            }

            try
            {
                // The commit makes the group, the rights, the menu and the cards visible together.
                cDadosTransaction.Commit();
            }
            catch (Exception ex)
            {
                cDadosTransaction.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                // The connection is closed and disposed whether the commit succeeded or not.
                sqlConexao.Close();
                sqlConexao.Dispose();
            }
        }
        #endregion
    }
}
