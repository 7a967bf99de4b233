using System.Collections.Generic;
using System.Linq;
using GENOMA.Modelos;
using static GENOMA.Modelos.BoletosG;
using GENOMA.DAL;

namespace GENOMA.BLL
{
    /// <summary>
    /// Thin static wrappers over DALBoletos. No validation happens here.
    /// </summary>
    public static class BLLBoleto
    {
        /// <summary>
        /// Inclui um Boleto.
        /// </summary>
        /// <param name="boleto">Boleto a ser incluído</param>
        /// <param name="idsTitulos">Identificadores dos Títulos</param>
        public static void IncluirBoleto(Boletos boleto, List<long> idsTitulos) => DALBoletos.IncluirBoleto(boleto, idsTitulos);
        /// <summary>
        /// Exibe um Boleto selecionado pelo usuário.
        /// </summary>
        /// <param name="IdBoleto">Identificador de Boleto</param>
        /// <returns>Boletos</returns>
        public static Boletos ExibirPorIdBoleto(int IdBoleto) => DALBoletos.ListarBoletos(new List<int>() { IdBoleto }).FirstOrDefault();

        /// <summary>
        /// Disponibiliza boleto solicitado pelo usuário.
        /// </summary>
        /// <param name="IdsBoletos">Listagem da busca dos Boletos.</param>
        /// <returns><List<Boletos></returns>
        public static List<Boletos> ListarBoletos(List<int> IdsBoletos) => DALBoletos.ListarBoletos(IdsBoletos);

        /// <summary>
        /// Exclui um Boleto
        /// </summary>
        /// <param name="IdBoleto">Identificador de Boleto</param>
        public static void ExcluirBoleto(int IdBoleto) => DALBoletos.ExcluirBoleto(IdBoleto);

        /// <summary>
        /// Retorna a listagem das mensagens que serão mostradas no boleto.
        /// </summary>
        /// <returns><List<MensagemBoleto></returns>
        public static List<MensagemBoleto> CarregarListaMensagens() => DALBoletos.CarregarListaMensagens();

        public static void CadastrarMensagem(MensagemBoleto mensagemBoleto) => DALBoletos.CadastrarMensagem(mensagemBoleto);
        public static void AlterarMensagem(MensagemBoleto mensagemBoleto) => DALBoletos.AlterarMensagem(mensagemBoleto);
        public static void ExcluirMensagemBoletoPor(int idMensagem) => DALBoletos.ExcluirMensagemBoletoPor(idMensagem);
    }
}
