using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Infraestructure.Attributes;
using GENOMA.Modelos.ReformaTributaria;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Drawing;
using System.Linq;
using static GENOMA.Modelos.Enums;

namespace GENOMA.Modelos
{
    /// <summary>
    /// Sales item record. Clone is shallow, so copies share the barcode list, the composition
    /// table, the emitter data and the similar-items list with the source.
    /// </summary>
    public class Itens : ModelBase, ICloneable
    {
        /// <summary>
        /// Discount cap for paint items, in the same unit as DescontoMaximo.
        /// </summary>
        public const long DESCONTO_MAXIMO_PERMITIDO_TINTAS = 20;

        /// <summary>
        /// Código do emitente referente ao item
        /// </summary>
        [Display(Description = "idEmitente")]
        [Browsable(false)]
        public int idEmitente { get; set; }
        /// <summary>
        /// Código do item
        /// </summary>
        [Grid("Código", Obrigatorio = true)]
        [Display(Description = "idItem", Name = "Código")]
        public Int64 idItem { get; set; }
        /// <summary>
        /// Código do grupo ao qual o item pertence
        /// </summary>
        [Display(Description = "idGrupo")]
        [Browsable(false)]
        public Int64 idGrupo { get; set; }
        /// <summary>
        /// Código do gênero do item
        /// </summary>
        [Display(Description = "idGenero")]
        [Browsable(false)]
        public Int64 idGenero { get; set; }
        /// <summary>
        /// Código da carcaça
        /// </summary>
        [Display(Description = "idCarcaca")]
        [Browsable(false)]
        public Int64 idCarcaca { get; set; }
        [Grid("Descrição do Item")]
        [Display(Description = "Descricao", Name = "Descrição do Item")]
        public string Descricao { get; set; }
        /// <summary>
        /// Copied to infAdic in the point-of-sale view.
        /// </summary>
        [Browsable(false)]
        public string InformacaoAdicional { get; set; }
        /// <summary>
        /// Copied to Obs in the point-of-sale view.
        /// </summary>
        [Browsable(false)]
        public string Observacoes { get; set; }
        [Browsable(false)]
        public string Sugerir { get; set; }
        /// <summary>
        /// Foto do item
        /// </summary>
        [Display(Description = "Foto")]
        [Browsable(false)]
        public Image Foto { get; set; }
        /// <summary>
        /// Armazém ou Local onde o item esta armazenado
        /// </summary>
        [Browsable(false)]
        public string LocalItem { get; set; }
        /// <summary>
        /// Controla Quantidade Mínima
        /// </summary>
        [Browsable(false)]
        public bool ControlaQtdMinima { get; set; }
        /// <summary>
        /// Quantidade Mínima
        /// </summary>
        [Browsable(false)]
        public decimal qtdMinima { get; set; }
        /// <summary>
        /// Quantidade Máxima
        /// </summary>
        [Browsable(false)]
        public decimal qtdMaxima { get; set; }
        /// <summary>
        /// Informações da tinta
        /// </summary>
        [Display(Description = "InformacoesTinta")]
        [Browsable(false)]
        public string InformacoesTinta { get; set; }
        /// <summary>
        /// Quantidade do item em estoque
        /// </summary>
        [Browsable(false)]
        public Decimal Quantidade { get; set; }
        /// <summary>
        /// Quantidade comprometida pelo orçamento
        /// </summary>
        [Browsable(false)]
        public Decimal QtdAtendimento { get; set; }
        /// <summary>
        /// Quantidade do item já vendida, mas a venda ainda não foi confirmada
        /// </summary>
        [Browsable(false)]
        public Decimal QtdPendente { get; set; }
        /// <summary>
        /// Quantidade do item disponível
        /// </summary>
        [Browsable(false)]
        public Decimal QtdDisponivel { get { return (Quantidade - (QtdAtendimento + QtdPendente)); } }
        /// <summary>
        /// Custo da empresa. Obs:este campo tem campo separado na tabela de itens (itens_contrato_emitente) por emitente.
        /// Segue o mesmo procedimento de preço, ao inserir um novo item o custo é zerado automáticamente para todas filiais.
        /// Caso o usuário queira informar um custo específico para filial, basta ir em "Precificador", digitar o código do item, selecionar
        /// a filial e preencher o custo (caso o custo fique zerado, será usado o custo próprio do item, caso contrário será usado o custo da filial respectivamente).
        /// O mesmo procedimento serve para todos os campos do precificador: Custo, Preco, Carencia, Desconto, PrecoMinino, Valor mínimo de gleba, Lote, Ativo/Inativo e Restrito/Pode vender.
        /// </summary>
        [Browsable(false)]
        public Decimal Custo { get; set; }
        /// <summary>
        /// Custo médio de compra do item
        /// </summary>
        [Browsable(false)]
        public Decimal CustoMedio { get; set; }
        /// <summary>
        /// Preço mínimo que pode ser vendido o item. Obs:este campo tem campo separado na tabela de itens (itens_contrato_emitente) por emitente.
        /// Segue o mesmo procedimento de preço, ao inserir um novo item o custo é zerado automáticamente para todas filiais.
        /// Caso o usuário queira informar um custo específico para filial, basta ir em "Precificador", digitar o código do item, selecionar
        /// a filial e preencher o custo (caso o custo fique zerado, será usado o custo próprio do item, caso contrário será usado o custo da filial respectivamente).
        /// O mesmo procedimento serve para todos os campos do precificador: Custo, Preco, Carencia, Desconto, PrecoMinino, Valor mínimo de gleba, Lote, Ativo/Inativo e Restrito/Pode vender.
        /// </summary>
        [Browsable(false)]
        public Decimal PrecoMinimo { get; set; }
        /// <summary>
        /// Preço a ser praticado do item. Obs:este campo tem campo separado na tabela de itens (itens_contrato_emitente) por emitente.
        /// Segue o mesmo procedimento de preço, ao inserir um novo item o custo é zerado automáticamente para todas filiais.
        /// Caso o usuário queira informar um custo específico para filial, basta ir em "Precificador", digitar o código do item, selecionar
        /// a filial e preencher o custo (caso o custo fique zerado, será usado o custo próprio do item, caso contrário será usado o custo da filial respectivamente).
        /// O mesmo procedimento serve para todos os campos do precificador: Custo, Preco, Carencia, Desconto, PrecoMinino, Valor mínimo de gleba, Lote, Ativo/Inativo e Restrito/Pode vender.
        /// </summary>
        [Browsable(false)]
        public Decimal Preco { get; set; }
        /// <summary>
        /// Quando verdadeiro o item esta inativo e não pode ser comprado ou vendido
        /// </summary>
        [Browsable(false)]
        public Boolean Inativo { get; set; }
        /// <summary>
        /// Quando o programa importa o arquivo do id terminal este campo receberá o
        /// valor NA caso contrário virá A
        /// </summary>
        [Browsable(false)]
        public string IAT { get; set; }
        /// <summary>
        /// Quando o programa importa o arquivo do id terminal este campo receberá o
        /// valor "P" caso contrário virá "T"
        /// </summary>
        [Display(Description = "IPPT")]
        [Browsable(false)]
        public string IPPT { get; set; }
        /// <summary>
        /// Responsável por validar se o item é um produto, serviço, produto que o 
        /// empresa fabrica
        /// </summary>
        [Display(Description = "Tipo")]
        [Browsable(false)]
        public Int16 Tipo { get; set; }
        /// <summary>
        /// Classificação NCM do Item 
        /// 
        /// 
        ///  NCM Significa Nomenclatura Comum do MERCOSUL.
        /// 
        ///         
        ///         O que é?A Nomenclatura Comum do Mercosul (NCM), é o sistema de informação
        ///         que visa dar as mercadorias uma codificação única entre os países
        ///         membros do MERCOSUL e a partir dela organizar o setor empresarial,
        ///         onde aparecem número junto a descrição de cada produto formando
        ///         a base de informações para União Aduaneira do Mercosul. 
        /// </summary>
        [Grid("NCM/NBS")]
        [Display(Description = "NCM", Name = "NCM/NBS")]
        public int NCM { get; set; }
        /// <summary>
        /// Código CEST informado pelo cliente
        /// </summary>
        [Display(Description = "CEST")]
        [Browsable(false)]
        public int CEST { get; set; }
        /// <summary>
        /// Referência do Fabricante
        /// </summary>
        [Grid("Referência")]
        [Display(Description = "Referencia", Name = "Referência")]
        public string Referencia { get; set; }
        /// <summary>
        /// SKU do Produto é o código inteiro utilizado para rastrear produtos, é composto
        /// pelo idFabricante, idLinha, Referencia, idCor e G.
        /// </summary>
        [Grid]
        [Display(Description = "SKU")]
        [Browsable(false)]
        public string SKU { get; set; }
        /// <summary>
        /// Peso Liquido do Produto
        /// </summary>
        [Display(Description = "pesoLiquido")]
        [Browsable(false)]
        public decimal pesoLiquido { get; set; }
        /// <summary>
        /// Peso Bruto do Produto
        /// </summary>
        [Display(Description = "pesoBruto")]
        [Browsable(false)]
        public decimal pesoBruto { get; set; }
        /// <summary>
        /// Codigo de barras do item
        /// </summary>
        [Display(Description = "idCodBarras")]
        [Browsable(false)]
        public int idCodBarras { get; set; }
        /// <summary>
        /// Itens Codigo de Barra
        /// </summary>
        [Display(Description = "ItemCodBarra")]
        [Browsable(false)]
        public ItensCodBarras ItemCodBarra { get; set; }
        /// <summary>
        /// Item utiliza Controle por Serie, Ex: Maquinas
        /// </summary>
        [Display(Description = "usaSerie")]
        [Browsable(false)]
        public bool usaSerie { get; set; }
        /// <summary>
        /// Item Utiliza Composição, Ex: Kit
        /// </summary>
        [Grid("Comp")]
        [Display(Description = "usaKit", Name = "Comp")]
        public bool usaKit { get; set; }
        /// <summary>
        /// Venda de um Item processado na indústria
        /// </summary>
        [Display(Description = "xIndustrializado")]
        [Browsable(false)]
        public bool xIndustrializado { get; set; }
        /// <summary>
        /// Se produto manipulado, obrigatório o uso deste campo.
        /// </summary>
        [Display(Description = "ProdutoManipulado")]
        [Browsable(false)]
        public bool ProdutoManipulado { get; set; }
        /// <summary>
        /// Quantidade de Item a Produzir
        /// </summary>
        [Display(Description = "QtdProduzir")]
        [Browsable(false)]
        public Decimal QtdProduzir { get; set; }
        /// <summary>
        /// Item utiliza Controle por Grade, Ex: Roupas, Calçados
        /// </summary>
        [Display(Description = "usaGrade")]
        [Browsable(false)]
        public bool usaGrade { get; set; }
        /// <summary>
        /// Informa a Aliquota do ICMS Interna
        /// </summary>
        [Display(Description = "aliquotaInterna")]
        [Browsable(false)]
        public decimal aliquotaInterna { get; set; }
        /// <summary>
        /// Aliquota do ISS
        /// </summary>
        [Grid("Aliquota ISS")]
        [Display(Description = "ALIQT_ISS", Name = "Aliquota ISS")]
        public decimal ALIQT_ISS { get; set; }
        /// <summary>
        /// Situação de Tributação do ISS
        /// </summary>
        [Display(Description = "SITTRIBISS")]
        [Browsable(false)]
        public String SITTRIBISS { get; set; }
        /// <summary>
        /// Codigo lista do serviço obtido pela NBS
        /// </summary>
        [Display(Description = "listaServico")]
        [Browsable(false)]
        public int listaServico { get; set; }
        /// <summary>
        /// Codigo CNAE obtido pela NBS
        /// </summary>
        [Display(Description = "cnaeServico")]
        [Browsable(false)]
        public string cnaeServico { get; set; }
        /// <summary>
        /// Desconto Máximo
        /// </summary>
        [Grid("Desc. máximo")]
        [Display(Description = "DescontoMaximo", Name = "Desc. máximo")]
        public Decimal DescontoMaximo { get; set; }
        /// <summary>
        /// Produto Perecível
        /// </summary>
        [Grid("Perecível")]
        [Display(Description = "Perecivel", Name = "Perecível")]
        public Boolean Perecivel { get; set; }
        /// <summary>
        /// Data de Validade do Item
        /// </summary>
        [Grid]
        [Display(Description = "Validade")]
        [Browsable(false)]
        public DateTime? Validade { get; set; }
        /// <summary>
        /// Dias de Validade do Item para vencimento
        /// </summary>
        [Display(Description = "ValidadeDias", Name = "Dias de validade")]
        [Browsable(false)]
        public int ValidadeDias { get; set; }
        /// <summary>
        /// ID da Marca do Produto
        /// </summary>
        [Display(Description = "idMarca")]
        [Browsable(false)]
        public int idMarca { get; set; }
        /// <summary>
        /// Data que o Item foi Cadastrado
        /// </summary>
        [Grid]
        [Display(Description = "Cadastro")]
        [Browsable(false)]
        public DateTime? Cadastro { get; set; }
        /// <summary>
        /// Data da Atualização
        /// </summary>
        [Grid("Atualização")]
        [Display(Description = "Atualizacao", Name = "Atualização")]
        public DateTime? Atualizacao { get; set; }
        /// <summary>
        /// Lista de códigos de barras do item
        /// </summary>
        [Display(Description = "DtCodBarras")]
        [Browsable(false)]
        public List<ItensCodBarras> ListaItensCodBarras { get; set; }

