/*
 * Emitter data held as plain strings (CNPJ, name, address parts and phone), with no validation or
 * formatting applied here. zApiProduto embeds it.
 */
namespace GENOMA.Modelos
{
    public class zApiEmitente
    {
        public string CNPJ { get; set; }
        public string RazaoSocial { get; set; }
        public string Cidade { get; set; }
        public string UF { get; set; }
        public string Bairro { get; set; }
        public string Logradouro { get; set; }
        public string Numero { get; set; }
        public string Telefone { get; set; }
    }
}
