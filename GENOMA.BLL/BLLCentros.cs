/*
 * Checks centro records before handing them to DALCentros. Inserts and updates need a code and a
 * description, and records with id 1 or lower can be neither altered nor deleted. Lookups and
 * listings pass straight through, each call with its own data-access object.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using System;
using System.Collections.Generic;

namespace GENOMA.BLL
{
    public class BLLCentros
    {
        /// <summary>
        /// Throws when CodCentro or Descricao is null or empty. A value made only of spaces still
        /// passes.
        /// </summary>
        private void Verificar(Centros centro)
        {

            if (string.IsNullOrEmpty(centro.CodCentro) ||
                string.IsNullOrEmpty(centro.Descricao))
                throw new Exception("Código e Descrição são campos obrigatórios e não devem ficar em branco.");

        }

        public void Incluir(Centros centro)
        {
            Verificar(centro);

            var dal = new DALCentros();
            dal.Incluir(centro);
        }

        public void Alterar(Centros centro)
        {
            // This check runs before Verificar, so a protected record gets this message even if
            // its fields are also blank. Incluir has no id check.
            if (centro.idCentro <= 1)
            {
                throw new System.Exception("O Centro selecionado não pode ser alterado.");
            }

            Verificar(centro);

            var dal = new DALCentros();
            dal.Alterar(centro);
        }

        public void Excluir(long idCentro)
        {
            // Example: ids 0 and 1 are rejected here, while id 2 reaches the data layer.
            if (idCentro <= 1)
            {
                throw new System.Exception("O Centro selecionado não pode ser excluído.");
            }

            var dal = new DALCentros();
            dal.Excluir(idCentro);
        }

        public Centros Exibir(long idCentro)
        {
            var dal = new DALCentros();
            return dal.Exibir(idCentro);
        }

        public Centros Exibir(string CodCentro)
        {
            var dal = new DALCentros();
            return dal.Exibir(CodCentro);
        }

        public List<Centros> Relatorio(string filtro, bool exibirSelecione, bool exibirInativos = false)
        {
            var dal = new DALCentros();
            return dal.Relatorio(filtro, exibirSelecione, exibirInativos);
        }

        public Centros VerificarCodCentro(string CodCentro, long idCentro)
        {
            var dal = new DALCentros();
            return dal.VerificarCodCentro(CodCentro, idCentro);
        }
    }
}
