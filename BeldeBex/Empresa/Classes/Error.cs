/*
 * Carries an error message plus attached data; ToString returns only the message.
 */
namespace BeldeBex.Empresa.Classes
{
    public class Error
    {
        public string message { get; set; }
        public Data data { get; set; }

        public override string ToString()
        {
            return message;
        }
    }

}
