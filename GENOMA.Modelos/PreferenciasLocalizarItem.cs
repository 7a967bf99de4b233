/*
 * Options and filter values for the item search. Boolean switches choose what the search shows,
 * Campo and Valor carry the search field and value, and the item fields feed the summary text
 * below.
 */
namespace GENOMA.Modelos
{
    public class PreferenciasLocalizarItem
    {
        public bool Exibir_Itens_Inativos { get; set; }
        public bool Exibir_Custos { get; set; }
        public bool Exibir_Itens_Compostos { get; set; }
        public bool Somente_Itens_Para_Revenda { get; set; }
        public bool Exibir_Produtos { get; set; }
        public bool Exibir_Servicos { get; set; }
        public bool Exibir_Linha_Selecione { get; set; }
        public bool Somente_Venda { get; set; }
        public bool Exibir_Data_Cadastro { get; set; }
        public string Campo { get; set; }
        public string Valor { get; set; }
        public int IdTabelaPreco { get; set; }
        public long IdPessoa { get; set; }
        public string Descricao { get; set; }
        public string Referencia { get; set; }
        public int NCM { get; set; }
        public string InfAdProd { get; set; }
        public string CodBarra { get; set; }

        /// <summary>
        /// The summary is shown only once a Descricao is set.
        /// </summary>
        public bool Exibir_Informacoes => !string.IsNullOrEmpty(Descricao);
        /// <summary>
        /// CodBarra "789", Referencia "A1" and Descricao "Tinta" give "789 - Ref. A1 - Tinta"; with
        /// no CodBarra the prefix is dropped.
        /// </summary>
        public string Informacoes_do_Item => (!string.IsNullOrEmpty(CodBarra) ? $"{CodBarra} - " : string.Empty) + $"Ref. {Referencia} - {Descricao}";
    }
}
