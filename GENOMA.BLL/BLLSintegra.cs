/*
 * Reads the SINTEGRA export settings from the current user's "sintegra" registry key and writes
 * default values on first use. File generation is passed to DALSintegra only after the target
 * folder is confirmed to exist.
 */
using System;
using System.IO;
using GENOMA.DAL;
using Microsoft.Win32;
using System.Windows.Forms;

namespace GENOMA.BLL
{
    public class BLLSintegra
    {
        public static string[] VerificarRegEditSINTEGRA()
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.OpenSubKey("sintegra", true);
                string convenio = "03 - ICMS 76/03", natureza = "03 - Totalidade das operações", finalidade = "01 - Normal", local = Application.StartupPath;
                // On first run the key is created with the same defaults the locals already hold,
                // so the returned array matches what was written. Reopening the key gives the
                // shared Close below an open key on both paths.
                if (rk == null)
                {
                    rk = Registry.CurrentUser.CreateSubKey("sintegra");
                    rk.SetValue("Convenio", "03 - ICMS 76/03", RegistryValueKind.String);
                    rk.SetValue("Natureza", "03 - Totalidade das operações", RegistryValueKind.String);
                    rk.SetValue("Finalidade", "01 - Normal", RegistryValueKind.String);
                    rk.SetValue("PathArquivoSINTEGRA", local, RegistryValueKind.String);
                    rk.Close();
                    rk = Registry.CurrentUser.OpenSubKey("sintegra", true);
                }
                else
                {
                    // A missing value makes ToString throw, and the catch below rewraps that
                    // error.
                    convenio = rk.GetValue("Convenio").ToString();
                    natureza = rk.GetValue("Natureza").ToString();
                    finalidade = rk.GetValue("Finalidade").ToString();
                    local = rk.GetValue("PathArquivoSINTEGRA").ToString();
                }
                rk.Close();
                // Callers read these by position: convenio, natureza, finalidade, then the folder
                // path.
                string[] lista = {convenio, natureza , finalidade, local};
                return lista;
            }
            catch (Exception ex)
            {
                // Only the message text survives; the original exception type and stack trace are
                // dropped.
                throw new Exception(ex.Message);
            }
        }

        public string GerarArquivo(int Convenio, int Natureza, int Finalidade, DateTime dataIni, DateTime dataFim, string Caminho, ListBox listaAtividade)
        {
            // A missing folder stops the call before any DAL work, and the message ends with the
            // path that was tried.
            if (!Directory.Exists(Caminho))
                throw new Exception("O caminho informado não existe.\n\n" + Caminho);
            DALSintegra dal = new DALSintegra();
            return dal.GerarArquivo(Convenio, Natureza, Finalidade, dataIni, dataFim, Caminho, listaAtividade);
        }
    }
}
