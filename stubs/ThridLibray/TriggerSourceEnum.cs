// Stand-in for the OPT industrial camera SDK (namespace ThridLibray): TriggerSourceEnum, the trigger sources.
namespace ThridLibray
{
    public enum TriggerSourceEnum
    {
        Software
    }
}
