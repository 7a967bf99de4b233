/*
 * Saves, loads and lists income-statement layouts (EstruturaDRE) and renders one of them as an
 * HTML report for a chosen month and year. The constructor stores one EstruturaDRE; the insert,
 * update and delete methods write that object and its nested groups and items, and each opens its
 * own SqlConnection. Exibir rebuilds a full object from the three structure tables plus
 * PlanoContas, and nests items under their parent accounts. GerarDRE reads that nested shape
 * (Grupos → ItensConsolidados → Itens), so it needs an object shaped like Exibir's result. It
 * matches each account code to balances from DALPlanoContas, writes dre.html next to the
 * executable and opens it with the shell.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using GENOMA.Modelos;
using System.IO;
using static GENOMA.Modelos.Util;
using System.Diagnostics;
using Auxiliar;
using System.Globalization;
using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.DAL
{
    public class DALEstruturaDRE
    {
        /// <summary>
        /// The structure every instance method reads or writes. Incluir overwrites its idEstrutura
        /// and each group's idGrupo, and the group and item inserts take idEstrutura from here
        /// rather than from their own argument.
        /// </summary>
        private EstruturaDRE DRE;
        /// <summary>
        /// Read once, when the instance is created, from the thread's current culture. GerarDRE
        /// uses only its CurrencySymbol, for the CRÉDITO, DÉBITO and SALDO column headers.
        /// </summary>
        private NumberFormatInfo numberFormatInfo = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;

        /// <summary>
        /// No null check is made here; a null dre surfaces later as a NullReferenceException in
        /// whichever method first reads a member of DRE.
        /// </summary>
        public DALEstruturaDRE(EstruturaDRE dre)
        {
            DRE = dre;
        }

        #region Cadastro Estrutura DRE

        /// <summary>
        /// Inserts the header row, stores the generated key back into DRE.idEstrutura, then inserts
        /// every group, and through each group every item, with that key. Each nested insert opens
        /// its own connection, while this method's connection stays open until its finally block
        /// runs.
        /// </summary>
        public void Incluir()
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {                
                // The key packs a sequence and the emitter id: (max(idEstrutura / 10000) + 1) *
                // 10000 + @idEmitente, with integer division on int columns. Example: highest
                // existing key 20003 and idEmitente 5 gives 20003/10000 = 2, so (2 + 1) * 10000 +
                // 5 = 30005. On an empty table coalesce yields 0 and the first key is 10000 +
                // idEmitente. The trailing select reads the new key back as the largest id whose
                // remainder mod 10000 equals the emitter id, which depends on idEmitente staying
                // below 10000.
                string SQLInsert = 
                    " insert into EstruturaDRE" +
                    /*idEstrutura*/"(idEstrutura,"       +
                    /*idVersao*/"    idVersao,"       +
                    /*Descricao*/"   Descricao,"       +
                    /*DescLucro*/"   DescLucro,"       +
                    /*DescPrejuizo*/"DescPrejuizo)"   +

                    " values((" +
                    " select (coalesce(max(idEstrutura/10000),0) + 1) * 10000 + @idEmitente from EstruturaDRE)," +
                    /*idEstrutura*/" "  +
                    /*idVersao*/"    @idVersao,"       +
                    /*Descricao*/"   @Descricao,"       +
                    /*DescLucro*/"   @DescLucro,"       +
                    /*DescPrejuizo*/"@DescPrejuizo);"   +
                    " select max(idEstrutura) from EstruturaDRE " +
                    " where idEstrutura % 10000 = @idEmitente; ";

                SqlCommand cmdInsert = new SqlCommand(SQLInsert, conexao);

                cmdInsert.Parameters.AddWithValue("@idVersao", DRE.idVersao);
                cmdInsert.Parameters.AddWithValue("@Descricao", DRE.Descricao);
                cmdInsert.Parameters.AddWithValue("@DescLucro", DRE.DescLucro);
                cmdInsert.Parameters.AddWithValue("@DescPrejuizo", DRE.DescPrejuizo);
                // The emitter comes from the shared EmitentePadrao, not from DRE, so the new key
                // carries whichever emitter is currently the default.
                cmdInsert.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);

                conexao.Open();

                // ExecuteScalar returns the first column of the first result set that has rows.
                // The insert produces none, so the value is the trailing select's
                // max(idEstrutura). It must be assigned before the group loop, because
                // Incluir(grupo) reads DRE.idEstrutura.
                DRE.idEstrutura = Convert.ToInt32(cmdInsert.ExecuteScalar());

                // Groups are inserted in list order, so their per-structure idGrupo values follow
                // that order starting from the current maximum plus one.
                foreach (EstruturaDREGrupos grupo in DRE.Grupos)
                    Incluir(grupo);
            }
            catch (Exception error)
            {
                // Only the message is carried over. The original exception type and stack trace
                // are not kept, so callers can catch only a plain Exception.
                throw new Exception(error.Message);
            }
            finally
            {
                // Runs on success and on failure. Close on a connection that never opened does not
                // throw, so a failure before Open still reaches here without a second error.
                conexao.Close();
            }
        }

        /// <summary>
        /// Updates the header by idEstrutura, then replaces the groups wholesale: it deletes all of
        /// them and inserts them again from DRE.Grupos. Because the delete empties the group rows
        /// for this structure, the group-id subquery restarts at coalesce(NULL, 0) + 1 = 1, so
        /// groups come back numbered 1, 2, 3… in list order, whatever their earlier ids were.
        /// </summary>
        public void Alterar()
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string SQLUpdate =
                    " update EstruturaDRE set" +
                    /*idVersao*/"    idVersao = @idVersao," +
                    /*Descricao*/"   Descricao = @Descricao," +
                    /*DescLucro*/"   DescLucro = @DescLucro," +
                    /*DescPrejuizo*/"DescPrejuizo = @DescPrejuizo" +

                    " where idEstrutura = @idEstrutura; ";

                SqlCommand cmdUpdate = new SqlCommand(SQLUpdate, conexao);

                cmdUpdate.Parameters.AddWithValue("@idVersao", DRE.idVersao);
                cmdUpdate.Parameters.AddWithValue("@Descricao", DRE.Descricao);
                cmdUpdate.Parameters.AddWithValue("@DescLucro", DRE.DescLucro);
                cmdUpdate.Parameters.AddWithValue("@DescPrejuizo", DRE.DescPrejuizo);
                // If no row has this idEstrutura, ExecuteNonQuery affects zero rows and no error
                // is raised. The group delete and reinsert below still run for that id.
                cmdUpdate.Parameters.AddWithValue("@idEstrutura", DRE.idEstrutura);

                conexao.Open();

                cmdUpdate.ExecuteNonQuery();
                // Runs on its own connection, after the header update on this one. Each statement
                // commits on its own, with no shared transaction.
                ExcluirGrupos(DRE.idEstrutura);

                // Incluir(grupo) writes the new idGrupo into each group object and pushes it down
                // to that group's items before inserting them, so the in-memory ids match the
                // database once this loop finishes.
                foreach (EstruturaDREGrupos grupo in DRE.Grupos)
                    Incluir(grupo);
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Removes only the EstruturaDRE row whose key is DRE.idEstrutura. This method issues no
        /// statements against the group or item tables.
        /// </summary>
        public void Excluir()
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string SQLDelete =
                    " delete from EstruturaDRE" +
                    " where idEstrutura = @idEstrutura; ";

                SqlCommand cmdDelete = new SqlCommand(SQLDelete, conexao);

                cmdDelete.Parameters.AddWithValue("@idEstrutura", DRE.idEstrutura);

                conexao.Open();

                cmdDelete.ExecuteNonQuery();
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        #endregion Cadastro Estrutura DRE
        #region Grupos

        /// <summary>
        /// Inserts one group under DRE.idEstrutura, writes the generated idGrupo back into the
        /// group, and then inserts each of its items with that id. idGrupo is numbered per
        /// structure, so two structures can each have a group 1.
        /// </summary>
        public void Incluir(EstruturaDREGrupos grupo)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {                
                // The new id is max(idGrupo) + 1 within the same idEstrutura, or 1 when the
                // structure has no groups yet. Example: existing groups 1 and 2 give 3. The
                // trailing select returns that same maximum so ExecuteScalar can hand it back.
                string SQLInsert =
                    " insert into EstruturaDREGrupos" +
                    /*idGrupo*/"(idGrupo,"           +
                    /*idEstrutura*/"idEstrutura,"   +
                    /*DescTitulo*/"DescTitulo,"     +
                    /*DescResultado*/"DescResultado," +
                    /*aposIRPJeCSLL*/"aposIRPJeCSLL)" +

                    " values((" +
                    " select coalesce(max(idGrupo), 0) + 1 from EstruturaDREGrupos " +
                    " where idEstrutura = @idEstrutura)," +
                    /*idEstrutura*/  "@idEstrutura,"  +
                    /*DescTitulo*/"    @DescTitulo,"    +
                    /*DescResultado*/"@DescResultado," +
                    /*aposIRPJeCSLL*/"@aposIRPJeCSLL);" +
                    " select max(idGrupo) from EstruturaDREGrupos" +
                    " where idEstrutura = @idEstrutura; ";

                SqlCommand cmdInsert = new SqlCommand(SQLInsert, conexao);

                // Uses the class's DRE.idEstrutura and ignores grupo.idEstrutura, so Incluir()
                // must already have set it, or DRE must have been loaded with it.
                cmdInsert.Parameters.AddWithValue("@idEstrutura", DRE.idEstrutura);
                cmdInsert.Parameters.AddWithValue("@DescTitulo", grupo.DescTitulo);
                cmdInsert.Parameters.AddWithValue("@DescResultado", grupo.DescResultado);
                cmdInsert.Parameters.AddWithValue("@aposIRPJeCSLL", grupo.aposIRPJeCSLL);
                
                conexao.Open();

                // Convert.ToInt32 throws on DBNull. The trailing select can return NULL only if no
                // row exists for this structure, and the insert just before it adds one.
                grupo.idGrupo = Convert.ToInt32(cmdInsert.ExecuteScalar());

                foreach (EstruturaDREGruposItens item in grupo.Itens)
                {
                    // Items may arrive with a stale or default idGrupo, for example copied from
                    // another structure. It is overwritten here, just before each insert, with the
                    // id generated above.
                    item.idGrupo = grupo.idGrupo;
                    Incluir(item);
                }
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Deletes every group row for the given structure id, which is passed in rather than taken
        /// from DRE. Alterar calls it before reinserting, so that group numbering restarts at 1.
        /// </summary>
        public void ExcluirGrupos(int idEstrutura)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string SQLDelete =
                    " delete from EstruturaDREGrupos" +
                    " where idEstrutura = @idEstrutura; ";

                SqlCommand cmdDelete = new SqlCommand(SQLDelete, conexao);

                cmdDelete.Parameters.AddWithValue("@idEstrutura", idEstrutura);

                conexao.Open();

                cmdDelete.ExecuteNonQuery();
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        #endregion Grupos
        #region Itens Grupos

        /// <summary>
        /// Inserts one account link: the structure id taken from DRE, plus the item's own idGrupo
        /// and Codigo. No key is generated or read back, so a duplicate insert relies on whatever
        /// constraints the table has.
        /// </summary>
        public void Incluir(EstruturaDREGruposItens item)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {                
                string SQLInsert =
                    " insert into EstruturaDREGruposItens" +
                    /*idEstrutura*/"(idEstrutura,"        +
                    /*idGrupo*/"idGrupo,"                 +
                    /*Codigo*/"Codigo)"                   +

                    " values("     +
                    /*idEstrutura*/"@idEstrutura,"        +
                    /*idGrupo*/"@idGrupo,"                +
                    /*Codigo*/"@Codigo); ";

                SqlCommand cmdInsert = new SqlCommand(SQLInsert, conexao);

                // The structure id comes from DRE, like the group insert. The group id comes from
                // the item, which Incluir(grupo) has just set.
                cmdInsert.Parameters.AddWithValue("@idEstrutura", DRE.idEstrutura);
                cmdInsert.Parameters.AddWithValue("@idGrupo", item.idGrupo);
                cmdInsert.Parameters.AddWithValue("@Codigo", item.Codigo);

                conexao.Open();

                cmdInsert.ExecuteNonQuery();
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        #endregion Itens Grupos

        /// <summary>
        /// Builds a new EstruturaDRE from the database and returns it. It does not touch the DRE
        /// field. Loading runs in four nested passes: the header, the groups, then for each group
        /// its parent accounts, then for each parent the group's accounts under it. It issues 2 +
        /// groups + parents queries, each through its own SqlDataAdapter.
        /// </summary>
        public EstruturaDRE Exibir(Int32 idEstrutura)
        {
            try
            {
                string SQLSelect;                
                SqlDataAdapter dbAdapter;

                // Grupos is created empty so a structure with no groups still comes back with an
                // empty list rather than null.
                EstruturaDRE estruturaDRE = new EstruturaDRE();
                estruturaDRE.Grupos = new ArrayList();

                #region EstruturaDRE

                SQLSelect = "select * from EstruturaDRE where idEstrutura = @idEstrutura";
                dbAdapter = new SqlDataAdapter(SQLSelect, Dados.StringDeConexao);

                dbAdapter.SelectCommand.Parameters.AddWithValue("@idEstrutura", idEstrutura);

                DataTable Estrutura = new DataTable();
                // Fill opens and closes the connection itself, because the adapter was built from
                // a connection string.
                dbAdapter.Fill(Estrutura);
                dbAdapter.Dispose();

                estruturaDRE.idEstrutura = idEstrutura;
                // If no row matches idEstrutura, Rows[0] throws IndexOutOfRangeException, which
                // the catch below rethrows as a plain Exception.
                estruturaDRE.idVersao = Convert.ToInt32(Estrutura.Rows[0]["idVersao"]);
                estruturaDRE.Descricao = Estrutura.Rows[0]["Descricao"].ToString();
                estruturaDRE.DescLucro = Estrutura.Rows[0]["DescLucro"].ToString();
                estruturaDRE.DescPrejuizo = Estrutura.Rows[0]["DescPrejuizo"].ToString();
                // PIRPJ and PCS are percentages that GerarDRE divides by 100 to compute the
                // income-tax and social-contribution lines. Convert.ToDecimal throws on DBNull, so
                // both columns must be non-null for a load to succeed.
                estruturaDRE.PIRPJ = Convert.ToDecimal(Estrutura.Rows[0]["PIRPJ"]);
                estruturaDRE.PCS = Convert.ToDecimal(Estrutura.Rows[0]["PCS"]);

                #endregion EstruturaDRE

                #region Grupos DRE
                
                // No ORDER BY is given, so groups come back in whatever order the server returns,
                // and GerarDRE prints them in that order.
                SQLSelect = "select * from EstruturaDREGrupos where idEstrutura = @idEstrutura";

                dbAdapter = new SqlDataAdapter(SQLSelect, Dados.StringDeConexao);
                dbAdapter.SelectCommand.Parameters.AddWithValue("@idEstrutura", idEstrutura);

                DataTable Grupos = new DataTable();
                dbAdapter.Fill(Grupos);
                dbAdapter.Dispose();

                // One EstruturaDREGrupos per row. Itens and ItensConsolidados are created empty,
                // so a group with no linked accounts still has usable, empty lists.
                foreach (DataRow registroEstruturaDREGruposItens in Grupos.Rows)
                {
                    EstruturaDREGrupos estruturaDREGrupo = new EstruturaDREGrupos();
                    estruturaDREGrupo.Itens = new ArrayList();
                    estruturaDREGrupo.ItensConsolidados = new ArrayList();

                    estruturaDREGrupo.idEstrutura = idEstrutura;
                    estruturaDREGrupo.idGrupo = Convert.ToInt32(registroEstruturaDREGruposItens["idGrupo"]);
                    estruturaDREGrupo.DescTitulo = registroEstruturaDREGruposItens["DescTitulo"].ToString();
                    estruturaDREGrupo.DescResultado = registroEstruturaDREGruposItens["DescResultado"].ToString();
                    estruturaDREGrupo.aposIRPJeCSLL = Convert.ToBoolean(registroEstruturaDREGruposItens["aposIRPJeCSLL"]);

                    //****************************************
                    // ** buscar itens consolidados
                    //****************************************

                    SQLSelect = " SELECT P1.Codigo, P1.Descricao" +
                                " FROM PlanoContas P1" +
                                " WHERE P1.Codigo IN (" +
                                "     SELECT DISTINCT P2.CodigoSuperior " +
                                "     FROM PlanoContas P2 " +
                                "     WHERE P2.Codigo IN (" +
                                "         SELECT E.Codigo " +
                                "         FROM EstruturaDREGruposItens E " +
                                "         WHERE E.idGrupo = @idGrupo AND E.idEstrutura = @idEstrutura)) " +
                                " ORDER BY P1.Natureza, P1.Codigo ";

                    // Finds the distinct parent codes (CodigoSuperior) of every account linked to
                    // this group, then reads those parent accounts from PlanoContas sorted by
                    // Natureza then Codigo. Example: linked accounts 3.1.01 and 3.1.02, both under
                    // 3.1, give a single consolidated row 3.1. A linked account whose
                    // CodigoSuperior does not match any PlanoContas.Codigo produces no parent row,
                    // and so the later loops never load it into Itens.
                    dbAdapter = new SqlDataAdapter(SQLSelect, Dados.StringDeConexao);
                    dbAdapter.SelectCommand.Parameters.AddWithValue("@idEstrutura", idEstrutura);
                    dbAdapter.SelectCommand.Parameters.AddWithValue("@idGrupo", estruturaDREGrupo.idGrupo);

                    DataTable ItensConsolidados = new DataTable();
                    dbAdapter.Fill(ItensConsolidados);
                    dbAdapter.Dispose();

                    // Each row becomes one consolidated line: a parent account holding its own
                    // Itens list. GerarDRE prints these lines and adds their values to the group
                    // totals.
                    foreach (DataRow registroItensConsolidados in ItensConsolidados.Rows)
                    {
                        EstruturaDREGruposItensConsolidados itemConsolidado = new EstruturaDREGruposItensConsolidados();
                        itemConsolidado.Itens = new ArrayList();

                        itemConsolidado.idEstrutura = idEstrutura;
                        itemConsolidado.idGrupo = estruturaDREGrupo.idGrupo;
                        itemConsolidado.Codigo = registroItensConsolidados["Codigo"].ToString();
                        itemConsolidado.Descricao = registroItensConsolidados["Descricao"].ToString();

                        
                        // Selects this group's linked accounts whose parent is the current
                        // consolidated code, joined to PlanoContas for their descriptions. An
                        // account linked to the group but missing from PlanoContas drops out of
                        // the inner join.
                        SQLSelect = "select i.idGrupo, i.idEstrutura, i.Codigo, pc.Descricao" +
                                    " from EstruturaDREGruposItens i" +
                                    " join PlanoContas pc on pc.Codigo = i.Codigo" +
                                    " where i.idEstrutura = @idEstrutura and i.idGrupo = @idGrupo " +
                                    " and pc.CodigoSuperior = @CodigoSuperior";

                        dbAdapter = new SqlDataAdapter(SQLSelect, Dados.StringDeConexao);
                        dbAdapter.SelectCommand.Parameters.AddWithValue("@idEstrutura", idEstrutura);
                        dbAdapter.SelectCommand.Parameters.AddWithValue("@idGrupo", estruturaDREGrupo.idGrupo);
                        dbAdapter.SelectCommand.Parameters.AddWithValue("@CodigoSuperior", itemConsolidado.Codigo);

                        DataTable Itens = new DataTable();
                        dbAdapter.Fill(Itens);
                        dbAdapter.Dispose();

                        // CodigoSuperior is copied from the consolidated line rather than read
                        // from the row, because the query filtered on that value already.
                        foreach (DataRow registroItensGrupo in Itens.Rows)
                        {
                            EstruturaDREGruposItens estruturaDREGrupoItem = new EstruturaDREGruposItens();

                            estruturaDREGrupoItem.idEstrutura = idEstrutura;
                            estruturaDREGrupoItem.idGrupo = estruturaDREGrupo.idGrupo;
                            estruturaDREGrupoItem.Codigo = registroItensGrupo["Codigo"].ToString();
                            estruturaDREGrupoItem.Descricao = registroItensGrupo["Descricao"].ToString();
                            estruturaDREGrupoItem.CodigoSuperior = itemConsolidado.Codigo;
                           
                            // The same object goes into two lists: the consolidated line's Itens,
                            // which GerarDRE walks in detailed mode, and the group's flat Itens,
                            // which Incluir(grupo) walks when saving. Changing one instance is
                            // seen through both lists.
                            itemConsolidado.Itens.Add(estruturaDREGrupoItem);
                            estruturaDREGrupo.Itens.Add(estruturaDREGrupoItem);
                        }

                        // A consolidated line is added even when its inner query returned no rows,
                        // in which case its Itens list is empty.
                        estruturaDREGrupo.ItensConsolidados.Add(itemConsolidado);

                    }

                    estruturaDRE.Grupos.Add(estruturaDREGrupo);
                }

                #endregion Grupos DRE

                return estruturaDRE;
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
        }

        /// <summary>
        /// Returns every structure joined to its chart-of-accounts version, with the version's
        /// description as PlanoConta. When exibirSelecione is true, an extra row with null ids and
        /// the text '(Selecione)' is added at the top for picker controls.
        /// </summary>
        public DataTable Listar(bool exibirSelecione)
        {
            try
            {
                // The placeholder row ends in "union", so it can only be used as a prefix to the
                // main select. UNION also removes duplicate rows, though real rows differ from the
                // placeholder in idEstrutura.
                string SQLeSelect =
                    " select null idEstrutura, null idVersao, null PlanoConta, '(Selecione)' Descricao, null DescLucro, null DescPrejuizo union ";
                    
                // The ORDER BY applies to the whole union. SQL Server sorts NULL before any value
                // in ascending order, so the placeholder's null idVersao puts it first. An inner
                // join drops structures whose idVersao has no PlanoContasVersao row.
                string SQLSelect = 
                    " select e.idEstrutura, e.idVersao, p.Descricao PlanoConta, e.Descricao, e.DescLucro, e.DescPrejuizo " +
                    " from EstruturaDRE e" +
                    " join PlanoContasVersao p on p.idVersao = e.idVersao " +
                    " order by idVersao, idEstrutura ";
                
                // Plain string concatenation of two fixed literals. No user input enters the SQL
                // text here.
                if (exibirSelecione)
                    SQLSelect = SQLeSelect + SQLSelect;                   

                SqlDataAdapter dbAdapter = new SqlDataAdapter(SQLSelect, Dados.StringDeConexao);

                DataTable Estrutura = new DataTable();
                dbAdapter.Fill(Estrutura);
                dbAdapter.Dispose();

                return Estrutura;
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
        }

        /// <summary>
        /// Renders the DRE field as an HTML statement for RefMes/RefAno. It first prints groups not
        /// flagged aposIRPJeCSLL, then the tax lines (only when the running result is positive),
        /// then the flagged groups, then a final profit-or-loss line. TotalDRE is one running
        /// balance carried through all of these sections. With exibirContasZeradas false, accounts
        /// whose balance is exactly zero are skipped. Detailed mode also prints the child accounts,
        /// without adding them to any total.
        /// </summary>
        public void GerarDRE(int RefMes, int RefAno, TipoDRE tipo, bool exibirContasZeradas)
        {
            // Called before the HTML is written. The header image below points to logotipo.png by
            // a relative path, which the browser resolves against dre.html's folder.
            DALGeral.AtualizarLogoTipo();

            DALPlanoContas dalPlanoContas = new DALPlanoContas();
            // Balances for the structure's chart version and period. Later lookups read the
            // columns Codigo, Valor and Natureza from each row, so every code printed below must
            // appear in this table.
            DataTable balancoResultado = dalPlanoContas.ListarParaFiltro(DRE.idVersao, RefMes, RefAno);
            DataRow[] registrosBalancoResultado;

            // Running result: each printed group adds its credits minus its debits. It is not
            // reset between groups, so each group's result line shows the total so far, not that
            // group's own net.
            decimal TotalDRE = 0;

            // append false overwrites any earlier report. The file sits in the application's
            // startup folder, so every run replaces the same dre.html.
            StreamWriter streamWriter = new StreamWriter(Application.StartupPath + "\\dre.html", false);
            streamWriter.WriteLine("<html>");

            #region Cabeçalho

            streamWriter.WriteLine("\t<head>");
            streamWriter.WriteLine("\t\t<meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
            // The title uses today's year, not RefAno.
            streamWriter.WriteLine("\t\t<title>GENOMA " + DateTime.Today.Year.ToString() + " - DRE</title>");
            streamWriter.WriteLine("\t</head>");
            streamWriter.WriteLine("\t<body>");
            streamWriter.WriteLine("\t\t<table style='border-collapse: collapse; border:1px; width:769px'>");
            streamWriter.WriteLine("\t\t\t<tr>");
            streamWriter.WriteLine("\t\t\t\t<td style='padding: 2px 2px 2px 2px; color:#000000; background:#FFFFFF; font-size:013px; border-collapse: collapse' align='Left' width='200'>");
            streamWriter.WriteLine("\t\t\t\t\t<img alt='arquivo: logotipo.png não foi encontrado.' src='logotipo.png' width='286px' height='90px' />");
            streamWriter.WriteLine("\t\t\t\t</td>");
            streamWriter.WriteLine("\t\t\t\t<td style='padding: 2px 2px 2px 2px; color:#000000; background:#FFFFFF; font-size:013px; border-collapse: collapse' align='Left' width='600'>");
            streamWriter.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:14px; font-weight:bold'>" + EmitentePadrao.RazaoSocial + "</font><br>");
            streamWriter.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:12px'>" + EmitentePadrao.Logradouro + " - " + EmitentePadrao.Bairro + "</font><br>");
            streamWriter.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:12px'>" + EmitentePadrao.Cidade + "/" + EmitentePadrao.Estado + " - CEP: " + EmitentePadrao.CEP + "</font><br>");
            streamWriter.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:12px'>CNPJ: " + EmitentePadrao.CNPJ + " - INSC.EST: " + (EmitentePadrao.IEIsento ? "ISENTO" : EmitentePadrao.IE) + "</font><br>");
            streamWriter.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:12px'>FONE: " + EmitentePadrao.Fone + " / FAX: " + EmitentePadrao.Fax + " / CELULAR: " + EmitentePadrao.Celular + "</font>");
            streamWriter.WriteLine("\t\t\t\t</td>");
            streamWriter.WriteLine("\t\t\t</tr>");
            streamWriter.WriteLine("\t\t</table>");
            streamWriter.WriteLine("\t\t<hr>");
            streamWriter.WriteLine("\t\t<h2><font face='Calibri'>" + DRE.Descricao + "</font></h2>");
            // DetalharData.Mes turns the month number into the text shown; RefAno is printed as
            // is.
            streamWriter.WriteLine("\t\t<h4><font face='Calibri'>REFERÊNCIA: " + DetalharData.Mes(RefMes) + "/" + RefAno.ToString() + "</font><h4>");
            streamWriter.WriteLine("\t\t<div style='position:static'>");
            streamWriter.WriteLine("\t\t\t<table style='border:2px solid black; width:769px; border-collapse:collapse'>");
            streamWriter.WriteLine("\t\t\t\t<tr>");
            // Converter.toColorHexa supplies the CSS colour for the grey header band. The four
            // header cells add up to the 769px table width: 499 + 90 + 90 + 90.
            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-bottom:2px solid black; border-right:1px solid black; background:" + Converter.toColorHexa(Color.DarkGray) + ";' align='Left' width='499'>");
            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + DRE.Descricao + "</font>");
            streamWriter.WriteLine("\t\t\t\t\t</td>");
            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-bottom:2px solid black; border-right:1px solid black; background:" + Converter.toColorHexa(Color.DarkGray) + ";' align='Center' width='90'>");
            // The currency symbol comes from the culture captured in numberFormatInfo when the
            // instance was created.
            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>CRÉDITO&nbsp;" + numberFormatInfo.CurrencySymbol + "</font>");
            streamWriter.WriteLine("\t\t\t\t\t</td>");
            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-bottom:2px solid black; border-right:1px solid black; background:" + Converter.toColorHexa(Color.DarkGray) + ";' align='Center' width='90'>");
            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>DÉBITO&nbsp;" + numberFormatInfo.CurrencySymbol + "</font>");
            streamWriter.WriteLine("\t\t\t\t\t</td>");
            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-bottom:2px solid black; background:" + Converter.toColorHexa(Color.DarkGray) + ";' align='Center' width='90'>");
            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>SALDO&nbsp;" + numberFormatInfo.CurrencySymbol + "</font>");
            streamWriter.WriteLine("\t\t\t\t\t</td>");
            streamWriter.WriteLine("\t\t\t\t</tr>");

            #endregion Cabeçalho

            #region Imprimir grupos ** Antes do IR e CSLL

            // First pass: only groups with aposIRPJeCSLL false are printed, in DRE.Grupos order.
            // This lets the tax block sit between the two sets of groups regardless of how the
            // list is ordered.
            foreach (EstruturaDREGrupos grupoItens in DRE.Grupos)
            {
                // Per-group sums of consolidated credits and debits, reset for each group. Only
                // their difference feeds TotalDRE.
                decimal TotalGrupoCredito = 0;
                decimal TotalGrupoDebito = 0;

                if (!grupoItens.aposIRPJeCSLL){
                    
                    #region Cabeçalho Grupo

                    streamWriter.WriteLine("\t\t\t\t<tr>");
                    streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 20px; font-weight:bold; font-size:13px; border-top:2px solid black; background:" + Converter.toColorHexa(Color.Gainsboro) + ";' colspan='4' align='Left' width='769'>");
                    // The group number shown is idGrupo, which Alterar renumbers from 1 in list
                    // order.
                    streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + grupoItens.idGrupo.ToString() + ".&nbsp;" + grupoItens.DescTitulo + "</font>");
                    streamWriter.WriteLine("\t\t\t\t\t</td>");
                    streamWriter.WriteLine("\t\t\t\t</tr>");

                    #endregion Cabeçalho Grupo

                    // Only consolidated parent accounts feed the totals. Child accounts are
                    // printed in detailed mode only, and never summed.
                    foreach (EstruturaDREGruposItensConsolidados itemConsolidado in grupoItens.ItensConsolidados)
                    {
                        // DataTable.Select with a filter of the form Codigo = 'x'. It returns an
                        // empty array when no row matches, and then the [0] index below throws
                        // IndexOutOfRangeException.
                        registrosBalancoResultado = balancoResultado.Select(string.Format("Codigo = '{0}'", itemConsolidado.Codigo));

                        // A balance of exactly zero is skipped unless exibirContasZeradas is set.
                        // A non-zero balance is always printed, whatever its sign.
                        if (Convert.ToDecimal(registrosBalancoResultado[0]["Valor"]) != 0 || exibirContasZeradas)
                        {
                            // The value goes in the credit column only when Natureza is "C"; any
                            // other nature leaves the cell empty. The sign is removed by deleting
                            // '-' from the formatted text. Example: Valor -1234.5 with Natureza C
                            // becomes "1,234.50" under en-US or "1.234,50" under pt-BR.
                            string strCredito = registrosBalancoResultado[0]["Natureza"].ToString() != "C" ? string.Empty
                                                : Convert.ToDecimal(registrosBalancoResultado[0]["Valor"]).ToString("N2").Replace("-", string.Empty);

                            // Mirror of the credit rule for Natureza "D". A row whose nature is
                            // neither C nor D gets both cells empty and adds nothing to either
                            // total.
                            string strDebito = registrosBalancoResultado[0]["Natureza"].ToString() != "D" ? string.Empty
                                                : Convert.ToDecimal(registrosBalancoResultado[0]["Valor"]).ToString("N2").Replace("-", string.Empty);

                            // The total is parsed back from the formatted string. This works
                            // because Convert.ToDecimal and ToString("N2") both use the current
                            // culture and its group separators. It also means the sum uses values
                            // rounded to two decimals and stripped of their sign.
                            if (!string.IsNullOrEmpty(strCredito))
                                TotalGrupoCredito += Convert.ToDecimal(strCredito);

                            if (!string.IsNullOrEmpty(strDebito))
                                TotalGrupoDebito += Convert.ToDecimal(strDebito);

                            streamWriter.WriteLine("\t\t\t\t<tr>");
                            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 50px; border-top:1px solid black; font-size:12px; border-right:1px solid black;' align='Left' width='499'>");
                            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + itemConsolidado.Codigo + "&nbsp;" + itemConsolidado.Descricao + "</font>");
                            streamWriter.WriteLine("\t\t\t\t\t</td>");
                            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; border-top:1px solid black; font-weight:bold; font-size:12px; border-right:1px solid black;' align='Right' width='90'>");
                            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + strCredito + "</font>");
                            streamWriter.WriteLine("\t\t\t\t\t</td>");

                            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; border-top:1px solid black; font-weight:bold; font-size:12px; border-right:1px solid black;' align='Right' width='90'>");
                            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + strDebito + "</font>");
                            streamWriter.WriteLine("\t\t\t\t\t</td>");
                            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; border-top:1px solid black; font-size:12px;' align='Right' width='90'>");
                            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'></font>");
                            streamWriter.WriteLine("\t\t\t\t\t</td>");
                            streamWriter.WriteLine("\t\t\t\t</tr>");


                            // Detailed mode adds one indented row per child account under each
                            // printed consolidated line. These rows use the same zero filter and
                            // sign stripping, but leave TotalGrupoCredito and TotalGrupoDebito
                            // unchanged.
                            if (tipo == TipoDRE.Detalhado)
                            {
                                foreach (EstruturaDREGruposItens item in itemConsolidado.Itens)
                                {
                                    // Looks up the child's own code. A child missing from
                                    // balancoResultado throws here the same way as at the
                                    // consolidated level.
                                    registrosBalancoResultado = balancoResultado.Select(string.Format("Codigo = '{0}'", item.Codigo));

                                    // Applies the zero filter to each child separately, so in
                                    // detailed mode a printed parent can show only some of its
                                    // children.
                                    if (Convert.ToDecimal(registrosBalancoResultado[0]["Valor"]) != 0 || exibirContasZeradas)
                                    {
                                        strCredito = registrosBalancoResultado[0]["Natureza"].ToString() != "C" ? string.Empty
                                                        : Convert.ToDecimal(registrosBalancoResultado[0]["Valor"]).ToString("N2").Replace("-", string.Empty);

                                        strDebito = registrosBalancoResultado[0]["Natureza"].ToString() != "D" ? string.Empty
                                                        : Convert.ToDecimal(registrosBalancoResultado[0]["Valor"]).ToString("N2").Replace("-", string.Empty);

                                        streamWriter.WriteLine("\t\t\t\t<tr>");
                                        streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 80px; font-size:11px; border-right:1px solid black; border-top:1px dashed black;' align='Left' width='499'>");
                                        streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + item.Codigo + "&nbsp;" + item.Descricao + "</font>");
                                        streamWriter.WriteLine("\t\t\t\t\t</td>");
                                        streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:11px; border-right:1px solid black; border-top:1px dashed black;' align='Right' width='90'>");
                                        streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + strCredito + "</font>");
                                        streamWriter.WriteLine("\t\t\t\t\t</td>");
                                        streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:11px; border-right:1px solid black; border-top:1px dashed black;' align='Right' width='90'>");
                                        streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + strDebito + "</font>");
                                        streamWriter.WriteLine("\t\t\t\t\t</td>");
                                        streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:11px; border-top:1px dashed black;' align='Right' width='90'>");
                                        streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'></font>");
                                        streamWriter.WriteLine("\t\t\t\t\t</td>");
                                        streamWriter.WriteLine("\t\t\t\t</tr>");
                                    }
                                }
                            }
                        }
                    }

                    // Credits add to and debits subtract from the running result. Example: credits
                    // 10,000.00 and debits 4,000.00 add 6,000.00.
                    TotalDRE += TotalGrupoCredito - TotalGrupoDebito;

                    #region Resultado do Grupo

                    streamWriter.WriteLine("\t\t\t\t<tr>");
                    streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 20px; font-weight:bold; font-size:13px; border-top:1px solid black; border-right:1px solid black;' align='Left' width='499'>");
                    streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + grupoItens.DescResultado + "</font>");
                    streamWriter.WriteLine("\t\t\t\t\t</td>");
                    streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; border-top:1px solid black;' colspan='3' align='Right' width='270'>");
                    // Shows the cumulative TotalDRE after this group, not the group's own net, so
                    // the last pre-tax group's line equals the pre-tax result.
                    streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + TotalDRE.ToString("N2") + "</font>");
                    streamWriter.WriteLine("\t\t\t\t\t</td>");
                    streamWriter.WriteLine("\t\t\t\t</tr>");

                    #endregion Resultado do Grupo
                }
            }

            #endregion Imprimir grupos ** Antes do IR e CSLL

            #region IR e CSLL

            // The tax block is printed and applied only when the pre-tax result is strictly
            // positive. At zero or below, TotalDRE goes straight into the after-tax groups
            // unchanged.
            if (TotalDRE > 0)
            {
                streamWriter.WriteLine("\t\t\t\t<tr>");
                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-top:2px solid black; border-right:1px solid black; background:" + Converter.toColorHexa(Color.DarkGray) + ";' align='Left' width='499'>");
                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>LUCRO ANTES DO IMPOSTO DE RENDA E DA CONTRIBUIÇÃO SOCIAL</font>");
                streamWriter.WriteLine("\t\t\t\t\t</td>");
                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-top:2px solid black;' colspan='3' align='Right' width='270'>");
                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + TotalDRE.ToString("N2") + "</font>");
                streamWriter.WriteLine("\t\t\t\t\t</td>");
                streamWriter.WriteLine("\t\t\t\t</tr>");

                streamWriter.WriteLine("\t\t\t\t<tr>");
                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 50px; border-top:2px solid black; font-size:12px; border-right:1px solid black;' align='Left' width='499'>");
                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>(-) PROVISÃO PARA O IMPOSTO DE RENDA DA PESSOA JURÍDICA</font>");
                streamWriter.WriteLine("\t\t\t\t\t</td>");
                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; border-top:2px solid black; font-weight:bold; font-size:12px; border-right:1px solid black;' align='Right' width='90'>");
                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'></font>");
                streamWriter.WriteLine("\t\t\t\t\t</td>");
                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; border-top:2px solid black; font-weight:bold; font-size:12px; border-right:1px solid black;' align='Right' width='90'>");
                // Income-tax provision = TotalDRE × PIRPJ / 100, shown in the debit column.
                // Example: TotalDRE 10,000.00 with PIRPJ 15 gives 1,500.00.
                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (TotalDRE * DRE.PIRPJ / 100).ToString("N2") + "</font>");
                streamWriter.WriteLine("\t\t\t\t\t</td>");
                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; border-top:2px solid black; font-size:12px;' align='Right' width='90'>");
                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'></font>");
                streamWriter.WriteLine("\t\t\t\t\t</td>");
                streamWriter.WriteLine("\t\t\t\t</tr>");

                streamWriter.WriteLine("\t\t\t\t<tr>");
                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 50px; border-top:1px solid black; font-size:12px; border-right:1px solid black;' align='Left' width='499'>");
                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>(-) PROVISÃO PARA A CONTRIBUIÇÃO SOCIAL</font>");
                streamWriter.WriteLine("\t\t\t\t\t</td>");
                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; border-top:1px solid black; font-weight:bold; font-size:12px; border-right:1px solid black;' align='Right' width='90'>");
                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'></font>");
                streamWriter.WriteLine("\t\t\t\t\t</td>");
                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; border-top:1px solid black; font-weight:bold; font-size:12px; border-right:1px solid black;' align='Right' width='90'>");
                // Social-contribution provision = TotalDRE × PCS / 100, also from the pre-tax
                // total. Example: TotalDRE 10,000.00 with PCS 9 gives 900.00.
                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (TotalDRE * DRE.PCS / 100).ToString("N2") + "</font>");
                streamWriter.WriteLine("\t\t\t\t\t</td>");
                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; border-top:1px solid black; font-size:12px;' align='Right' width='90'>");
                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'></font>");
                streamWriter.WriteLine("\t\t\t\t\t</td>");
                streamWriter.WriteLine("\t\t\t\t</tr>");

                // Both provisions are taken from the same pre-tax figure before it changes.
                // Example: 10,000 − (1,500 + 900) = 7,600.00, which the next row prints and the
                // after-tax groups build on.
                TotalDRE = TotalDRE - ((TotalDRE * DRE.PIRPJ / 100) + (TotalDRE * DRE.PCS / 100));

                streamWriter.WriteLine("\t\t\t\t<tr>");
                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-top:2px solid black; border-right:1px solid black; background:" + Converter.toColorHexa(Color.DarkGray) + ";' align='Left' width='499'>");
                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>LUCRO LÍQUIDO ANTES DAS PARTICIPAÇÕES</font>");
                streamWriter.WriteLine("\t\t\t\t\t</td>");
                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-top:2px solid black;' colspan='3' align='Right' width='270'>");
                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + TotalDRE.ToString("N2") + "</font>");
                streamWriter.WriteLine("\t\t\t\t\t</td>");
                streamWriter.WriteLine("\t\t\t\t</tr>");

            }

            #endregion IR e CSLL

            #region Demais grupos

            // Second pass over the same list, printing only groups with aposIRPJeCSLL true. Their
            // credits and debits keep adjusting the running TotalDRE.
            foreach (EstruturaDREGrupos grupoItens in DRE.Grupos)
            {
                decimal TotalGrupoCredito = 0;
                decimal TotalGrupoDebito = 0;

                // Apart from this flag test, the body repeats the first pass's header, lookup,
                // formatting, zero filter and detail rules, so a layout or rule change must be
                // made in both places.
                if (grupoItens.aposIRPJeCSLL){
                    #region Cabeçalho Grupo

                    streamWriter.WriteLine("\t\t\t\t<tr>");
                    streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 20px; font-weight:bold; font-size:13px; border-top:2px solid black; background:" + Converter.toColorHexa(Color.Gainsboro) + ";' colspan='4' align='Left' width='769'>");
                    streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + grupoItens.idGrupo.ToString() + ".&nbsp;" + grupoItens.DescTitulo + "</font>");
                    streamWriter.WriteLine("\t\t\t\t\t</td>");
                    streamWriter.WriteLine("\t\t\t\t</tr>");

                    #endregion Cabeçalho Grupo

                    foreach (EstruturaDREGruposItensConsolidados itemConsolidado in grupoItens.ItensConsolidados)
                    {
                        registrosBalancoResultado = balancoResultado.Select(string.Format("Codigo = '{0}'", itemConsolidado.Codigo));

                        if (Convert.ToDecimal(registrosBalancoResultado[0]["Valor"]) != 0 || exibirContasZeradas)
                        {
                            string strCredito = registrosBalancoResultado[0]["Natureza"].ToString() != "C" ? string.Empty
                                                : Convert.ToDecimal(registrosBalancoResultado[0]["Valor"]).ToString("N2").Replace("-", string.Empty);

                            string strDebito = registrosBalancoResultado[0]["Natureza"].ToString() != "D" ? string.Empty
                                                : Convert.ToDecimal(registrosBalancoResultado[0]["Valor"]).ToString("N2").Replace("-", string.Empty);

                            if (!string.IsNullOrEmpty(strCredito))
                                TotalGrupoCredito += Convert.ToDecimal(strCredito);

                            if (!string.IsNullOrEmpty(strDebito))
                                TotalGrupoDebito += Convert.ToDecimal(strDebito);

                            streamWriter.WriteLine("\t\t\t\t<tr>");
                            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 50px; border-top:1px solid black; font-size:12px; border-right:1px solid black;' align='Left' width='499'>");
                            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + itemConsolidado.Codigo + "&nbsp;" + itemConsolidado.Descricao + "</font>");
                            streamWriter.WriteLine("\t\t\t\t\t</td>");
                            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; border-top:1px solid black; font-weight:bold; font-size:12px; border-right:1px solid black;' align='Right' width='90'>");
                            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + strCredito + "</font>");
                            streamWriter.WriteLine("\t\t\t\t\t</td>");
                            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; border-top:1px solid black; font-weight:bold; font-size:12px; border-right:1px solid black;' align='Right' width='90'>");
                            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + strDebito + "</font>");
                            streamWriter.WriteLine("\t\t\t\t\t</td>");
                            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; border-top:1px solid black; font-size:12px;' align='Right' width='90'>");
                            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'></font>");
                            streamWriter.WriteLine("\t\t\t\t\t</td>");
                            streamWriter.WriteLine("\t\t\t\t</tr>");

                            if (tipo == TipoDRE.Detalhado)
                            {
                                foreach (EstruturaDREGruposItens item in itemConsolidado.Itens)
                                {
                                    registrosBalancoResultado = balancoResultado.Select(string.Format("Codigo = '{0}'", item.Codigo));

                                    if (Convert.ToDecimal(registrosBalancoResultado[0]["Valor"]) != 0 || exibirContasZeradas)
                                    {
                                        strCredito = registrosBalancoResultado[0]["Natureza"].ToString() != "C" ? string.Empty
                                                        : Convert.ToDecimal(registrosBalancoResultado[0]["Valor"]).ToString("N2").Replace("-", string.Empty);

                                        strDebito = registrosBalancoResultado[0]["Natureza"].ToString() != "D" ? string.Empty
                                                        : Convert.ToDecimal(registrosBalancoResultado[0]["Valor"]).ToString("N2").Replace("-", string.Empty);

                                        streamWriter.WriteLine("\t\t\t\t<tr>");
                                        streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 80px; font-size:11px; border-right:1px solid black; border-top:1px dashed black;' align='Left' width='499'>");
                                        streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + item.Codigo + "&nbsp;" + item.Descricao + "</font>");
                                        streamWriter.WriteLine("\t\t\t\t\t</td>");
                                        streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:11px; border-right:1px solid black; border-top:1px dashed black;' align='Right' width='90'>");
                                        streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + strCredito + "</font>");
                                        streamWriter.WriteLine("\t\t\t\t\t</td>");
                                        streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:11px; border-right:1px solid black; border-top:1px dashed black;' align='Right' width='90'>");
                                        streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + strDebito + "</font>");
                                        streamWriter.WriteLine("\t\t\t\t\t</td>");
                                        streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:11px; border-top:1px dashed black;' align='Right' width='90'>");
                                        streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'></font>");
                                        streamWriter.WriteLine("\t\t\t\t\t</td>");
                                        streamWriter.WriteLine("\t\t\t\t</tr>");
                                    }
                                }
                            }
                        }
                    }

                    // Adds this after-tax group's net to a total that already has the tax
                    // provisions removed, when the pre-tax result was positive.
                    TotalDRE += TotalGrupoCredito - TotalGrupoDebito;

                    #region Resultado do Grupo

                    streamWriter.WriteLine("\t\t\t\t<tr>");
                    streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 20px; font-weight:bold; font-size:13px; border-top:1px solid black; border-right:1px solid black;' align='Left' width='499'>");
                    streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + grupoItens.DescResultado + "</font>");
                    streamWriter.WriteLine("\t\t\t\t\t</td>");
                    streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; border-top:1px solid black;' colspan='3' align='Right' width='270'>");
                    // As in the first pass, this is the running total after the group, not the
                    // group's own net.
                    streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + TotalDRE.ToString("N2") + "</font>");
                    streamWriter.WriteLine("\t\t\t\t\t</td>");
                    streamWriter.WriteLine("\t\t\t\t</tr>");

                    #endregion Resultado do Grupo
                }
            }

            #endregion Demais grupos

            #region Resultado Final

            streamWriter.WriteLine("\t\t\t\t<tr>");
            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-top:2px solid black; border-right:1px solid black; background:" + Converter.toColorHexa(Color.DarkGray) + ";' align='Left' width='499'>");
            // Zero counts as profit: DescLucro is used when TotalDRE ≥ 0, and DescPrejuizo only
            // for a negative result. The amount keeps its sign, so a loss prints with its minus
            // sign.
            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (TotalDRE >= 0 ? DRE.DescLucro : DRE.DescPrejuizo) + "</font>");
            streamWriter.WriteLine("\t\t\t\t\t</td>");
            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-top:2px solid black;' colspan='3' align='Right' width='270'>");
            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + TotalDRE.ToString("N2") + "</font>");
            streamWriter.WriteLine("\t\t\t\t\t</td>");
            streamWriter.WriteLine("\t\t\t\t</tr>");

            #endregion Resultado Final

            #region Fechamento HTML

            streamWriter.WriteLine("\t\t\t</table>");
            streamWriter.WriteLine("\t\t</div>");
            streamWriter.WriteLine("\t\t<br>");
            streamWriter.WriteLine("\t\t<hr>");
            // The footer timestamp uses the machine's long date and time formats for the current
            // culture.
            streamWriter.WriteLine("\t\t<font face='Calibri' style='font-size:10px'>" + EmitentePadrao.Apelido + " - " + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + "</font>");
            streamWriter.WriteLine("\t</body>");
            streamWriter.WriteLine("</html>");

            // The file has to be closed, which flushes it, before it is handed to the shell.
            // Otherwise the viewer could open an incomplete file.
            streamWriter.Close();

            Process P = new Process();
            // UseShellExecute true opens dre.html with whatever program the system associates with
            // .html. The method returns once the process is started, without waiting for it.
            P.StartInfo = new System.Diagnostics.ProcessStartInfo(Application.StartupPath + "\\dre.html");
            P.StartInfo.UseShellExecute = true;
            P.Start();

            #endregion Fechamento HTML
        }

    }
}