        /// <summary>
        /// First barcode whose Fator is 1, or null when there is none. Throws if
        /// ListaItensCodBarras is null.
        /// </summary>
        public ItensCodBarras ItemCodBarrasFator1 =>
            ListaItensCodBarras
                .Where(x => x.Fator == 1)
                .FirstOrDefault();

        /// <summary>
        /// Composition rows read by PrecoComposicao. Each row needs Preco and Quantidade columns.
        /// </summary>
        [Display(Description = "DtComposicao")]
        [Browsable(false)]
        public DataTable DtComposicao { get; set; }
        /// <summary>
        /// Margem de Lucro
        /// </summary>
        [Grid("Margem")]
        [Display(Description = "MargemLucro", Name = "Margem")]
        public decimal MargemLucro { get; set; }
        /// <summary>
        /// Assume os valores M - pela margem, B - pelo preço de compra
        /// </summary>
        [Display(Description = "MargemLucroRef")]
        [Browsable(false)]
        public string MargemLucroRef { get; set; }
        /// <summary>
        /// Quando o campo estiver como TRUE não será possível alterar a margem de lucro.
        /// </summary>
        [Display(Description = "MargemLucroManter")]
        [Browsable(false)]
        public bool MargemLucroManter { get; set; }
        /// <summary>
        /// 10:28 PM 7/21/2014	
        /// Descrição:	inseridos 4 novos campos idTabelaA, idTabelaB, idTabelaACompra e idTabelaBCompra 
        /// onde os mesmos faram relação com as novas tabela de tributação do ICMS correspondente 
        /// </summary>
        [Display(Description = "idTabelaA")]
        [Browsable(false)]
        public String idTabelaA { get; set; }
        /// <summary>
        /// The default template sets this to "500".
        /// </summary>
        [Display(Description = "idTabelaB")]
        [Browsable(false)]
        public String idTabelaB { get; set; }
        /// <summary>
        /// Origem da mercadoria: 
        /// 
        /// 0 - Nacional, exceto as indicadas nos códigos 3, 4, 5 e 8 
        /// 
        /// 1 - Estrangeira - Importação direta, exceto a indicada no código 6 
        /// 
        /// 2 - Estrangeira - Adquirida no mercado interno, exceto a indicada no código 7 
        /// 
        /// 3 - Nacional, mercadoria ou bem com Conteúdo de Importação superior a 40% 
        /// 
        /// 4 - Nacional, cuja produção tenha sido feita em conformidade com os processos produtivos básicos de que tratam as legislações citadas nos Ajustes 
        /// 
        /// 5 - Nacional, mercadoria ou bem com Conteúdo de Importação inferior ou igual a 40% 
        /// 
        /// 6 - Estrangeira - Importação direta, sem similar nacional, constante em lista de Resolução CAMEX e gás natural 
        /// 
        /// 7 - Estrangeira - Adquirida no mercado interno, sem similar nacional, constante em lista de Resolução CAMEX e gás natural 
        /// 
        /// 8 - Nacional, mercadoria ou bem com Conteúdo de Importação superior a 70%
        /// 
        /// Valores
        /// 
        /// 0 - 1
        /// </summary>
        [Display(Description = "MOD_BC_ICMS")]
        [Browsable(false)]
        public short MOD_BC_ICMS { get; set; }
        /// <summary>
        /// Aliquota do ICMS
        /// </summary>
        [Grid("Aliquota ICMS")]
        [Display(Description = "ALIQT_ICMS", Name = "Aliquota ICMS")]
        public decimal ALIQT_ICMS { get; set; }
        /// <summary>
        /// Porcentagem de redução da BC do ICMS
        /// </summary>
        [Display(Description = "P_RED_BC_ICMS")]
        [Browsable(false)]
        public decimal P_RED_BC_ICMS { get; set; }
        /// <summary>
        /// Porcentagem da BC operação própria, quando incide ST
        /// </summary>
        [Display(Description = "P_BC_OPE_PRO")]
        [Browsable(false)]
        public decimal P_BC_OPE_PRO { get; set; }
        /// <summary>
        /// Modalidade de base de cálculo do ICMS ST
        /// 
        ///        4 - 1
        /// </summary>
        [Display(Description = "MOD_BC_ICMS_ST")]
        [Browsable(false)]
        public short MOD_BC_ICMS_ST { get; set; }
        /// <summary>
        /// Porcentagem de redução da BC da sub. trib. do ICMS
        /// </summary>
        [Display(Description = "P_RED_BC_ICMS_ST")]
        [Browsable(false)]
        public decimal P_RED_BC_ICMS_ST { get; set; }
        /// <summary>
        /// Porcentagem da margem de valor adicionado do ICMS ST
        /// </summary>
        [Display(Description = "P_MARG_VAL_ADIC_ICMS_ST")]
        [Browsable(false)]
        public decimal P_MARG_VAL_ADIC_ICMS_ST { get; set; }
        /// <summary>
        /// Aliquota do ICMS ST
        /// </summary>
        [Display(Description = "ALIQT_ICMS_ST")]
        [Browsable(false)]
        public decimal ALIQT_ICMS_ST { get; set; }
        /// <summary>
        /// Motivo da Desoneração do ICMS
        /// 
        /// 3 - Uso na agropecuária;
        /// 
        /// 9 - Outros.
        /// 
        /// 12 - Fomento agropecuario
        /// </summary>
        [Display(Description = "MOTIVO_DESON_ICMS")]
        [Browsable(false)]
        public short MOTIVO_DESON_ICMS { get; set; }
        /// <summary>
        /// UF para qual o ICMS ST deve ser devolvido para fins de operações interestaduais
        /// </summary>
        [Display(Description = "UF_ICMS_ST_DEVID_OPER")]
        [Browsable(false)]
        public String UF_ICMS_ST_DEVID_OPER { get; set; }
        /// <summary>
        /// ICMS com participação UF destino
        /// </summary>
        [Display(Description = "COM_PART_ICMS_INTER_UF")]
        [Browsable(false)]
        public bool COM_PART_ICMS_INTER_UF { get; set; }
        /// <summary>
        /// ICMS deve compor sua propia Base de calculo de ICMS ST
        /// </summary>
        [Display(Description = "ICMSST_DEVID_UF")]
        [Browsable(false)]
        public bool ICMSST_DEVID_UF { get; set; }
        /// <summary>
        /// Alíquota aplicável de cálculo de crédito (SN)
        /// </summary>
        [Display(Description = "ALIQT_APLIC_CALC_CREDITO")]
        [Browsable(false)]
        public decimal ALIQT_APLIC_CALC_CREDITO { get; set; }
        /// <summary>
        /// Situação Tributária do PIS
        /// 
        /// 0 - Operação Tributável com Alíquota Básica
        /// 
        /// 1 - Operação Tributável com Alíquota Diferenciada
        /// 
        /// 2 - Operação Tributável com Alíquota por Unidade de Medida de Produto
        /// 
        /// 3 - Operação Tributável Monofásica (Var 1 e 2 e Alíquota de Revenda diferente) 
        /// 
        /// 4 - Operação Tributável por Substituição Tributária  (Var 2) 
        /// </summary>
        [Grid("CST PIS")]
        [Display(Description = "SITTRIBPIS", Name = "CST PIS")]
        public short SITTRIBPIS { get; set; }
        /// <summary>
        /// Situação Tributária do PIS
        /// 
        /// P - Percentual
        /// 
        /// V - Valor
        /// </summary>
        [Display(Description = "TipoCalculoPIS")]
        [Browsable(false)]
        public string TipoCalculoPIS { get; set; }
        /// <summary>
        /// Total Porcentagem da Alíquota do PIS
        /// </summary>
        [Grid("Alíquota PIS")]
        [Display(Description = "PAliquotaPIS", Name = "Alíquota PIS")]
        public Decimal PAliquotaPIS { get; set; }
        /// <summary>
        /// Fixed-value PIS rate, paired with TipoCalculoPIS.
        /// </summary>
        [Display(Description = "VAliquotaPIS")]
        [Browsable(false)]
        public decimal VAliquotaPIS { get; set; }
        /// <summary>
        /// The default template sets this to an empty string.
        /// </summary>
        [Display(Description = "TipoCalculoPISST")]
        [Browsable(false)]
        public string TipoCalculoPISST { get; set; }
        [Display(Description = "PAliquotaPISST")]
        [Browsable(false)]
        public decimal PAliquotaPISST { get; set; }
        [Display(Description = "VAliquotaPISST")]
        [Browsable(false)]
        public decimal VAliquotaPISST { get; set; }
        /// <summary>
        /// Situação Tributária do COFINS
        /// 
        /// 0 - Operação Tributável com Alíquota Básica
        /// 
        /// 1 - Operação Tributável com Alíquota Diferenciada
        /// 
        /// 2 - Operação Tributável com Alíquota por Unidade de Medida de Produto
        /// 
        /// 3 - Operação Tributável Monofásica (Var 1 e 2 e Alíquota de Revenda diferente) 
        /// 
        /// 4 - Operação Tributável por Substituição Tributária  (Var 2) 
        /// </summary>
        [Grid("CST COFINS")]
        [Display(Description = "SITTRIBCOFINS", Name = "CST COFINS")]
        public short SITTRIBCOFINS { get; set; }
        /// <summary>
        /// Situação Tributária do COFINS
        /// 
        /// P - Percentual
        /// 
        /// V - Valor
        /// </summary>
        [Display(Description = "TipoCalculoCOFINS")]
        [Browsable(false)]
        public string TipoCalculoCOFINS { get; set; }
        /// <summary>
        /// Total Porcentagem da Alíquota do COFINS
        /// </summary>
        [Grid("Alíquota COFINS")]
        [Display(Description = "PAliquotaCOFINS", Name = "Alíquota COFINS")]
        public Decimal PAliquotaCOFINS { get; set; }
        /// <summary>
        /// Fixed-value COFINS rate, paired with TipoCalculoCOFINS.
        /// </summary>
        [Display(Description = "VAliquotaCOFINS")]
        [Browsable(false)]
        public decimal VAliquotaCOFINS { get; set; }
        /// <summary>
        /// The default template sets this to an empty string.
        /// </summary>
        [Display(Description = "TipoCalculoCOFINSST")]
        [Browsable(false)]
        public string TipoCalculoCOFINSST { get; set; }
        [Display(Description = "PAliquotaCOFINSST")]
        [Browsable(false)]
        public decimal PAliquotaCOFINSST { get; set; }
        [Display(Description = "VAliquotaCOFINSST")]
        [Browsable(false)]
        public decimal VAliquotaCOFINSST { get; set; }
        /// <summary>
        /// Comissão do Associado
        /// </summary>
        [Display(Description = "Comissao_a")]
        [Browsable(false)]
        public decimal Comissao_a { get; set; }
        /// <summary>
        /// Comissão do Técnico
        /// </summary>
        [Display(Description = "Comissao_t")]
        [Browsable(false)]
        public decimal Comissao_t { get; set; }
        /// <summary>
        /// CFOP de venda dos item dentro do estado
        /// </summary>
        [Grid("CFOP D.E.")]
        [Display(Description = "CFOP_DE", Name = "CFOP D.E.")]
        public Int16 CFOP_DE { get; set; }
        /// <summary>
        /// CFOP de venda dos item fora do estado
        /// </summary>
        [Grid("CFOP F.E.")]
        [Display(Description = "CFOP_FE", Name = "CFOP F.E.")]
        public Int16 CFOP_FE { get; set; }
        /// <summary>
        /// CFOP de venda dos item para o exterior
        /// </summary>
        [Grid("CFOP EX.")]
        [Display(Description = "CFOP_EX", Name = "CFOP EX.")]
        public Int16 CFOP_EX { get; set; }
        /// <summary>
        /// CFOP de entrada dos item dentro do estado
        /// </summary>
        [Grid("CFOP D.E. Compra")]
        [Display(Description = "CFOP_DE_Entrada", Name = "CFOP D.E. Compra")]
        public Int16 CFOP_DE_Entrada { get; set; }
        /// <summary>
        /// CFOP de entrada dos item fora do estado
        /// </summary>
        [Grid("CFOP F.E. Compra")]
        [Display(Description = "CFOP_FE_Entrada", Name = "CFOP F.E. Compra")]
        public Int16 CFOP_FE_Entrada { get; set; }
        [Grid("CFOP EX. Compra")]
        [Display(Description = "CFOP_EX_Entrada", Name = "CFOP EX. Compra")]
        public Int16 CFOP_EX_Entrada { get; set; }
        /// <summary>
        /// The default template sets this to "0".
        /// </summary>
        [Display(Description = "idTabelaACompra")]
        [Browsable(false)]
        public String idTabelaACompra { get; set; }
        /// <summary>
        /// The default template sets this to "00".
        /// </summary>
        [Display(Description = "idTabelaBCompra")]
        [Browsable(false)]
        public String idTabelaBCompra { get; set; }
        /// <summary>
        /// Aliquota do ICMS Compra
        /// </summary>
        [Grid("Alíquota ICMS Compra")]
        [Display(Description = "AliquotaICMSCompra", Name = "Alíquota ICMS Compra")]
        public decimal AliquotaICMSCompra { get; set; }
        /// <summary>
        /// The default template sets this to "02".
        /// </summary>
        [Grid("CST IPI Compra")]
        [Display(Description = "CSTIPICompra", Name = "CST IPI Compra")]
        public String CSTIPICompra { get; set; }
        /// <summary>
        /// Situação Tributária do PIS na Compra
        /// </summary>
        [Grid("CST PIS Compra")]
        [Display(Description = "CSTPISCompra", Name = "CST PIS Compra")]
        public Int16 CSTPISCompra { get; set; }
        /// <summary>
        /// Total Porcentagem da Alíquota do PIS Compra
        /// </summary>
        [Grid("Alíquota PIS Compra")]
        [Display(Description = "AliquotaPISCompra", Name = "Alíquota PIS Compra")]
        public decimal AliquotaPISCompra { get; set; }
        /// <summary>
        /// Situação Tributária do COFINS na Compra
        /// </summary>
        [Grid("CST COFINS Compra")]
        [Display(Description = "CSTCOFINSCompra", Name = "CST COFINS Compra")]
        public Int16 CSTCOFINSCompra { get; set; }
        /// <summary>
        /// Total Porcentagem da Alíquota do COFINS Compra
        /// </summary>
        [Grid("Alíquota COFINS Compra")]
        [Display(Description = "AliquotaCOFINSCompra", Name = "Alíquota COFINS Compra")]
        public decimal AliquotaCOFINSCompra { get; set; }
        /// <summary>
        /// Not set by the default template and stays null there.
        /// </summary>
        [Display(Description = "NCMCodigo")]
        [Browsable(false)]
        public NCMCodigo NCMCodigo { get; set; }
        /// <summary>
        /// Usa Pauta de combustivel
        /// </summary>
        [Display(Description = "UsaPauta")]
        [Browsable(false)]
        public bool UsaPauta { get; set; }
        /// <summary>
        /// valor da pauta quando for Combustivel
        /// </summary>
        [Display(Description = "ValPauta")]
        [Browsable(false)]
        public decimal ValPauta { get; set; }
        /// <summary>
        /// Codigo do serviço obtido pela NBS
        /// </summary>
        [Display(Description = "codServico")]
        [Browsable(false)]
        public string codServico { get; set; }
        [Display(Description = "pFCP")]
        [Browsable(false)]
        public decimal pFCP { get; set; }
        /// <summary>
        /// Item de Combustivel
        /// </summary>
        [Display(Description = "xCombustivel")]
        [Browsable(false)]
        public bool xCombustivel { get; set; }
        /// <summary>
        /// Codigo ANP do produto.
        /// </summary>
        [Display(Description = "cProdANP")]
        [Browsable(false)]
        public int cProdANP { get; set; }
        /// <summary>
        /// Descrição do produto conforme ANP (em caso de Biodiesel - B100).
        /// </summary>
        [Display(Description = "DescANP")]
        [Browsable(false)]
        public string DescANP { get; set; }
        /// <summary>
        /// Percentual de Gás Liquefeito no Produto Alíquota de 3%
        /// </summary>
        [Display(Description = "pGLP")]
        [Browsable(false)]
        public decimal pGLP { get; set; }
        /// <summary>
        /// Percentual do gás natural nacional
        /// </summary>
        [Display(Description = "pGNn")]
        [Browsable(false)]
        public decimal pGNn { get; set; }
        /// <summary>
        /// Percentual do gás natural importado
        /// </summary>
        [Display(Description = "pGNi")]
        [Browsable(false)]
        public decimal pGNi { get; set; }
        /// <summary>
        /// Valor de Partida
        /// </summary>
        [Display(Description = "vPart")]
        [Browsable(false)]
        public decimal vPart { get; set; }
        /// <summary>
        /// Unidade Tributável
        /// </summary>
        [Display(Description = "unidTrib")]
        [Browsable(false)]
        public string unidTrib { get; set; }
        /// <summary>
        /// Qtd Total na Unidade Tributável
        /// </summary>
        [Display(Description = "qtdTrib")]
        [Browsable(false)]
        public decimal qtdTrib { get; set; }
        /// <summary>
        /// Código de Autorização / Registro do CODIF 
        /// </summary>
        [Display(Description = "CODIF")]
        [Browsable(false)]
        public string CODIF { get; set; }
        /// <summary>
        /// Indicador de Importação (-1) item importado comprado
        /// </summary>
        [Display(Description = "indImport")]
        [Browsable(false)]
        public bool indImport { get; set; }
        /// <summary>
        /// Código da UF onde ocorreu o desembaraço aduaneiro
        /// </summary>
        [Display(Description = "cUFOrig")]
        [Browsable(false)]
        public Int16? cUFOrig { get; set; }
        /// <summary>
        /// Solicitar uma informação adicional imediatamente quando inserir o item
        /// </summary>
        [Display(Description = "xSolInfAdic")]
        [Browsable(false)]
        public bool xSolInfAdic { get; set; }
        /// <summary>
        /// Not set by the default template and stays null there. A clone shares the list with its
        /// source.
        /// </summary>
        [Display(Description = "ItensSimilares")]
        [Browsable(false)]
        public List<ItensSimilares> ItensSimilares { get; set; }
        /// <summary>
        /// Cód. NFe Referenciada
        /// </summary>
        [Display(Description = "xCodNFe")]
        [Browsable(false)]
        public bool xCodNFe { get; set; }
        /// <summary>
        /// Quando for Retorno de nota remessa, utiliza o campo cProd da nota remessa
        /// </summary>
        [Display(Description = "cProd")]
        [Browsable(false)]
        public string cProd { get; set; }
        /// <summary>
        /// Cód. cProd para informar quando nota for de retorno de remessa
        /// </summary>
        [Display(Description = "xRetorno")]
        [Browsable(false)]
        public bool xRetorno { get; set; }
        /// <summary>
        /// Destacar ITEM na Grid de ITENS
        /// </summary>
        [Display(Description = "xDestacar")]
        [Browsable(false)]
        public bool xDestacar { get; set; }
        /// <summary>
        /// Situacao Tributáriado IPI 
        /// 
        /// 00 - Entrada com recuperação do IPI
        /// 
        /// 49 - Outras entrada
        /// 
        /// 50 - Saida Tríbutada
        /// 
        /// 99 - Outras saidas 
        /// </summary>
        [Display(Description = "SITTRIBIPI")]
        [Browsable(false)]
        public string SITTRIBIPI { get; set; }
        /// <summary>
        /// Classe de Enquadramento IPI
        /// </summary>
        [Display(Description = "ClasseEnquadIPI")]
        [Browsable(false)]
        public String ClasseEnquadIPI { get; set; }
        /// <summary>
        /// Código de Enquadramento IPI
        /// </summary>
        [Display(Description = "CodEnquadIPI")]
        [Browsable(false)]
        public String CodEnquadIPI { get; set; }
        /// <summary>
        /// Aliquota do IPI
        /// </summary>
        [Display(Description = "AliquotaIPI")]
        [Browsable(false)]
        public decimal AliquotaIPI { get; set; }
        /// <summary>
        /// Quando a Cor da tinta for diferente da cor original
        /// </summary>
        [Browsable(false)]
        public bool xImpTicket { get; set; }
        /// <summary>
        /// Venda de Veiculo
        /// </summary>
        [Display(Description = "xVeiculo")]
        [Browsable(false)]
        public bool xVeiculo { get; set; }
        /// <summary>
        /// Potência Máxima em CV 
        /// </summary>
        [Display(Description = "pot")]
        [Browsable(false)]
        public string pot { get; set; }
        /// <summary>
        /// The default template sets this to an empty string.
        /// </summary>
        [Display(Description = "cilin")]
        [Browsable(false)]
        public string cilin { get; set; }
        /// <summary>
        /// Tipo de Combustivel Veiculo
        /// 
        /// 1 - Álcool
        /// 
        /// 2 - Gasolina
        /// 
        /// 3 - Diesel
        /// </summary>
        [Display(Description = "tpComb")]
        [Browsable(false)]
        public Int16 tpComb { get; set; }
        [Display(Description = "CMT")]
        [Browsable(false)]
        public decimal CMT { get; set; }
        /// <summary>
        /// The default template sets this to an empty string.
        /// </summary>
        [Display(Description = "dist")]
        [Browsable(false)]
        public string dist { get; set; }
        [Display(Description = "anoMod")]
        [Browsable(false)]
        public Int16 anoMod { get; set; }
        [Display(Description = "anoFab")]
        [Browsable(false)]
        public Int16 anoFab { get; set; }
        [Display(Description = "tpVeic")]
        [Browsable(false)]
        public Int16 tpVeic { get; set; }
        [Display(Description = "espVeic")]
        [Browsable(false)]
        public Int16 espVeic { get; set; }
        [Display(Description = "condVeic")]
        [Browsable(false)]
        public Int16 condVeic { get; set; }
        [Display(Description = "cMod")]
        [Browsable(false)]
        public int cMod { get; set; }
        [Display(Description = "lota")]
        [Browsable(false)]
        public Int16 lota { get; set; }
        /// <summary>
        /// Per-emitter data. PrecoItensEmitente reads its Preco and falls back to 0 when this is
        /// null.
        /// </summary>
        [Browsable(false)]
        public ItensEmitente ItensEmitente { get; set; }
        [Browsable(false)]
        public TintaCor CorDeOrigem { get; set; }
        /// <summary>
        /// A separate barcode sequence, distinct from ListaItensCodBarras, which is the list
        /// ItemCodBarrasFator1 and the default template use.
        /// </summary>
        [Browsable(false)]
        public IEnumerable<ItensCodBarras> ItensCodBarras { get; set; }
        /// <summary>
        /// One shared static comparer instance, and a public field, so it can be reassigned.
        /// </summary>
        public static EqualityComparerDescricao EqualityComparerDescricao = new EqualityComparerDescricao();
        /// <summary>
        /// An item counts as empty when it is null or its idItem is 0, so the Empty template also
        /// counts as empty.
        /// </summary>
        [Browsable(false)]
        public static bool IsNullOrEmpty(Itens item) => (item?.idItem ?? 0) == 0;
        /// <summary>
        /// Shallow copy. Reference members such as lists, DataTable, Image and ItensEmitente are
        /// shared with the source.
        /// </summary>
        [Browsable(false)]
        public object Clone() => this.MemberwiseClone();
        /// <summary>
        /// Returns Descricao, which is null on a fresh instance and empty on the default template.
        /// </summary>
        [Browsable(false)]
        public override string ToString() => Descricao;

