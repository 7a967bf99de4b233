/*
 * Thin pass-through to DALItensQtdManual with no validation. Each method creates a fresh DAL
 * object and forwards its argument unchanged, so any checks happen below this layer.
 */
using System;
using System.Data;
using GENOMA.DAL;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    public class BLLItensQtdManual
    {
        public void Incluir(ItensQtdManual item)
        {
            DALItensQtdManual dal = new DALItensQtdManual();
            dal.Incluir(item);
        }

        /// <summary>
        /// Uses the DAL's separate IncluirAvulso path rather than Incluir for the same record type.
        /// </summary>
        public void IncluirAvulso(ItensQtdManual item)
        {
            DALItensQtdManual dal = new DALItensQtdManual();
            dal.IncluirAvulso(item);
        }

        public ItensQtdManual Exibir(Int64 idQtdManual)
        {
            DALItensQtdManual dal = new DALItensQtdManual();
            return dal.Exibir(idQtdManual);
        }

        public DataTable RelatItensQtdManual(String filtro)
        {
            DALItensQtdManual dal = new DALItensQtdManual();
            return dal.RelatItensQtdManual(filtro);
        }
    }
}
