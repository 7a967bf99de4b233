/*
 * Checks a department before passing it to DALDepartamentos for insert or update. Delete, report,
 * listing and lookup calls go straight to a new DAL instance. Incluir and Alterar run Validar
 * first and throw an Exception whose message is the Mensagem text when any rule fails.
 */
using System;
using GENOMA.DAL;
using Modelos=GENOMA.Modelos;

namespace GENOMA.BLL
{
    public class BLLDepartamentos
    {
        /// <summary>
        /// Error text that Validar appends to, one line per failed rule, and used as the exception
        /// message.
        /// </summary>
        private string Mensagem;

        /// <summary>
        /// Returns true when at least one rule fails, which is why callers throw on true. A blank
        /// or whitespace-only Descricao fails, and so does one longer than 30 characters; a
        /// 31-character description adds the length message.
        /// </summary>
        private bool Validar(Modelos.Departamentos departamento)
        {
            int Erros = 0;
            if (departamento.Descricao.Trim() == String.Empty)
            {
                Mensagem += "Descrição é um campo obrigatório, e não deve ficar em branco.\n";
                Erros++;
            }
            if (departamento.Descricao.Length > 30)
            {
                Mensagem += "O Campo Descrição do Departamento deve ter no máximo 15 caracteres.\n";
                Erros++;
            }
            return Erros > 0;
        }

        public void Incluir(Modelos.Departamentos departamento)
        {
            if (Validar(departamento))
                throw new Exception(Mensagem);
            DALDepartamentos dal = new DALDepartamentos();
            dal.Incluir(departamento);
        }

        public void Alterar(Modelos.Departamentos departamento)
        {
            if (Validar(departamento))
                throw new Exception(Mensagem);
            DALDepartamentos dal = new DALDepartamentos();
            dal.Alterar(departamento);
        }

        public void Excluir(long idDepartamento)
        {
            DALDepartamentos dal = new DALDepartamentos();
            dal.Excluir(idDepartamento);
        }
     
        public System.Data.DataTable Relatorio()
        {
            DALDepartamentos dal = new DALDepartamentos();
            return dal.Relatorio();
        }

        public System.Data.DataTable ListaDepartamentos()
        {
            DALDepartamentos dal = new DALDepartamentos();
            return dal.ListarDepartamentos();
        }

        public Modelos.Departamentos Exibir(long idDepartamento)
        {
            DALDepartamentos dal = new DALDepartamentos();
            return dal.Exibir(idDepartamento);
        }
    }
}