        /// <summary>
        /// Only a positive idCarcaca counts. Zero and negative values mean no carcaça.
        /// </summary>
        [Browsable(false)]
        public bool PossuiCarcaca { get => idCarcaca > 0; }

        /// <summary>
        /// Falls back to 0 when no emitter data is loaded, so 0 here may mean either no data or a
        /// zero price.
        /// </summary>
        [Browsable(false)]
        public decimal PrecoItensEmitente => ItensEmitente?.Preco ?? 0;

        /// <summary>
        /// Flags.HasFlag(x) checks whether every bit of x is set in Flags, here the composite
        /// ProdutoGeradoPelaEmpresa. So this tests that the item's own flags are a subset of that
        /// set, not that the item has those flags. A Simples item passes whenever Simples is zero
        /// or inside the set.
        /// </summary>
        [Browsable(false)]
        public bool EhProdutoGeradoPelaEmpresa => TipoProduto.ProdutoGeradoPelaEmpresa.HasFlag(TipoProduto);

        /// <summary>
        /// Same subset test against ProdutoFabricadoPelaEmpresa: true when every flag the item
        /// carries lies inside that set.
        /// </summary>
        [Browsable(false)]
        public bool EhProdutoFabricadoPelaEmpresa => TipoProduto.ProdutoFabricadoPelaEmpresa.HasFlag(TipoProduto);

