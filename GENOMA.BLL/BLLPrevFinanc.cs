/*
 * Validates monthly financial forecast values and forwards them to DALPrevFinanc, with a new DAL
 * object for each call.
 */
using System;
using GENOMA.Modelos;
using GENOMA.DAL;

namespace GENOMA.BLL
{
    public class BLLPrevFinanc
    {
        /// <summary>
        /// The first failing check throws before anything is saved, for example RefMes 13. A value
        /// of zero and year 0 are accepted.
        /// </summary>
        public void IncluirAlterar(PrevFinanc pf)
        {
            if (pf.Valor < 0)
                throw new Exception("Valor não pode ser negativo.");

            if (pf.RefMes < 1 || pf.RefMes > 12)
                throw new Exception("Mês informado é inválido.");

            if (pf.RefAno < 0)
                throw new Exception("Ano informado é inválido.");

            DALPrevFinanc dalPF = new DALPrevFinanc();
            dalPF.IncluirAlterar(pf);
        }

        public void Excluir(PrevFinanc pf)
        {
            DALPrevFinanc dalPF = new DALPrevFinanc();
            dalPF.Excluir(pf);
        }

        /// <summary>
        /// The lookup is keyed by idGFinanceiro, month and year.
        /// </summary>
        public PrevFinanc Exibir(long idGFinanceiro, int RefMes, int RefAno)
        {
            DALPrevFinanc dalPF = new DALPrevFinanc();
            return dalPF.Exibir(idGFinanceiro, RefMes, RefAno);
        }
    }
}
