/*
 * Turns a list of consumption entries into a saved model "55" fiscal document issued to the
 * default issuer itself, then links the entries to it. The issuer's person and address fill the
 * header, which is saved first. The entries are then grouped by item, and each group becomes one
 * item row valued at average cost, with ICMS, ICMS-ST, PIS, COFINS, ISS, IPI and approximate-tax
 * figures; each row is saved and summed into header totals. After the loop the totals and ISS are
 * written back and the source rows receive the new idDFiscal through one UPDATE. The class-level
 * DFiscal carries the document through the whole flow, and ConfigurarDIFAL reads it for each item
 * when the destination code is 2. On any exception, whatever was already saved is deleted and the
 * error is rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GENOMA.Modelos;
using System.Data.SqlClient;
using Auxiliar;
using DAL = GENOMA.DAL;
using System.Security.Cryptography.X509Certificates;

namespace GENOMA.DAL 
{
    /// <summary>
    /// DAL - Data Access Layer, camanda resposável pela comunicação direta com o Banco de Dados.
    /// </summary>
    public partial class DALDocumentosFiscais : Base.Classes.DataAccessBaseDB<DocumentosFiscais>
    {
        #region Emissão de NFC-e de consumo interno

        /// <summary>
        /// Returns the idDFiscal of the new document. With an empty list the header is still saved
        /// with zero totals and no items, and the UPDATE is skipped. A null list fails at the
        /// grouping step, after the header is saved, so the catch deletes it.
        /// </summary>
        public long ItensConsumoToDFiscal(List<AtendimentosItensConsumo> itens)
        {
            // The connection is used only for the final UPDATE and is opened just before it; the
            // finally block disposes it on every path.
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            // Stays 0 until the header is saved, so the catch only calls Excluir when there is a
            // document to remove.
            long idIncluido = 0;

            try
            {
                DALPessoas dalPessoas = new DALPessoas();
                DALEnderecos dalEnderecos = new DALEnderecos();

                // Indexing with [0] throws if no person matches the issuer's CNPJ. That happens
                // before anything is saved, so idIncluido is still 0 and nothing is deleted.
                Pessoas __Responsavel = dalPessoas.ExibirPorCPFCNPJ(Modelos.Util.EmitentePadrao.CNPJ, false)[0];
                Enderecos __Endereco = dalEnderecos.Exibir(__Responsavel.idPessoa);

                // DFiscal must be assigned before Incluir, IncluirItem, AlterarTotais and
                // ConfigurarDIFAL run, since they all work on this same field.
                DFiscal = new DocumentosFiscais();

                var numero = ProximoNumeroSerieDF(true, "55", 0, Ambiente("55"));

                // Homolog is true only when the configured tpAmb equals 2.
                DFiscal.Homolog = Modelos.Util.EmitentePadrao.nfeConfig.tpAmb == 2;
                DFiscal.Bairro = __Endereco.Bairro;
                DFiscal.CancAntesSubTotal = true;
                DFiscal.Cep = __Endereco.CEP;
                DFiscal.Cidade = __Endereco.Cidade;
                DFiscal.codCidade = __Endereco.CodCidade;
                DFiscal.codPais = __Endereco.CodPais;
                DFiscal.codSuframa = __Responsavel.SUFRAMA;
                DFiscal.codUF = __Endereco.CodUF;
                DFiscal.Complemento = __Endereco.Complemento;
                DFiscal.CPFCNPJ = __Responsavel.CPFCNPJ;
                DFiscal.DataSaida = DateTime.Today;
                DFiscal.Email = __Responsavel.Email;
                DFiscal.Emissao = DateTime.Now;
                DFiscal.EmitenteCNPJ = Modelos.Util.EmitentePadrao.CNPJ;
                DFiscal.Especie = "VOLUME(S)";
                DFiscal.Finalidade = 1; // Normal
                DFiscal.TpNFDebitoCredito = 0;
                DFiscal.FormaPagamento = 2; // Outros
                DFiscal.HoraSaida = DateTime.Now.TimeOfDay;
                DFiscal.idEmitente = Modelos.Util.EmitentePadrao.idEmitente;
                DFiscal.idEndereco = __Endereco.idEndereco;
                DFiscal.idPessoa = __Responsavel.idPessoa;
                DFiscal.idResponsavel = Modelos.Util.UsuarioAtual.idPessoa;
                DFiscal.IM = __Responsavel.IM;
                // DestacarISS is set only when the responsible person deducts ISS; otherwise it
                // keeps the value a new DocumentosFiscais starts with.
                DFiscal.DeduzirISS = __Responsavel.xDeduzISS;

                if (__Responsavel.xDeduzISS)
                    DFiscal.DestacarISS = true;

                DFiscal.IndicPresenca = 1; // Operação presencial
                
                // The IE source is picked in this order: an address of type "R" wins, then a legal
                // person ("J"), then a natural person ("F"). Any other Pessoa value leaves IE,
                // IsentoIE and IndIEDest unset. For example, a natural person whose address has a
                // blank IE gets an empty IE, IsentoIE true and IndIEDest 9.
                if (__Endereco.Tipo == "R")
                {
                    DFiscal.IE = __Endereco.IE;
                    DFiscal.IsentoIE = false;
                    DFiscal.IndIEDest = 1;
                }
                else if (__Responsavel.Pessoa == "J")
                {
                    DFiscal.IE = __Responsavel.IE;
                    DFiscal.IsentoIE = __Responsavel.IEIsento;
                    DFiscal.IndIEDest = __Responsavel.IndIEDest;
                }
                else if (__Responsavel.Pessoa == "F")
                {
                    if (string.IsNullOrEmpty(__Endereco.IE))
                    {
                        DFiscal.IE = string.Empty;
                        DFiscal.IsentoIE = true;
                        DFiscal.IndIEDest = 9;
                    }
                    else
                    {
                        DFiscal.IE = __Endereco.IE;
                        DFiscal.IsentoIE = false;
                        DFiscal.IndIEDest = 1;
                    }
                }

                DFiscal.Logradouro = __Endereco.Logradouro;
                DFiscal.Marca = "VARIADA(S)";
                DFiscal.Modelo = "55";
                DFiscal.ModFrete = 9; // Sem frete

                DFiscal.Natureza = "CONSUMO INTERNO";

                // Natureza changes only when the trimmed Modelo is "SV" or "SE"; for "55" it stays
                // "CONSUMO INTERNO".
                if (new string[] { "SV", "SE" }.Contains(DFiscal.Modelo.Trim()))
                    DFiscal.Natureza = "PRESTAÇÃO DE SERVIÇO";

                DFiscal.Nome = __Endereco != null ? __Endereco.NomeCF : __Responsavel.Nome;
                DFiscal.NumEndereco = __Endereco.Numero;
                DFiscal.Numeracao = string.Empty; // Número da DI quando a Emissão da NF-e estiver vinculada a uma DI
                DFiscal.Numero = numero.Item1;
                // Zero-padded to nine digits, so number 1234 becomes "000001234".
                DFiscal.FaturaNumero = DFiscal.Numero.ToString("000000000");
                DFiscal.Pais = __Endereco.Pais;
                DFiscal.PesoBruto = 0;
                DFiscal.PesoLiquido = 0;
                DFiscal.Quantidade = 1;
                // Zero-padded to three digits, so series 1 becomes "001".
                DFiscal.Serie = numero.Item2.ToString("000");
                DFiscal.Status = "NF";
                DFiscal.Telefone = __Responsavel.TelefoneRes;
                DFiscal.Tipo = "N"; // EMISSAO NORMAL TIPO NORMAL
                DFiscal.TipoEmissao = 1; // Saída
                DFiscal.TipoOperacao = 1; // Saída
                DFiscal.UF = __Endereco.idUF;
                DFiscal.idDest = 1; // Operação interna
                DFiscal.xImprimeFatura = true;
                DFiscal.xMovimentaFinanceiro = false;
                DFiscal.NaoMovEstoque = true;

                // The header must be saved first so that DFiscal.idDFiscal exists before each item
                // row uses it as its foreign key. A failure from here on deletes it again (catch).
                Incluir();
                // Captured right after the save so the catch can delete the document by id.
                idIncluido = DFiscal.idDFiscal;

                // Gives item rows 1, 2, 3, … in the order the groups come out of the query.
                int sequencial = 0;

                // Running totals for the item loop. They are copied into the header only after
                // every item has been saved.
                decimal __TotalImposto = 0;
                decimal __TotalISS = 0;
                decimal __BaseCalculoICMS = 0;
                decimal __TotalICMS = 0;
                decimal __vFCPUFDest = 0;
                decimal __vICMSUFDest = 0;
                decimal __vICMSUFRemet = 0;
                decimal __BaseCalculoICMSST = 0;
                decimal __TotalICMSST = 0;
                decimal __TotalProdutos = 0;
                decimal __TotalFrete = 0;
                decimal __TotalSeguro = 0;
                decimal __TotalDesconto = 0;
                decimal __TotalII = 0;
                decimal __TotalIPI = 0;
                decimal __PIS = 0;
                decimal __COFINS = 0;
                decimal __OutrasDespesas = 0;
                decimal __TotalNota = 0;

                // Sums quantities per idItem, so entries (7, qty 2), (7, qty 3) and (9, qty 1)
                // give two rows: item 7 with 5 and item 9 with 1. GroupBy keeps the order in which
                // each key first appears.
                var q = from p in itens
                        group p.Quantidade by p.idItem into g
                        select new { codItem = g.Key, quantItem = g.Sum() };

                foreach (var i in q)
                {
                    // The item is reloaded for every group. Its tax fields are the defaults that
                    // the branch below may replace.
                    DALItens dalItens = new DALItens();
                    Itens __Itens = dalItens.Exibir(i.codItem, 1, 0, 0, true, true);
                    ItensCodBarras _ItemCodBarra = dalItens.ExibirItemCodBarra(__Itens.idItem, 1); // CXA

                    // Only items whose Tipo isn't 9, in a document whose idDest isn't 1, get their
                    // ICMS fields replaced; all other items keep the values loaded with them.
                    if (__Itens.Tipo != 9 && DFiscal.idDest != 1) // IF NS OR SERVICO
                    {
                        if (!DFiscal.IsentoIE)
                        {
                            DALTributacoes dalTributacoes = new DALTributacoes();
                            // Looks up the tax rules for the destination state and falls back to
                            // the issuer's state. If both lookups return null, the item's fields
                            // stay unchanged.
                            Tributacoes _Trib = dalTributacoes.Exibir(DFiscal.UF);

                            if (_Trib == null)
                                _Trib = dalTributacoes.Exibir(Modelos.Util.EmitentePadrao.idEstado);

                            if (_Trib != null)
                            {
                                __Itens.idTabelaA = _Trib.idTabelaA;
                                __Itens.idTabelaB = _Trib.idTabelaB;
                                __Itens.MOD_BC_ICMS = _Trib.MOD_BC_ICMS;
                                __Itens.ALIQT_ICMS = _Trib.ALIQT_ICMS;
                                __Itens.P_RED_BC_ICMS = _Trib.P_RED_BC_ICMS;
                                __Itens.P_BC_OPE_PRO = _Trib.P_BC_OPE_PRO;
                                __Itens.MOD_BC_ICMS_ST = _Trib.MOD_BC_ICMS_ST;
                                __Itens.P_RED_BC_ICMS_ST = _Trib.P_RED_BC_ICMS_ST;
                                __Itens.P_MARG_VAL_ADIC_ICMS_ST = _Trib.P_MARG_VAL_ADIC_ICMS_ST;
                                __Itens.ALIQT_ICMS_ST = _Trib.ALIQT_ICMS_ST;
                                __Itens.MOTIVO_DESON_ICMS = _Trib.MOTIVO_DESON_ICMS;
                                __Itens.UF_ICMS_ST_DEVID_OPER = _Trib.UF_ICMS_ST_DEVID_OPER;
                                __Itens.COM_PART_ICMS_INTER_UF = _Trib.COM_PART_ICMS_INTER_UF;
                                __Itens.ICMSST_DEVID_UF = _Trib.ICMSST_DEVID_UF;
                                __Itens.ALIQT_APLIC_CALC_CREDITO = _Trib.ALIQT_APLIC_CALC_CREDITO;
                            }
                        }
                        else if (DFiscal.IsentoIE) // Consumidor final não contribuinte (ISENTO) OU N_CONTRIBUINTE
                        {
                            // An exempt recipient takes all ICMS fields from the configured
                            // tributConsInter set instead of a state table.
                            __Itens.idTabelaA = Modelos.Util.Config.tributConsInter.idTabelaA;
                            __Itens.idTabelaB = Modelos.Util.Config.tributConsInter.idTabelaB;
                            __Itens.MOD_BC_ICMS = Modelos.Util.Config.tributConsInter.MOD_BC_ICMS;
                            __Itens.ALIQT_ICMS = Modelos.Util.Config.tributConsInter.ALIQT_ICMS;
                            __Itens.P_RED_BC_ICMS = Modelos.Util.Config.tributConsInter.P_RED_BC_ICMS;
                            __Itens.P_BC_OPE_PRO = Modelos.Util.Config.tributConsInter.P_BC_OPE_PRO;
                            __Itens.MOD_BC_ICMS_ST = Modelos.Util.Config.tributConsInter.MOD_BC_ICMS_ST;
                            __Itens.P_RED_BC_ICMS_ST = Modelos.Util.Config.tributConsInter.P_RED_BC_ICMS_ST;
                            __Itens.P_MARG_VAL_ADIC_ICMS_ST = Modelos.Util.Config.tributConsInter.P_MARG_VAL_ADIC_ICMS_ST;
                            __Itens.ALIQT_ICMS_ST = Modelos.Util.Config.tributConsInter.ALIQT_ICMS_ST;
                            __Itens.MOTIVO_DESON_ICMS = Modelos.Util.Config.tributConsInter.MOTIVO_DESON_ICMS;
                            __Itens.UF_ICMS_ST_DEVID_OPER = Modelos.Util.Config.tributConsInter.UF_ICMS_ST_DEVID_OPER;
                            __Itens.COM_PART_ICMS_INTER_UF = Modelos.Util.Config.tributConsInter.COM_PART_ICMS_INTER_UF;
                            __Itens.ICMSST_DEVID_UF = Modelos.Util.Config.tributConsInter.ICMSST_DEVID_UF;
                            __Itens.ALIQT_APLIC_CALC_CREDITO = Modelos.Util.Config.tributConsInter.ALIQT_APLIC_CALC_CREDITO;
                        }
                        else if (Modelos.Util.EmitentePadrao.RegimeTributario == Modelos.Enums.RegimeTributarioPessoaJuridica.SimplesNacional)
                        {
                            __Itens.idTabelaA = "0";
                            __Itens.idTabelaB = "00";
                        }
                    }

                    // One document row per grouped item, tied to the saved header through
                    // idDFiscal.
                    DocumentosFiscaisItens _DFI = new DocumentosFiscaisItens();

                    _DFI.idDFiscal = DFiscal.idDFiscal;
                    // Pre-increment, so the first row gets 1.
                    _DFI.idDFiscalItem = ++sequencial;
                    _DFI.Tipo = (int)__Itens.Tipo;
                    _DFI.idItem = __Itens.idItem;
                    _DFI.idCodBarras = _ItemCodBarra.idCodBarras;
                    _DFI.idPessoa = Modelos.Util.UsuarioAtual.idPessoa;
                    _DFI.idTecnico = 0;
                    _DFI.Descricao = __Itens.Descricao;
                    _DFI.InfoAdicional = __Itens.InformacaoAdicional;
                    _DFI.NCM = __Itens.NCM;
                    _DFI.CEST = __Itens.CEST;
                    _DFI.CFOP = Modelos.Util.Config.CFOP_ConsumoInterno;
                    _DFI.Custo = __Itens.Custo;
                    _DFI.CustoMedio = __Itens.CustoMedio;
                    
                    // The code is kept as the commercial EAN only when Verificar.isEAN accepts it
                    // and its first character isn't "2"; otherwise the field is empty.
                    if (Verificar.isEAN(_ItemCodBarra.Codigo, false) && _ItemCodBarra.Codigo[0].ToString() != "2")
                        _DFI.EANComercial = _ItemCodBarra.Codigo;
                    else
                        _DFI.EANComercial = string.Empty;

                    // The chained assignments make the commercial and taxable unit, quantity and
                    // unit value identical.
                    _DFI.UnidComercial = _DFI.UnidTributavel = _ItemCodBarra.idMedida;
                    _DFI.QtdeComercial = _DFI.QtdeTributavel = i.quantItem;
                    // Rows are valued at the item's average cost (CustoMedio), so every total
                    // below is based on cost.
                    _DFI.VUnitComercial = _DFI.VUnitTributavel = __Itens.CustoMedio;

                    _DFI.EANTributavel = string.Empty; // eh indicado apenas quando Tipo <> 9 e <> DEPESA/SERVICO
                    
                    // DADOS TRIBUTARIOS
                    decimal bicms = 0M;
                    decimal bicmsst = 0M;

                    // Quantity times unit cost, e.g. 5 × 10.00 = 50.00. This value is the base for
                    // PIS, COFINS and ISS.
                    decimal valorICMSSOPERACAO = _DFI.QtdeComercial * _DFI.VUnitComercial;
                    decimal valorICMSSOPERACAO_Pauta = 0M;
                    // The pauta value replaces cost only when UsaPauta is set and ValPauta is
                    // positive and above the unit cost. With qty 5 and cost 10, a pauta of 12
                    // gives 60, while a pauta of 8 gives 50.
                    if (__Itens.UsaPauta && __Itens.ValPauta > 0 && __Itens.ValPauta > _DFI.VUnitComercial)
                        valorICMSSOPERACAO_Pauta = _DFI.QtdeComercial * __Itens.ValPauta;
                    else
                        valorICMSSOPERACAO_Pauta = _DFI.QtdeComercial * _DFI.VUnitComercial;
                    

                    // Reduces the base by P_RED_BC_ICMS percent, e.g. 60 with a 10% reduction
                    // gives 54.
                    bicms = valorICMSSOPERACAO_Pauta - valorICMSSOPERACAO_Pauta * (__Itens.P_RED_BC_ICMS / 100);

                    // The ST base is computed only when the responsible person isn't "F";
                    // otherwise bicmsst stays 0.
                    if (__Responsavel.Pessoa != "F")
                        bicmsst = bicms - (bicms * __Itens.P_RED_BC_ICMS_ST) + (bicms * __Itens.P_MARG_VAL_ADIC_ICMS_ST / 100);

                    _DFI.ValorTotal = _DFI.QtdeComercial * _DFI.VUnitComercial;
                    _DFI.DescontoTotal = 0;
                    _DFI.Outros = 0;
                    _DFI.CompoeTotalNF = true;

                    _DFI.idTabelaA = __Itens.idTabelaA;
                    _DFI.idTabelaB = __Itens.idTabelaB;
                    _DFI.MOD_BC_ICMS = __Itens.MOD_BC_ICMS;
                    _DFI.P_RED_BC_ICMS = __Itens.P_RED_BC_ICMS;
                    _DFI.ALIQT_ICMS = __Itens.ALIQT_ICMS;

                    // Base and ICMS are filled only for a positive rate; otherwise they keep the
                    // values a new row starts with. Example: 54 × 18 / 100 = 9.72.
                    if (__Itens.ALIQT_ICMS > 0)
                    {
                        _DFI.BC_ICMS = bicms;
                        _DFI.ICMS = _DFI.BC_ICMS * __Itens.ALIQT_ICMS / 100;
                    }

                    _DFI.P_BC_OPE_PRO = __Itens.P_BC_OPE_PRO;
                    _DFI.MOTIVO_DESON_ICMS = __Itens.MOTIVO_DESON_ICMS;

                    _DFI.MOD_BC_ICMS_ST = __Itens.MOD_BC_ICMS_ST;
                    _DFI.P_RED_BC_ICMS_ST = __Itens.P_RED_BC_ICMS_ST;
                    _DFI.P_MARG_VAL_ADIC_ICMS_ST = __Itens.P_MARG_VAL_ADIC_ICMS_ST;
                    _DFI.ALIQT_ICMS_ST = __Itens.ALIQT_ICMS_ST;

                    // ST tax is the ST base times its rate minus the row's own ICMS, floored at
                    // zero. Example: 70 × 18 / 100 = 12.60, and 12.60 − 9.72 = 2.88.
                    if (__Itens.ALIQT_ICMS_ST > 0)
                    {
                        _DFI.BC_ICMS_ST = bicmsst;
                        _DFI.ICMS_ST = _DFI.BC_ICMS_ST * __Itens.ALIQT_ICMS_ST / 100 - _DFI.ICMS;

                        if (_DFI.ICMS_ST < 0)
                            _DFI.ICMS_ST = 0;
                    }

                    _DFI.UF_ICMS_ST_DEVID_OPER = __Itens.UF_ICMS_ST_DEVID_OPER;
                    _DFI.ALIQT_APLIC_CALC_CREDITO = __Itens.ALIQT_APLIC_CALC_CREDITO;
                    _DFI.COM_PART_ICMS_INTER_UF = __Itens.COM_PART_ICMS_INTER_UF;
                    _DFI.ICMSST_DEVID_UF = __Itens.ICMSST_DEVID_UF;

                    if (_DFI.CFOP == Modelos.Util.Config.CFOP_ConsumoInterno
                    || _DFI.CFOP != 5409
                    && _DFI.CFOP != 5909
                    && _DFI.CFOP != 5929
                    && _DFI.CFOP != 5949
                    && _DFI.CFOP != 5915
                    && _DFI.CFOP != 5916
                    && _DFI.CFOP != 5949
                    && _DFI.CFOP != 6409
                    && _DFI.CFOP != 6909
                    && _DFI.CFOP != 6929
                    && _DFI.CFOP != 6915
                    && _DFI.CFOP != 6916
                    && _DFI.CFOP != 6949)
                    {
                        // PIS
                        _DFI.SITTRIBPIS = __Itens.SITTRIBPIS;
                        _DFI.TipoCalculoPIS = __Itens.TipoCalculoPIS;
                        _DFI.PISAliquota_P = __Itens.PAliquotaPIS;
                        _DFI.PISAliquota_V = __Itens.VAliquotaPIS;
                        // PIS is a percentage of the operation value, e.g. 1.65% of 50 gives
                        // 0.825. BCPIS is filled only when the result is positive, and COFINS
                        // follows the same rule.
                        _DFI.PIS = __Itens.PAliquotaPIS / 100 * valorICMSSOPERACAO;

                        if (_DFI.PIS > 0)
                            _DFI.BCPIS = valorICMSSOPERACAO;

                        // COFINS
                        _DFI.COFINS = __Itens.PAliquotaCOFINS / 100 * valorICMSSOPERACAO;

                        if (_DFI.COFINS > 0)
                            _DFI.BCCOFINS = valorICMSSOPERACAO;

                        _DFI.TipoCalculoPISST = __Itens.TipoCalculoPISST;
                        _DFI.PISSTAliquota_P = __Itens.PAliquotaPISST;
                        _DFI.PISSTAliquota_V = __Itens.VAliquotaPISST;

                        _DFI.SITTRIBCOFINS = __Itens.SITTRIBCOFINS;
                        _DFI.TipoCalculoCOFINS = __Itens.TipoCalculoCOFINS;
                        _DFI.COFINSAliquota_P = __Itens.PAliquotaCOFINS;
                        _DFI.COFINSAliquota_V = __Itens.VAliquotaCOFINS;

                        _DFI.TipoCalculoCOFINSST = __Itens.TipoCalculoCOFINSST;
                        _DFI.COFINSSTAliquota_P = __Itens.PAliquotaCOFINSST;
                        _DFI.COFINSSTAliquota_V = __Itens.VAliquotaCOFINSST;
                    }
                    else
                    {
                        // PIS
                        _DFI.SITTRIBPIS = 49;
                        _DFI.TipoCalculoPIS = string.Empty;
                        _DFI.PISAliquota_P = 0;
                        _DFI.PISAliquota_V = 0;
                        _DFI.PIS = 0;
                        _DFI.BCPIS = 0;

                        // COFINS
                        _DFI.COFINS = 0;
                        _DFI.BCCOFINS = 0;

                        _DFI.TipoCalculoPISST = string.Empty;
                        _DFI.PISSTAliquota_P = 0;
                        _DFI.PISSTAliquota_V = 0;

                        _DFI.SITTRIBCOFINS = 49;
                        _DFI.TipoCalculoCOFINS = string.Empty;
                        _DFI.COFINSAliquota_P = 0;
                        _DFI.COFINSAliquota_V = 0;

                        _DFI.TipoCalculoCOFINSST = string.Empty;
                        _DFI.COFINSSTAliquota_P = 0;
                        _DFI.COFINSSTAliquota_V = 0;
                    }

                    // ISSQN
                    if (!string.IsNullOrEmpty(__Itens.SITTRIBISS))
                        _DFI.SITTRIBISS = __Itens.SITTRIBISS.Substring(0, 1);
                    else
                        _DFI.SITTRIBISS = string.Empty;

                    // The ISS incidence state and city always come from the issuer, not from the
                    // recipient's address.
                    _DFI.ISSUFIncid = _DFI.UFISS = Modelos.Util.EmitentePadrao.idEstado;
                    _DFI.ISSidCidadeIncid = _DFI.idCidadeISS = Modelos.Util.EmitentePadrao.idCidade;
                    _DFI.ISSCodCidadeIncid = _DFI.CodCidadeISS = (int)Modelos.Util.EmitentePadrao.CodCidade;
                    _DFI.ISSExigibilidade = 1; // Exigível

                    // Only Tipo 9 items carry ISS, on the operation value: 50 at 5% gives 2.50.
                    // Only these items add to __TotalISS.
                    if (__Itens.Tipo == 9) // SERVICO OU DESPESA
                    {
                        _DFI.BCISS = valorICMSSOPERACAO;
                        _DFI.ALIQT_ISS = __Itens.ALIQT_ISS;
                        _DFI.ValorISS = (_DFI.BCISS * __Itens.ALIQT_ISS) / 100;
                        _DFI.ListaServico = __Itens.listaServico;
                        _DFI.ISSCodServico = __Itens.codServico;
                        _DFI.cnaeServico = __Itens.cnaeServico;

                        __TotalISS = __TotalISS + _DFI.ValorISS;
                    }
                    else
                    {
                        _DFI.BCISS = 0;
                        _DFI.ALIQT_ISS = 0;
                        _DFI.ValorISS = 0;
                        _DFI.ListaServico = 0;
                        _DFI.ISSCodServico = string.Empty;
                        _DFI.cnaeServico = string.Empty;
                    }

                    // IPI
                    _DFI.SITTRIBIPI = "52";
                    _DFI.PedidoCompra = string.Empty;

                    _DFI.ClasseEnquadIPI = string.Empty;
                    _DFI.CodEnquadIPI = string.Empty;
                    _DFI.CNPJProdutor = string.Empty;
                    _DFI.CodSeloControleIPI = string.Empty;
                    _DFI.QtdSeloControleIPI = 0;
                    _DFI.TipoCalculoIPI = string.Empty;
                    _DFI.BCIPI = 0;
                    _DFI.AliquotaIPI = 0;
                    _DFI.QuantUnidIPI = 0;
                    _DFI.ValUnidIPI = 0;
                    _DFI.IPI = 0;

                    _DFI.Tecnicos = null;

                        // Fuel data is copied from the item unchanged; UFCons is the destination
                        // state of the document.
                        _DFI.xCombustivel = __Itens.xCombustivel;
                        _DFI.cProdANP = __Itens.cProdANP;
                        _DFI.CODIF = __Itens.CODIF;
                        _DFI.indImport = __Itens.indImport;
                        _DFI.cUFOrig = __Itens.cUFOrig;
                        _DFI.UFCons = DFiscal.UF;

                    // This is a substring test on the string "03458": an idTabelaA of "0" or "5"
                    // uses the national rate, and "1" or "2" uses the import rate. The result is
                    // rounded by formatting to two decimals and parsing back, e.g. 13.45 × 47 /
                    // 100 = 6.3215 becomes 6.32.
                    if ("03458".Contains(__Itens.idTabelaA))
                        _DFI.vTotTrib = System.Convert.ToDecimal(((__Itens.NCMCodigo.AliqNac * _DFI.ValorTotal) / 100).ToString("N2"));
                    else
                        _DFI.vTotTrib = System.Convert.ToDecimal(((__Itens.NCMCodigo.AliqImp * _DFI.ValorTotal) / 100).ToString("N2"));

                    __TotalImposto = __TotalImposto + _DFI.vTotTrib;

                    // DIFAL fields are filled only when idDest is 2; otherwise the row's DIFAL
                    // values are summed as they stand.
                    if (DFiscal.idDest == 2) // operação interestadual
                        ConfigurarDIFAL(_DFI, __Itens);

                    // Each row's figures are added to the running totals before the row is saved.
                    __BaseCalculoICMS = __BaseCalculoICMS + _DFI.BC_ICMS;
                    __TotalICMS = __TotalICMS + _DFI.ICMS;
                    __vFCPUFDest = __vFCPUFDest + _DFI.vFCPUFDest;
                    __vICMSUFDest = __vICMSUFDest + _DFI.vICMSUFDest;
                    __vICMSUFRemet = __vICMSUFRemet + _DFI.vICMSUFRemet;
                    __BaseCalculoICMSST = __BaseCalculoICMSST + _DFI.BC_ICMS_ST;
                    __TotalICMSST = __TotalICMSST + _DFI.ICMS_ST;
                    __TotalProdutos = __TotalProdutos + _DFI.ValorTotal;
                    __TotalFrete = __TotalFrete + _DFI.Frete;
                    __TotalSeguro = __TotalSeguro + _DFI.Seguro;
                    __TotalDesconto = __TotalDesconto + _DFI.DescontoTotal;
                    __TotalII = __TotalII + _DFI.Valor_II;
                    __TotalIPI = __TotalIPI + _DFI.IPI;
                    __PIS = __PIS + _DFI.PIS;
                    __COFINS = __COFINS + _DFI.COFINS;
                    __OutrasDespesas = __OutrasDespesas + _DFI.Outros;

                    // Row contribution is value + freight + insurance + other + IPI + ICMS-ST + II
                    // − discount, e.g. 50 + 2.88 = 52.88 when the rest are zero.
                    __TotalNota = __TotalNota + _DFI.ValorTotal + _DFI.Frete + _DFI.Seguro + _DFI.Outros + _DFI.IPI + _DFI.ICMS_ST + _DFI.Valor_II - _DFI.DescontoTotal;

                    // Each row is saved inside the loop, before the next group is processed.
                    IncluirItem(_DFI);
                }

                // Header totals are assigned only after all rows exist, then persisted by
                // AlterarTotais below.
                DFiscal.BaseCalculoICMS = __BaseCalculoICMS;
                DFiscal.TotalICMS = __TotalICMS;

                DFiscal.vFCPUFDest = __vFCPUFDest;
                DFiscal.vICMSUFDest = __vICMSUFDest;
                DFiscal.vICMSUFRemet = __vICMSUFRemet;
                DFiscal.BaseCalculoICMSST = __BaseCalculoICMSST;
                DFiscal.TotalICMSST = __TotalICMSST;
                DFiscal.TotalProdutos = __TotalProdutos;
                DFiscal.TotalFrete = __TotalFrete;
                DFiscal.TotalSeguro = __TotalSeguro;
                DFiscal.TotalDesconto = __TotalDesconto;
                DFiscal.TotalII = __TotalII;
                DFiscal.TotalIPI = __TotalIPI;
                DFiscal.PIS = __PIS;
                DFiscal.COFINS = __COFINS;
                DFiscal.OutrasDespesas = __OutrasDespesas;
                DFiscal.TotalNota = __TotalNota;
                DFiscal.TotalISS = __TotalISS;
                DFiscal.vTotTrib = __TotalImposto;

                // With no discounts on these rows, the original and net invoice values both equal
                // TotalNota.
                DFiscal.FaturaValDesconto = __TotalDesconto;
                DFiscal.FaturaValLiquido = __TotalNota;
                DFiscal.FaturaValOriginal = __TotalNota + __TotalDesconto;

                // When the responsible person deducts ISS and the header's ISS base is positive,
                // the total is cut by the configured fraction, e.g. 100 × (1 − 0.05) = 95. Both
                // invoice values then take the reduced total.
                if (__Responsavel.xDeduzISS && DFiscal.BaseCalculoISS > 0)
                {
                    DFiscal.TotalNota = DFiscal.TotalNota * (1 - Modelos.Util.Config.PercentualISSQNPor100);
                    DFiscal.FaturaValLiquido = DFiscal.FaturaValOriginal = DFiscal.TotalNota;
                }

                // Runs after any deduction, so AlterarISS receives the final total; AlterarTotais
                // then writes the remaining header figures.
                AlterarISS(DFiscal.idDFiscal, __TotalISS, DFiscal.TotalNota);
                AlterarTotais(DFiscal);

                string itensSql = string.Empty;

                // The WHERE clause is built by chaining one (idAtendimento, idAtendimentoItem)
                // pair per original entry, not per grouped line, so every consumed row gets
                // linked. An empty list leaves no WHERE clause, so the UPDATE is then skipped.
                foreach (var _i in itens)
                {
                    // The first pair opens the WHERE clause and each later pair is appended with
                    // OR, e.g. " WHERE (idAtendimento = 3 AND idAtendimentoItem = 1)  OR
                    // (idAtendimento = 3 AND idAtendimentoItem = 2) ".
                    if (string.IsNullOrEmpty(itensSql))
                        itensSql = string.Format(" WHERE (idAtendimento = {0} AND idAtendimentoItem = {1}) ", _i.idAtendimento, _i.idAtendimentoItem);
                    else
                        itensSql += string.Format(" OR (idAtendimento = {0} AND idAtendimentoItem = {1}) ", _i.idAtendimento, _i.idAtendimentoItem);
                }

                // Only idDFiscal is passed as a parameter; the id pairs are formatted directly
                // into the command text.
                string sql = " UPDATE AtendimentosItensConsumo SET idDFiscal = @idDFiscal " + itensSql;

                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@idDFiscal", DFiscal.idDFiscal);

                // The connection is opened even when there is no WHERE clause and the command
                // won't run.
                con.Open();

                if (!string.IsNullOrEmpty(itensSql))
                    cmd.ExecuteNonQuery();

                // The normal result is the id of the newly saved document.
                return DFiscal.idDFiscal;
            }
            catch (Exception ex)
            {
                // The header and items saved by this call are deleted, so no partial note keeps
                // its number. Only the message is passed on; the original exception type and
                // stack trace are lost to callers.
                if (idIncluido > 0) Excluir(idIncluido);
                throw new Exception(ex.Message);
            }
            finally
            {
                // Disposing closes the connection on success and on failure alike.
                con.Dispose();
            }
        }

        /// <summary>
        /// Fills the interstate share fields of one row from CalcularDIFAL when all three
        /// conditions hold: the recipient's IE has no digits left after Converter.toNumeros, the
        /// destination state differs from the issuer's state, and cProdANP is 0 or in combustiveis.
        /// Otherwise all eight fields are zeroed. Reads DFiscal, so it must run after the header is
        /// filled.
        /// </summary>
        private void ConfigurarDIFAL(DocumentosFiscaisItens _Item, Itens _i)
        {
            int[] combustiveis = { 820101001, 820101010, 810102001, 810102004, 810102002, 810102003, 810101002, 810101001, 810101003, 220101003, 220101004, 220101002, 220101001, 220101005, 220101006 };

            if (string.IsNullOrEmpty(Converter.toNumeros(DFiscal.IE)) && DFiscal.UF != Modelos.Util.EmitentePadrao.idEstado && (_Item.cProdANP == 0 || combustiveis.Contains(_Item.cProdANP)))
            {
                // Base is value − discount + other + freight + insurance + IPI, e.g. 100 − 0 + 0 +
                // 10 + 0 + 0 = 110.
                decimal bc = _Item.ValorTotal - _Item.DescontoTotal + _Item.Outros + _Item.Frete + _Item.Seguro + _Item.IPI;

                // idTabelaA is converted with Convert.ToInt32, so a non-numeric code throws here
                // and, through the caller's catch, removes the document.
                DIFAL _DIFAL = this.CalcularDIFAL(DFiscal.Emissao.Year, Convert.ToInt32(_Item.idTabelaA), bc, _i.pFCP, Modelos.Util.EmitentePadrao.idEstado, DFiscal.UF);

                _Item.pICMSInter = _DIFAL.AliquotaOrigem;
                // The interstate share is fixed at 100.
                _Item.pICMSInterPart = 100M;

                _Item.pFCPUFDest = _i.pFCP;
                _Item.vBCUFDest = bc;
                _Item.pICMSUFDest = _DIFAL.AliquotaDestino;
                _Item.vICMSUFDest = _DIFAL.ValorUFDestino;
                _Item.vICMSUFRemet = _DIFAL.ValorUFOrigem;
                _Item.vFCPUFDest = _DIFAL.ValorFCP;
            }
            else
            {
                // Zeroing keeps this row from adding anything to the header's DIFAL totals.
                _Item.pICMSInter = 0M;
                _Item.pICMSInterPart = 0M;
                _Item.pFCPUFDest = 0;
                _Item.vBCUFDest = 0;
                _Item.pICMSUFDest = 0M;
                _Item.vICMSUFDest = 0M;
                _Item.vICMSUFRemet = 0M;
                _Item.vFCPUFDest = 0M;
            }
        }
        #endregion
    }
}
