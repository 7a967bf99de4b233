/*
 * Builds the text of three T-SQL batches that turn the non-cancelled items of an attendance into
 * fiscal-document item rows and then fill in their taxes and the document totals. The insert
 * copies prices, quantities and tax settings from AtendimentosItens, Itens, ItensEmitente and
 * ItensCodBarras, storing the ICMS base but leaving most tax amounts at zero. The item update
 * reads those stored bases and rates to compute ICMS, ICMS ST, PIS, COFINS and VTotTrib. The
 * header update then sums the item columns into DocumentosFiscais. Each batch reads columns the
 * previous one wrote, and the caller must bind @idAtendimento and @idDFiscal.
 */
using System.Linq;
using System.Text;
using static GENOMA.DAL.DALPessoas;

using System.Data.SqlClient;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Net.Http.Headers;

using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using Auxiliar;

namespace GENOMA.DAL
{
    public partial class DALDocumentosFiscais : DataAccessBaseDB<DocumentosFiscais>
    {
        private string MontarSQLInserirDocumentoFiscalItens()
        {
            StringBuilder sql = new StringBuilder();
            // The SELECT has no WHERE, so with several Emitentes rows @UF ends up holding the
            // state of whichever row is assigned last. With no Emitentes row it stays NULL, and
            // UF_ICMS_ST_DEVID_OPER and UFCons are then inserted as NULL.
            sql.AppendLine("DECLARE @UF char(2)");
            sql.AppendLine("SELECT @UF = c.idEstado FROM Emitentes e");
            sql.AppendLine("JOIN Cidades c ON c.idCidade = e.idCidade");

            // The column list and the SELECT list below are matched by position only. A column
            // added or removed here needs its value added or removed at the same place in the
            // SELECT, or every later value shifts into the wrong column.
            sql.AppendLine("INSERT INTO DocumentosFiscaisItens(");
            sql.AppendLine(" idDFiscal,");
            sql.AppendLine(" idDFiscalItem,");
            sql.AppendLine(" Tipo,");
            sql.AppendLine(" idCodBarras,");
            sql.AppendLine(" idItem,");
            sql.AppendLine(" idPessoa,");
            sql.AppendLine(" idTecnico,");
            sql.AppendLine(" Descricao,");
            sql.AppendLine(" InfoAdicional,");
            sql.AppendLine(" NCM,");
            sql.AppendLine(" CFOP,");
            sql.AppendLine(" ExTIPI,");
            sql.AppendLine(" Custo,");
            sql.AppendLine(" CustoMedio,");
            sql.AppendLine(" EANComercial,");
            sql.AppendLine(" UnidComercial,");
            sql.AppendLine(" QtdeComercial,");
            sql.AppendLine(" VUnitComercial,");
            sql.AppendLine(" EANTributavel,");
            sql.AppendLine(" UnidTributavel,");
            sql.AppendLine(" QtdeTributavel,");
            sql.AppendLine(" VUnitTributavel,");
            sql.AppendLine(" ValorTotal,");
            sql.AppendLine(" PedidoCompra,");
            sql.AppendLine(" NumItemPedidoCompra,");
            sql.AppendLine(" Frete,");
            sql.AppendLine(" Seguro,");
            sql.AppendLine(" DescontoTotal,");
            sql.AppendLine(" AcrescimoTotal,");
            sql.AppendLine(" PercDesconto,");
            sql.AppendLine(" PercAcrescimo,");
            sql.AppendLine(" Outros,");
            sql.AppendLine(" CompoeTotalNF,");
            sql.AppendLine(" idTabelaA,");
            sql.AppendLine(" idTabelaB,");
            sql.AppendLine(" MOD_BC_ICMS,");
            sql.AppendLine(" P_RED_BC_ICMS,");
            sql.AppendLine(" BC_ICMS,");
            sql.AppendLine(" ALIQT_ICMS,");
            sql.AppendLine(" ICMS,");
            sql.AppendLine(" P_BC_OPE_PRO,");
            sql.AppendLine(" MOTIVO_DESON_ICMS,");
            sql.AppendLine(" MOD_BC_ICMS_ST,");
            sql.AppendLine(" P_RED_BC_ICMS_ST,");
            sql.AppendLine(" P_MARG_VAL_ADIC_ICMS_ST,");
            sql.AppendLine(" BC_ICMS_ST,");
            sql.AppendLine(" ALIQT_ICMS_ST,");
            sql.AppendLine(" ICMS_ST,");
            sql.AppendLine(" BC_ICMS_ST_UF_DESTINO,");
            sql.AppendLine(" ICMS_ST_UF_DESTINO,");
            sql.AppendLine(" BC_ICMS_ST_RETIDO_UF_REMETENTE,");
            sql.AppendLine(" ICMS_ST_RETIDO_UF_REMETENTE,");
            sql.AppendLine(" BC_ICMS_ST_RETIDO_ANTERIORMENTE,");
            sql.AppendLine(" ICMS_ST_RETIDO_ANTERIORMENTE,");
            sql.AppendLine(" UF_ICMS_ST_DEVID_OPER,");
            sql.AppendLine(" ALIQT_APLIC_CALC_CREDITO,");
            sql.AppendLine(" CREDITO_ICMS_APROVEITADO,");
            sql.AppendLine(" COM_PART_ICMS_INTER_UF,");
            sql.AppendLine(" ICMSST_DEVID_UF,");
            sql.AppendLine(" SITTRIBPIS,");
            sql.AppendLine(" TipoCalculoPIS,");
            sql.AppendLine(" BCPIS,");
            sql.AppendLine(" PISAliquota_P,");
            sql.AppendLine(" PISAliquota_V,");
            sql.AppendLine(" PISQtdVendida,");
            sql.AppendLine(" PIS,");
            sql.AppendLine(" TipoCalculoPISST,");
            sql.AppendLine(" BCPISST,");
            sql.AppendLine(" PISSTAliquota_P,");
            sql.AppendLine(" PISSTAliquota_V,");
            sql.AppendLine(" PISSTQtdVendida,");
            sql.AppendLine(" PISST,");
            sql.AppendLine(" SITTRIBCOFINS,");
            sql.AppendLine(" TipoCalculoCOFINS,");
            sql.AppendLine(" BCCOFINS,");
            sql.AppendLine(" COFINSAliquota_P,");
            sql.AppendLine(" COFINSAliquota_V,");
            sql.AppendLine(" COFINSQtdVendida,");
            sql.AppendLine(" COFINS,");
            sql.AppendLine(" TipoCalculoCOFINSST,");
            sql.AppendLine(" BCCOFINSST,");
            sql.AppendLine(" COFINSSTAliquota_P,");
            sql.AppendLine(" COFINSSTAliquota_V,");
            sql.AppendLine(" COFINSSTQtdVendida,");
            sql.AppendLine(" COFINSST,");
            sql.AppendLine(" SITTRIBISS,");
            sql.AppendLine(" BCISS,");
            sql.AppendLine(" ALIQT_ISS,");
            sql.AppendLine(" ValorISS,");
            sql.AppendLine(" UFISS,");
            sql.AppendLine(" idCidadeISS,");
            sql.AppendLine(" CodCidadeISS,");
            sql.AppendLine(" ListaServico,");
            sql.AppendLine(" SITTRIBIPI,");
            sql.AppendLine(" ClasseEnquadIPI,");
            sql.AppendLine(" CodEnquadIPI,");
            sql.AppendLine(" CNPJProdutor,");
            sql.AppendLine(" CodSeloControleIPI,");
            sql.AppendLine(" QtdSeloControleIPI,");
            sql.AppendLine(" TipoCalculoIPI,");
            sql.AppendLine(" BCIPI,");
            sql.AppendLine(" AliquotaIPI,");
            sql.AppendLine(" QuantUnidIPI,");
            sql.AppendLine(" ValUnidIPI,");
            sql.AppendLine(" IPI,");
            sql.AppendLine(" Cancelado,");
            sql.AppendLine(" Atualizacao,");
            sql.AppendLine(" DataDisponivel,");
            // AppendLine ends each string with a newline, so these "--" entries are SQL line
            // comments and drop out of the column list. The matching "--,<...>" lines in the
            // SELECT drop out in the same way. These columns get no value from this statement.
            sql.AppendLine(" --BC_II,");
            sql.AppendLine(" --DespAduaneiras_II,");
            sql.AppendLine(" --ValorIOF_II,");
            sql.AppendLine(" --Valor_II,");
            sql.AppendLine(" --CodForn,");
            sql.AppendLine(" --VTotTrib,");
            sql.AppendLine(" --ISSExigibilidade,");
            sql.AppendLine(" --ISSIncFiscal,");
            sql.AppendLine(" --ISSValDeducoes,");
            sql.AppendLine(" --ISSOutrasRetencoes,");
            sql.AppendLine(" --ISSDescIncondic,");
            sql.AppendLine(" --ISSDescCondic,");
            sql.AppendLine(" --ISSValRetencao,");
            sql.AppendLine(" --ISSCodServico,");
            sql.AppendLine(" --ISSUFIncid,");
            sql.AppendLine(" --ISSidCidadeIncid,");
            sql.AppendLine(" --ISSCodCidadeIncid,");
            sql.AppendLine(" --ISSNumProcesso,");
            sql.AppendLine(" --DifICMS,");
            sql.AppendLine(" --DifICMSOp,");
            sql.AppendLine(" --DifPercentual,");
            sql.AppendLine(" xCombustivel,");
            sql.AppendLine(" cProdANP,");
            sql.AppendLine(" CODIF,");
            sql.AppendLine(" indImport,");
            sql.AppendLine(" cUFOrig,");
            sql.AppendLine(" qTemp,");
            sql.AppendLine(" UFCons,");
            sql.AppendLine(" xEstoque,");
            sql.AppendLine(" CEST,");
            sql.AppendLine(" --vBCSTDest,");
            sql.AppendLine(" --vICMSSTDest,");
            sql.AppendLine(" --vICMSUFDest,");
            sql.AppendLine(" --vICMSUFRemet,");
            sql.AppendLine(" --vBCUFDest,");
            sql.AppendLine(" --pFCPUFDest,");
            sql.AppendLine(" --pICMSUFDest,");
            sql.AppendLine(" --pICMSInter,");
            sql.AppendLine(" --pICMSInterPart,");
            sql.AppendLine(" --vFCPUFDest,");
            sql.AppendLine(" --cnaeServico,");
            sql.AppendLine(" --vBCFCP,");
            sql.AppendLine(" --pFCP,");
            sql.AppendLine(" --vFCP,");
            sql.AppendLine(" --vBCFCPST,");
            sql.AppendLine(" --pFCPST,");
            sql.AppendLine(" --vFCPST,");
            sql.AppendLine(" --pST,");
            sql.AppendLine(" --vBCFCPSTRet,");
            sql.AppendLine(" --pFCPSTRet,");
            sql.AppendLine(" --vFCPSTRet,");
            sql.AppendLine(" --vBCFCPUFDest,");
            sql.AppendLine(" --ICMSOp,");
            sql.AppendLine(" --ICMSDeson,");
            sql.AppendLine(" pGLP,");
            sql.AppendLine(" pGNn,");
            sql.AppendLine(" pGNi,");
            sql.AppendLine(" vPart,");
            sql.AppendLine(" DescANP,");
            sql.AppendLine(" pDevol,");
            sql.AppendLine(" vIPIDevol,");
            sql.AppendLine(" pRedBCEfet,");
            sql.AppendLine(" vBCEfet,");
            sql.AppendLine(" pICMSEfet,");
            sql.AppendLine(" vICMSEfet,");
            sql.AppendLine(" vICMSSubstituto,");
            sql.AppendLine(" idCarcaca,");
            // cProd closes the list and pairs with the CASE expression that ends the SELECT.
            sql.AppendLine(" cProd)");

            sql.AppendLine("SELECT");
            sql.AppendLine(" @idDFiscal,");
            // Numbering runs over the rows left after the WHERE filter, ordered by
            // idAtendimentoItem, so item numbers start at 1 and have no gaps. For example,
            // attendance items 15, 17 and 22 (with 16 cancelled) become items 1, 2 and 3.
            sql.AppendLine(" ROW_NUMBER() OVER(ORDER BY ai.idAtendimentoItem) AS idDFiscalItem, --idDFiscalItem");
            sql.AppendLine(" i.Tipo,");
            sql.AppendLine(" ai.idCodBarras,");
            sql.AppendLine(" ai.idItem,");
            // The attendant of the attendance item is stored as the item's idPessoa.
            sql.AppendLine(" ai.idAtendente, --idPessoa");
            sql.AppendLine(" ai.idTecnico,");
            sql.AppendLine(" i.Descricao,");
            sql.AppendLine(" ai.InfoAdicional,");
            sql.AppendLine(" i.NCM,");
            sql.AppendLine(" ie.CFOP_DE,");
            sql.AppendLine(" null, --ExTIPI,");
            sql.AppendLine(" ie.Custo,");
            sql.AppendLine(" ie.CustoMedio,");
            // The barcode row's Codigo is used as both the commercial and the taxable EAN, and it
            // is also the fallback for cProd at the end of the SELECT.
            sql.AppendLine(" c.Codigo, --EANComercial,");
            sql.AppendLine(" c.idMedida, --UnidComercial");
            sql.AppendLine(" ai.Quantidade, --QtdeComercial");
            sql.AppendLine(" ai.ValorUnitario, --VUnitComercial");
            sql.AppendLine(" c.Codigo, --EANTributavel,");
            // For fuel items (xCombustivel = 1), a non-empty taxable unit and a positive qtdTrib
            // on Itens replace the commercial unit and quantity. The unit price is divided by the
            // same factor, so quantity times price stays the same. Example: qtdTrib 20, Quantidade
            // 3, ValorUnitario 100 gives QtdeTributavel 60 and VUnitTributavel 5, still 300 in
            // total.
            sql.AppendLine("\t\t case when i.xCombustivel = 1 and i.unidTrib != '' then i.unidTrib else c.idMedida end, --UnidTributavel");
            sql.AppendLine("\t\t case when i.xCombustivel = 1 and i.qtdTrib > 0 then i.qtdTrib * ai.Quantidade else ai.Quantidade end, --QtdeTributavel");
            sql.AppendLine("\t\t case when i.xCombustivel = 1 and i.qtdTrib > 0 then ai.ValorUnitario / i.qtdTrib else ai.ValorUnitario end, --VUnitTributavel");
            // ValorTotal is the gross amount before discount and surcharge, for example 3 x 100 =
            // 300.
            sql.AppendLine(" ai.Quantidade * ai.ValorUnitario, --ValorTotal");
            sql.AppendLine(" '', --PedidoCompra");
            sql.AppendLine(" '', --NumItemPedidoCompra");
            sql.AppendLine(" 0, --Frete");
            sql.AppendLine(" 0, --Seguro");
            // The item discount is stored in DescontoTotal. The item surcharge goes into Outros,
            // and AcrescimoTotal is stored as 0. Through Outros, the surcharge enters the
            // PIS/COFINS base in the item update and the document totals.
            sql.AppendLine(" ai.DescontoTotal,");
            sql.AppendLine(" 0, --AcrescimoTotal");
            sql.AppendLine(" 0, --PercDesconto");
            sql.AppendLine(" 0, --PercAcrescimo");
            sql.AppendLine(" ai.AcrescimoTotal, --Outros");
            sql.AppendLine(" 1, --CompoeTotalNF");
            sql.AppendLine(" ie.idTabelaA,");
            sql.AppendLine(" ie.idTabelaB,");
            sql.AppendLine(" ie.MOD_BC_ICMS,");
            sql.AppendLine(" ie.P_RED_BC_ICMS,");
            // The ICMS base is computed only when the emitter's ICMS rate is positive; otherwise
            // it is 0. The unit price is replaced by the ValPauta value when UsaPauta = 1 and the
            // pauta is higher. That price is multiplied by the quantity, the discount is
            // subtracted, the surcharge is added, and the result is reduced by P_RED_BC_ICMS
            // percent. Example: price 10, pauta 12, quantity 5, discount 4, surcharge 0, reduction
            // 20 gives (60 - 4) x 0.8 = 44.8.
            sql.AppendLine(" case when ie.ALIQT_ICMS > 0 then");
            sql.AppendLine("\t\t\t ((case when ie.UsaPauta = 1 and ie.ValPauta > ai.ValorUnitario");
            sql.AppendLine("\t\t\t\tthen ie.ValPauta else ai.ValorUnitario end) * ai.Quantidade - ai.DescontoTotal + ai.AcrescimoTotal) * (1 - ie.P_RED_BC_ICMS / 100)");
            sql.AppendLine("\t\t\telse 0 end, --BC_ICMS");
            sql.AppendLine(" ie.ALIQT_ICMS,");

            // Placeholder; the item update sets ICMS = BC_ICMS x ALIQT_ICMS / 100 once this row
            // exists.
            sql.AppendLine("\t\t 0, --ICMS");

            sql.AppendLine(" ie.P_BC_OPE_PRO,");
            sql.AppendLine(" ie.MOTIVO_DESON_ICMS,");
            sql.AppendLine(" ie.MOD_BC_ICMS_ST,");
            sql.AppendLine(" ie.P_RED_BC_ICMS_ST,");
            sql.AppendLine(" ie.P_MARG_VAL_ADIC_ICMS_ST,");

            // Placeholder; the item update derives BC_ICMS_ST from BC_ICMS when ALIQT_ICMS_ST is
            // positive.
            sql.AppendLine(" 0, --BC_ICMS_ST");

            sql.AppendLine(" ie.ALIQT_ICMS_ST,");

            sql.AppendLine("\t\t 0, --ICMS_ST");

            sql.AppendLine(" 0, --BC_ICMS_ST_UF_DESTINO");
            sql.AppendLine(" 0, --ICMS_ST_UF_DESTINO");
            sql.AppendLine(" 0, --BC_ICMS_ST_RETIDO_UF_REMETENTE");
            sql.AppendLine(" 0, --ICMS_ST_RETIDO_UF_REMETENTE");
            sql.AppendLine(" 0, --BC_ICMS_ST_RETIDO_ANTERIORMENTE");
            sql.AppendLine(" 0, --ICMS_ST_RETIDO_ANTERIORMENTE");
            // The emitter state read into @UF at the top of the batch is written here and again as
            // UFCons.
            sql.AppendLine(" @UF, --UF_ICMS_ST_DEVID_OPER");
            sql.AppendLine(" 0, --ALIQT_APLIC_CALC_CREDITO");
            sql.AppendLine(" 0, --CREDITO_ICMS_APROVEITADO");
            sql.AppendLine(" ie.COM_PART_ICMS_INTER_UF,");
            sql.AppendLine(" ie.ICMSST_DEVID_UF,");
            sql.AppendLine(" ie.SITTRIBPIS,");
            sql.AppendLine(" ie.TipoCalculoPIS,");

            // The PIS base and value stay 0 here. The item update computes them from PISAliquota_P
            // and the item amounts. PISAliquota_V is stored but is not used by that update.
            sql.AppendLine(" 0, --BCPIS");

            sql.AppendLine(" ie.PAliquotaPIS, --PISAliquota_P");
            sql.AppendLine(" ie.VAliquotaPIS, --PISAliquota_V");
            sql.AppendLine(" 0, --PISQtdVendida");

            sql.AppendLine(" 0, --PIS");

            sql.AppendLine(" ie.TipoCalculoPISST,");
            sql.AppendLine(" 0, --BCPISST");
            sql.AppendLine(" ie.PAliquotaPISST, --PISSTAliquota_P");
            sql.AppendLine(" ie.VAliquotaPISST, --PISSTAliquota_V");
            sql.AppendLine(" 0, --PISSTQtdVendida");
            sql.AppendLine(" 0, --PISST");
            sql.AppendLine(" ie.SITTRIBCOFINS,");
            sql.AppendLine(" ie.TipoCalculoCOFINS,");
            sql.AppendLine(" 0, --BCCOFINS");
            sql.AppendLine(" ie.PAliquotaCOFINS, --COFINSAliquota_P");
            // This value rate is read from the Itens row (i). The neighbouring PIS and COFINS
            // rates are read from ItensEmitente (ie).
            sql.AppendLine(" i.VAliquotaCOFINS, --COFINSAliquota_V");
            sql.AppendLine(" 0, --COFINSQtdVendida");

            sql.AppendLine(" 0, --COFINS");

            sql.AppendLine(" ie.TipoCalculoCOFINSST,");
            sql.AppendLine(" 0, --BCCOFINSST");
            sql.AppendLine(" ie.PAliquotaCOFINSST, --COFINSSTAliquota_P");
            sql.AppendLine(" ie.VAliquotaCOFINSST, --COFINSSTAliquota_V");
            sql.AppendLine(" 0, --COFINSSTQtdVendida");
            sql.AppendLine(" 0, --COFINSST");
            sql.AppendLine(" null, --SITTRIBISS");
            sql.AppendLine(" 0, --BCISS");
            sql.AppendLine(" ie.ALIQT_ISS,");
            sql.AppendLine(" 0, --ValorISS");
            sql.AppendLine(" null, --UFISS");
            sql.AppendLine(" null, --idCidadeISS");
            sql.AppendLine(" null, --CodCidadeISS");
            sql.AppendLine(" 0, --ListaServico");
            // When ItensEmitente gives no SITTRIBIPI, either because the column is NULL or because
            // no ItensEmitente row matched the left join, '52' is stored.
            sql.AppendLine(" coalesce(ie.SITTRIBIPI, '52'),");
            sql.AppendLine(" ie.ClasseEnquadIPI,");
            sql.AppendLine(" ie.CodEnquadIPI,");
            sql.AppendLine(" null, --CNPJProdutor");
            sql.AppendLine(" null, --CodSeloControleIPI");
            sql.AppendLine(" 0, --QtdSeloControleIPI");
            sql.AppendLine(" null, --TipoCalculoIPI");
            sql.AppendLine(" 0, --BCIPI");
            sql.AppendLine(" ie.AliquotaIPI,");
            sql.AppendLine(" 0, --QuantUnidIPI");
            sql.AppendLine(" 0, --ValUnidIPI");
            sql.AppendLine(" 0, --IPI");
            sql.AppendLine(" 0, --Cancelado");
            // GETDATE() stamps every inserted row with the database server's current time, not the
            // client's.
            sql.AppendLine(" GETDATE(), --Atualizacao");
            sql.AppendLine(" null, --DataDisponivel");
            sql.AppendLine(" --,<BC_II, decimal(18,2),>");
            sql.AppendLine(" --,<DespAduaneiras_II, decimal(18,2),>");
            sql.AppendLine(" --,<ValorIOF_II, decimal(18,2),>");
            sql.AppendLine(" --,<Valor_II, decimal(18,2),>");
            sql.AppendLine(" --,<CodForn, varchar(60),>");
            sql.AppendLine(" --,<VTotTrib, decimal(18,2),>");
            sql.AppendLine(" --,<ISSExigibilidade, smallint,>");
            sql.AppendLine(" --,<ISSIncFiscal, bit,>");
            sql.AppendLine(" --,<ISSValDeducoes, decimal(18,2),>");
            sql.AppendLine(" --,<ISSOutrasRetencoes, decimal(18,2),>");
            sql.AppendLine(" --,<ISSDescIncondic, decimal(18,2),>");
            sql.AppendLine(" --,<ISSDescCondic, decimal(18,2),>");
            sql.AppendLine(" --,<ISSValRetencao, decimal(18,2),>");
            sql.AppendLine(" --,<ISSCodServico, varchar(20),>");
            sql.AppendLine(" --,<ISSUFIncid, char(2),>");
            sql.AppendLine(" --,<ISSidCidadeIncid, int,>");
            sql.AppendLine(" --,<ISSCodCidadeIncid, int,>");
            sql.AppendLine(" --,<ISSNumProcesso, varchar(30),>");
            sql.AppendLine(" --,<DifICMS, decimal(18,2),>");
            sql.AppendLine(" --,<DifICMSOp, decimal(18,2),>");
            sql.AppendLine(" --,<DifPercentual, decimal(18,3),>");
            // These fuel fields are copied from Itens as they are, with no check against
            // xCombustivel.
            sql.AppendLine(" i.xCombustivel,");
            sql.AppendLine(" i.cProdANP,");
            sql.AppendLine(" i.CODIF,");
            sql.AppendLine(" i.indImport,");
            sql.AppendLine(" i.cUFOrig,");
            // qTemp is stored as 0 and xEstoque as 1 for every row.
            sql.AppendLine(" 0, --qTemp");
            sql.AppendLine(" @UF, --UFCons");
            sql.AppendLine(" 1, --xEstoque");
            sql.AppendLine(" i.CEST,");
            sql.AppendLine(" --,<vBCSTDest, decimal(18,2),>");
            sql.AppendLine(" --,<vICMSSTDest, decimal(18,2),>");
            sql.AppendLine(" --,<vICMSUFDest, decimal(18,2),>");
            sql.AppendLine(" --,<vICMSUFRemet, decimal(18,2),>");
            sql.AppendLine(" --,<vBCUFDest, decimal(18,2),>");
            sql.AppendLine(" --,<pFCPUFDest, decimal(18,2),>");
            sql.AppendLine(" --,<pICMSUFDest, decimal(18,2),>");
            sql.AppendLine(" --,<pICMSInter, decimal(18,2),>");
            sql.AppendLine(" --,<pICMSInterPart, decimal(18,2),>");
            sql.AppendLine(" --,<vFCPUFDest, decimal(18,2),>");
            sql.AppendLine(" --,<cnaeServico, varchar(7),>");
            sql.AppendLine(" --,<vBCFCP, decimal(18,2),>");
            sql.AppendLine(" --,<pFCP, decimal(18,4),>");
            sql.AppendLine(" --,<vFCP, decimal(18,2),>");
            sql.AppendLine(" --,<vBCFCPST, decimal(18,2),>");
            sql.AppendLine(" --,<pFCPST, decimal(18,4),>");
            sql.AppendLine(" --,<vFCPST, decimal(18,2),>");
            sql.AppendLine(" --,<pST, decimal(18,4),>");
            sql.AppendLine(" --,<vBCFCPSTRet, decimal(18,2),>");
            sql.AppendLine(" --,<pFCPSTRet, decimal(18,4),>");
            sql.AppendLine(" --,<vFCPSTRet, decimal(18,2),>");
            sql.AppendLine(" --,<vBCFCPUFDest, decimal(18,2),>");
            sql.AppendLine(" --,<ICMSOp, decimal(18,2),>");
            sql.AppendLine(" --,<ICMSDeson, decimal(18,2),>");
            sql.AppendLine(" i.pGLP,");
            sql.AppendLine(" i.pGNn,");
            sql.AppendLine(" i.pGNi,");
            sql.AppendLine(" i.vPart,");
            sql.AppendLine(" i.DescANP,");
            sql.AppendLine(" 0, --pDevol");
            sql.AppendLine(" 0, --vIPIDevol");
            sql.AppendLine(" 0, --pRedBCEfet");
            sql.AppendLine(" 0, --vBCEfet");
            sql.AppendLine(" 0, --pICMSEfet");
            sql.AppendLine(" 0, --vICMSEfet");
            sql.AppendLine(" 0, --vICMSSubstituto");
            sql.AppendLine(" null, --idCarcaca");
            // Uses the item's own cProd only when xCodNFe = 1 and cProd is not empty. Otherwise
            // the barcode Codigo is used. A NULL cProd makes the comparison unknown, so it also
            // falls back to Codigo.
            sql.AppendLine(" case when i.xCodNFe = 1 and i.cProd != '' then i.cProd else c.Codigo end --cProd");

            // Values come from Itens (i), ItensEmitente (ie) and ItensCodBarras (c). The barcode
            // row must match both the item and the barcode id recorded on the attendance item.
            // With no barcode match, the EAN, unit and cProd fallbacks are NULL.
            sql.AppendLine("from AtendimentosItens ai");
            sql.AppendLine("left join itens i on i.idItem = ai.idItem");
            sql.AppendLine("left join ItensEmitente ie on ie.idItem = ai.idItem");
            sql.AppendLine("left join ItensCodBarras c on c.idItem = ai.idItem and c.idCodBarras = ai.idCodBarras");
            sql.AppendLine("left join Pessoas p on p.idPessoa = ai.idAtendente");
            sql.AppendLine("left join Pessoas pe on pe.idPessoa = ai.idTecnico");
            sql.AppendLine("left join ItensMarca im on im.idMarca = i.idMarca");
            sql.AppendLine("left join Producoes pd on pd.idProducao = ai.idProducao");
            // Because i.Tipo != 9 is tested in the WHERE, an attendance item with no Itens row has
            // a NULL Tipo. The comparison is then not true, so that item is left out even though
            // Itens is joined with a left join.
            sql.AppendLine("where ai.idAtendimento = @idAtendimento");
            sql.AppendLine("and i.Tipo != 9 and ai.Cancelado = 0");

            // The inserted item numbers come from ROW_NUMBER's own OVER clause, not from this
            // ORDER BY.
            sql.AppendLine("order by ai.idAtendimento, ai.idAtendimentoItem");

            return sql.ToString();
        }

