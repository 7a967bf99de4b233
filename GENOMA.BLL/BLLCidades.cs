/*
 * Validates a city before insertion through the static DALCidades and forwards lookups to it.
 * Validar gathers every problem into one message, which Incluir throws as an exception.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using System;
using System.Linq;

namespace GENOMA.BLL
{
    public static class BLLCidades
    {
        static Tuple<bool, string> Validar(Cidades cidade)
        {
            string erro = string.Empty;

            if (cidade.Descricao.Trim() == string.Empty)
                erro += "Nome#";
            if (cidade.codCidade.ToString() == string.Empty)
                erro += "Cod. Cidade#";
            if (cidade.Estado.idEstado.Equals("0"))
                erro += "Estado#";

            // Each missing field ends with '#', so the last split piece is empty and the piece
            // count minus one equals the number of missing fields. Example: "Nome#Estado#" splits
            // into three pieces, giving "Nome, Estado." and the plural message. With nothing
            // missing, the lone empty piece gives ".", which the else branch clears.
            var splitErro = erro.Split('#');
            erro = string.Join(", ", splitErro.Take(splitErro.Length - 1)) + ".";

            if (splitErro.Length - 1 > 1)
                erro += "\nSão obrigatórios e não deve ficar em branco.";
            else if (splitErro.Length - 1 == 1)
                erro += "\nÉ um campo obrigatório e não deve ficar em branco.";
            else
                erro = string.Empty;

            if (cidade.Descricao.Length > 60)
                erro += "\nDescrição deve ter no máximo de 60 caracteres.";

            if (cidade.codCidade.ToString().Length < 7)
                erro += "\nCod. Cidade não deve ter menos que 7 dígitos.";


            if (!string.IsNullOrEmpty(erro))
                erro += "\nVerifique e tente novamente.";

            // Item1 is true only when erro stayed empty.
            return new Tuple<bool, string>(string.IsNullOrEmpty(erro), erro);
        }

        public static void Incluir(Cidades cidade)
        {
            var valida = Validar(cidade);

            if (!valida.Item1)
            {
                throw new Exception(valida.Item2);
            }

            DALCidades.Incluir(cidade);
        }

        public static Cidades Exibir(int IdCidade_OU_CodCidade, string nome = "", string uf = "")
            => DALCidades.Exibir(IdCidade_OU_CodCidade, nome, uf);
    }
}