        [Browsable(false)]
        public TipoProduto TipoProduto
        {
            get
            {
                // Each flag that is off adds nothing. The result is the OR of the flags that are
                // on, or Simples when none are set.
                var tipoProduto = (usaKit ? TipoProduto.Composto : 0) |
                                (xIndustrializado ? TipoProduto.Industrializado : 0) |
                                (ProdutoManipulado ? TipoProduto.Manipulado : 0) |
                                (xCombustivel ? TipoProduto.CombustivelLubrificante : 0);

                return tipoProduto == 0 ? TipoProduto.Simples : tipoProduto;
            }
            // Writing the type rewrites all four bool flags together. Any bit not among Composto,
            // Industrializado, Manipulado or CombustivelLubrificante is dropped.
            set
            {
                // Simples clears every flag explicitly and returns before the HasFlag checks below
                // run.
                if (value == TipoProduto.Simples)
                {
                    usaKit = false;
                    xIndustrializado = false;
                    ProdutoManipulado = false;
                    xCombustivel = false;

                    return;
                }

                // Each flag is assigned, not OR-ed in, so a flag missing from value is turned off.
                // Setting Composto alone clears Industrializado, Manipulado and xCombustivel.
                usaKit = value.HasFlag(TipoProduto.Composto);
                xIndustrializado = value.HasFlag(TipoProduto.Industrializado);
                ProdutoManipulado = value.HasFlag(TipoProduto.Manipulado);
                xCombustivel = value.HasFlag(TipoProduto.CombustivelLubrificante);
            }
        }

