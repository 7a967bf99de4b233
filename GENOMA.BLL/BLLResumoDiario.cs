/*
 * A static pass-through from the business layer to the static DALResumoDiario. Each method
 * forwards its arguments unchanged and returns the DAL result, with no checks or state of its own.
 */
using System;
using GENOMA.Modelos;
using GENOMA.DAL;
using System.Data;

namespace GENOMA.BLL {
    public static class BLLResumoDiario {
        public static void GravarConfResumo(ResumoConfiguracao confResumo) {
            DALResumoDiario.GravarConfResumo(confResumo);
        }
        public static ResumoConfiguracao ExibirConfResumo(int idEmitente) {
            return DALResumoDiario.ExibirConfResumo(idEmitente);
        }
        /// <summary>
        /// Returns the flag that DALResumoDiario.ExecutarRegistro reports, and nothing here
        /// inspects it.
        /// </summary>
        public static bool ExecutarRegistro() {
            return DALResumoDiario.ExecutarRegistro();
        }
        public static void RegistrarObservacao(int idEmitente, DateTime DataMovimento, string Observacao) {
            DALResumoDiario.RegistrarObservacao(idEmitente, DataMovimento, Observacao);
        }
        public static ResumoDiario ResumoDoDia() {
            return DALResumoDiario.ResumoDoDia();
        }
        /// <summary>
        /// The filter string goes to the DAL exactly as given.
        /// </summary>
        public static DataTable ListaResumoDiario(string filtro)
        {
            return DALResumoDiario.ListaResumoDiario(filtro);
        }
    }
}
