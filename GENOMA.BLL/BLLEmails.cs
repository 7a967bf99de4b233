/*
 * Sends an email by passing it to a new DALEmails and returning that call's result.
 */
using GENOMA.DAL;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    public class BLLEmails
    {
        public Emails EnviarEmail(Emails instance)
        {
            DALEmails dao = new DALEmails();
            return dao.EnviarEmail(instance);
        }
    }
}