        /// <summary>
        /// Total price of a composed item from its parts, recomputed on every read.
        /// </summary>
        [Browsable(false)]
        public decimal PrecoComposicao
        {
            get
            {
                decimal precoComposicao = 0;

                // A null table or a table with no rows gives 0 rather than throwing.
                if (DtComposicao?.Rows?.Count > 0)
                {
                    // Adds Preco × Quantidade for each part row. For example, 2 parts at 5.00 plus
                    // 1 part at 3.50 give 13.50. Convert.ToDecimal turns DBNull into an exception,
                    // so both columns must be filled on every row, and both must exist in the
                    // table.
                    foreach (DataRow row in DtComposicao.Rows)
                        precoComposicao += Convert.ToDecimal(row["Preco"]) * Convert.ToDecimal(row["Quantidade"]);
                }

                return precoComposicao;
            }
        }

        [Browsable(false)]
        public ItensPDV GetItensPDV()
        {
            // QtdDisponivel is copied as a computed value at this moment. Stock changes made
            // afterwards do not update the returned object.
            return new ItensPDV()
            {
                idItem = this.idItem,
                idCodBarras = this.ItemCodBarra.idCodBarras,
                NCM = this.NCM,
                Codigo = this.ItemCodBarra.Codigo,
                SKU = this.SKU,
                Referencia = this.Referencia,
                Descricao = this.Descricao,
                infAdic = this.InformacaoAdicional,
                Preco = this.Preco,
                PrecoMinimo = this.PrecoMinimo,
                Custo = this.Custo,
                CustoMedio = this.CustoMedio,
                DescontoAutomatico = this.ItemCodBarra.Desconto,
                DescontoMaximo = this.DescontoMaximo,
                Quantidade = this.Quantidade,
                QtdAtend = this.QtdAtendimento,
                QtdPendente = this.QtdPendente,
                QtdDisponivel = this.QtdDisponivel,
                Obs = this.Observacoes,
                LocalItem = this.LocalItem,
                usaKit = this.usaKit,
                Tipo = this.Tipo,
                idMedida = this.ItemCodBarra.idMedida,
                Fracao = this.ItemCodBarra.Fracao,
                xSolInfAdic = this.xSolInfAdic,
                Foto = this.Foto
            };
        }

