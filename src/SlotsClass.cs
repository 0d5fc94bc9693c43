using GTA;

namespace IllligalGamblingDens
{
    /// <summary>
    /// One slot machine cabinet in the den: its prop and its model name.
    /// </summary>
    public class SlotsClass
    {
        public Prop SlotProp;
        public string SlotName;
    }
}