        private string MontarSQLUpdateDocumentosFiscaisItens()
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("UPDATE DocumentosFiscaisItens SET");
            // ICMS is the rate applied to the stored base; for example, 44.8 x 18 / 100 = 8.064.
            // The ICMS ST base grows the ICMS base by the margin and shrinks it by the ST
            // reduction. For example, base 100 with reduction 0 and margin 40 gives 100 x 140 /
            // 100 = 140. With no ST rate, the ST base is 0.
            sql.AppendLine("\tICMS = BC_ICMS * ALIQT_ICMS / 100,");
            sql.AppendLine("\tBC_ICMS_ST = case when ALIQT_ICMS_ST > 0 then BC_ICMS * (100 - P_RED_BC_ICMS_ST + P_MARG_VAL_ADIC_ICMS_ST) / 100 else 0 end");
            sql.AppendLine("WHERE idDFiscal = @idDFiscal");

            // ICMS ST is the ST rate on the ST base minus the ICMS already computed, floored at 0.
            // Example: 140 x 18 / 100 - 18 = 7.2. A result that would be negative becomes 0. The
            // PIS/COFINS base is quantity x price - discount + freight + insurance + Outros. For
            // example, 2 x 50 - 10 + 0 + 0 + 5 = 95, and a 1.65 PIS rate gives 1.5675. The base is
            // recorded only when the percentage rate is positive. The value is computed either way
            // and is 0 at a zero rate.
            sql.AppendLine("UPDATE DocumentosFiscaisItens SET");
            sql.AppendLine("\tICMS_ST = case when (BC_ICMS_ST * ALIQT_ICMS_ST / 100 - ICMS) < 0 then 0 else (BC_ICMS_ST * ALIQT_ICMS_ST / 100 - ICMS) end,");
            sql.AppendLine("\tBCPIS = case when PISAliquota_P > 0 then (QtdeComercial * VUnitComercial - DescontoTotal + Frete + Seguro + Outros) else 0 end,");
            sql.AppendLine("\tPIS = PISAliquota_P / 100 * (QtdeComercial * VUnitComercial - DescontoTotal + Frete + Seguro + Outros),");
            sql.AppendLine("\tBCCOFINS = case when COFINSAliquota_P > 0 then (QtdeComercial * VUnitComercial - DescontoTotal + Frete + Seguro + Outros) else 0 end,\t");
            sql.AppendLine("\tCOFINS = COFINSAliquota_P / 100 * (QtdeComercial * VUnitComercial - DescontoTotal + Frete + Seguro + Outros)");
            sql.AppendLine("WHERE idDFiscal = @idDFiscal");

