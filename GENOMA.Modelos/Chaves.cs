/*
 * Public fields pairing a chave string, empty by default, with a permite flag, false by default.
 */
namespace GENOMA.Modelos {
    public class Chaves {
        public string chave = "";
        public bool permite = false;
    }
}
