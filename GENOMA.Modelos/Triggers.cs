/*
 * Adds only the TriggerAtiva flag on top of ModelBase.
 */
namespace GENOMA.Modelos
{
    public class Triggers : Base.Classes.ModelBase
    {
        public bool TriggerAtiva { get; set; }
    }
}