            sql.AppendLine("UPDATE DocumentosFiscaisItens SET");
            // Items whose idTabelaA is one of '0', '3', '4', '5' or '8' use the NCM table's
            // national rate; all other items use its import rate. The rate is applied to the gross
            // ValorTotal, before discount. Example: ValorTotal 300 at 13.45 gives 40.35.
            sql.AppendLine("\tVTotTrib = (case when idTabelaA IN ('0', '3', '4', '5', '8') then t.AliqNac else t.AliqImp end) * ValorTotal / 100");
            sql.AppendLine("FROM DocumentosFiscaisItens dfi");
            // This is an inner join, so items whose NCM has no TabelaNCM row are not touched by
            // this statement and keep their VTotTrib; the statement above has already computed their
            // ICMS_ST, PIS and COFINS.
            sql.AppendLine("JOIN TabelaNCM t ON t.NCM = dfi.NCM");
            sql.AppendLine("WHERE idDFiscal = @idDFiscal");

            return sql.ToString();
        }

        private string MontarSQLUpdateDocumentosFiscais()
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("UPDATE DocumentosFiscais SET");
            // COALESCE turns a NULL sum into 0. SUM is NULL when every summed value in the group
            // is NULL.
            sql.AppendLine("\tBaseCalculoICMS = coalesce(somatorio.BaseCalculoICMS, 0),");
            sql.AppendLine("\tTotalICMS = coalesce(somatorio.TotalICMS, 0),");
            sql.AppendLine("\tvFCPUFDest = coalesce(somatorio.vFCPUFDest, 0),");
            sql.AppendLine("\tvICMSUFDest = coalesce(somatorio.vICMSUFDest, 0),");
            sql.AppendLine("\tvICMSUFRemet = coalesce(somatorio.vICMSUFRemet, 0),");
            sql.AppendLine("\tBaseCalculoICMSST = coalesce(somatorio.BaseCalculoICMSST, 0),");
            sql.AppendLine("\tTotalICMSST = coalesce(somatorio.TotalICMSST, 0),");
            sql.AppendLine("\tTotalProdutos = coalesce(somatorio.TotalProdutos, 0),");
            sql.AppendLine("\tTotalFrete = coalesce(somatorio.TotalFrete, 0),");
            sql.AppendLine("\tTotalSeguro = coalesce(somatorio.TotalSeguro, 0),");
            sql.AppendLine("\tTotalDesconto = coalesce(somatorio.TotalDesconto, 0),");
            sql.AppendLine("\tTotalII = coalesce(somatorio.TotalII, 0),");
            sql.AppendLine("\tTotalIPI = coalesce(somatorio.TotalIPI, 0),");
            sql.AppendLine("\tPIS = coalesce(somatorio.PIS, 0),");
            sql.AppendLine("\tCOFINS = coalesce(somatorio.COFINS, 0),");
            sql.AppendLine("\tOutrasDespesas = coalesce(somatorio.OutrasDespesas, 0),");
            sql.AppendLine("\tvICMSDesonTot = coalesce(somatorio.vICMSDesonTot, 0),");
            sql.AppendLine("\tvIPIDevolTot = coalesce(somatorio.vIPIDevolTot, 0),");
            sql.AppendLine("\tvFCPSTTot = coalesce(somatorio.vFCPSTTot, 0),");
            sql.AppendLine("\tTotalNota = coalesce(somatorio.TotalNota, 0),");
            sql.AppendLine("\tTotalISS = coalesce(somatorio.TotalISS, 0),");
            sql.AppendLine("\tvTotTrib = coalesce(somatorio.vTotTrib, 0),");
            sql.AppendLine("\tFaturaValDesconto = coalesce(somatorio.FaturaValDesconto, 0),");
            sql.AppendLine("\tFaturaValLiquido = coalesce(somatorio.FaturaValLiquido, 0),");
            sql.AppendLine("\tFaturaValOriginal = coalesce(somatorio.FaturaValOriginal, 0)");
            // The derived table is filtered and grouped on the same single id, so it yields at
            // most one row. If the document has no items, it yields no row, and the UPDATE then
            // changes nothing instead of writing zeros.
            sql.AppendLine("FROM (SELECT");
            sql.AppendLine("\t\tdfi.idDFiscal,");
            sql.AppendLine("\t\tSUM(dfi.BC_ICMS) BaseCalculoICMS,");
            sql.AppendLine("\t\tSUM(dfi.ICMS) TotalICMS,");
            sql.AppendLine("\t\tSUM(dfi.vFCPUFDest) vFCPUFDest,");
            sql.AppendLine("\t\tSUM(dfi.vICMSUFDest) vICMSUFDest,");
            sql.AppendLine("\t\tSUM(dfi.vICMSUFRemet) vICMSUFRemet,");
            sql.AppendLine("\t\tSUM(dfi.BC_ICMS_ST) BaseCalculoICMSST,");
            sql.AppendLine("\t\tSUM(dfi.ICMS_ST) TotalICMSST,");
            sql.AppendLine("\t\tSUM(dfi.ValorTotal) TotalProdutos,");
            sql.AppendLine("\t\tSUM(dfi.Frete) TotalFrete,");
            sql.AppendLine("\t\tSUM(dfi.Seguro) TotalSeguro,");
            sql.AppendLine("\t\tSUM(dfi.DescontoTotal) TotalDesconto,");
            sql.AppendLine("\t\tSUM(dfi.Valor_II) TotalII,");
            sql.AppendLine("\t\tSUM(dfi.IPI) TotalIPI,");
            sql.AppendLine("\t\tSUM(dfi.PIS) PIS,");
            sql.AppendLine("\t\tSUM(dfi.COFINS) COFINS,");
            sql.AppendLine("\t\tSUM(dfi.Outros) OutrasDespesas,");
            sql.AppendLine("\t\tSUM(dfi.ICMSDeson) vICMSDesonTot,");
            sql.AppendLine("\t\tSUM(dfi.vIPIDevol) vIPIDevolTot,");
            sql.AppendLine("\t\tSUM(dfi.vFCPST) vFCPSTTot,");
            // In SQL, one NULL term makes the whole row expression NULL, and SUM skips that row,
            // so such a row adds nothing to TotalNota. Example with no NULLs: ValorTotal 300 +
            // Outros 5 + ICMS_ST 7.2 - DescontoTotal 10, other terms 0, gives 302.2.
            sql.AppendLine("\t\tSUM(dfi.ValorTotal + dfi.Frete + dfi.Seguro + dfi.Outros + dfi.IPI + dfi.vIPIDevol + dfi.ICMS_ST + dfi.vFCPST + dfi.Valor_II - DescontoTotal - ICMSDeson) TotalNota,");
            sql.AppendLine("\t\tSUM(dfi.ValorISS) TotalISS,");
            sql.AppendLine("\t\tSUM(dfi.VTotTrib) vTotTrib,");
            // The invoice totals reuse the item sums: FaturaValDesconto is the discount sum, and
            // FaturaValLiquido repeats the TotalNota expression.
            sql.AppendLine("\t\tSUM(dfi.DescontoTotal) FaturaValDesconto,");
            sql.AppendLine("\t\tSUM(dfi.ValorTotal + dfi.Frete + dfi.Seguro + dfi.Outros + dfi.IPI + dfi.vIPIDevol + dfi.ICMS_ST + dfi.vFCPST + dfi.Valor_II - DescontoTotal - ICMSDeson) FaturaValLiquido,");
            // This is the same expression without the discount, so in the example above it is
            // 312.2. That makes FaturaValOriginal - FaturaValDesconto = FaturaValLiquido (312.2 -
            // 10 = 302.2).
            sql.AppendLine("\t\tSUM(dfi.ValorTotal + dfi.Frete + dfi.Seguro + dfi.Outros + dfi.IPI + dfi.vIPIDevol + dfi.ICMS_ST + dfi.vFCPST + dfi.Valor_II - ICMSDeson) FaturaValOriginal");
            sql.AppendLine("\t\tFROM DocumentosFiscaisItens dfi");
            sql.AppendLine("\t\tWHERE dfi.idDFiscal = @idDFiscal");
            sql.AppendLine("\t\tGROUP BY dfi.idDFiscal) somatorio");
            // There is no join condition between the target and the derived table. Both are
            // limited by @idDFiscal, which pairs the one header row with its one sum row.
            sql.AppendLine("WHERE DocumentosFiscais.idDFiscal = @idDFiscal");

            return sql.ToString();
        }
    }

}
