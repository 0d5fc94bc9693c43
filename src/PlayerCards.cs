namespace IllligalGamblingDens
{
    /// <summary>
    /// One seat's hand at the eight-seat poker table: the three card prop names, read by
    /// CheckPokerWin and CheckPokerBuyOut through GetCardName.
    /// </summary>
    public class PlayerCards
    {
        public string Card1ID;
        public string Card2ID;
        public string Card3ID;
    }
}
