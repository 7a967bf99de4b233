/*
 * Holds a short SyncTime value and a flag for starting automatically.
 */
namespace GENOMA.Modelos
{
    public class ConfigAPI
    {
        public short SyncTime { get; set; }

        public bool StartAuto { get; set; }
    }
}
