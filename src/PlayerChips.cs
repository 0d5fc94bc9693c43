namespace IllligalGamblingDens
{
    /// <summary>
    /// A seat's chips at the eight-seat poker table; the mod keeps a list of them and reads no
    /// member yet.
    /// </summary>
    public class PlayerChips
    {
    }
}