        [Browsable(false)]
        private static Itens GetDefaultItem()
        {
            Itens item = new Itens
            {
                ListaItensCodBarras = new List<ItensCodBarras>
                {
                    new ItensCodBarras
                    {
                        // idCodBarras and idItem are 0 so the barcode is linked to a not-yet-saved
                        // item. Fator 1 makes it the entry found by ItemCodBarrasFator1.
                        idCodBarras = 0,
                        idItem = 0,
                        idMedida = "UNID",
                        Codigo = string.Empty,
                        Fator = 1,
                        Desconto = 0,
                        Fracao = false,
                        Venda = true,
                        CRI = true,
                        Inativo = false
                    }
                },
                idItem = 0,
                Descricao = string.Empty,
                idGrupo = 1,
                idGenero = 1,
                tpComb = 1,
                IPPT = "T",
                unidTrib = string.Empty,
                Observacoes = string.Empty,
                pot = string.Empty,
                cilin = string.Empty,
                dist = string.Empty,
                LocalItem = string.Empty,
                IAT = "A",
                InformacaoAdicional = string.Empty,
                MargemLucroRef = "M",
                idTabelaA = "0",
                idTabelaB = "500",
                UF_ICMS_ST_DEVID_OPER = string.Empty,
                TipoCalculoPIS = string.Empty,
                TipoCalculoPISST = string.Empty,
                TipoCalculoCOFINS = string.Empty,
                TipoCalculoCOFINSST = string.Empty,
                CSTCOFINSCompra = 98,
                CSTIPICompra = "02",
                idTabelaACompra = "0",
                idTabelaBCompra = "00",
                SITTRIBPIS = 7,
                SITTRIBCOFINS = 7,
                CFOP_DE = 5405,
                CFOP_FE = 6404,
                CFOP_EX = 7101,
                CFOP_DE_Entrada = 1101,
                CFOP_FE_Entrada = 2101,
                CFOP_EX_Entrada = 3101
            };

            // The clone is shallow, so the returned item shares ListaItensCodBarras with the
            // discarded original. The copy does not isolate anything here.
            return (Itens)item.Clone();
        }

        /// <summary>
        /// Shared static template built once. Since Clone is shallow, callers that clone Empty and
        /// then change ListaItensCodBarras or its entries in place change the template for
        /// everyone. IsNullOrEmpty reports it as empty because idItem is 0.
        /// </summary>
        public static readonly Itens Empty = GetDefaultItem();

        /// <summary>
        /// Per-emitter tax reform data. It is not set by the default template and stays null there.
        /// </summary>
        [Browsable(false)]
        public List<ItensEmitenteRT> ReformaTributaria { get; set; }
    }
}
