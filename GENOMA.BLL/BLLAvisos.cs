/*
 * Thin static wrapper over DALAvisos. Aviso returns an int, an Image and a DateTime as a tuple,
 * and RegistrarFechamento passes an id, a DateTime and a user name to the data layer.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using System.Drawing;

namespace GENOMA.BLL
{
    public static class BLLAvisos
    {
        public static void RegistrarFechamento(int idAviso,System.DateTime dhExibir, string NomeUsuario)
        {
            DALAvisos.RegistrarFechamento(idAviso, dhExibir,NomeUsuario);
        }

        public static System.Tuple<int, Image,System.DateTime> Aviso()
        {
            return DALAvisos.Aviso();
        }
    }
}
