/*
 * Loads the line items of one sale record, identified by idAtendimento, from SQL Server and checks
 * them before the sale is finalised. One method reads a table-valued function into fully populated
 * Itens objects, including nested NCM and barcode data and a per-item tax-reform list. Another
 * returns the attendant on the newest line. Two more list lines for point-of-sale validation: one
 * finds lines priced below a minimum worked out in SQL, and one returns the minimum price and
 * available quantity. Each method opens its own connection from Dados.StringDeConexao. The
 * reader-based methods hand that connection to their reader, so it closes when the reader does.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using static GENOMA.Modelos.Util;
using static GENOMA.Modelos.Enums;
using System.Linq;
using System.Runtime.Remoting.Contexts;
using Auxiliar;
using GENOMA.DAL.ReformaTributaria;
using System.Data.Common;
using System.Drawing.Imaging;
using static System.Net.Mime.MediaTypeNames;
using System.Linq.Expressions;

namespace GENOMA.DAL
{
    public partial class DALAtendimentos : DataAccessBaseDB<Atendimentos>
    {
        /// <summary>
        /// Returns every row of ExibirItensPorAtendimento2 for the sale, one Itens per row, in the
        /// order the function returns them. idAtendimentoItem is passed on unchanged, and the
        /// function decides what it filters. An empty result gives an empty list, not null.
        /// </summary>
        private List<Itens> ExibirItensPorAtendimento(long idAtendimento, int? idAtendimentoItem)
        {
            // The method creates this connection itself. After a successful ExecuteReader, the
            // reader takes charge of closing it.
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                // If the open fails, the connection is closed and disposed here, because nothing
                // later in the method will run to release it.
                conn.Close();
                conn.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            // Every column name read below must exist in this function's result set. A missing
            // name makes the reader's indexer throw at the first row.
            var commandText = $"select * from ExibirItensPorAtendimento2(@idAtendimento, @idAtendimentoItem)";

            SqlCommand cmd = new SqlCommand(commandText, conn);
            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
                
                // A parameter whose value is a plain C# null counts as not supplied and the
                // command fails. A null item id is therefore sent as DBNull.Value, which reaches
                // SQL as NULL.
                if (idAtendimentoItem == null)
                    cmd.Parameters.AddWithValue("@idAtendimentoItem", DBNull.Value);
                else
                    cmd.Parameters.AddWithValue("@idAtendimentoItem", idAtendimentoItem.Value);

            SqlDataReader rd;

            try
            {
                // With CloseConnection, closing the reader later also closes the connection, so no
                // separate conn.Close is needed once this succeeds.
                rd = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                // If the command fails before a reader exists, nothing else owns the connection,
                // so it is closed and disposed here before the error is rethrown.
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            List<Itens> itens = new List<Itens>();

            // The HasRows check only skips the loop. Read() would return false on an empty result
            // anyway, and an empty list comes back either way.
            if (rd.HasRows)
            {
                while (rd.Read())
                {
                    Itens item = new Itens();

                    // Nullable columns are assigned only when not DBNull, so the property keeps
                    // its default from the Itens constructor. Columns read without this guard must
                    // never be NULL, because Convert.ToXxx(DBNull.Value) throws
                    // InvalidCastException.
                    if (rd["ALIQT_APLIC_CALC_CREDITO"] != DBNull.Value)
                        item.ALIQT_APLIC_CALC_CREDITO = Convert.ToDecimal(rd["ALIQT_APLIC_CALC_CREDITO"]);
                    if (rd["ALIQT_ICMS"] != DBNull.Value)
                        item.ALIQT_ICMS = Convert.ToDecimal(rd["ALIQT_ICMS"]);
                    if (rd["ALIQT_ICMS_ST"] != DBNull.Value)
                        item.ALIQT_ICMS_ST = Convert.ToDecimal(rd["ALIQT_ICMS_ST"]);
                    if (rd["ALIQT_ISS"] != DBNull.Value)
                        item.ALIQT_ISS = Convert.ToDecimal(rd["ALIQT_ISS"]);
                    if (rd["Atualizacao"] != DBNull.Value)
                        item.Atualizacao = Convert.ToDateTime(rd["Atualizacao"]);
                    if (rd["Cadastro"] != DBNull.Value)
                        item.Cadastro = Convert.ToDateTime(rd["Cadastro"]);
                    if (rd["CFOP_DE"] != DBNull.Value)
                        item.CFOP_DE = Convert.ToInt16(rd["CFOP_DE"]);
                    if (rd["CFOP_EX"] != DBNull.Value)
                        item.CFOP_EX = Convert.ToInt16(rd["CFOP_EX"]);
                    if (rd["CFOP_FE"] != DBNull.Value)
                        item.CFOP_FE = Convert.ToInt16(rd["CFOP_FE"]);
                    // The three entry CFOP columns have no null guard, so the function must always
                    // return a value for them.
                    item.CFOP_DE_Entrada = Convert.ToInt16(rd["CFOP_DE_Entrada"]);
                    item.CFOP_EX_Entrada = Convert.ToInt16(rd["CFOP_EX_Entrada"]);
                    item.CFOP_FE_Entrada = Convert.ToInt16(rd["CFOP_FE_Entrada"]);
                    // A NULL service code becomes an empty string rather than null, so callers can
                    // use string operations on it without a null check.
                    if (rd["codServico"] != DBNull.Value)
                        item.codServico = rd["codServico"].ToString();
                    else
                        item.codServico = string.Empty;
                    if (rd["COM_PART_ICMS_INTER_UF"] != DBNull.Value)
                        item.COM_PART_ICMS_INTER_UF = Convert.ToBoolean(rd["COM_PART_ICMS_INTER_UF"]);
                    if (rd["Custo"] != DBNull.Value)
                        item.Custo = Convert.ToDecimal(rd["Custo"]);
                    if (rd["CustoMedio"] != DBNull.Value)
                        item.CustoMedio = Convert.ToDecimal(rd["CustoMedio"]);
                    if (rd["Preco"] != DBNull.Value)
                        item.Preco = Convert.ToDecimal(rd["Preco"]);
                    // The price-list flag and value are required columns here. Only the price
                    // fields just above them accept NULL.
                    item.UsaPauta = Convert.ToBoolean(rd["UsaPauta"]);
                    item.ValPauta = Convert.ToDecimal(rd["ValPauta"]);
                    if (rd["DescontoMaximo"] != DBNull.Value)
                        item.DescontoMaximo = Convert.ToDecimal(rd["DescontoMaximo"]);
                    // Descricao needs no guard: DBNull.ToString() returns an empty string, so a
                    // NULL description becomes "". The same holds for the other unguarded ToString
                    // reads below.
                    item.Descricao = rd["Descricao"].ToString();
                    if (rd["PrecoMinimo"] != DBNull.Value)
                        item.PrecoMinimo = Convert.ToDecimal(rd["PrecoMinimo"]);
                    // Foto stays null when the column is NULL. Otherwise the raw byte array is
                    // turned into an image object by Converter.toImage.
                    if (rd["Foto"] == DBNull.Value)
                        item.Foto = null;
                    else
                        item.Foto = Converter.toImage((byte[])rd["Foto"]);
                    // A NULL IAT column defaults to "A" instead of leaving the property unset.
                    if (rd["IAT"] != DBNull.Value)
                        item.IAT = rd["IAT"].ToString();
                    else
                        item.IAT = "A";
                    if (rd["ICMSST_DEVID_UF"] != DBNull.Value)
                        item.ICMSST_DEVID_UF = Convert.ToBoolean(rd["ICMSST_DEVID_UF"]);
                    // idEmitente, idGenero and idGrupo are required, while idCarcaca between them
                    // is optional.
                    item.idEmitente = Convert.ToInt32(rd["idEmitente"]);
                    item.idGenero = Convert.ToInt64(rd["idGenero"]);
                    if (rd["idCarcaca"] != DBNull.Value)
                        item.idCarcaca = Convert.ToInt64(rd["idCarcaca"]);
                    item.idGrupo = Convert.ToInt64(rd["idGrupo"]);
                    item.xCodNFe = Convert.ToBoolean(rd["xCodNFe"]);
                    // Like codServico, a NULL cProd becomes an empty string.
                    if (rd["cProd"] != DBNull.Value)
                        item.cProd = rd["cProd"].ToString();
                    else
                        item.cProd = string.Empty;
                    if (rd["idMarca"] != DBNull.Value)
                        item.idMarca = Convert.ToInt32(rd["idMarca"]);
                    item.idItem = Convert.ToInt64(rd["idItem"]);
                    item.idCodBarras = Convert.ToInt32(rd["idCodBarras"]);
                    // The two table ids are read as strings through ToString, so NULL arrives as
                    // "".
                    item.idTabelaA = rd["idTabelaA"].ToString();
                    item.idTabelaB = rd["idTabelaB"].ToString();
                    item.Inativo = Convert.ToBoolean(rd["Inativo"]);
                    if (rd["InfAdic"] != DBNull.Value)
                        item.InformacaoAdicional = rd["InfAdic"].ToString();
                    item.IPPT = rd["IPPT"].ToString();
                    if (rd["listaServico"] != DBNull.Value)
                        item.listaServico = Convert.ToInt32(rd["listaServico"]);
                    if (rd["cnaeServico"] != DBNull.Value)
                        item.cnaeServico = rd["cnaeServico"].ToString();
                    // This check runs after the column read, so it catches both a NULL column and
                    // an empty-string value. In either case the CNAE of EmitentePadrao is used
                    // instead. Example: NULL or "" becomes EmitentePadrao.CNAE, and a stored code
                    // is kept.
                    if (string.IsNullOrEmpty(item.cnaeServico))
                        item.cnaeServico = EmitentePadrao.CNAE;
                    item.LocalItem = rd["LocalItem"].ToString();
                    if (rd["MOD_BC_ICMS"] != DBNull.Value)
                        item.MOD_BC_ICMS = Convert.ToInt16(rd["MOD_BC_ICMS"]);
                    if (rd["MOD_BC_ICMS_ST"] != DBNull.Value)
                        item.MOD_BC_ICMS_ST = Convert.ToInt16(rd["MOD_BC_ICMS_ST"]);
                    if (rd["MOTIVO_DESON_ICMS"] != DBNull.Value)
                        item.MOTIVO_DESON_ICMS = Convert.ToInt16(rd["MOTIVO_DESON_ICMS"]);
                    if (rd["NCM"] != DBNull.Value)
                        item.NCM = Convert.ToInt32(rd["NCM"]);
                    if (rd["CEST"] != DBNull.Value)
                        item.CEST = Convert.ToInt32(rd["CEST"]);
                    if (rd["Obs"] != DBNull.Value)
                        item.Observacoes = rd["Obs"].ToString();
                    if (rd["Sugerir"] != DBNull.Value)
                        item.Sugerir = rd["Sugerir"].ToString();
                    if (rd["P_BC_OPE_PRO"] != DBNull.Value)
                        item.P_BC_OPE_PRO = Convert.ToDecimal(rd["P_BC_OPE_PRO"]);
                    if (rd["P_MARG_VAL_ADIC_ICMS_ST"] != DBNull.Value)
                        item.P_MARG_VAL_ADIC_ICMS_ST = Convert.ToDecimal(rd["P_MARG_VAL_ADIC_ICMS_ST"]);
                    if (rd["P_RED_BC_ICMS"] != DBNull.Value)
                        item.P_RED_BC_ICMS = Convert.ToDecimal(rd["P_RED_BC_ICMS"]);
                    if (rd["P_RED_BC_ICMS_ST"] != DBNull.Value)
                        item.P_RED_BC_ICMS_ST = Convert.ToDecimal(rd["P_RED_BC_ICMS_ST"]);
                    if (rd["PAliquotaCOFINS"] != DBNull.Value)
                        item.PAliquotaCOFINS = Convert.ToDecimal(rd["PAliquotaCOFINS"]);
                    if (rd["PAliquotaCOFINSST"] != DBNull.Value)
                        item.PAliquotaCOFINSST = Convert.ToDecimal(rd["PAliquotaCOFINSST"]);
                    if (rd["PAliquotaPIS"] != DBNull.Value)
                        item.PAliquotaPIS = Convert.ToDecimal(rd["PAliquotaPIS"]);
                    if (rd["PAliquotaPISST"] != DBNull.Value)
                        item.PAliquotaPISST = Convert.ToDecimal(rd["PAliquotaPISST"]);
                    if (rd["Perecivel"] != DBNull.Value)
                        item.Perecivel = Convert.ToBoolean(rd["Perecivel"]);
                    if (rd["pesoBruto"] != DBNull.Value)
                        item.pesoBruto = Convert.ToDecimal(rd["pesoBruto"]);
                    if (rd["pesoLiquido"] != DBNull.Value)
                        item.pesoLiquido = Convert.ToDecimal(rd["pesoLiquido"]);
                    if (rd["ControlaQtdMinima"] != DBNull.Value)
                        item.ControlaQtdMinima = Convert.ToBoolean(rd["ControlaQtdMinima"]);
                    if (rd["qtdMaxima"] != DBNull.Value)
                        item.qtdMaxima = Convert.ToDecimal(rd["qtdMaxima"]);
                    if (rd["qtdMinima"] != DBNull.Value)
                        item.qtdMinima = Convert.ToDecimal(rd["qtdMinima"]);
                    if (rd["Quantidade"] != DBNull.Value)
                        item.Quantidade = Convert.ToDecimal(rd["Quantidade"]);
                    if (rd["QtdAtendimento"] != DBNull.Value)
                        item.QtdAtendimento = Convert.ToDecimal(rd["QtdAtendimento"]);
                    if (rd["QtdPendente"] != DBNull.Value)
                        item.QtdPendente = Convert.ToDecimal(rd["QtdPendente"]);
                    if (rd["Referencia"] != DBNull.Value)
                        item.Referencia = rd["Referencia"].ToString();
                    if (rd["SKU"] != DBNull.Value)
                        item.SKU = rd["SKU"].ToString();
                    if (rd["SITTRIBCOFINS"] != DBNull.Value)
                        item.SITTRIBCOFINS = Convert.ToInt16(rd["SITTRIBCOFINS"]);
                    if (rd["SITTRIBISS"] != DBNull.Value)
                        item.SITTRIBISS = rd["SITTRIBISS"].ToString();
                    if (rd["SITTRIBPIS"] != DBNull.Value)
                        item.SITTRIBPIS = Convert.ToInt16(rd["SITTRIBPIS"]);
                    if (rd["Tipo"] != DBNull.Value)
                        item.Tipo = Convert.ToInt16(rd["Tipo"]);
                    if (rd["TipoCalculoCOFINS"] != DBNull.Value)
                        item.TipoCalculoCOFINS = rd["TipoCalculoCOFINS"].ToString();
                    if (rd["TipoCalculoCOFINSST"] != DBNull.Value)
                        item.TipoCalculoCOFINSST = rd["TipoCalculoCOFINSST"].ToString();
                    if (rd["TipoCalculoPIS"] != DBNull.Value)
                        item.TipoCalculoPIS = rd["TipoCalculoPIS"].ToString();
                    if (rd["TipoCalculoPISST"] != DBNull.Value)
                        item.TipoCalculoPISST = rd["TipoCalculoPISST"].ToString();
                    // Trim removes padding the database may add to fixed-width text, so
                    // comparisons against two-letter state codes match.
                    if (rd["UF_ICMS_ST_DEVID_OPER"] != DBNull.Value)
                        item.UF_ICMS_ST_DEVID_OPER = rd["UF_ICMS_ST_DEVID_OPER"].ToString().Trim();
                    if (rd["usaGrade"] != DBNull.Value)
                        item.usaGrade = Convert.ToBoolean(rd["usaGrade"]);
                    if (rd["usaKit"] != DBNull.Value)
                        item.usaKit = Convert.ToBoolean(rd["usaKit"]);
                    if (rd["xIndustrializado"] != DBNull.Value)
                        item.xIndustrializado = Convert.ToBoolean(rd["xIndustrializado"]);
                    if (rd["ProdutoManipulado"] != DBNull.Value)
                        item.ProdutoManipulado = Convert.ToBoolean(rd["ProdutoManipulado"]);
                    if (rd["QtdProduzir"] != DBNull.Value)
                        item.QtdProduzir = Convert.ToDecimal(rd["QtdProduzir"]);
                    if (rd["usaSerie"] != DBNull.Value)
                        item.usaSerie = Convert.ToBoolean(rd["usaSerie"]);
                    if (rd["xCombustivel"] != DBNull.Value)
                        item.xCombustivel = Convert.ToBoolean(rd["xCombustivel"]);
                    if (rd["cProdANP"] != DBNull.Value)
                        item.cProdANP = Convert.ToInt32(rd["cProdANP"]);
                    if (rd["DescANP"] != DBNull.Value)
                        item.DescANP = rd["DescANP"].ToString();
                    if (rd["pGLP"] != DBNull.Value)
                        item.pGLP = Convert.ToDecimal(rd["pGLP"]);
                    if (rd["pGNn"] != DBNull.Value)
                        item.pGNn = Convert.ToDecimal(rd["pGNn"]);
                    if (rd["pGNi"] != DBNull.Value)
                        item.pGNi = Convert.ToDecimal(rd["pGNi"]);
                    if (rd["vPart"] != DBNull.Value)
                        item.vPart = Convert.ToDecimal(rd["vPart"]);
                    if (rd["unidTrib"] != DBNull.Value)
                        item.unidTrib = rd["unidTrib"].ToString();
                    if (rd["qtdTrib"] != DBNull.Value)
                        item.qtdTrib = Convert.ToDecimal(rd["qtdTrib"]);
                    if (rd["CODIF"] != DBNull.Value)
                        item.CODIF = rd["CODIF"].ToString();
                    if (rd["MargemLucro"] != DBNull.Value)
                        item.MargemLucro = Convert.ToDecimal(rd["MargemLucro"]);
                    if (rd["MargemLucroRef"] != DBNull.Value)
                        item.MargemLucroRef = rd["MargemLucroRef"].ToString();
                    if (rd["MargemLucroManter"] != DBNull.Value)
                        item.MargemLucroManter = Convert.ToBoolean(rd["MargemLucroManter"]);
                    if (rd["VAliquotaCOFINS"] != DBNull.Value)
                        item.VAliquotaCOFINS = Convert.ToDecimal(rd["VAliquotaCOFINS"]);
                    if (rd["VAliquotaCOFINSST"] != DBNull.Value)
                        item.VAliquotaCOFINSST = Convert.ToDecimal(rd["VAliquotaCOFINSST"]);
                    if (rd["VAliquotaPIS"] != DBNull.Value)
                        item.VAliquotaPIS = Convert.ToDecimal(rd["VAliquotaPIS"]);
                    if (rd["VAliquotaPISST"] != DBNull.Value)
                        item.VAliquotaPISST = Convert.ToDecimal(rd["VAliquotaPISST"]);
                    // From here to InformacoesTinta, the commission, purchase-tax, FCP,
                    // validity-days and IPI columns are read without guards and must be non-NULL,
                    // except Validade.
                    item.Comissao_a = Convert.ToDecimal(rd["Comissao_a"]);
                    item.Comissao_t = Convert.ToDecimal(rd["Comissao_t"]);
                    item.xSolInfAdic = Convert.ToBoolean(rd["xSolInfAdic"]);
                    item.idTabelaACompra = rd["idTabelaACompra"].ToString();
                    item.idTabelaBCompra = rd["idTabelaBCompra"].ToString();
                    item.AliquotaICMSCompra = Convert.ToDecimal(rd["AliquotaICMSCompra"]);
                    item.CSTIPICompra = rd["CSTIPICompra"].ToString();
                    item.CSTPISCompra = Convert.ToInt16(rd["CSTPISCompra"]);
                    item.AliquotaPISCompra = Convert.ToDecimal(rd["AliquotaPISCompra"]);
                    item.CSTCOFINSCompra = Convert.ToInt16(rd["CSTCOFINSCompra"]);
                    item.AliquotaCOFINSCompra = Convert.ToDecimal(rd["AliquotaCOFINSCompra"]);
                    item.pFCP = Convert.ToDecimal(rd["pFCP"]);
                    // Validade is the one nullable date that is explicitly reset to null when
                    // absent, so a missing expiry stays distinguishable from any real date.
                    if (rd["Validade"] != DBNull.Value)
                        item.Validade = Convert.ToDateTime(rd["Validade"]);
                    else
                        item.Validade = null;
                    item.ValidadeDias = Convert.ToInt32(rd["ValidadeDias"]);
                    item.xRetorno = Convert.ToBoolean(rd["xRetorno"]);
                    item.xDestacar = Convert.ToBoolean(rd["xDestacar"]);
                    item.SITTRIBIPI = rd["SITTRIBIPI"].ToString();
                    item.ClasseEnquadIPI = rd["ClasseEnquadIPI"].ToString();
                    item.CodEnquadIPI = rd["CodEnquadIPI"].ToString();
                    item.AliquotaIPI = Convert.ToDecimal(rd["AliquotaIPI"]);
                    item.xImpTicket = Convert.ToBoolean(rd["xImpTicket"]);
                    item.InformacoesTinta = rd["InformacoesTinta"].ToString();
                    // NCM_Descricao alone decides whether NCM data is present. When it is, all
                    // other NCM_ columns are read unguarded and must be filled. When it is absent,
                    // an empty NCMCodigo is assigned, so callers never see a null NCMCodigo.
                    if (rd["NCM_Descricao"] != DBNull.Value)
                        item.NCMCodigo = new NCMCodigo
                        {
                            Descricao = rd["NCM_Descricao"].ToString(),
                            Capitulo = Convert.ToInt32(rd["NCM_Capitulo"]),
                            AliqNac = Convert.ToDecimal(rd["NCM_AliqNac"]),
                            AliqImp = Convert.ToDecimal(rd["NCM_AliqImp"]),
                            Atualizacao = Convert.ToDateTime(rd["NCM_Atualizacao"]),
                            NBS = Convert.ToBoolean(rd["NCM_NBS"]),
                            Vencimento = Convert.ToDateTime(rd["NCM_Vencimento"]),
                            Chave = rd["NCM_Chave"].ToString(),
                            Versao = rd["NCM_Versao"].ToString(),
                            Fonte = rd["NCM_Fonte"].ToString()
                        };
                    else
                        item.NCMCodigo = new NCMCodigo();
                    // The barcode block is always built, and every CodBarra_ column must be
                    // non-NULL except VendaMultipla. A NULL VendaMultipla falls back to 1, so a
                    // multiple of one unit is assumed.
                    item.ItemCodBarra = new ItensCodBarras
                    {
                        idCodBarras = Convert.ToInt32(rd["CodBarra_idCodBarras"]),
                        idItem = Convert.ToInt64(rd["CodBarra_idItem"]),
                        idMedida = rd["CodBarra_idMedida"].ToString(),
                        Codigo = rd["CodBarra_Codigo"].ToString(),
                        Fator = Convert.ToDecimal(rd["CodBarra_Fator"]),
                        Desconto = Convert.ToDecimal(rd["CodBarra_Desconto"]),
                        idAuxiliar = Convert.ToInt32(rd["CodBarra_idAuxiliar"]),
                        Venda = Convert.ToBoolean(rd["CodBarra_Venda"]),
                        CRI = Convert.ToBoolean(rd["CodBarra_CRI"]),
                        Inativo = Convert.ToBoolean(rd["CodBarra_Inativo"]),
                        Fracao = Convert.ToBoolean(rd["CodBarra_Fracao"]),
                        VendaMultipla = rd["CodBarra_VendaMultipla"] != DBNull.Value ? Convert.ToInt16(rd["CodBarra_VendaMultipla"]) : (short)1
                    };

                    // The vehicle columns are all read without guards, so the function must supply
                    // values for them even on items that are not vehicles.
                    item.xVeiculo = Convert.ToBoolean(rd["xVeiculo"]);
                    item.pot = rd["pot"].ToString();
                    item.cilin = rd["cilin"].ToString();
                    item.tpComb = Convert.ToInt16(rd["tpComb"]);
                    item.CMT = Convert.ToDecimal(rd["CMT"]);
                    item.dist = rd["dist"].ToString();
                    item.anoFab = Convert.ToInt16(rd["anoFab"]);
                    item.anoMod = Convert.ToInt16(rd["anoMod"]);
                    item.tpVeic = Convert.ToInt16(rd["tpVeic"]);
                    item.espVeic = Convert.ToInt16(rd["espVeic"]);
                    item.condVeic = Convert.ToInt16(rd["condVeic"]);
                    item.cMod = Convert.ToInt32(rd["cMod"]);
                    item.lota = Convert.ToInt16(rd["lota"]);

                    //Carregar Reforma Tributária
                    item.ReformaTributaria = DALItensEmitenteRT.Listar(item.idItem, null);

                    // An item reaches the list only after its tax-reform rows have been loaded by
                    // DALItensEmitenteRT.Listar(item.idItem, null) above. That is one call per
                    // row, made while this reader is still open.
                    itens.Add(item);
                }
            }

            // Closing the reader also closes the connection, because of the CloseConnection
            // behaviour set at ExecuteReader.
            rd.Close();
            return itens;
        }

        /// <summary>
        /// Despite the method name, the query sorts lines by idAtendimentoItem descending and takes
        /// the first one. The result is the attendant on the most recently numbered line of the
        /// sale.
        /// </summary>
        public long RetornarIdPrimeiroAtendente(long idAtendimento)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            var sb = new StringBuilder();
            sb.AppendLine("SELECT TOP 1 idAtendente");
            sb.AppendLine("FROM AtendimentosItens");
            sb.AppendLine("WHERE idAtendimento = @idAtendimento");
            sb.AppendLine("ORDER BY idAtendimentoItem DESC");

            SqlCommand cmd = new SqlCommand(sb.ToString(), conn);
            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            // The current user's person id is the starting value. It is replaced by whatever the
            // query returns.
            var idPrimeiroAtendimento = UsuarioAtual.idPessoa;
            try
            {
                conn.Open();
                // When no line exists, ExecuteScalar returns null and Convert.ToInt64(null) yields
                // 0. A line whose idAtendente is NULL returns DBNull instead, which makes Convert
                // throw.
                idPrimeiroAtendimento = Convert.ToInt64(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // The finally block releases the connection whether the scalar read succeeds or
                // throws.
                conn.Close();
                conn.Dispose();
            }

            return idPrimeiroAtendimento;
        }

        /// <summary>
        /// Lists the sale's uncancelled lines whose unit price, after the extra discount, falls
        /// below the issuer's minimum acceptable price or is zero or less. Results are sorted by
        /// description, and the list is empty when every line passes.
        /// </summary>
        public List<ItensValidarPrecoQuantidadePDV> AbaixoPrecoMinimo(long idAtendimento, decimal PorcentagemDesconto, Enums.TipoItem tipoItem)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // The connection is opened before the SQL is built. A failed open is closed,
                // disposed and wrapped, so no query is ever attempted.
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            var sb = new StringBuilder();
            sb.AppendLine("select");
            sb.AppendLine("	ai.iditem,");
            sb.AppendLine("	ai.idCodBarras,");
            // For a unit barcode (Fator 1) the plain description is shown. Otherwise the measure
            // and factor are appended in parentheses, so packs of the same item can be told apart
            // in the list.
            sb.AppendLine("	case when c.Fator = 1 then ai.Descricao");
            sb.AppendLine("	else ai.Descricao + ' (' + rtrim(c.idMedida) + ', ' + cast(c.Fator as varchar(10)) + ')' end Descricao,");
            // @Porcentagem is used as a fraction, not a percentage. Example: 0.1 on a unit price
            // of 55 gives 55 - 5.5 = 49.5. By contrast, the barcode Desconto and DescontoMaximo
            // below are divided by 100.
            sb.AppendLine("	(ai.ValorUnitario - ai.ValorUnitario * @Porcentagem) ValorVendaFinal");
            sb.AppendLine("from AtendimentosItens ai");
            sb.AppendLine("join ItensCodBarras c on c.idCodBarras = ai.idCodBarras and c.idItem = ai.idItem");
            // Only the sale's issuer's price row is joined, so each line is listed once and checked
            // against that issuer's price and maximum discount.
            sb.AppendLine("join ItensEmitente ie on ie.idItem = ai.idItem and ie.idEmitente = (select idEmitente from Atendimentos where idAtendimento = @idAtendimento)");
            sb.AppendLine("where ai.idAtendimento = @idAtendimento");
            sb.AppendLine("and ai.Cancelado = 0");
            // The minimum is the issuer price less the barcode discount, times the pack factor,
            // less DescontoMaximo percent. Example: Preco 10 with Desconto 10 gives 9; times Fator
            // 6 gives 54; less 5% gives 51.3. A final price of 49.5 is therefore listed.
            sb.AppendLine("and ((ai.ValorUnitario - ai.ValorUnitario * @Porcentagem) < ((ie.Preco - (ie.Preco * c.Desconto / 100)) * c.Fator) - (((ie.Preco - (ie.Preco * c.Desconto / 100)) * c.Fator) * ie.DescontoMaximo / 100)");
            // Any line whose final price comes to zero or below is listed even when the computed
            // minimum is itself zero, as with a free item.
            sb.AppendLine("	 or (ai.ValorUnitario - ai.ValorUnitario * @Porcentagem) <= 0)");

            // Service lines and other lines are checked separately. TipoItem.Servico selects rows
            // with Tipo 9, and any other value selects everything except Tipo 9.
            if (tipoItem != Enums.TipoItem.Servico)
                sb.AppendLine("and ai.Tipo != 9");
            else
                sb.AppendLine("and ai.Tipo = 9");

            sb.AppendLine("order by ai.Descricao");

            SqlCommand cmd = new SqlCommand(sb.ToString(), conn);
            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            // The decimal is passed as a parameter, so the fraction keeps its exact value and the
            // query text does not depend on it.
            cmd.Parameters.AddWithValue("@Porcentagem", PorcentagemDesconto);

            SqlDataReader rd;

            try
            {
                // The reader owns the connection from here on, and rd.Close at the end closes
                // both.
                rd = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                throw new Exception(ex.Message);
            }

            List<ItensValidarPrecoQuantidadePDV> retorno = new List<ItensValidarPrecoQuantidadePDV>();

            // Only the four columns in the select list are mapped. ValorVendaFinal is the
            // discounted price computed in SQL, not the stored unit price.
            if (rd.HasRows)
            {
                while (rd.Read())
                {
                    ItensValidarPrecoQuantidadePDV item = new ItensValidarPrecoQuantidadePDV
                    {
                        idItem = Convert.ToInt64(rd["idItem"]),
                        idCodBarras = Convert.ToInt32(rd["idCodBarras"]),
                        Descricao = rd["Descricao"].ToString(),
                        ValorVendaFinal = Convert.ToDecimal(rd["ValorVendaFinal"]),
                    };

                    retorno.Add(item);
                }
            }

            rd.Close();
            return retorno;
        }

        /// <summary>
        /// Returns, for each line the ListarPrecoMinQuatDisp function yields for this sale, the
        /// pack factor, available quantity, minimum price, fraction flag and type, so the point of
        /// sale can check price and stock together. An empty result gives an empty list.
        /// </summary>
        public List<ItensValidarPrecoQuantidadePDV> ListarItensParaValidarPDV(long idAtendimento)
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
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            var sb = new StringBuilder();
            // The whole selection and calculation happen inside ListarPrecoMinQuatDisp. This
            // method only maps that function's columns by name.
            sb.AppendLine("select * from ListarPrecoMinQuatDisp(@idAtendimento)");

            SqlCommand cmd = new SqlCommand(sb.ToString(), conn);
            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);

            SqlDataReader rd;

            try
            {
                rd = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                throw new Exception(ex.Message);
            }

            List<ItensValidarPrecoQuantidadePDV> retorno = new List<ItensValidarPrecoQuantidadePDV>();

            if (rd.HasRows)
            {
                while (rd.Read())
                {
                    // Every mapped column is read without a DBNull guard, so the function must
                    // return non-NULL values for all eight. Otherwise the Convert calls throw.
                    ItensValidarPrecoQuantidadePDV item = new ItensValidarPrecoQuantidadePDV
                    {
                        idItem = Convert.ToInt64(rd["idItem"]),
                        idCodBarras = Convert.ToInt32(rd["idCodBarras"]),
                        Descricao = rd["Descricao"].ToString(),
                        Fator = Convert.ToDecimal(rd["Fator"]),
                        QtdDisponivel = Convert.ToDecimal(rd["QtdDisponivel"]),
                        PrecoMinimo = Convert.ToDecimal(rd["PrecoMinimo"]),
                        Fracao = Convert.ToBoolean(rd["Fracao"]),
                        Tipo = Convert.ToInt16(rd["Tipo"])
                    };

                    retorno.Add(item);
                }
            }

            // Closing the reader also closes the connection that was opened at the start of the
            // method.
            rd.Close();
            return retorno;
        }
    }
}
